/*
 * Label with Tahoma 9 point text, used as the caption in the labelled editors such as UDateEdit2
 * and UNumberEdit. InitializeComponent sets the font and creates the components container that
 * Dispose releases.
 */
namespace Control
{
    /// <summary>
    /// Toolbox-visible LabelControl. BadWordColor, ShowBadWord and ShowUnderline are kept as
    /// settings only.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgLabel : DevExpress.XtraEditors.LabelControl
    {
        private System.ComponentModel.IContainer components = null;

        public DgLabel()
        {
            InitializeComponent();
        }

        public System.Drawing.Color BadWordColor { get; set; }
        public bool ShowBadWord { get; set; }
        public bool ShowUnderline { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Font = new System.Drawing.Font("Tahoma", 9F);
        }
    }
}
