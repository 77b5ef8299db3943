namespace StockManager.Item
{
    partial class frmItemDetail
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
            this.components = new System.ComponentModel.Container();
            this.lookupUnitID2 = new Control.UGridLookUpEdit();
            this.lookupUnitID = new Control.UGridLookUpEdit();
            this.txtRetailPrice = new Control.UCalcEdit();
            this.txtItemName = new Control.UTextEdit();
            this.txtItemVAT = new Control.UCalcEdit();
            this.txtWholePrice = new Control.UCalcEdit();
            this.txtCostPrice = new Control.UCalcEdit();
            this.txtInputPrice = new Control.UCalcEdit();
            this.txtUnitRatio = new Control.UTextEdit();
            this.txtItemCode = new Control.UTextEdit();
            this.txtBarcode = new Control.UTextEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.chkAddMore = new Control.DgCheckEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.tcDetail = new DevExpress.XtraTab.XtraTabControl();
            this.tpItemShelf = new DevExpress.XtraTab.XtraTabPage();
            this.gcItemShelf = new Control.DgGridControl();
            this.mnuPopupItemHistory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemItemHistoryAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemItemHistoryDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemItemHistoryEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemItemHistoryExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemItemHistoryRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.gvItemHistory = new Control.DgAdvBandedGridView();
            this.tpItemVendor = new DevExpress.XtraTab.XtraTabPage();
            this.tpItemCompetitor = new DevExpress.XtraTab.XtraTabPage();
            this.uItemGroup1 = new StockManager.Declaration.UItemGroup();
            this.chkIsForPartnerOffice = new Control.DgCheckEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.txtDescription = new Control.DgTextEdit();
            this.chkIsActived = new Control.DgCheckEdit();
            this.chkAllowEditPrice = new Control.DgCheckEdit();
            this.txtItemShortName = new Control.UTextEdit();
            this.chkIsServiceItem = new Control.DgCheckEdit();
            this.chkIsWarning = new Control.DgCheckEdit();
            this.chkIsAccessoryItem = new Control.DgCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).BeginInit();
            this.tcDetail.SuspendLayout();
            this.tpItemShelf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemShelf)).BeginInit();
            this.mnuPopupItemHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForPartnerOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsServiceItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAccessoryItem.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.lookupUnitID2.Location = new System.Drawing.Point(329, 52);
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
            this.lookupUnitID.Caption = "Đơn vị tính:";
            this.lookupUnitID.DataSource = null;
            this.lookupUnitID.EditorLeft = 90;
            this.lookupUnitID.EditValue = null;
            this.lookupUnitID.EditValueInt32 = null;
            this.lookupUnitID.EditValueInt64 = null;
            this.lookupUnitID.EditValueString = null;
            this.lookupUnitID.EditValueText = "";
            this.lookupUnitID.FontSize = 9F;
            this.lookupUnitID.Location = new System.Drawing.Point(361, 66);
            this.lookupUnitID.Name = "lookupUnitID";
            this.lookupUnitID.ReadOnly = false;
            this.lookupUnitID.RowFilter = "";
            this.lookupUnitID.Size = new System.Drawing.Size(208, 21);
            this.lookupUnitID.TabIndex = 4;
            this.lookupUnitID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtRetailPrice
            // 
            this.txtRetailPrice.Caption = "Giá bán lẻ:";
            this.txtRetailPrice.DisplayMask = "#,###";
            this.txtRetailPrice.EditMask = "";
            this.txtRetailPrice.EditorLeft = 90;
            this.txtRetailPrice.EditValue = 0L;
            this.txtRetailPrice.EditValueDouble = 0D;
            this.txtRetailPrice.EditValueInt32 = 0;
            this.txtRetailPrice.EditValueInt64 = 0L;
            this.txtRetailPrice.Location = new System.Drawing.Point(361, 146);
            this.txtRetailPrice.MaxLength = 0;
            this.txtRetailPrice.Name = "txtRetailPrice";
            this.txtRetailPrice.ReadOnly = false;
            this.txtRetailPrice.Size = new System.Drawing.Size(208, 21);
            this.txtRetailPrice.TabIndex = 7;
            // 
            // txtItemName
            // 
            this.txtItemName.AllowNull = true;
            this.txtItemName.Caption = "Tên hàng hóa:";
            this.txtItemName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtItemName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtItemName.EditorLeft = 100;
            this.txtItemName.EditValue = null;
            this.txtItemName.EditValueDouble = null;
            this.txtItemName.EditValueInt32 = null;
            this.txtItemName.EnterMoveNext = true;
            this.txtItemName.FontSize = 9F;
            this.txtItemName.Location = new System.Drawing.Point(12, 39);
            this.txtItemName.MaxLength = 0;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.PasswordChar = '\0';
            this.txtItemName.ReadOnly = false;
            this.txtItemName.Size = new System.Drawing.Size(693, 21);
            this.txtItemName.TabIndex = 2;
            this.txtItemName.TextTrim = "";
            // 
            // txtItemVAT
            // 
            this.txtItemVAT.Caption = "VAT:";
            this.txtItemVAT.DisplayMask = "#,###";
            this.txtItemVAT.EditMask = "";
            this.txtItemVAT.EditorLeft = 40;
            this.txtItemVAT.EditValue = 0L;
            this.txtItemVAT.EditValueDouble = 0D;
            this.txtItemVAT.EditValueInt32 = 0;
            this.txtItemVAT.EditValueInt64 = 0L;
            this.txtItemVAT.Location = new System.Drawing.Point(582, 66);
            this.txtItemVAT.MaxLength = 0;
            this.txtItemVAT.Name = "txtItemVAT";
            this.txtItemVAT.ReadOnly = false;
            this.txtItemVAT.Size = new System.Drawing.Size(123, 21);
            this.txtItemVAT.TabIndex = 8;
            // 
            // txtWholePrice
            // 
            this.txtWholePrice.Caption = "Giá xuất:";
            this.txtWholePrice.DisplayMask = "#,###";
            this.txtWholePrice.EditMask = "";
            this.txtWholePrice.EditorLeft = 90;
            this.txtWholePrice.EditValue = 0L;
            this.txtWholePrice.EditValueDouble = 0D;
            this.txtWholePrice.EditValueInt32 = 0;
            this.txtWholePrice.EditValueInt64 = 0L;
            this.txtWholePrice.Location = new System.Drawing.Point(361, 173);
            this.txtWholePrice.MaxLength = 0;
            this.txtWholePrice.Name = "txtWholePrice";
            this.txtWholePrice.ReadOnly = false;
            this.txtWholePrice.Size = new System.Drawing.Size(208, 21);
            this.txtWholePrice.TabIndex = 6;
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.Caption = "Giá vốn:";
            this.txtCostPrice.DisplayMask = "#,###";
            this.txtCostPrice.EditMask = "";
            this.txtCostPrice.EditorLeft = 100;
            this.txtCostPrice.EditValue = 0L;
            this.txtCostPrice.EditValueDouble = 0D;
            this.txtCostPrice.EditValueInt32 = 0;
            this.txtCostPrice.EditValueInt64 = 0L;
            this.txtCostPrice.Location = new System.Drawing.Point(13, 173);
            this.txtCostPrice.MaxLength = 0;
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.ReadOnly = false;
            this.txtCostPrice.Size = new System.Drawing.Size(328, 21);
            this.txtCostPrice.TabIndex = 6;
            // 
            // txtInputPrice
            // 
            this.txtInputPrice.Caption = "Giá nhập:";
            this.txtInputPrice.DisplayMask = "#,###";
            this.txtInputPrice.EditMask = "";
            this.txtInputPrice.EditorLeft = 100;
            this.txtInputPrice.EditValue = 0L;
            this.txtInputPrice.EditValueDouble = 0D;
            this.txtInputPrice.EditValueInt32 = 0;
            this.txtInputPrice.EditValueInt64 = 0L;
            this.txtInputPrice.Location = new System.Drawing.Point(13, 146);
            this.txtInputPrice.MaxLength = 0;
            this.txtInputPrice.Name = "txtInputPrice";
            this.txtInputPrice.ReadOnly = false;
            this.txtInputPrice.Size = new System.Drawing.Size(328, 21);
            this.txtInputPrice.TabIndex = 5;
            // 
            // txtUnitRatio
            // 
            this.txtUnitRatio.AllowNull = true;
            this.txtUnitRatio.Caption = "Hệ số quy đổi:";
            this.txtUnitRatio.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtUnitRatio.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtUnitRatio.EditorLeft = 90;
            this.txtUnitRatio.EditValue = null;
            this.txtUnitRatio.EditValueDouble = null;
            this.txtUnitRatio.EditValueInt32 = null;
            this.txtUnitRatio.EnterMoveNext = true;
            this.txtUnitRatio.FontSize = 9F;
            this.txtUnitRatio.Location = new System.Drawing.Point(280, 52);
            this.txtUnitRatio.MaxLength = 0;
            this.txtUnitRatio.Name = "txtUnitRatio";
            this.txtUnitRatio.PasswordChar = '\0';
            this.txtUnitRatio.ReadOnly = false;
            this.txtUnitRatio.Size = new System.Drawing.Size(244, 21);
            this.txtUnitRatio.TabIndex = 6;
            this.txtUnitRatio.TextTrim = "";
            // 
            // txtItemCode
            // 
            this.txtItemCode.AllowNull = true;
            this.txtItemCode.Caption = "Mã hàng hóa:";
            this.txtItemCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtItemCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtItemCode.EditorLeft = 100;
            this.txtItemCode.EditValue = null;
            this.txtItemCode.EditValueDouble = null;
            this.txtItemCode.EditValueInt32 = null;
            this.txtItemCode.EnterMoveNext = true;
            this.txtItemCode.FontSize = 9F;
            this.txtItemCode.Location = new System.Drawing.Point(12, 12);
            this.txtItemCode.MaxLength = 0;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.PasswordChar = '\0';
            this.txtItemCode.ReadOnly = false;
            this.txtItemCode.Size = new System.Drawing.Size(329, 21);
            this.txtItemCode.TabIndex = 0;
            this.txtItemCode.TextTrim = "";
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
            this.txtBarcode.EnterMoveNext = true;
            this.txtBarcode.FontSize = 9F;
            this.txtBarcode.Location = new System.Drawing.Point(361, 12);
            this.txtBarcode.MaxLength = 0;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.PasswordChar = '\0';
            this.txtBarcode.ReadOnly = false;
            this.txtBarcode.Size = new System.Drawing.Size(344, 21);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.TextTrim = "";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::StockManager.Properties.Resources.icon_refresh;
            this.btnReset.Location = new System.Drawing.Point(12, 479);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::StockManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(614, 473);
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
            this.btnSave.Location = new System.Drawing.Point(124, 479);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(291, 480);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 20;
            this.chkAddMore.Visible = false;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(440, 482);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 24;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // tcDetail
            // 
            this.tcDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcDetail.Location = new System.Drawing.Point(12, 274);
            this.tcDetail.Name = "tcDetail";
            this.tcDetail.SelectedTabPage = this.tpItemShelf;
            this.tcDetail.Size = new System.Drawing.Size(699, 193);
            this.tcDetail.TabIndex = 0;
            this.tcDetail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItemVendor,
            this.tpItemCompetitor,
            this.tpItemShelf});
            // 
            // tpItemShelf
            // 
            this.tpItemShelf.Controls.Add(this.gcItemShelf);
            this.tpItemShelf.Controls.Add(this.lookupUnitID2);
            this.tpItemShelf.Controls.Add(this.txtUnitRatio);
            this.tpItemShelf.Name = "tpItemShelf";
            this.tpItemShelf.Size = new System.Drawing.Size(693, 167);
            this.tpItemShelf.Text = "Bố trí kho";
            // 
            // gcItemShelf
            // 
            this.gcItemShelf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcItemShelf.ContextMenuStrip = this.mnuPopupItemHistory;
            this.gcItemShelf.EnterMoveNextControl = true;
            this.gcItemShelf.Location = new System.Drawing.Point(-1, -1);
            this.gcItemShelf.MainView = this.gvItemHistory;
            this.gcItemShelf.Name = "gcItemShelf";
            this.gcItemShelf.Size = new System.Drawing.Size(695, 169);
            this.gcItemShelf.TabIndex = 18;
            this.gcItemShelf.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItemHistory});
            // 
            // mnuPopupItemHistory
            // 
            this.mnuPopupItemHistory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemItemHistoryAdd,
            this.mnuItemItemHistoryDelete,
            this.mnuItemItemHistoryEdit,
            this.toolStripSeparator2,
            this.mnuItemItemHistoryExportToExcel,
            this.mnuItemItemHistoryRefresh,
            this.toolStripSeparator6});
            this.mnuPopupItemHistory.Name = "mnuPopupGrid";
            this.mnuPopupItemHistory.Size = new System.Drawing.Size(168, 126);
            // 
            // mnuItemItemHistoryAdd
            // 
            this.mnuItemItemHistoryAdd.Image = global::StockManager.Properties.Resources.Add;
            this.mnuItemItemHistoryAdd.Name = "mnuItemItemHistoryAdd";
            this.mnuItemItemHistoryAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemItemHistoryAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemItemHistoryAdd.Text = "Thêm";
            this.mnuItemItemHistoryAdd.Click += new System.EventHandler(this.mnuItemItemHistoryAdd_Click);
            // 
            // mnuItemItemHistoryDelete
            // 
            this.mnuItemItemHistoryDelete.Enabled = false;
            this.mnuItemItemHistoryDelete.Image = global::StockManager.Properties.Resources.Delete;
            this.mnuItemItemHistoryDelete.Name = "mnuItemItemHistoryDelete";
            this.mnuItemItemHistoryDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemItemHistoryDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemItemHistoryDelete.Text = "Xóa";
            this.mnuItemItemHistoryDelete.Click += new System.EventHandler(this.mnuItemItemHistoryDelete_Click);
            // 
            // mnuItemItemHistoryEdit
            // 
            this.mnuItemItemHistoryEdit.Enabled = false;
            this.mnuItemItemHistoryEdit.Image = global::StockManager.Properties.Resources.Edit;
            this.mnuItemItemHistoryEdit.Name = "mnuItemItemHistoryEdit";
            this.mnuItemItemHistoryEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemItemHistoryEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemItemHistoryEdit.Text = "Sửa";
            this.mnuItemItemHistoryEdit.Click += new System.EventHandler(this.mnuItemItemHistoryEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemItemHistoryExportToExcel
            // 
            this.mnuItemItemHistoryExportToExcel.Enabled = false;
            this.mnuItemItemHistoryExportToExcel.Image = global::StockManager.Properties.Resources.excel;
            this.mnuItemItemHistoryExportToExcel.Name = "mnuItemItemHistoryExportToExcel";
            this.mnuItemItemHistoryExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.mnuItemItemHistoryExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemItemHistoryExportToExcel.Text = "Xuất excel";
            this.mnuItemItemHistoryExportToExcel.Click += new System.EventHandler(this.mnuItemItemHistoryExportToExcel_Click);
            // 
            // mnuItemItemHistoryRefresh
            // 
            this.mnuItemItemHistoryRefresh.Image = global::StockManager.Properties.Resources.Refresh;
            this.mnuItemItemHistoryRefresh.Name = "mnuItemItemHistoryRefresh";
            this.mnuItemItemHistoryRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemItemHistoryRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemItemHistoryRefresh.Text = "Refresh";
            this.mnuItemItemHistoryRefresh.Click += new System.EventHandler(this.mnuItemItemHistoryRefresh_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(164, 6);
            // 
            // gvItemHistory
            // 
            this.gvItemHistory.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvItemHistory.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvItemHistory.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvItemHistory.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvItemHistory.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvItemHistory.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvItemHistory.GridControl = this.gcItemShelf;
            this.gvItemHistory.IndicatorWidth = 35;
            this.gvItemHistory.IsSelecting = false;
            this.gvItemHistory.LanguageID = 1;
            this.gvItemHistory.Name = "gvItemHistory";
            this.gvItemHistory.OptionsCustomization.AllowBandMoving = false;
            this.gvItemHistory.OptionsCustomization.AllowColumnMoving = false;
            this.gvItemHistory.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvItemHistory.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvItemHistory.OptionsSelection.InvertSelection = true;
            this.gvItemHistory.OptionsSelection.MultiSelect = true;
            this.gvItemHistory.OptionsView.ShowAutoFilterRow = true;
            this.gvItemHistory.OptionsView.ShowGroupPanel = false;
            this.gvItemHistory.ResetGridColumn = true;
            this.gvItemHistory.RowFilter = "";
            this.gvItemHistory.SummaryCollection = "TotalQuantity,TotalGoodMoney,TotalTaxMoney,TotalDiscountMoney,TotalPaymentMoney";
            this.gvItemHistory.DoubleClick += new System.EventHandler(this.gvItemHistory_DoubleClick);
            // 
            // tpItemVendor
            // 
            this.tpItemVendor.Name = "tpItemVendor";
            this.tpItemVendor.Size = new System.Drawing.Size(693, 167);
            this.tpItemVendor.Text = "Nhà cung cấp";
            // 
            // tpItemCompetitor
            // 
            this.tpItemCompetitor.Name = "tpItemCompetitor";
            this.tpItemCompetitor.Size = new System.Drawing.Size(693, 167);
            this.tpItemCompetitor.Text = "Đối thủ";
            // 
            // uItemGroup1
            // 
            this.uItemGroup1.EditorLeft = 100;
            this.uItemGroup1.ItemCategoryID = null;
            this.uItemGroup1.ItemGroupID = null;
            this.uItemGroup1.Location = new System.Drawing.Point(12, 94);
            this.uItemGroup1.Name = "uItemGroup1";
            this.uItemGroup1.ReadOnly = false;
            this.uItemGroup1.Size = new System.Drawing.Size(329, 46);
            this.uItemGroup1.TabIndex = 26;
            // 
            // chkIsForPartnerOffice
            // 
            this.chkIsForPartnerOffice.EnterMoveNextControl = true;
            this.chkIsForPartnerOffice.Location = new System.Drawing.Point(497, 108);
            this.chkIsForPartnerOffice.Name = "chkIsForPartnerOffice";
            this.chkIsForPartnerOffice.Properties.Caption = "Có áp dụng cho kho đại lý";
            this.chkIsForPartnerOffice.Size = new System.Drawing.Size(151, 19);
            this.chkIsForPartnerOffice.TabIndex = 27;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(13, 203);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(45, 14);
            this.dgLabel1.TabIndex = 98;
            this.dgLabel1.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(113, 200);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDescription.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.AutoHeight = false;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(456, 62);
            this.txtDescription.TabIndex = 97;
            this.txtDescription.TextTrim = "";
            // 
            // chkIsActived
            // 
            this.chkIsActived.EnterMoveNextControl = true;
            this.chkIsActived.Location = new System.Drawing.Point(588, 243);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Kích hoạt";
            this.chkIsActived.Size = new System.Drawing.Size(74, 19);
            this.chkIsActived.TabIndex = 99;
            // 
            // chkAllowEditPrice
            // 
            this.chkAllowEditPrice.EnterMoveNextControl = true;
            this.chkAllowEditPrice.Location = new System.Drawing.Point(359, 108);
            this.chkAllowEditPrice.Name = "chkAllowEditPrice";
            this.chkAllowEditPrice.Properties.Caption = "Cho phép sửa giá";
            this.chkAllowEditPrice.Size = new System.Drawing.Size(111, 19);
            this.chkAllowEditPrice.TabIndex = 100;
            // 
            // txtItemShortName
            // 
            this.txtItemShortName.AllowNull = true;
            this.txtItemShortName.Caption = "Tên viết tắt:";
            this.txtItemShortName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtItemShortName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtItemShortName.EditorLeft = 100;
            this.txtItemShortName.EditValue = null;
            this.txtItemShortName.EditValueDouble = null;
            this.txtItemShortName.EditValueInt32 = null;
            this.txtItemShortName.EnterMoveNext = true;
            this.txtItemShortName.FontSize = 9F;
            this.txtItemShortName.Location = new System.Drawing.Point(12, 66);
            this.txtItemShortName.MaxLength = 0;
            this.txtItemShortName.Name = "txtItemShortName";
            this.txtItemShortName.PasswordChar = '\0';
            this.txtItemShortName.ReadOnly = false;
            this.txtItemShortName.Size = new System.Drawing.Size(329, 21);
            this.txtItemShortName.TabIndex = 2;
            this.txtItemShortName.TextTrim = "";
            // 
            // chkIsServiceItem
            // 
            this.chkIsServiceItem.EnterMoveNextControl = true;
            this.chkIsServiceItem.Location = new System.Drawing.Point(590, 146);
            this.chkIsServiceItem.Name = "chkIsServiceItem";
            this.chkIsServiceItem.Properties.Caption = "Không theo dõi tồn";
            this.chkIsServiceItem.Size = new System.Drawing.Size(119, 19);
            this.chkIsServiceItem.TabIndex = 101;
            this.chkIsServiceItem.ToolTip = "Khi sản phẩm là dịch vụ thì không cần kiểm tra tồn khi xuất nhập";
            // 
            // chkIsWarning
            // 
            this.chkIsWarning.EnterMoveNextControl = true;
            this.chkIsWarning.Location = new System.Drawing.Point(588, 216);
            this.chkIsWarning.Name = "chkIsWarning";
            this.chkIsWarning.Properties.Caption = "Đánh dấu cảnh báo";
            this.chkIsWarning.Size = new System.Drawing.Size(123, 19);
            this.chkIsWarning.TabIndex = 102;
            this.chkIsWarning.ToolTip = "Đánh dấu tô màu hàng hóa để cảnh báo (ví dụ hàng sắp qua thời, hàng tồn quá lâu)";
            // 
            // chkIsAccessoryItem
            // 
            this.chkIsAccessoryItem.EnterMoveNextControl = true;
            this.chkIsAccessoryItem.Location = new System.Drawing.Point(588, 171);
            this.chkIsAccessoryItem.Name = "chkIsAccessoryItem";
            this.chkIsAccessoryItem.Properties.Caption = "Là linh kiện sửa chữa";
            this.chkIsAccessoryItem.Size = new System.Drawing.Size(123, 19);
            this.chkIsAccessoryItem.TabIndex = 103;
            this.chkIsAccessoryItem.ToolTip = "Đánh dấu vào đây để hàng hóa này được phép sử dụng trong phiếu sửa chữa";
            // 
            // frmItemDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 508);
            this.Controls.Add(this.chkIsAccessoryItem);
            this.Controls.Add(this.chkIsWarning);
            this.Controls.Add(this.chkIsServiceItem);
            this.Controls.Add(this.txtItemShortName);
            this.Controls.Add(this.chkAllowEditPrice);
            this.Controls.Add(this.chkIsActived);
            this.Controls.Add(this.dgLabel1);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsForPartnerOffice);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.uItemGroup1);
            this.Controls.Add(this.tcDetail);
            this.Controls.Add(this.lookupUnitID);
            this.Controls.Add(this.txtRetailPrice);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.txtItemVAT);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.txtWholePrice);
            this.Controls.Add(this.txtInputPrice);
            this.Controls.Add(this.txtCostPrice);
            this.Name = "frmItemDetail";
            this.Text = "Hàng hoá";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmItemDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmItemDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItemDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).EndInit();
            this.tcDetail.ResumeLayout(false);
            this.tpItemShelf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcItemShelf)).EndInit();
            this.mnuPopupItemHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvItemHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsForPartnerOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsServiceItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAccessoryItem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Control.UGridLookUpEdit lookupUnitID2;
        private Control.UGridLookUpEdit lookupUnitID;
        private Control.UCalcEdit txtRetailPrice;
        private Control.UTextEdit txtItemName;
        private Control.UCalcEdit txtItemVAT;
        private Control.UCalcEdit txtWholePrice;
        private Control.UCalcEdit txtCostPrice;
        private Control.UCalcEdit txtInputPrice;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.DgButton btnReset;
        private Control.DgButton btnSave;
        private Control.DgButton btnCancel;
        private Control.UTextEdit txtItemCode;
        private Control.UTextEdit txtUnitRatio;
        private DevExpress.XtraTab.XtraTabControl tcDetail;
        private DevExpress.XtraTab.XtraTabPage tpItemShelf;
        private Control.UTextEdit txtBarcode;
        private Control.DgGridControl gcItemShelf;
        private Control.DgAdvBandedGridView gvItemHistory;
        private System.Windows.Forms.ContextMenuStrip mnuPopupItemHistory;
        private System.Windows.Forms.ToolStripMenuItem mnuItemItemHistoryAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemItemHistoryDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemItemHistoryEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemItemHistoryExportToExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemItemHistoryRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private DevExpress.XtraTab.XtraTabPage tpItemVendor;
        private DevExpress.XtraTab.XtraTabPage tpItemCompetitor;
        private Declaration.UItemGroup uItemGroup1;
        private Control.DgCheckEdit chkIsForPartnerOffice;
        private Control.DgLabel dgLabel1;
        private Control.DgTextEdit txtDescription;
        private Control.DgCheckEdit chkIsActived;
        private Control.DgCheckEdit chkAllowEditPrice;
        private Control.UTextEdit txtItemShortName;
        private Control.DgCheckEdit chkIsServiceItem;
        private Control.DgCheckEdit chkIsWarning;
        private Control.DgCheckEdit chkIsAccessoryItem;

    }
}
