namespace General
{
    partial class UVillageH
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
            this.lookupVillageID = new Control.UGridLookUpEdit();
            this.uWard = new General.UWardH();
            this.SuspendLayout();
            // 
            // lookupVillageID
            // 
            this.lookupVillageID.AllowNull = true;
            this.lookupVillageID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupVillageID.Caption = "Thôn ấp:";
            this.lookupVillageID.DataSource = null;
            this.lookupVillageID.EditorLeft = 100;
            this.lookupVillageID.EditValue = null;
            this.lookupVillageID.Location = new System.Drawing.Point(628, 1);
            this.lookupVillageID.Name = "lookupVillageID";
            this.lookupVillageID.ReadOnly = false;
            this.lookupVillageID.RowFilter = "";
            this.lookupVillageID.Size = new System.Drawing.Size(364, 21);
            this.lookupVillageID.TabIndex = 1;
            this.lookupVillageID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupVillageID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupVillageID_EditValueChanged);
            this.lookupVillageID.Leave += new System.EventHandler(this.lookupVillageID_Leave);
            this.lookupVillageID.Validating += new System.ComponentModel.CancelEventHandler(this.lookupVillageID_Validating);
            // 
            // uWard
            // 
            this.uWard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uWard.DistrictEditValue = null;
            this.uWard.EditorLeft = 100;
            this.uWard.EditorLeft2 = 100;
            this.uWard.EditorLeft3 = 100;
            this.uWard.EditorWidth1 = 300;
            this.uWard.EditorWidth2 = 606;
            this.uWard.LabelLeft2 = 324;
            this.uWard.LabelLeft3 = 628;
            this.uWard.Location = new System.Drawing.Point(0, 26);
            this.uWard.Name = "uWard";
            this.uWard.ProvinceEditValue = null;
            this.uWard.ReadOnly = false;
            this.uWard.Size = new System.Drawing.Size(992, 23);
            this.uWard.TabIndex = 2;
            this.uWard.WardEditValue = null;
            this.uWard.EditValueChanged += new General.UWardH.EditValueChangedDelegate(this.uWard_EditValueChanged);
            this.uWard.ProvinceIDEditValueChanged += new General.UWardH.ProvinceIDEditValueChangedDelegate(this.uWard_ProvinceIDEditValueChanged);
            // 
            // UVillageH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uWard);
            this.Controls.Add(this.lookupVillageID);
            this.Name = "UVillageH";
            this.Size = new System.Drawing.Size(992, 49);
            this.ResumeLayout(false);
        }

        #endregion

        private Control.UGridLookUpEdit lookupVillageID;
        private UWardH uWard;
    }
}
