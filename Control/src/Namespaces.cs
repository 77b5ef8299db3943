// Namespaces that other parts import (Control.Command, Control.CommonLocalizer and its Ribbon and
// Forms parts) but whose types are not in the repository; they are kept so those imports resolve.
namespace Control.Command { internal class NamespaceAnchor { } }
namespace Control.CommonLocalizer { internal class NamespaceAnchor { } }
namespace Control.CommonLocalizer.Ribbon { internal class NamespaceAnchor { } }
namespace Control.CommonLocalizer.Forms { internal class NamespaceAnchor { } }
