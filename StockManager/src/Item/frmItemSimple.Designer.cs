namespace StockManager.Item
{
    partial class frmItemSimple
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
            this.pnItemBasic = new System.Windows.Forms.Panel();
            this.lookupUnitID2 = new Control.UGridLookUpEdit();
            this.lookupUnitID = new Control.UGridLookUpEdit();
            this.txtRetailPrice = new Control.UCalcEdit();
            this.txtDescription = new Control.UTextEdit();
            this.dgCkIsCustomer = new Control.DgCheckEdit();
            this.txtBarcode = new Control.UTextEdit();
            this.lookupItemGroupID = new Control.UGridLookUpEdit();
            this.txtItemVAT = new Control.UCalcEdit();
            this.txtWholePrice = new Control.UCalcEdit();
            this.txtCostPrice = new Control.UCalcEdit();
            this.txtInputPrice = new Control.UCalcEdit();
            this.txtItemCode = new Control.UTextEdit();
            this.pnProcess = new System.Windows.Forms.Panel();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.chkAddMore = new Control.DgCheckEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.lookupItemName = new Control.UGridLookUpEdit();
            this.txtItemName = new Control.UTextEdit();
            this.pnItemBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCkIsCustomer.Properties)).BeginInit();
            this.pnProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnItemBasic
            // 
            this.pnItemBasic.Controls.Add(this.lookupUnitID2);
            this.pnItemBasic.Controls.Add(this.lookupUnitID);
            this.pnItemBasic.Controls.Add(this.txtRetailPrice);
            this.pnItemBasic.Controls.Add(this.txtDescription);
            this.pnItemBasic.Controls.Add(this.dgCkIsCustomer);
            this.pnItemBasic.Controls.Add(this.txtItemName);
            this.pnItemBasic.Controls.Add(this.txtBarcode);
            this.pnItemBasic.Controls.Add(this.lookupItemName);
            this.pnItemBasic.Controls.Add(this.lookupItemGroupID);
            this.pnItemBasic.Controls.Add(this.txtItemVAT);
            this.pnItemBasic.Controls.Add(this.txtWholePrice);
            this.pnItemBasic.Controls.Add(this.txtCostPrice);
            this.pnItemBasic.Controls.Add(this.txtInputPrice);
            this.pnItemBasic.Controls.Add(this.txtItemCode);
            this.pnItemBasic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnItemBasic.Location = new System.Drawing.Point(0, 0);
            this.pnItemBasic.Name = "pnItemBasic";
            this.pnItemBasic.Size = new System.Drawing.Size(645, 170);
            this.pnItemBasic.TabIndex = 0;
            // 
            // lookupUnitID2
            // 
            this.lookupUnitID2.AllowNull = true;
            this.lookupUnitID2.Caption = "ĐVT 2:";
            this.lookupUnitID2.DataSource = null;
            this.lookupUnitID2.EditorLeft = 90;
            this.lookupUnitID2.EditValue = null;
            this.lookupUnitID2.EditValueInt32 = null;
            this.lookupUnitID2.EditValueInt64 = null;
            this.lookupUnitID2.EditValueString = null;
            this.lookupUnitID2.EditValueText = "";
            this.lookupUnitID2.FontSize = 9F;
            this.lookupUnitID2.Location = new System.Drawing.Point(408, 202);
            this.lookupUnitID2.Name = "lookupUnitID2";
            this.lookupUnitID2.ReadOnly = false;
            this.lookupUnitID2.RowFilter = "";
            this.lookupUnitID2.Size = new System.Drawing.Size(244, 21);
            this.lookupUnitID2.TabIndex = 25;
            this.lookupUnitID2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupUnitID
            // 
            this.lookupUnitID.AllowNull = true;
            this.lookupUnitID.Caption = "ĐVT:";
            this.lookupUnitID.DataSource = null;
            this.lookupUnitID.EditorLeft = 90;
            this.lookupUnitID.EditValue = null;
            this.lookupUnitID.EditValueInt32 = null;
            this.lookupUnitID.EditValueInt64 = null;
            this.lookupUnitID.EditValueString = null;
            this.lookupUnitID.EditValueText = "";
            this.lookupUnitID.FontSize = 9F;
            this.lookupUnitID.Location = new System.Drawing.Point(336, 60);
            this.lookupUnitID.Name = "lookupUnitID";
            this.lookupUnitID.ReadOnly = false;
            this.lookupUnitID.RowFilter = "";
            this.lookupUnitID.Size = new System.Drawing.Size(306, 21);
            this.lookupUnitID.TabIndex = 4;
            this.lookupUnitID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtRetailPrice
            // 
            this.txtRetailPrice.Caption = "Giá bán lẻ";
            this.txtRetailPrice.DisplayMask = "#,###";
            this.txtRetailPrice.EditMask = "";
            this.txtRetailPrice.EditorLeft = 90;
            this.txtRetailPrice.EditValue = ((long)(0));
            this.txtRetailPrice.EditValueDouble = 0D;
            this.txtRetailPrice.EditValueInt32 = 0;
            this.txtRetailPrice.EditValueInt64 = ((long)(0));
            this.txtRetailPrice.Location = new System.Drawing.Point(336, 114);
            this.txtRetailPrice.MaxLength = 0;
            this.txtRetailPrice.Name = "txtRetailPrice";
            this.txtRetailPrice.ReadOnly = false;
            this.txtRetailPrice.Size = new System.Drawing.Size(306, 21);
            this.txtRetailPrice.TabIndex = 8;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 90;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.FontSize = 9F;
            this.txtDescription.Location = new System.Drawing.Point(19, 141);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(623, 21);
            this.txtDescription.TabIndex = 9;
            this.txtDescription.TextTrim = "";
            // 
            // dgCkIsCustomer
            // 
            this.dgCkIsCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgCkIsCustomer.Location = new System.Drawing.Point(730, -107);
            this.dgCkIsCustomer.Name = "dgCkIsCustomer";
            this.dgCkIsCustomer.Properties.Caption = "Là khách hàng:";
            this.dgCkIsCustomer.Size = new System.Drawing.Size(121, 19);
            this.dgCkIsCustomer.TabIndex = 22;
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowNull = true;
            this.txtBarcode.Caption = "Mã vạch:";
            this.txtBarcode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBarcode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtBarcode.EditorLeft = 90;
            this.txtBarcode.EditValue = null;
            this.txtBarcode.EditValueDouble = null;
            this.txtBarcode.EditValueInt32 = null;
            this.txtBarcode.FontSize = 9F;
            this.txtBarcode.Location = new System.Drawing.Point(19, 173);
            this.txtBarcode.MaxLength = 0;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.PasswordChar = '\0';
            this.txtBarcode.ReadOnly = false;
            this.txtBarcode.Size = new System.Drawing.Size(244, 21);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.TextTrim = "";
            this.txtBarcode.Visible = false;
            // 
            // lookupItemGroupID
            // 
            this.lookupItemGroupID.AllowNull = true;
            this.lookupItemGroupID.Caption = "Loại hàng:";
            this.lookupItemGroupID.DataSource = null;
            this.lookupItemGroupID.EditorLeft = 90;
            this.lookupItemGroupID.EditValue = null;
            this.lookupItemGroupID.EditValueInt32 = null;
            this.lookupItemGroupID.EditValueInt64 = null;
            this.lookupItemGroupID.EditValueString = null;
            this.lookupItemGroupID.EditValueText = "";
            this.lookupItemGroupID.FontSize = 9F;
            this.lookupItemGroupID.Location = new System.Drawing.Point(19, 60);
            this.lookupItemGroupID.Name = "lookupItemGroupID";
            this.lookupItemGroupID.ReadOnly = false;
            this.lookupItemGroupID.RowFilter = "";
            this.lookupItemGroupID.Size = new System.Drawing.Size(306, 21);
            this.lookupItemGroupID.TabIndex = 3;
            this.lookupItemGroupID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtItemVAT
            // 
            this.txtItemVAT.Caption = "VAT:";
            this.txtItemVAT.DisplayMask = "#,###";
            this.txtItemVAT.EditMask = "";
            this.txtItemVAT.EditorLeft = 90;
            this.txtItemVAT.EditValue = ((long)(0));
            this.txtItemVAT.EditValueDouble = 0D;
            this.txtItemVAT.EditValueInt32 = 0;
            this.txtItemVAT.EditValueInt64 = ((long)(0));
            this.txtItemVAT.Location = new System.Drawing.Point(19, 114);
            this.txtItemVAT.MaxLength = 0;
            this.txtItemVAT.Name = "txtItemVAT";
            this.txtItemVAT.ReadOnly = false;
            this.txtItemVAT.Size = new System.Drawing.Size(306, 21);
            this.txtItemVAT.TabIndex = 7;
            // 
            // txtWholePrice
            // 
            this.txtWholePrice.Caption = "Giá bán sỉ:";
            this.txtWholePrice.DisplayMask = "#,###";
            this.txtWholePrice.EditMask = "";
            this.txtWholePrice.EditorLeft = 90;
            this.txtWholePrice.EditValue = ((long)(0));
            this.txtWholePrice.EditValueDouble = 0D;
            this.txtWholePrice.EditValueInt32 = 0;
            this.txtWholePrice.EditValueInt64 = ((long)(0));
            this.txtWholePrice.Location = new System.Drawing.Point(336, 87);
            this.txtWholePrice.MaxLength = 0;
            this.txtWholePrice.Name = "txtWholePrice";
            this.txtWholePrice.ReadOnly = false;
            this.txtWholePrice.Size = new System.Drawing.Size(306, 21);
            this.txtWholePrice.TabIndex = 6;
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Caption = "Giá vốn:";
            this.txtCostPrice.DisplayMask = "#,###";
            this.txtCostPrice.EditMask = "";
            this.txtCostPrice.EditorLeft = 90;
            this.txtCostPrice.EditValue = ((long)(0));
            this.txtCostPrice.EditValueDouble = 0D;
            this.txtCostPrice.EditValueInt32 = 0;
            this.txtCostPrice.EditValueInt64 = ((long)(0));
            this.txtCostPrice.Location = new System.Drawing.Point(175, 224);
            this.txtCostPrice.MaxLength = 0;
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.ReadOnly = false;
            this.txtCostPrice.Size = new System.Drawing.Size(216, 21);
            this.txtCostPrice.TabIndex = 6;
            // 
            // txtInputPrice
            // 
            this.txtInputPrice.Caption = "Giá nhập:";
            this.txtInputPrice.DisplayMask = "#,###";
            this.txtInputPrice.EditMask = "";
            this.txtInputPrice.EditorLeft = 90;
            this.txtInputPrice.EditValue = ((long)(0));
            this.txtInputPrice.EditValueDouble = 0D;
            this.txtInputPrice.EditValueInt32 = 0;
            this.txtInputPrice.EditValueInt64 = ((long)(0));
            this.txtInputPrice.Location = new System.Drawing.Point(19, 87);
            this.txtInputPrice.MaxLength = 0;
            this.txtInputPrice.Name = "txtInputPrice";
            this.txtInputPrice.ReadOnly = false;
            this.txtInputPrice.Size = new System.Drawing.Size(306, 21);
            this.txtInputPrice.TabIndex = 5;
            // 
            // txtItemCode
            // 
            this.txtItemCode.AllowNull = true;
            this.txtItemCode.Caption = "Mã hàng hóa:";
            this.txtItemCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtItemCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtItemCode.EditorLeft = 90;
            this.txtItemCode.EditValue = null;
            this.txtItemCode.EditValueDouble = null;
            this.txtItemCode.EditValueInt32 = null;
            this.txtItemCode.FontSize = 9F;
            this.txtItemCode.Location = new System.Drawing.Point(19, 33);
            this.txtItemCode.MaxLength = 0;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.PasswordChar = '\0';
            this.txtItemCode.ReadOnly = false;
            this.txtItemCode.Size = new System.Drawing.Size(306, 21);
            this.txtItemCode.TabIndex = 0;
            this.txtItemCode.TextTrim = "";
            // 
            // pnProcess
            // 
            this.pnProcess.Controls.Add(this.btnReset);
            this.pnProcess.Controls.Add(this.btnCancel);
            this.pnProcess.Controls.Add(this.btnSave);
            this.pnProcess.Controls.Add(this.chkAddMore);
            this.pnProcess.Controls.Add(this.lblCmdResult);
            this.pnProcess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnProcess.Location = new System.Drawing.Point(0, 171);
            this.pnProcess.Name = "pnProcess";
            this.pnProcess.Size = new System.Drawing.Size(645, 29);
            this.pnProcess.TabIndex = 1;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::StockManager.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::StockManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(545, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::StockManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(248, 5);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 1;
            this.chkAddMore.Visible = false;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(568, 7);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 4;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // lookupItemName
            // 
            this.lookupItemName.AllowNull = true;
            this.lookupItemName.Caption = "Tìm hàng hóa:";
            this.lookupItemName.DataSource = null;
            this.lookupItemName.EditorLeft = 90;
            this.lookupItemName.EditValue = null;
            this.lookupItemName.EditValueInt32 = null;
            this.lookupItemName.EditValueInt64 = null;
            this.lookupItemName.EditValueString = null;
            this.lookupItemName.EditValueText = "";
            this.lookupItemName.FontSize = 9F;
            this.lookupItemName.Location = new System.Drawing.Point(336, 8);
            this.lookupItemName.Name = "lookupItemName";
            this.lookupItemName.ReadOnly = false;
            this.lookupItemName.RowFilter = "";
            this.lookupItemName.Size = new System.Drawing.Size(306, 21);
            this.lookupItemName.TabIndex = 1;
            this.lookupItemName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupItemName.Validated += new System.EventHandler(this.txtItemName_Validated);
            // 
            // txtItemName
            // 
            this.txtItemName.AllowNull = true;
            this.txtItemName.Caption = "Tên hàng hóa:";
            this.txtItemName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtItemName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtItemName.EditorLeft = 90;
            this.txtItemName.EditValue = null;
            this.txtItemName.EditValueDouble = null;
            this.txtItemName.EditValueInt32 = null;
            this.txtItemName.FontSize = 9F;
            this.txtItemName.Location = new System.Drawing.Point(336, 33);
            this.txtItemName.MaxLength = 0;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.PasswordChar = '\0';
            this.txtItemName.ReadOnly = false;
            this.txtItemName.Size = new System.Drawing.Size(306, 21);
            this.txtItemName.TabIndex = 2;
            this.txtItemName.TextTrim = "";
            // 
            // frmItemSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 200);
            this.Controls.Add(this.pnProcess);
            this.Controls.Add(this.pnItemBasic);
            this.Name = "frmItemSimple";
            this.Text = "Hàng hoá";
            this.Load += new System.EventHandler(this.frmItemSimple_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItemSimple_KeyDown);
            this.pnItemBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCkIsCustomer.Properties)).EndInit();
            this.pnProcess.ResumeLayout(false);
            this.pnProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnItemBasic;
        private System.Windows.Forms.Panel pnProcess;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.DgButton btnReset;
        private Control.DgButton btnSave;
        private Control.DgButton btnCancel;
        private Control.UTextEdit txtItemCode;
        private Control.UTextEdit txtBarcode;
        private Control.DgCheckEdit dgCkIsCustomer;
        private Control.UTextEdit txtDescription;
        private Control.UGridLookUpEdit lookupItemGroupID;
        private Control.UCalcEdit txtInputPrice;
        private Control.UCalcEdit txtCostPrice;
        private Control.UCalcEdit txtWholePrice;
        private Control.UCalcEdit txtItemVAT;
        private Control.UCalcEdit txtRetailPrice;
        private Control.UGridLookUpEdit lookupUnitID2;
        private Control.UGridLookUpEdit lookupUnitID;
        private Control.UGridLookUpEdit lookupItemName;
        private Control.UTextEdit txtItemName;
        private string strGetFileName;
    }
}
