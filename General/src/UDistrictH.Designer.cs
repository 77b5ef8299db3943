namespace General
{
    partial class UDistrictH
    {
        private global::Control.UGridLookUpEdit lookupProvinceID;
        private global::Control.UGridLookUpEdit lookupDistrictID;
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
            this.lookupDistrictID = new global::Control.UGridLookUpEdit();
            this.lookupProvinceID = new global::Control.UGridLookUpEdit();
            this.SuspendLayout();
            // 
            // lookupDistrictID
            // 
            this.lookupDistrictID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupDistrictID.Caption = "Quận huyện:";
            this.lookupDistrictID.DataSource = null;
            this.lookupDistrictID.EditorLeft = 100;
            this.lookupDistrictID.EditValue = null;
            this.lookupDistrictID.Location = new System.Drawing.Point(324, 0);
            this.lookupDistrictID.Name = "lookupDistrictID";
            this.lookupDistrictID.ReadOnly = false;
            this.lookupDistrictID.RowFilter = "";
            this.lookupDistrictID.Size = new System.Drawing.Size(257, 21);
            this.lookupDistrictID.TabIndex = 1;
            this.lookupDistrictID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupDistrictID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupDistrictID_EditValueChanged);
            // 
            // lookupProvinceID
            // 
            this.lookupProvinceID.Caption = "Tỉnh thành:";
            this.lookupProvinceID.DataSource = null;
            this.lookupProvinceID.EditorLeft = 100;
            this.lookupProvinceID.EditValue = null;
            this.lookupProvinceID.Location = new System.Drawing.Point(0, 0);
            this.lookupProvinceID.Name = "lookupProvinceID";
            this.lookupProvinceID.ReadOnly = false;
            this.lookupProvinceID.RowFilter = "";
            this.lookupProvinceID.Size = new System.Drawing.Size(300, 21);
            this.lookupProvinceID.TabIndex = 0;
            this.lookupProvinceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupProvinceID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupProvinceID_EditValueChanged);
            // 
            // UDistrictH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupDistrictID);
            this.Controls.Add(this.lookupProvinceID);
            this.Name = "UDistrictH";
            this.Size = new System.Drawing.Size(581, 24);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
