// Namespace that SYS_Role_OfficeService.cs imports (TelnoLor) without using any of its types;
// it is found nowhere else in the program, so it holds only this marker.
namespace TelnoLor { internal class NamespaceMarker { } }
