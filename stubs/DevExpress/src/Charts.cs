// Stand-in for DevExpress XtraCharts: the parts only import these namespaces (ExamManager's frmDeGocChuaThi,
// StudentManager's frmStudent and frmStandardOutput) and use none of their types, so each namespace is declared
// with an empty internal class. A chart type that a screen calls is to be drawn here through
// System.Windows.Forms.DataVisualization.
namespace DevExpress.XtraCharts { internal class NamespaceAnchor { } }
namespace DevExpress.XtraCharts.Designer { internal class NamespaceAnchor { } }
namespace DevExpress.XtraCharts.Native { internal class NamespaceAnchor { } }
