namespace TrainingPlan.FramePlan
{
    partial class UMainSessionStatus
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
            this.uMainSession = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // uMainSession
            // 
            this.uMainSession.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uMainSession.Caption = "Buổi học:";
            this.uMainSession.DataSource = null;
            this.uMainSession.EditorLeft = 100;
            this.uMainSession.EditValue = "0";
            this.uMainSession.Location = new System.Drawing.Point(6, 3);
            this.uMainSession.Name = "uMainSession";
            this.uMainSession.ReadOnly = false;
            this.uMainSession.Size = new System.Drawing.Size(294, 21);
            this.uMainSession.TabIndex = 0;
            this.uMainSession.Load += new System.EventHandler(this.uMainSession_Load);
            this.uMainSession.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // UMainSessionStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uMainSession);
            this.Name = "UMainSessionStatus";
            this.Size = new System.Drawing.Size(300, 27);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.ULookUpEdit uMainSession;
    }
}
