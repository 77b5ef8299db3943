// Namespaces of JalvoZo that parts import (JalvoZo.App, JalvoZo.Constant, JalvoZo.DBUtils,
// JalvoZo.Object, JalvoZo.Service) without using any of their types; each holds only this marker.
namespace JalvoZo.App { internal class NamespaceMarker { } }
namespace JalvoZo.Constant { internal class NamespaceMarker { } }
namespace JalvoZo.DBUtils { internal class NamespaceMarker { } }
namespace JalvoZo.Object { internal class NamespaceMarker { } }
namespace JalvoZo.Service { internal class NamespaceMarker { } }
