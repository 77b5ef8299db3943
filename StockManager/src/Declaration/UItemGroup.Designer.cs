namespace StockManager.Declaration
{
    partial class UItemGroup 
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lookupItemGroupID = new Control.UGridLookUpEdit();
            this.lookupItemCategoryID = new Control.UGridLookUpEdit();
            this.SuspendLayout();
            // 
            // lookupItemGroupID
            // 
            this.lookupItemGroupID.AllowNull = true;
            this.lookupItemGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupItemGroupID.Caption = "Loại hàng:";
            this.lookupItemGroupID.DataSource = null;
            this.lookupItemGroupID.EditorLeft = 100;
            this.lookupItemGroupID.EditValue = null;
            this.lookupItemGroupID.EditValueInt32 = ((int?)(null));
            this.lookupItemGroupID.EditValueInt64 = ((long?)(null));
            this.lookupItemGroupID.EditValueString = null;
            this.lookupItemGroupID.EditValueText = "";
            this.lookupItemGroupID.Location = new System.Drawing.Point(0, 25);
            this.lookupItemGroupID.Name = "lookupItemGroupID";
            this.lookupItemGroupID.ReadOnly = false;
            this.lookupItemGroupID.RowFilter = "";
            this.lookupItemGroupID.Size = new System.Drawing.Size(300, 21);
            this.lookupItemGroupID.TabIndex = 1;
            this.lookupItemGroupID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupItemGroupID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupItemGroupID_EditValueChanged);
            this.lookupItemGroupID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupItemGroupID.Validated += new System.EventHandler(this.lookupItemGroupID_Validated);
            // 
            // lookupItemCategoryID
            // 
            this.lookupItemCategoryID.AllowNull = true;
            this.lookupItemCategoryID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupItemCategoryID.Caption = "Ngành hàng:";
            this.lookupItemCategoryID.DataSource = null;
            this.lookupItemCategoryID.EditorLeft = 100;
            this.lookupItemCategoryID.EditValue = null;
            this.lookupItemCategoryID.EditValueInt32 = ((int?)(null));
            this.lookupItemCategoryID.EditValueInt64 = ((long?)(null));
            this.lookupItemCategoryID.EditValueString = null;
            this.lookupItemCategoryID.EditValueText = "";
            this.lookupItemCategoryID.Location = new System.Drawing.Point(0, 0);
            this.lookupItemCategoryID.Name = "lookupItemCategoryID";
            this.lookupItemCategoryID.ReadOnly = false;
            this.lookupItemCategoryID.RowFilter = "";
            this.lookupItemCategoryID.Size = new System.Drawing.Size(300, 21);
            this.lookupItemCategoryID.TabIndex = 0;
            this.lookupItemCategoryID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupItemCategoryID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupItemCategoryID_EditValueChanged);
            this.lookupItemCategoryID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // UItemGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupItemGroupID);
            this.Controls.Add(this.lookupItemCategoryID);
            this.Name = "UItemGroup";
            this.Size = new System.Drawing.Size(300, 46);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.UGridLookUpEdit lookupItemCategoryID;
        private Control.UGridLookUpEdit lookupItemGroupID;
    }
}
