// Namespaces of SimsObject that parts import (SimsObject.Student, SimsObject.StudentManager,
// SimsObject.TrainingPlanManager, in StudentManager) without using any of their types; each holds only this marker.
namespace SimsObject.Student { internal class NamespaceMarker { } }
namespace SimsObject.StudentManager { internal class NamespaceMarker { } }
namespace SimsObject.TrainingPlanManager { internal class NamespaceMarker { } }
