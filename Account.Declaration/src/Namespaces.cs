// Namespace that a part imports (TrainingPlan.General, in frmReceiptPlanEdit) without using any
// of its types; it holds only this marker.
namespace TrainingPlan.General { internal class NamespaceMarker { } }
