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
            // 
            // DgDateEdit2
            // 
            this.TextChanged += new System.EventHandler(this.txtValue_EditValueChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this._KeyDown);
            base.KeyUp += new System.Windows.Forms.KeyEventHandler(this._KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this._PreviewKeyDown);
            this.Validated += new System.EventHandler(this._Validated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
