namespace General
{
    partial class UWard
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
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.uDistrict = new General.UDistrict();
            this.SuspendLayout();
            // 
            // lookupWardID
            // 
            this.lookupWardID.AllowNull = true;
            this.lookupWardID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupWardID.Caption = "Phường xã:";
            this.lookupWardID.DataSource = null;
            this.lookupWardID.EditorLeft = 100;
            this.lookupWardID.EditValue = null;
            this.lookupWardID.EditValueInt32 = null;
            this.lookupWardID.EditValueInt64 = null;
            this.lookupWardID.EditValueString = null;
            this.lookupWardID.EditValueText = "";
            this.lookupWardID.FontSize = 9F;
            this.lookupWardID.Location = new System.Drawing.Point(0, 50);
            this.lookupWardID.Name = "lookupWardID";
            this.lookupWardID.ReadOnly = false;
            this.lookupWardID.RowFilter = "";
            this.lookupWardID.Size = new System.Drawing.Size(300, 21);
            this.lookupWardID.TabIndex = 2;
            this.lookupWardID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupWardID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupWardID_EditValueChanged);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNew.Image = global::General.Properties.Resources.AddEvent;
            this.btnAddNew.Location = new System.Drawing.Point(278, 50);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(22, 21);
            this.btnAddNew.TabIndex = 125;
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // uDistrict
            // 
            this.uDistrict.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uDistrict.DistrictEditValue = null;
            this.uDistrict.EditorLeft = 100;
            this.uDistrict.Location = new System.Drawing.Point(0, 0);
            this.uDistrict.Name = "uDistrict";
            this.uDistrict.ProvinceEditValue = null;
            this.uDistrict.ReadOnly = false;
            this.uDistrict.Size = new System.Drawing.Size(300, 46);
            this.uDistrict.TabIndex = 1;
            this.uDistrict.EditValueChanged += new General.UDistrict.EditValueChangedDelegate(this.uDistrict_EditValueChanged);
            // 
            // UWard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.uDistrict);
            this.Controls.Add(this.lookupWardID);
            this.Name = "UWard";
            this.Size = new System.Drawing.Size(300, 71);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UGridLookUpEdit lookupWardID;
        private UDistrict uDistrict;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
    }
}
