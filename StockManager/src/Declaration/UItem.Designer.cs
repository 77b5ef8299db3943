namespace StockManager.Declaration
{
    partial class UItem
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
            this.lookupItemID = new Control.UGridLookUpEdit();
            this.uItemGroup = new StockManager.Declaration.UItemGroup();
            this.SuspendLayout();
            // 
            // lookupItemID
            // 
            this.lookupItemID.AllowNull = true;
            this.lookupItemID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupItemID.Caption = "Hàng hóa:";
            this.lookupItemID.DataSource = null;
            this.lookupItemID.EditorLeft = 100;
            this.lookupItemID.EditValue = null;
            this.lookupItemID.EditValueInt32 = null;
            this.lookupItemID.EditValueInt64 = null;
            this.lookupItemID.EditValueString = null;
            this.lookupItemID.EditValueText = "";
            this.lookupItemID.FontSize = 9F;
            this.lookupItemID.Location = new System.Drawing.Point(0, 50);
            this.lookupItemID.Name = "lookupItemID";
            this.lookupItemID.ReadOnly = false;
            this.lookupItemID.RowFilter = "";
            this.lookupItemID.Size = new System.Drawing.Size(300, 21);
            this.lookupItemID.TabIndex = 1;
            this.lookupItemID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupItemID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupItemID_EditValueChanged);
            this.lookupItemID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupItemID.Validated += new System.EventHandler(this.lookupItemID_Validated);
            // 
            // uItemGroup
            // 
            this.uItemGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uItemGroup.EditorLeft = 100;
            this.uItemGroup.ItemCategoryID = null;
            this.uItemGroup.ItemGroupID = null;
            this.uItemGroup.Location = new System.Drawing.Point(0, 0);
            this.uItemGroup.Name = "uItemGroup";
            this.uItemGroup.ReadOnly = false;
            this.uItemGroup.Size = new System.Drawing.Size(300, 46);
            this.uItemGroup.TabIndex = 0;
            this.uItemGroup.EditValueChanged += new StockManager.Declaration.UItemGroup.EditValueChangedDelegate(this.uItemGroup_EditValueChanged);
            // 
            // UItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uItemGroup);
            this.Controls.Add(this.lookupItemID);
            this.Name = "UItem";
            this.Size = new System.Drawing.Size(300, 71);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_Key_Down);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UGridLookUpEdit lookupItemID;
        private UItemGroup uItemGroup;
    }
}
