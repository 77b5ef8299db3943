namespace Control
{
    /// <summary>
    /// Toolbox-visible SimpleButton used on every screen; it adds nothing to the base button.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgButton : DevExpress.XtraEditors.SimpleButton
    {
        private System.ComponentModel.IContainer components = null;

        public DgButton()
        {
            InitializeComponent();
        }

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
        }
    }
}
