// Namespaces that this part imports (ModCommon, SimsService.SimsObject, SimsService.StudentManager,
// SystemManager.SystemSecurity, ExamObject.ExamManager, ExamObject.Object) without using any of
// their types; each holds only this marker.
namespace ModCommon { internal class NamespaceMarker { } }
namespace SimsService.SimsObject { internal class NamespaceMarker { } }
namespace SimsService.StudentManager { internal class NamespaceMarker { } }
namespace SystemManager.SystemSecurity { internal class NamespaceMarker { } }
namespace ExamObject.ExamManager { internal class NamespaceMarker { } }
namespace ExamObject.Object { internal class NamespaceMarker { } }
