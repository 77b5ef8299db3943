// Stand-in for the DevExpress namespaces DevExpress.Utils.Drawing, DevExpress.XtraGrid.Scrolling and
// DevExpress.XtraGrid.Selection: the screens (StudentManager frmStudent, frmStandardOutput) import them and use
// none of their types, so each holds only this marker.
namespace DevExpress.Utils.Drawing { internal class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Scrolling { internal class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Selection { internal class NamespaceMarker { } }
