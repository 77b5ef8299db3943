namespace General
{
    public partial class UVillage : DevExpress.XtraEditors.XtraUserControl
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
            this.lookupVillageID = new Control.UGridLookUpEdit();
            this.uWard = new General.UWard();
            this.SuspendLayout();
            // 
            // lookupVillageID
            // 
            this.lookupVillageID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupVillageID.Caption = "Thôn ấp:";
            this.lookupVillageID.DataSource = null;
            this.lookupVillageID.EditorLeft = 100;
            this.lookupVillageID.EditValue = null;
            this.lookupVillageID.Location = new System.Drawing.Point(0, 77);
            this.lookupVillageID.Name = "lookupVillageID";
            this.lookupVillageID.ReadOnly = false;
            this.lookupVillageID.RowFilter = "";
            this.lookupVillageID.Size = new System.Drawing.Size(300, 21);
            this.lookupVillageID.TabIndex = 1;
            this.lookupVillageID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupVillageID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupVillageID_EditValueChanged);
            // 
            // uWard
            // 
            this.uWard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uWard.DistrictEditValue = null;
            this.uWard.EditorLeft = 100;
            this.uWard.Location = new System.Drawing.Point(0, 0);
            this.uWard.Name = "uWard";
            this.uWard.ProvinceEditValue = null;
            this.uWard.ReadOnly = false;
            this.uWard.Size = new System.Drawing.Size(300, 72);
            this.uWard.TabIndex = 2;
            this.uWard.WardEditValue = null;
            this.uWard.EditValueChanged += new General.UWard.EditValueChangedDelegate(this.uWard_EditValueChanged);
            // 
            // UVillage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uWard);
            this.Controls.Add(this.lookupVillageID);
            this.Name = "UVillage";
            this.Size = new System.Drawing.Size(300, 98);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UGridLookUpEdit lookupVillageID;
        private UWard uWard;
    }
}
