// Stand-in for DevExpress XtraRichEdit: ExamManager's frmShareExamTestSchedule only imports the namespace and
// uses none of its types, so it is declared with an empty internal class.
namespace DevExpress.XtraRichEdit { internal class NamespaceAnchor { } }
