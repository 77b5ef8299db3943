namespace General
{
    partial class UDistrict
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lookupDistrictID = new Control.UGridLookUpEdit();
            this.lookupProvinceID = new Control.UGridLookUpEdit();
            this.SuspendLayout();
            // 
            // lookupDistrictID
            // 
            this.lookupDistrictID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupDistrictID.Caption = "Quận huyện:";
            this.lookupDistrictID.DataSource = null;
            this.lookupDistrictID.EditorLeft = 100;
            this.lookupDistrictID.EditValue = null;
            this.lookupDistrictID.Location = new System.Drawing.Point(0, 25);
            this.lookupDistrictID.Name = "lookupDistrictID";
            this.lookupDistrictID.ReadOnly = false;
            this.lookupDistrictID.Size = new System.Drawing.Size(300, 21);
            this.lookupDistrictID.TabIndex = 1;
            this.lookupDistrictID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupDistrictID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupDistrictID_EditValueChanged);
            // 
            // lookupProvinceID
            // 
            this.lookupProvinceID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupProvinceID.Caption = "Tỉnh thành:";
            this.lookupProvinceID.DataSource = null;
            this.lookupProvinceID.EditorLeft = 100;
            this.lookupProvinceID.EditValue = null;
            this.lookupProvinceID.Location = new System.Drawing.Point(0, 0);
            this.lookupProvinceID.Name = "lookupProvinceID";
            this.lookupProvinceID.ReadOnly = false;
            this.lookupProvinceID.Size = new System.Drawing.Size(300, 21);
            this.lookupProvinceID.TabIndex = 0;
            this.lookupProvinceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupProvinceID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupProvinceID_EditValueChanged);
            // 
            // UDistrict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupDistrictID);
            this.Controls.Add(this.lookupProvinceID);
            this.Name = "UDistrict";
            this.Size = new System.Drawing.Size(300, 46);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UGridLookUpEdit lookupProvinceID;
        private Control.UGridLookUpEdit lookupDistrictID;
    }
}
