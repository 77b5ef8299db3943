// Namespaces that the HR screens import (SystemControl, SystemRes, SystemManager.General,
// General.Class) without using any of their types; each holds only this marker.
namespace SystemControl { internal class NamespaceMarker { } }
namespace SystemRes { internal class NamespaceMarker { } }
namespace SystemManager.General { internal class NamespaceMarker { } }
namespace General.Class { internal class NamespaceMarker { } }
