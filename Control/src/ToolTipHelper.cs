using System.Windows.Forms;

namespace Control
{
    /// <summary>
    /// One shared tooltip for the forms: a text attached to a form, or shown once at the mouse on
    /// the active form. TooltipFormListData is the default text of list forms (empty until set).
    /// </summary>
    public static class ToolTipHelper
    {
        private static readonly ToolTip objToolTip = new ToolTip();
        private static string strTooltipFormListData = "";

        public static string TooltipFormListData
        {
            get { return strTooltipFormListData; }
            set { strTooltipFormListData = value ?? ""; }
        }

        public static string GetTooltipFormListData()
        {
            return strTooltipFormListData;
        }

        public static void SetToolTip(System.Windows.Forms.Control control, string toolTipText)
        {
            objToolTip.SetToolTip(control, toolTipText);
        }

        /// <summary>
        /// Shows the text for five seconds beside the mouse on the active form; an empty text or no
        /// active form shows nothing.
        /// </summary>
        public static void ShowToolTip(string toolTipText)
        {
            Form frmActive = Form.ActiveForm;
            if (frmActive == null || string.IsNullOrEmpty(toolTipText)) return;
            objToolTip.Show(toolTipText, frmActive, frmActive.PointToClient(Cursor.Position), 5000);
        }
    }
}
