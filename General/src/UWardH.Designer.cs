namespace General
{
    partial class UWardH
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
            this.lookupWardID = new Control.UGridLookUpEdit();
            this.uDistrict = new General.UDistrictH();
            this.SuspendLayout();
            // 
            // lookupWardID
            // 
            this.lookupWardID.AllowNull = true;
            this.lookupWardID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupWardID.Caption = "Phường xã:";
            this.lookupWardID.DataSource = null;
            this.lookupWardID.EditorLeft = 100;
            this.lookupWardID.EditValue = null;
            this.lookupWardID.Location = new System.Drawing.Point(628, 0);
            this.lookupWardID.Name = "lookupWardID";
            this.lookupWardID.ReadOnly = false;
            this.lookupWardID.RowFilter = "";
            this.lookupWardID.Size = new System.Drawing.Size(295, 21);
            this.lookupWardID.TabIndex = 1;
            this.lookupWardID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupWardID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupWardID_EditValueChanged);
            // 
            // uDistrict
            // 
            this.uDistrict.DistrictEditValue = null;
            this.uDistrict.EditorLeft = 90;
            this.uDistrict.EditorLeft2 = 100;
            this.uDistrict.EditorWidth1 = 300;
            this.uDistrict.LabelLeft2 = 324;
            this.uDistrict.Location = new System.Drawing.Point(0, 0);
            this.uDistrict.Name = "uDistrict";
            this.uDistrict.ProvinceEditValue = null;
            this.uDistrict.ReadOnly = false;
            this.uDistrict.Size = new System.Drawing.Size(606, 21);
            this.uDistrict.TabIndex = 2;
            this.uDistrict.EditValueChanged += new General.UDistrictH.EditValueChangedDelegate(this.uDistrict_EditValueChanged);
            this.uDistrict.ProvinceIDEditValueChanged += new General.UDistrictH.ProvinceIDEditValueChangedDelegate(this.uDistrict_ProvinceIDEditValueChanged);
            // 
            // UWardH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uDistrict);
            this.Controls.Add(this.lookupWardID);
            this.Name = "UWardH";
            this.Size = new System.Drawing.Size(923, 24);
            this.ResumeLayout(false);
        }

        #endregion

        private Control.UGridLookUpEdit lookupWardID;
        private UDistrictH uDistrict;
    }
}
