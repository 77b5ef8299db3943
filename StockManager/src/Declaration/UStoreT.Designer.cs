namespace StockManager.Declaration
{
    partial class UStoreT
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
            this.lookupStoreID = new global::Control.UGridLookUpEdit();
            this.uOffice = new SystemManager.Declaration.UOffice();
            this.SuspendLayout();
            // 
            // lookupStoreID
            // 
            this.lookupStoreID.AllowNull = true;
            this.lookupStoreID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupStoreID.Caption = "Location:";
            this.lookupStoreID.DataSource = null;
            this.lookupStoreID.EditorLeft = 100;
            this.lookupStoreID.EditValue = null;
            this.lookupStoreID.EditValueInt32 = null;
            this.lookupStoreID.EditValueInt64 = null;
            this.lookupStoreID.EditValueString = null;
            this.lookupStoreID.EditValueText = "";
            this.lookupStoreID.FontSize = 15F;
            this.lookupStoreID.Location = new System.Drawing.Point(0, 35);
            this.lookupStoreID.Name = "lookupStoreID";
            this.lookupStoreID.ReadOnly = false;
            this.lookupStoreID.RowFilter = "";
            this.lookupStoreID.Size = new System.Drawing.Size(300, 31);
            this.lookupStoreID.TabIndex = 1;
            this.lookupStoreID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupStoreID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupStoreID_EditValueChanged);
            this.lookupStoreID.Key_Down += new global::Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupStoreID.Validated += new System.EventHandler(this.lookupStoreID_Validated);
            // 
            // uOffice
            // 
            this.uOffice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uOffice.Caption = "Company name:";
            this.uOffice.EditorLeft = 100;
            this.uOffice.EditValue = null;
            this.uOffice.EditValueInt32 = null;
            this.uOffice.FontSize = 15F;
            this.uOffice.Location = new System.Drawing.Point(0, 0);
            this.uOffice.Name = "uOffice";
            this.uOffice.OfficeFilter = "";
            this.uOffice.ReadOnly = false;
            this.uOffice.Size = new System.Drawing.Size(300, 30);
            this.uOffice.TabIndex = 2;
            this.uOffice.EditValueChanged += new SystemManager.Declaration.UOffice.EditValueChangedDelegate(this.uOffice_EditValueChanged);
            this.uOffice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            // 
            // UStoreT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uOffice);
            this.Controls.Add(this.lookupStoreID);
            this.Name = "UStoreT";
            this.Size = new System.Drawing.Size(300, 66);
            this.ResumeLayout(false);
        }

        #endregion

        private global::Control.UGridLookUpEdit lookupStoreID;
        private SystemManager.Declaration.UOffice uOffice;
    }
}
