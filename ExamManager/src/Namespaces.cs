// Namespaces that ExamManager's frmExamSchemaDetail imports (ExamManager.Education.Course,
// ExamManager.Education.ExamSchema, ExamManager.Education.StudentCourse, ExamObject.ViewObject)
// without using any of their types; each holds only this marker.
namespace ExamManager.Education.Course { internal class NamespaceMarker { } }
namespace ExamManager.Education.ExamSchema { internal class NamespaceMarker { } }
namespace ExamManager.Education.StudentCourse { internal class NamespaceMarker { } }
namespace ExamObject.ViewObject { internal class NamespaceMarker { } }
