/*
 * Adds a component container to the base checkbox editor. It is created in the constructor before
 * the Enter setting, and Dispose releases it before the base editor is disposed.
 */
namespace Control
{
    /// <summary>
    /// Toolbox-visible CheckEdit; Enter moves focus to the next control.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgCheckEdit : DevExpress.XtraEditors.CheckEdit
    {
        private System.ComponentModel.IContainer components = null;

        public DgCheckEdit()
        {
            InitializeComponent();
            this.EnterMoveNextControl = true;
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
