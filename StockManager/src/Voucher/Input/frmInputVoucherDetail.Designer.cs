namespace StockManager.Voucher.Input
{
    public partial class frmInputVoucherDetail : Global.FormBase, Global.IForm
    {
        #region IContainer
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
        #endregion
        
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInputVoucherDetail));
            this.txtDescription = new Control.UTextEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.txtInputVoucherCode = new Control.UTextEdit();
            this.lookupInputTypeID = new Control.UGridLookUpEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.txtTotalPaymentMoneyText = new Control.UTextEdit();
            this.txtTotalPaymentMoney = new Control.UCalcEdit();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAddNewItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookupToAccountID = new Control.UGridLookUpEdit();
            this.lookupFromAccountID = new Control.UGridLookUpEdit();
            this.dtmMakeVoucherDate = new Control.UDateTimeEdit2();
            this.txtWorking = new Control.UTextEdit();
            this.lookupVehicleID = new Control.UGridLookUpEdit();
            this.dtmPlanInputDate = new Control.UDateTimeEdit2();
            this.chkIsCanceled = new Control.DgCheckEdit();
            this.txtCancelReason = new Control.UTextEdit();
            this.chkIsTestQuanlity = new Control.DgCheckEdit();
            this.dtmInputDate = new Control.UDateTimeEdit2();
            this.btnAddNewItem = new Control.DgButton();
            this.uInputUser = new ValneFen.HR.Employee.UEmployee2();
            this.uInputOrder = new StockManager.Order.Input.UInputOrder();
            this.uDeliverUser = new ValneFen.HR.Employee.UEmployee2();
            this.gbxReview = new System.Windows.Forms.GroupBox();
            this.txtReviewComment = new Control.UTextEdit();
            this.chkIsReviewed = new Control.DgCheckEdit();
            this.chkIsRealInput = new Control.DgCheckEdit();
            this.txtTotalAfterTaxMoney = new Control.UCalcEdit();
            this.dtmInvoiceDate = new Control.UDateEdit2();
            this.txtInvoiceNo = new Control.UTextEdit();
            this.uPartner = new CRMManager.Partner.UPartner();
            this.uStore = new StockManager.Declaration.UStore();
            this.uOutputVoucher = new StockManager.Voucher.Output.UOutputVoucher();
            this.txtTotalDiscountMoney = new Control.UCalcEdit();
            this.uPayExpiredDate = new Control.UDateEdit2();
            this.lblMessage = new Control.DgLabel();
            this.btnPrint = new Control.DgButton();
            this.btnSaveAndClose = new Control.DgButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTestQuanlity.Properties)).BeginInit();
            this.gbxReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReviewed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRealInput.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 85;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.FontSize = 9F;
            this.txtDescription.Location = new System.Drawing.Point(12, 162);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(688, 22);
            this.txtDescription.TabIndex = 13;
            this.txtDescription.TextTrim = "";
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(522, 495);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 8;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtInputVoucherCode
            // 
            this.txtInputVoucherCode.AllowNull = false;
            this.txtInputVoucherCode.Caption = "Số chứng từ:";
            this.txtInputVoucherCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtInputVoucherCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtInputVoucherCode.EditorLeft = 85;
            this.txtInputVoucherCode.EditValue = null;
            this.txtInputVoucherCode.EditValueDouble = null;
            this.txtInputVoucherCode.EditValueInt32 = null;
            this.txtInputVoucherCode.EnterMoveNext = true;
            this.txtInputVoucherCode.FontSize = 9F;
            this.txtInputVoucherCode.Location = new System.Drawing.Point(287, 9);
            this.txtInputVoucherCode.MaxLength = 0;
            this.txtInputVoucherCode.Name = "txtInputVoucherCode";
            this.txtInputVoucherCode.PasswordChar = '\0';
            this.txtInputVoucherCode.ReadOnly = false;
            this.txtInputVoucherCode.Size = new System.Drawing.Size(210, 21);
            this.txtInputVoucherCode.TabIndex = 2;
            this.txtInputVoucherCode.TextTrim = "";
            // 
            // lookupInputTypeID
            // 
            this.lookupInputTypeID.AllowNull = false;
            this.lookupInputTypeID.Caption = "H. thức nhập:";
            this.lookupInputTypeID.DataSource = null;
            this.lookupInputTypeID.EditorLeft = 80;
            this.lookupInputTypeID.EditValue = null;
            this.lookupInputTypeID.EditValueInt32 = null;
            this.lookupInputTypeID.EditValueInt64 = null;
            this.lookupInputTypeID.EditValueString = null;
            this.lookupInputTypeID.EditValueText = "";
            this.lookupInputTypeID.FontSize = 9F;
            this.lookupInputTypeID.Location = new System.Drawing.Point(12, 9);
            this.lookupInputTypeID.Name = "lookupInputTypeID";
            this.lookupInputTypeID.ReadOnly = false;
            this.lookupInputTypeID.RowFilter = "";
            this.lookupInputTypeID.Size = new System.Drawing.Size(255, 21);
            this.lookupInputTypeID.TabIndex = 0;
            this.lookupInputTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupInputTypeID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupInputTypeID_EditValueChanged);
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkAddMore.EditValue = true;
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(391, 493);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 7;
            this.chkAddMore.TabStop = false;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReset.Image = global::StockManager.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 489);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 5;
            this.btnReset.TabStop = false;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::StockManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(1035, 489);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Đóng";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.Image = global::StockManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 489);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTotalPaymentMoneyText
            // 
            this.txtTotalPaymentMoneyText.AllowNull = true;
            this.txtTotalPaymentMoneyText.Caption = "Bằng chữ:";
            this.txtTotalPaymentMoneyText.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtTotalPaymentMoneyText.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTotalPaymentMoneyText.EditorLeft = 85;
            this.txtTotalPaymentMoneyText.EditValue = null;
            this.txtTotalPaymentMoneyText.EditValueDouble = null;
            this.txtTotalPaymentMoneyText.EditValueInt32 = null;
            this.txtTotalPaymentMoneyText.EnterMoveNext = true;
            this.txtTotalPaymentMoneyText.FontSize = 9F;
            this.txtTotalPaymentMoneyText.Location = new System.Drawing.Point(287, 109);
            this.txtTotalPaymentMoneyText.MaxLength = 0;
            this.txtTotalPaymentMoneyText.Name = "txtTotalPaymentMoneyText";
            this.txtTotalPaymentMoneyText.PasswordChar = '\0';
            this.txtTotalPaymentMoneyText.ReadOnly = true;
            this.txtTotalPaymentMoneyText.Size = new System.Drawing.Size(413, 20);
            this.txtTotalPaymentMoneyText.TabIndex = 18;
            this.txtTotalPaymentMoneyText.TabStop = false;
            this.txtTotalPaymentMoneyText.TextTrim = "";
            // 
            // txtTotalPaymentMoney
            // 
            this.txtTotalPaymentMoney.Caption = "Tổng tiền sau thuế:";
            this.txtTotalPaymentMoney.DisplayMask = "#,###";
            this.txtTotalPaymentMoney.EditMask = "";
            this.txtTotalPaymentMoney.EditorLeft = 130;
            this.txtTotalPaymentMoney.EditValue = ((long)(0));
            this.txtTotalPaymentMoney.EditValueDouble = ((double)(0));
            this.txtTotalPaymentMoney.EditValueInt32 = ((int)(0));
            this.txtTotalPaymentMoney.EditValueInt64 = ((long)(0));
            this.txtTotalPaymentMoney.Location = new System.Drawing.Point(12, 60);
            this.txtTotalPaymentMoney.MaxLength = 0;
            this.txtTotalPaymentMoney.Name = "txtTotalPaymentMoney";
            this.txtTotalPaymentMoney.ReadOnly = true;
            this.txtTotalPaymentMoney.Size = new System.Drawing.Size(255, 21);
            this.txtTotalPaymentMoney.TabIndex = 16;
            this.txtTotalPaymentMoney.TabStop = false;
            this.txtTotalPaymentMoney.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.txtTotalPaymentMoney_EditValueChanged);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(6, 241);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1126, 242);
            this.gcData.TabIndex = 1;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcData_KeyDown);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddNewItem,
            this.mnuItemAdd,
            this.mnuItemSave,
            this.mnuItemPrint,
            this.mnuItemDelete,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemImportExcel,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(179, 220);
            // 
            // mnuItemAddNewItem
            // 
            this.mnuItemAddNewItem.Image = global::StockManager.Properties.Resources.Add;
            this.mnuItemAddNewItem.Name = "mnuItemAddNewItem";
            this.mnuItemAddNewItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mnuItemAddNewItem.Size = new System.Drawing.Size(178, 22);
            this.mnuItemAddNewItem.Text = "Thêm hàng mới";
            this.mnuItemAddNewItem.Click += new System.EventHandler(this.btnAddNewItem_Click);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::StockManager.Properties.Resources.Search;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(178, 22);
            this.mnuItemAdd.Text = "Chọn hàng";
            this.mnuItemAdd.Click += new System.EventHandler(this.mnuItemAdd_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(178, 22);
            this.mnuItemSave.Text = "Cập nhật";
            this.mnuItemSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.Image = global::StockManager.Properties.Resources.print1;
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuItemPrint.Size = new System.Drawing.Size(178, 22);
            this.mnuItemPrint.Text = "In";
            this.mnuItemPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::StockManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(178, 22);
            this.mnuItemDelete.Text = "Xoá hàng";
            this.mnuItemDelete.Click += new System.EventHandler(this.mnuItemDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(175, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(178, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // mnuItemImportExcel
            // 
            this.mnuItemImportExcel.Name = "mnuItemImportExcel";
            this.mnuItemImportExcel.Size = new System.Drawing.Size(178, 22);
            this.mnuItemImportExcel.Text = "Nhập từ excel";
            this.mnuItemImportExcel.Click += new System.EventHandler(this.mnuItemImportExcel_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(178, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(175, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(178, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "Quantity,GoodMoney,TaxMoney,Money,PlanQuantity,PackedCount";
            this.gvData.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvData_RowCellClick);
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            this.gvData.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvData_ShowingEditor);
            this.gvData.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvData_CellValueChanging);
            this.gvData.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvData_InvalidRowException);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvData_RowUpdated);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lookupToAccountID);
            this.groupControl1.Controls.Add(this.lookupFromAccountID);
            this.groupControl1.Controls.Add(this.dtmMakeVoucherDate);
            this.groupControl1.Controls.Add(this.txtWorking);
            this.groupControl1.Controls.Add(this.lookupVehicleID);
            this.groupControl1.Controls.Add(this.dtmPlanInputDate);
            this.groupControl1.Controls.Add(this.chkIsCanceled);
            this.groupControl1.Controls.Add(this.txtCancelReason);
            this.groupControl1.Controls.Add(this.chkIsTestQuanlity);
            this.groupControl1.Controls.Add(this.dtmInputDate);
            this.groupControl1.Controls.Add(this.btnAddNewItem);
            this.groupControl1.Controls.Add(this.uInputUser);
            this.groupControl1.Controls.Add(this.uInputOrder);
            this.groupControl1.Controls.Add(this.uDeliverUser);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.gbxReview);
            this.groupControl1.Controls.Add(this.chkIsRealInput);
            this.groupControl1.Controls.Add(this.txtTotalAfterTaxMoney);
            this.groupControl1.Controls.Add(this.dtmInvoiceDate);
            this.groupControl1.Controls.Add(this.txtInvoiceNo);
            this.groupControl1.Controls.Add(this.uPartner);
            this.groupControl1.Controls.Add(this.uStore);
            this.groupControl1.Controls.Add(this.txtInputVoucherCode);
            this.groupControl1.Controls.Add(this.lookupInputTypeID);
            this.groupControl1.Controls.Add(this.txtTotalPaymentMoney);
            this.groupControl1.Controls.Add(this.txtTotalPaymentMoneyText);
            this.groupControl1.Controls.Add(this.uOutputVoucher);
            this.groupControl1.Controls.Add(this.txtTotalDiscountMoney);
            this.groupControl1.Controls.Add(this.uPayExpiredDate);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1126, 228);
            this.groupControl1.TabIndex = 0;
            // 
            // lookupToAccountID
            // 
            this.lookupToAccountID.AllowNull = false;
            this.lookupToAccountID.Caption = "TK ghi nợ:";
            this.lookupToAccountID.DataSource = null;
            this.lookupToAccountID.EditorLeft = 80;
            this.lookupToAccountID.EditValue = null;
            this.lookupToAccountID.EditValueInt32 = null;
            this.lookupToAccountID.EditValueInt64 = null;
            this.lookupToAccountID.EditValueString = null;
            this.lookupToAccountID.EditValueText = "";
            this.lookupToAccountID.FontSize = 9F;
            this.lookupToAccountID.Location = new System.Drawing.Point(922, 111);
            this.lookupToAccountID.Name = "lookupToAccountID";
            this.lookupToAccountID.ReadOnly = false;
            this.lookupToAccountID.RowFilter = "";
            this.lookupToAccountID.Size = new System.Drawing.Size(188, 21);
            this.lookupToAccountID.TabIndex = 32;
            this.lookupToAccountID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupToAccountID.Visible = false;
            // 
            // lookupFromAccountID
            // 
            this.lookupFromAccountID.AllowNull = false;
            this.lookupFromAccountID.Caption = "TK ghi có:";
            this.lookupFromAccountID.DataSource = null;
            this.lookupFromAccountID.EditorLeft = 95;
            this.lookupFromAccountID.EditValue = null;
            this.lookupFromAccountID.EditValueInt32 = null;
            this.lookupFromAccountID.EditValueInt64 = null;
            this.lookupFromAccountID.EditValueString = null;
            this.lookupFromAccountID.EditValueText = "";
            this.lookupFromAccountID.FontSize = 9F;
            this.lookupFromAccountID.Location = new System.Drawing.Point(720, 111);
            this.lookupFromAccountID.Name = "lookupFromAccountID";
            this.lookupFromAccountID.ReadOnly = false;
            this.lookupFromAccountID.RowFilter = "";
            this.lookupFromAccountID.Size = new System.Drawing.Size(193, 21);
            this.lookupFromAccountID.TabIndex = 31;
            this.lookupFromAccountID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupFromAccountID.Visible = false;
            // 
            // dtmMakeVoucherDate
            // 
            this.dtmMakeVoucherDate.Caption = "Ngày tạo phiếu:";
            this.dtmMakeVoucherDate.EditorLeft = 90;
            this.dtmMakeVoucherDate.EditValue = null;
            this.dtmMakeVoucherDate.EditValueDate = null;
            this.dtmMakeVoucherDate.EditValueDateTime = null;
            this.dtmMakeVoucherDate.FormatString = "00/00/0000 00:00:00";
            this.dtmMakeVoucherDate.Location = new System.Drawing.Point(489, 135);
            this.dtmMakeVoucherDate.Name = "dtmMakeVoucherDate";
            this.dtmMakeVoucherDate.ReadOnly = false;
            this.dtmMakeVoucherDate.Size = new System.Drawing.Size(211, 21);
            this.dtmMakeVoucherDate.TabIndex = 30;
            // 
            // txtWorking
            // 
            this.txtWorking.AllowNull = true;
            this.txtWorking.Caption = "Lý do nhập:";
            this.txtWorking.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtWorking.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtWorking.EditorLeft = 85;
            this.txtWorking.EditValue = null;
            this.txtWorking.EditValueDouble = null;
            this.txtWorking.EditValueInt32 = null;
            this.txtWorking.EnterMoveNext = true;
            this.txtWorking.FontSize = 9F;
            this.txtWorking.Location = new System.Drawing.Point(12, 135);
            this.txtWorking.MaxLength = 0;
            this.txtWorking.Name = "txtWorking";
            this.txtWorking.PasswordChar = '\0';
            this.txtWorking.ReadOnly = false;
            this.txtWorking.Size = new System.Drawing.Size(458, 22);
            this.txtWorking.TabIndex = 29;
            this.txtWorking.TextTrim = "";
            // 
            // lookupVehicleID
            // 
            this.lookupVehicleID.AllowNull = false;
            this.lookupVehicleID.Caption = "Chành xe:";
            this.lookupVehicleID.DataSource = null;
            this.lookupVehicleID.EditorLeft = 95;
            this.lookupVehicleID.EditValue = null;
            this.lookupVehicleID.EditValueInt32 = null;
            this.lookupVehicleID.EditValueInt64 = null;
            this.lookupVehicleID.EditValueString = null;
            this.lookupVehicleID.EditValueText = "";
            this.lookupVehicleID.FontSize = 9F;
            this.lookupVehicleID.Location = new System.Drawing.Point(720, 138);
            this.lookupVehicleID.Name = "lookupVehicleID";
            this.lookupVehicleID.ReadOnly = false;
            this.lookupVehicleID.RowFilter = "";
            this.lookupVehicleID.Size = new System.Drawing.Size(390, 21);
            this.lookupVehicleID.TabIndex = 23;
            this.lookupVehicleID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupVehicleID.Visible = false;
            // 
            // dtmPlanInputDate
            // 
            this.dtmPlanInputDate.Caption = "Dự kiến nhập:";
            this.dtmPlanInputDate.EditorLeft = 80;
            this.dtmPlanInputDate.EditValue = null;
            this.dtmPlanInputDate.EditValueDate = null;
            this.dtmPlanInputDate.EditValueDateTime = null;
            this.dtmPlanInputDate.FormatString = "00/00/0000 00:00:00";
            this.dtmPlanInputDate.Location = new System.Drawing.Point(922, 85);
            this.dtmPlanInputDate.Name = "dtmPlanInputDate";
            this.dtmPlanInputDate.ReadOnly = false;
            this.dtmPlanInputDate.Size = new System.Drawing.Size(188, 21);
            this.dtmPlanInputDate.TabIndex = 22;
            // 
            // chkIsCanceled
            // 
            this.chkIsCanceled.EnterMoveNextControl = true;
            this.chkIsCanceled.Location = new System.Drawing.Point(1023, 172);
            this.chkIsCanceled.Name = "chkIsCanceled";
            this.chkIsCanceled.Properties.Caption = "Đã hủy phiếu";
            this.chkIsCanceled.Size = new System.Drawing.Size(98, 19);
            this.chkIsCanceled.TabIndex = 21;
            this.chkIsCanceled.CheckedChanged += new System.EventHandler(this.chkIsCanceled_CheckedChanged);
            // 
            // txtCancelReason
            // 
            this.txtCancelReason.AllowNull = true;
            this.txtCancelReason.Caption = "Lý do hủy:";
            this.txtCancelReason.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtCancelReason.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtCancelReason.EditorLeft = 95;
            this.txtCancelReason.EditValue = null;
            this.txtCancelReason.EditValueDouble = null;
            this.txtCancelReason.EditValueInt32 = null;
            this.txtCancelReason.EnterMoveNext = true;
            this.txtCancelReason.FontSize = 9F;
            this.txtCancelReason.Location = new System.Drawing.Point(720, 195);
            this.txtCancelReason.MaxLength = 0;
            this.txtCancelReason.Name = "txtCancelReason";
            this.txtCancelReason.PasswordChar = '\0';
            this.txtCancelReason.ReadOnly = false;
            this.txtCancelReason.Size = new System.Drawing.Size(390, 22);
            this.txtCancelReason.TabIndex = 20;
            this.txtCancelReason.TextTrim = "";
            this.txtCancelReason.Visible = false;
            // 
            // chkIsTestQuanlity
            // 
            this.chkIsTestQuanlity.EnterMoveNextControl = true;
            this.chkIsTestQuanlity.Location = new System.Drawing.Point(912, 172);
            this.chkIsTestQuanlity.Name = "chkIsTestQuanlity";
            this.chkIsTestQuanlity.Properties.Caption = "Đã kiểm tra hàng";
            this.chkIsTestQuanlity.Size = new System.Drawing.Size(111, 19);
            this.chkIsTestQuanlity.TabIndex = 19;
            // 
            // dtmInputDate
            // 
            this.dtmInputDate.Caption = "Ngày nhập:";
            this.dtmInputDate.EditorLeft = 85;
            this.dtmInputDate.EditValue = null;
            this.dtmInputDate.EditValueDate = null;
            this.dtmInputDate.EditValueDateTime = null;
            this.dtmInputDate.FormatString = "00/00/0000 00:00:00";
            this.dtmInputDate.Location = new System.Drawing.Point(287, 34);
            this.dtmInputDate.Name = "dtmInputDate";
            this.dtmInputDate.ReadOnly = false;
            this.dtmInputDate.Size = new System.Drawing.Size(210, 21);
            this.dtmInputDate.TabIndex = 3;
            // 
            // btnAddNewItem
            // 
            this.btnAddNewItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAddNewItem.Image = global::StockManager.Properties.Resources.Add;
            this.btnAddNewItem.Location = new System.Drawing.Point(5, 231);
            this.btnAddNewItem.Name = "btnAddNewItem";
            this.btnAddNewItem.Size = new System.Drawing.Size(131, 23);
            this.btnAddNewItem.TabIndex = 15;
            this.btnAddNewItem.Text = "Thêm hàng mới";
            this.btnAddNewItem.Click += new System.EventHandler(this.btnAddNewItem_Click);
            // 
            // uInputUser
            // 
            this.uInputUser.AllowNull = false;
            this.uInputUser.Caption = "Người nhập:";
            this.uInputUser.CaptionParent = "Phòng ban:";
            this.uInputUser.DepartmentID = null;
            this.uInputUser.EditorLeft = 80;
            this.uInputUser.EmployeeID = ((long?)(null));
            this.uInputUser.IsShowAddNewButton = true;
            this.uInputUser.IsShowDepartment = false;
            this.uInputUser.Location = new System.Drawing.Point(12, 34);
            this.uInputUser.Name = "uInputUser";
            this.uInputUser.ReadOnly = false;
            this.uInputUser.Size = new System.Drawing.Size(255, 22);
            this.uInputUser.TabIndex = 1;
            this.uInputUser.TabStopDepartment = false;
            this.uInputUser.TabStopEmployee = true;
            // 
            // uInputOrder
            // 
            this.uInputOrder.EditorLeft = 85;
            this.uInputOrder.EditorLeft2 = 85;
            this.uInputOrder.EditorLeft3 = 90;
            this.uInputOrder.EditorWidth = 210;
            this.uInputOrder.EditorWidth2 = 237;
            this.uInputOrder.EditorWith3 = 360;
            this.uInputOrder.InputOrderID = null;
            this.uInputOrder.LabelLeft2 = 228;
            this.uInputOrder.LabelLeft3 = 463;
            this.uInputOrder.Location = new System.Drawing.Point(287, 59);
            this.uInputOrder.Name = "uInputOrder";
            this.uInputOrder.Size = new System.Drawing.Size(823, 22);
            this.uInputOrder.TabIndex = 7;
            this.uInputOrder.Visible = false;
            this.uInputOrder.EditValueChanged += new StockManager.Order.Input.UInputOrder.EditValueChangedDelegate(this.uInputOrder_EditValueChanged);
            // 
            // uDeliverUser
            // 
            this.uDeliverUser.AllowNull = false;
            this.uDeliverUser.Caption = "Nhân viên:";
            this.uDeliverUser.CaptionParent = "Phòng ban:";
            this.uDeliverUser.DepartmentID = null;
            this.uDeliverUser.EditorLeft = 70;
            this.uDeliverUser.EmployeeID = ((long?)(null));
            this.uDeliverUser.IsShowAddNewButton = true;
            this.uDeliverUser.IsShowDepartment = true;
            this.uDeliverUser.Location = new System.Drawing.Point(792, 9);
            this.uDeliverUser.Name = "uDeliverUser";
            this.uDeliverUser.ReadOnly = false;
            this.uDeliverUser.Size = new System.Drawing.Size(318, 46);
            this.uDeliverUser.TabIndex = 5;
            this.uDeliverUser.TabStopDepartment = true;
            this.uDeliverUser.TabStopEmployee = true;
            this.uDeliverUser.Visible = false;
            // 
            // gbxReview
            // 
            this.gbxReview.Controls.Add(this.txtReviewComment);
            this.gbxReview.Controls.Add(this.chkIsReviewed);
            this.gbxReview.Location = new System.Drawing.Point(5, 186);
            this.gbxReview.Name = "gbxReview";
            this.gbxReview.Size = new System.Drawing.Size(703, 40);
            this.gbxReview.TabIndex = 14;
            this.gbxReview.TabStop = false;
            this.gbxReview.Text = "Thông tin duyệt phiếu";
            // 
            // txtReviewComment
            // 
            this.txtReviewComment.AllowNull = true;
            this.txtReviewComment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtReviewComment.Caption = "";
            this.txtReviewComment.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtReviewComment.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtReviewComment.EditorLeft = 0;
            this.txtReviewComment.EditValue = null;
            this.txtReviewComment.EditValueDouble = null;
            this.txtReviewComment.EditValueInt32 = null;
            this.txtReviewComment.EnterMoveNext = true;
            this.txtReviewComment.FontSize = 9F;
            this.txtReviewComment.Location = new System.Drawing.Point(91, 14);
            this.txtReviewComment.MaxLength = 0;
            this.txtReviewComment.Name = "txtReviewComment";
            this.txtReviewComment.PasswordChar = '\0';
            this.txtReviewComment.ReadOnly = false;
            this.txtReviewComment.Size = new System.Drawing.Size(606, 24);
            this.txtReviewComment.TabIndex = 1;
            this.txtReviewComment.TextTrim = "";
            // 
            // chkIsReviewed
            // 
            this.chkIsReviewed.EnterMoveNextControl = true;
            this.chkIsReviewed.Location = new System.Drawing.Point(6, 15);
            this.chkIsReviewed.Name = "chkIsReviewed";
            this.chkIsReviewed.Properties.Caption = "Duyệt";
            this.chkIsReviewed.Size = new System.Drawing.Size(64, 19);
            this.chkIsReviewed.TabIndex = 0;
            // 
            // chkIsRealInput
            // 
            this.chkIsRealInput.EditValue = true;
            this.chkIsRealInput.EnterMoveNextControl = true;
            this.chkIsRealInput.Location = new System.Drawing.Point(812, 172);
            this.chkIsRealInput.Name = "chkIsRealInput";
            this.chkIsRealInput.Properties.Caption = "Đã nhập hàng";
            this.chkIsRealInput.Size = new System.Drawing.Size(104, 19);
            this.chkIsRealInput.TabIndex = 12;
            // 
            // txtTotalAfterTaxMoney
            // 
            this.txtTotalAfterTaxMoney.Caption = "Tổng tiền thanh toán:";
            this.txtTotalAfterTaxMoney.DisplayMask = "#,###";
            this.txtTotalAfterTaxMoney.EditMask = "";
            this.txtTotalAfterTaxMoney.EditorLeft = 130;
            this.txtTotalAfterTaxMoney.EditValue = ((long)(0));
            this.txtTotalAfterTaxMoney.EditValueDouble = ((double)(0));
            this.txtTotalAfterTaxMoney.EditValueInt32 = ((int)(0));
            this.txtTotalAfterTaxMoney.EditValueInt64 = ((long)(0));
            this.txtTotalAfterTaxMoney.Location = new System.Drawing.Point(12, 109);
            this.txtTotalAfterTaxMoney.MaxLength = 0;
            this.txtTotalAfterTaxMoney.Name = "txtTotalAfterTaxMoney";
            this.txtTotalAfterTaxMoney.ReadOnly = true;
            this.txtTotalAfterTaxMoney.Size = new System.Drawing.Size(255, 21);
            this.txtTotalAfterTaxMoney.TabIndex = 17;
            this.txtTotalAfterTaxMoney.TabStop = false;
            // 
            // dtmInvoiceDate
            // 
            this.dtmInvoiceDate.Caption = "Ngày hoá đơn:";
            this.dtmInvoiceDate.EditorLeft = 85;
            this.dtmInvoiceDate.EditValue = null;
            this.dtmInvoiceDate.EditValueDate = null;
            this.dtmInvoiceDate.EditValueDateTime = null;
            this.dtmInvoiceDate.Location = new System.Drawing.Point(515, 84);
            this.dtmInvoiceDate.Name = "dtmInvoiceDate";
            this.dtmInvoiceDate.ReadOnly = false;
            this.dtmInvoiceDate.Size = new System.Drawing.Size(185, 21);
            this.dtmInvoiceDate.TabIndex = 10;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.AllowNull = true;
            this.txtInvoiceNo.Caption = "Số hoá đơn:";
            this.txtInvoiceNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtInvoiceNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtInvoiceNo.EditorLeft = 85;
            this.txtInvoiceNo.EditValue = null;
            this.txtInvoiceNo.EditValueDouble = null;
            this.txtInvoiceNo.EditValueInt32 = null;
            this.txtInvoiceNo.EnterMoveNext = true;
            this.txtInvoiceNo.FontSize = 9F;
            this.txtInvoiceNo.Location = new System.Drawing.Point(287, 84);
            this.txtInvoiceNo.MaxLength = 0;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.PasswordChar = '\0';
            this.txtInvoiceNo.ReadOnly = false;
            this.txtInvoiceNo.Size = new System.Drawing.Size(210, 21);
            this.txtInvoiceNo.TabIndex = 9;
            this.txtInvoiceNo.TextTrim = "";
            // 
            // uPartner
            // 
            this.uPartner.AllowNull = false;
            this.uPartner.EditorLeft = 70;
            this.uPartner.IsShowAddNewButton = true;
            this.uPartner.Location = new System.Drawing.Point(792, 9);
            this.uPartner.Name = "uPartner";
            this.uPartner.PartnerCaption = "Đối tác:";
            this.uPartner.PartnerID = ((long?)(null));
            this.uPartner.PartnerTypeCaption = "Loại đối tác:";
            this.uPartner.PartnerTypeID = ((int?)(null));
            this.uPartner.ReadOnly = false;
            this.uPartner.Size = new System.Drawing.Size(318, 46);
            this.uPartner.TabIndex = 5;
            this.uPartner.Visible = false;
            // 
            // uStore
            // 
            this.uStore.AllowNull = false;
            this.uStore.EditorLeft = 85;
            this.uStore.Location = new System.Drawing.Point(516, 9);
            this.uStore.Name = "uStore";
            this.uStore.OfficeCaption2 = "Chi nhánh:";
            this.uStore.OfficeFilter = "";
            this.uStore.OfficeID = ((int?)(null));
            this.uStore.ReadOnly = false;
            this.uStore.Size = new System.Drawing.Size(250, 46);
            this.uStore.StoreCaption2 = "Kho hàng:";
            this.uStore.StoreFilter = "";
            this.uStore.StoreID = ((int?)(null));
            this.uStore.TabIndex = 4;
            this.uStore.EditValueChanged += new StockManager.Declaration.UStore.EditValueChangedDelegate(this.uStore_EditValueChanged);
            // 
            // uOutputVoucher
            // 
            this.uOutputVoucher.AllowNull = false;
            this.uOutputVoucher.EditorLeft = 85;
            this.uOutputVoucher.EditorLeft2 = 80;
            this.uOutputVoucher.EditorLeft3 = 70;
            this.uOutputVoucher.EditorWidth = 210;
            this.uOutputVoucher.EditorWidth2 = 228;
            this.uOutputVoucher.EditorWith3 = 371;
            this.uOutputVoucher.LabelLeft2 = 229;
            this.uOutputVoucher.LabelLeft3 = 452;
            this.uOutputVoucher.Location = new System.Drawing.Point(287, 60);
            this.uOutputVoucher.Name = "uOutputVoucher";
            this.uOutputVoucher.OutputVoucherID = ((long?)(null));
            this.uOutputVoucher.Size = new System.Drawing.Size(823, 21);
            this.uOutputVoucher.TabIndex = 6;
            this.uOutputVoucher.Visible = false;
            this.uOutputVoucher.EditValueChanged += new StockManager.Voucher.Output.UOutputVoucher.EditValueChangedDelegate(this.uOutputVoucher_EditValueChanged);
            // 
            // txtTotalDiscountMoney
            // 
            this.txtTotalDiscountMoney.Caption = "Chiết khấu:";
            this.txtTotalDiscountMoney.DisplayMask = "#,###";
            this.txtTotalDiscountMoney.EditMask = "";
            this.txtTotalDiscountMoney.EditorLeft = 130;
            this.txtTotalDiscountMoney.EditValue = ((long)(0));
            this.txtTotalDiscountMoney.EditValueDouble = ((double)(0));
            this.txtTotalDiscountMoney.EditValueInt32 = ((int)(0));
            this.txtTotalDiscountMoney.EditValueInt64 = ((long)(0));
            this.txtTotalDiscountMoney.Location = new System.Drawing.Point(12, 84);
            this.txtTotalDiscountMoney.MaxLength = 0;
            this.txtTotalDiscountMoney.Name = "txtTotalDiscountMoney";
            this.txtTotalDiscountMoney.ReadOnly = false;
            this.txtTotalDiscountMoney.Size = new System.Drawing.Size(255, 21);
            this.txtTotalDiscountMoney.TabIndex = 8;
            this.txtTotalDiscountMoney.Validated += new System.EventHandler(this.txtTotalDiscountMoney_Validated);
            // 
            // uPayExpiredDate
            // 
            this.uPayExpiredDate.Caption = "Hạn thanh toán:";
            this.uPayExpiredDate.EditorLeft = 95;
            this.uPayExpiredDate.EditValue = null;
            this.uPayExpiredDate.EditValueDate = null;
            this.uPayExpiredDate.EditValueDateTime = null;
            this.uPayExpiredDate.Location = new System.Drawing.Point(720, 85);
            this.uPayExpiredDate.Name = "uPayExpiredDate";
            this.uPayExpiredDate.ReadOnly = false;
            this.uPayExpiredDate.Size = new System.Drawing.Size(193, 21);
            this.uPayExpiredDate.TabIndex = 11;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(644, 495);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(4, 14);
            this.lblMessage.TabIndex = 9;
            this.lblMessage.Text = ".";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = global::StockManager.Properties.Resources.print1;
            this.btnPrint.Location = new System.Drawing.Point(928, 489);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(101, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "In phiếu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSaveAndClose.Image = global::StockManager.Properties.Resources.Save;
            this.btnSaveAndClose.Location = new System.Drawing.Point(229, 489);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(132, 23);
            this.btnSaveAndClose.TabIndex = 2;
            this.btnSaveAndClose.Text = "Cập nhật và đóng";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // frmInputVoucherDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 514);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.KeyPreview = true;
            this.Name = "frmInputVoucherDetail";
            this.ShowIcon = false;
            this.Text = "Nhập hàng";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInputVoucherDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmInputVoucherDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInputVoucherDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTestQuanlity.Properties)).EndInit();
            this.gbxReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReviewed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRealInput.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.UGridLookUpEdit lookupInputTypeID;
        private Control.UTextEdit txtInputVoucherCode;
        private Control.UTextEdit txtDescription;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.UTextEdit txtTotalPaymentMoneyText;
        private Control.UCalcEdit txtTotalPaymentMoney;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.DgCheckEdit chkIsRealInput;
        private Control.DgButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private CRMManager.Partner.UPartner uPartner;
        private StockManager.Declaration.UStore uStore;
        private Control.UDateEdit2 dtmInvoiceDate;
        private Control.UTextEdit txtInvoiceNo;
        private Control.UCalcEdit txtTotalDiscountMoney;
        private Control.UCalcEdit txtTotalAfterTaxMoney;
        private StockManager.Voucher.Output.UOutputVoucher uOutputVoucher;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private Control.UDateEdit2 uPayExpiredDate;
        private System.Windows.Forms.GroupBox gbxReview;
        private Control.UTextEdit txtReviewComment;
        private Control.DgCheckEdit chkIsReviewed;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private Control.DgLabel lblMessage;
        private System.Windows.Forms.ToolStripMenuItem mnuItemImportExcel;
        private ValneFen.HR.Employee.UEmployee2 uDeliverUser;
        private StockManager.Order.Input.UInputOrder uInputOrder;
        private Control.DgButton btnAddNewItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddNewItem;
        private Control.UDateTimeEdit2 dtmInputDate;
        private Control.DgButton btnSaveAndClose;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private ValneFen.HR.Employee.UEmployee2 uInputUser;
        private Control.DgCheckEdit chkIsTestQuanlity;
        private Control.DgCheckEdit chkIsCanceled;
        private Control.UTextEdit txtCancelReason;
        private Control.UDateTimeEdit2 dtmPlanInputDate;
        private Control.UGridLookUpEdit lookupVehicleID;
        private Control.UDateTimeEdit2 dtmMakeVoucherDate;
        private Control.UTextEdit txtWorking;
        private Control.UGridLookUpEdit lookupToAccountID;
        private Control.UGridLookUpEdit lookupFromAccountID;
    }
}
