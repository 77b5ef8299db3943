namespace DeclarationManager.School
{
    partial class UArea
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
            this.lookupAreaID = new global::Control.ULookUpEdit();
            this.lookupOfficeID = new global::Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupAreaID
            // 
            this.lookupAreaID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupAreaID.Caption = "Dãy nhà:";
            this.lookupAreaID.DataSource = null;
            this.lookupAreaID.EditorLeft = 100;
            this.lookupAreaID.Location = new System.Drawing.Point(0, 25);
            this.lookupAreaID.Name = "lookupAreaID";
            this.lookupAreaID.ReadOnly = false;
            this.lookupAreaID.Size = new System.Drawing.Size(300, 21);
            this.lookupAreaID.TabIndex = 1;
            this.lookupAreaID.EditValueChanged += new global::Control.ULookUpEdit.EditValueChangedDelegate(this.lookupAreaID_EditValueChanged);
            // 
            // lookupOfficeID
            // 
            this.lookupOfficeID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupOfficeID.Caption = "Trụ sở";
            this.lookupOfficeID.DataSource = null;
            this.lookupOfficeID.EditorLeft = 100;
            this.lookupOfficeID.Location = new System.Drawing.Point(0, 0);
            this.lookupOfficeID.Name = "lookupOfficeID";
            this.lookupOfficeID.ReadOnly = false;
            this.lookupOfficeID.Size = new System.Drawing.Size(300, 21);
            this.lookupOfficeID.TabIndex = 0;
            this.lookupOfficeID.EditValueChanged += new global::Control.ULookUpEdit.EditValueChangedDelegate(this.lookupOfficeID_EditValueChanged);
            // 
            // UArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupAreaID);
            this.Controls.Add(this.lookupOfficeID);
            this.Name = "UOffice";
            this.Size = new System.Drawing.Size(300, 46);
            this.ResumeLayout(false);

        }

        #endregion

        private global::Control.ULookUpEdit lookupOfficeID;
        private global::Control.ULookUpEdit lookupAreaID;
    }
}
