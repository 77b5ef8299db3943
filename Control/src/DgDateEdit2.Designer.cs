namespace Control
{
    partial class DgDateEdit2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            components = new System.ComponentModel.Container();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
