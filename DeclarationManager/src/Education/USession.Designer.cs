namespace DeclarationManager.Education
{
    partial class USession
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
            this.lookupSession = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupSession
            // 
            this.lookupSession.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSession.Caption = "Buổi học:";
            this.lookupSession.EditorLeft = 100;
            this.lookupSession.Location = new System.Drawing.Point(0, 0);
            this.lookupSession.Name = "lookupSession";
            this.lookupSession.ReadOnly = false;
            this.lookupSession.Size = new System.Drawing.Size(300, 21);
            this.lookupSession.TabIndex = 0;
            this.lookupSession.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // USession
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupSession);
            this.Name = "USession";
            this.Size = new System.Drawing.Size(300, 21);
            this.Load += new System.EventHandler(this.USession_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Control.ULookUpEdit lookupSession;
    }
}
