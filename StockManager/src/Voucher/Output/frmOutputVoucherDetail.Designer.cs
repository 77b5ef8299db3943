namespace StockManager.Voucher.Output
{
    public partial class frmOutputVoucherDetail
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutputVoucherDetail));
            this.txtWorking = new Control.UTextEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.txtOutputVoucherCode = new Control.UTextEdit();
            this.lookupOutputTypeID = new Control.UGridLookUpEdit();
            this.dtmOutputDate = new Control.UDateTimeEdit2();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.txtTotalPaymentMoneyText = new Control.UTextEdit();
            this.txtTotalPaymentMoney = new Control.UCalcEdit();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.uClassSubject = new TrainingPlan.FramePlan.UClass1();
            this.btnCreateNewCode = new Control.DgButton();
            this.txtDeliveryAddress = new Control.UTextEdit();
            this.dgLabel2 = new Control.DgLabel();
            this.cbxWorking = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescription = new Control.UTextEdit();
            this.lookupSaler = new Control.UGridLookUpEdit();
            this.lookupPaymentMethodID = new Control.UGridLookUpEdit();
            this.dtmMakeVoucherDate = new Control.UDateTimeEdit2();
            this.lookupVehicleID = new Control.UGridLookUpEdit();
            this.txtCancelReason = new Control.UTextEdit();
            this.chkIsCanceled = new Control.DgCheckEdit();
            this.uOutputUser = new ValneFen.HR.Employee.UEmployee2();
            this.txtTotalProfitMoney = new Control.UCalcEdit();
            this.uOutputOrder = new StockManager.Order.Output.UOutputOrder();
            this.gbxReview = new System.Windows.Forms.GroupBox();
            this.chkIsReviewed = new Control.DgCheckEdit();
            this.txtReviewComment = new Control.UTextEdit();
            this.dtmPayExpiredDate = new Control.UDateEdit2();
            this.uInputVoucher = new StockManager.Voucher.Input.UInputVoucher();
            this.txtTotalDiscountMoney = new Control.UCalcEdit();
            this.txtTotalAfterTaxMoney = new Control.UCalcEdit();
            this.dtmInvoiceDate = new Control.UDateEdit2();
            this.txtInvoiceNo = new Control.UTextEdit();
            this.chkIsRealOutput = new Control.DgCheckEdit();
            this.uPartner = new CRMManager.Partner.UPartner();
            this.uStore = new StockManager.Declaration.UStore();
            this.uReceivedUser = new ValneFen.HR.Employee.UEmployee2();
            this.lookupPayExpiredID = new Control.UGridLookUpEdit();
            this.chkIsDiscountForPresenter = new Control.DgCheckEdit();
            this.pnlInStock = new DevExpress.XtraEditors.GroupControl();
            this.btnCloseInStock = new Control.DgButton();
            this.gcInStock = new Control.DgGridControl();
            this.gvInStock = new Control.DgGridView();
            this.btnPrint = new Control.DgButton();
            this.btnSaveAndClose = new Control.DgButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWorking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).BeginInit();
            this.gbxReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReviewed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRealOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscountForPresenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInStock)).BeginInit();
            this.pnlInStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInStock)).BeginInit();
            this.SuspendLayout();
            // 
            // txtWorking
            // 
            this.txtWorking.AllowNull = true;
            this.txtWorking.Caption = "Lý do xuất:";
            this.txtWorking.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtWorking.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtWorking.EditorLeft = 85;
            this.txtWorking.EditValue = null;
            this.txtWorking.EditValueDouble = null;
            this.txtWorking.EditValueInt32 = null;
            this.txtWorking.EnterMoveNext = true;
            this.txtWorking.FontSize = 9F;
            this.txtWorking.Location = new System.Drawing.Point(672, 358);
            this.txtWorking.MaxLength = 0;
            this.txtWorking.Name = "txtWorking";
            this.txtWorking.PasswordChar = '\0';
            this.txtWorking.ReadOnly = false;
            this.txtWorking.Size = new System.Drawing.Size(342, 22);
            this.txtWorking.TabIndex = 9;
            this.txtWorking.TextTrim = "";
            this.txtWorking.Visible = false;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(525, 512);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 8;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtOutputVoucherCode
            // 
            this.txtOutputVoucherCode.AllowNull = false;
            this.txtOutputVoucherCode.Caption = "Số phiếu:";
            this.txtOutputVoucherCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtOutputVoucherCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtOutputVoucherCode.EditorLeft = 85;
            this.txtOutputVoucherCode.EditValue = null;
            this.txtOutputVoucherCode.EditValueDouble = null;
            this.txtOutputVoucherCode.EditValueInt32 = null;
            this.txtOutputVoucherCode.EnterMoveNext = true;
            this.txtOutputVoucherCode.FontSize = 9F;
            this.txtOutputVoucherCode.Location = new System.Drawing.Point(287, 10);
            this.txtOutputVoucherCode.MaxLength = 0;
            this.txtOutputVoucherCode.Name = "txtOutputVoucherCode";
            this.txtOutputVoucherCode.PasswordChar = '\0';
            this.txtOutputVoucherCode.ReadOnly = false;
            this.txtOutputVoucherCode.Size = new System.Drawing.Size(210, 21);
            this.txtOutputVoucherCode.TabIndex = 2;
            this.txtOutputVoucherCode.TextTrim = "";
            // 
            // lookupOutputTypeID
            // 
            this.lookupOutputTypeID.AllowNull = false;
            this.lookupOutputTypeID.Caption = "H. thức xuất:";
            this.lookupOutputTypeID.DataSource = null;
            this.lookupOutputTypeID.EditorLeft = 80;
            this.lookupOutputTypeID.EditValue = null;
            this.lookupOutputTypeID.EditValueInt32 = null;
            this.lookupOutputTypeID.EditValueInt64 = null;
            this.lookupOutputTypeID.EditValueString = null;
            this.lookupOutputTypeID.EditValueText = "";
            this.lookupOutputTypeID.FontSize = 9F;
            this.lookupOutputTypeID.Location = new System.Drawing.Point(13, 10);
            this.lookupOutputTypeID.Name = "lookupOutputTypeID";
            this.lookupOutputTypeID.ReadOnly = false;
            this.lookupOutputTypeID.RowFilter = "";
            this.lookupOutputTypeID.Size = new System.Drawing.Size(255, 21);
            this.lookupOutputTypeID.TabIndex = 0;
            this.lookupOutputTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupOutputTypeID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupOutputTypeID_EditValueChanged);
            // 
            // dtmOutputDate
            // 
            this.dtmOutputDate.Caption = "Ngày xuất:";
            this.dtmOutputDate.EditorLeft = 85;
            this.dtmOutputDate.EditValue = null;
            this.dtmOutputDate.EditValueDate = null;
            this.dtmOutputDate.EditValueDateTime = null;
            this.dtmOutputDate.FormatString = "00/00/0000 00:00:00";
            this.dtmOutputDate.Location = new System.Drawing.Point(287, 37);
            this.dtmOutputDate.Name = "dtmOutputDate";
            this.dtmOutputDate.ReadOnly = false;
            this.dtmOutputDate.Size = new System.Drawing.Size(210, 21);
            this.dtmOutputDate.TabIndex = 3;
            this.dtmOutputDate.Validated += new System.EventHandler(this.dtmOutputDate_Validated);
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EditValue = true;
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(382, 510);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 7;
            this.chkAddMore.TabStop = false;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::StockManager.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 506);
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
            this.btnCancel.Location = new System.Drawing.Point(962, 506);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::StockManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 506);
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
            this.txtTotalPaymentMoneyText.Location = new System.Drawing.Point(287, 139);
            this.txtTotalPaymentMoneyText.MaxLength = 0;
            this.txtTotalPaymentMoneyText.Name = "txtTotalPaymentMoneyText";
            this.txtTotalPaymentMoneyText.PasswordChar = '\0';
            this.txtTotalPaymentMoneyText.ReadOnly = true;
            this.txtTotalPaymentMoneyText.Size = new System.Drawing.Size(446, 21);
            this.txtTotalPaymentMoneyText.TabIndex = 19;
            this.txtTotalPaymentMoneyText.TabStop = false;
            this.txtTotalPaymentMoneyText.TextTrim = "";
            // 
            // txtTotalPaymentMoney
            // 
            this.txtTotalPaymentMoney.Caption = "Tổng tiền thanh toán:";
            this.txtTotalPaymentMoney.DisplayMask = "#,###";
            this.txtTotalPaymentMoney.EditMask = "";
            this.txtTotalPaymentMoney.EditorLeft = 130;
            this.txtTotalPaymentMoney.EditValue = ((long)(0));
            this.txtTotalPaymentMoney.EditValueDouble = ((double)(0));
            this.txtTotalPaymentMoney.EditValueInt32 = ((int)(0));
            this.txtTotalPaymentMoney.EditValueInt64 = ((long)(0));
            this.txtTotalPaymentMoney.Location = new System.Drawing.Point(13, 138);
            this.txtTotalPaymentMoney.MaxLength = 0;
            this.txtTotalPaymentMoney.Name = "txtTotalPaymentMoney";
            this.txtTotalPaymentMoney.ReadOnly = true;
            this.txtTotalPaymentMoney.Size = new System.Drawing.Size(256, 21);
            this.txtTotalPaymentMoney.TabIndex = 18;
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
            this.gcData.Location = new System.Drawing.Point(5, 311);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1054, 189);
            this.gcData.TabIndex = 1;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcData_KeyDown);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddItem,
            this.mnuItemSave,
            this.mnuItemPrint,
            this.mnuItemDelete,
            this.toolStripSeparator3,
            this.mnuItemImportExcel,
            this.mnuItemExportExcel,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 192);
            // 
            // mnuItemAddItem
            // 
            this.mnuItemAddItem.Image = global::StockManager.Properties.Resources.Search;
            this.mnuItemAddItem.Name = "mnuItemAddItem";
            this.mnuItemAddItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAddItem.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAddItem.Text = "Chọn hàng";
            this.mnuItemAddItem.Click += new System.EventHandler(this.mnuItemAddItem_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.Image = global::StockManager.Properties.Resources.print1;
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            this.mnuItemPrint.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPrint.Text = "In";
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::StockManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.mnuItemDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemImportExcel
            // 
            this.mnuItemImportExcel.Name = "mnuItemImportExcel";
            this.mnuItemImportExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemImportExcel.Text = "Nhập từ excel";
            this.mnuItemImportExcel.Click += new System.EventHandler(this.mnuItemImportExcel_Click);
            // 
            // mnuItemExportExcel
            // 
            this.mnuItemExportExcel.Image = global::StockManager.Properties.Resources.excel;
            this.mnuItemExportExcel.Name = "mnuItemExportExcel";
            this.mnuItemExportExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportExcel.Text = "Xuất excel";
            this.mnuItemExportExcel.Click += new System.EventHandler(this.mnuItemExportExcel_Click);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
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
            this.gvData.ShownEditor += new System.EventHandler(this.gvData_ShownEditor);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvData_RowUpdated);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.uClassSubject);
            this.groupControl1.Controls.Add(this.btnCreateNewCode);
            this.groupControl1.Controls.Add(this.txtDeliveryAddress);
            this.groupControl1.Controls.Add(this.dgLabel2);
            this.groupControl1.Controls.Add(this.cbxWorking);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.lookupSaler);
            this.groupControl1.Controls.Add(this.lookupPaymentMethodID);
            this.groupControl1.Controls.Add(this.dtmMakeVoucherDate);
            this.groupControl1.Controls.Add(this.lookupVehicleID);
            this.groupControl1.Controls.Add(this.txtCancelReason);
            this.groupControl1.Controls.Add(this.chkIsCanceled);
            this.groupControl1.Controls.Add(this.uOutputUser);
            this.groupControl1.Controls.Add(this.txtTotalProfitMoney);
            this.groupControl1.Controls.Add(this.uOutputOrder);
            this.groupControl1.Controls.Add(this.gbxReview);
            this.groupControl1.Controls.Add(this.dtmPayExpiredDate);
            this.groupControl1.Controls.Add(this.uInputVoucher);
            this.groupControl1.Controls.Add(this.txtTotalDiscountMoney);
            this.groupControl1.Controls.Add(this.txtTotalAfterTaxMoney);
            this.groupControl1.Controls.Add(this.dtmInvoiceDate);
            this.groupControl1.Controls.Add(this.txtInvoiceNo);
            this.groupControl1.Controls.Add(this.chkIsRealOutput);
            this.groupControl1.Controls.Add(this.uPartner);
            this.groupControl1.Controls.Add(this.uStore);
            this.groupControl1.Controls.Add(this.txtOutputVoucherCode);
            this.groupControl1.Controls.Add(this.lookupOutputTypeID);
            this.groupControl1.Controls.Add(this.dtmOutputDate);
            this.groupControl1.Controls.Add(this.txtTotalPaymentMoney);
            this.groupControl1.Controls.Add(this.txtTotalPaymentMoneyText);
            this.groupControl1.Controls.Add(this.uReceivedUser);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1053, 298);
            this.groupControl1.TabIndex = 0;
            // 
            // uClassSubject
            // 
            this.uClassSubject.BranchEditValue = null;
            this.uClassSubject.ClassEdit = null;
            this.uClassSubject.ClassFilter = "";
            this.uClassSubject.ClassIDEditValue = null;
            this.uClassSubject.ClassSubject = null;
            this.uClassSubject.ClassSubjectFilter = "";
            this.uClassSubject.ClassSubjectIDEditValue = null;
            this.uClassSubject.CourseIDEditValue = null;
            this.uClassSubject.EditorLeft = 90;
            this.uClassSubject.IsRegulation43 = false;
            this.uClassSubject.Location = new System.Drawing.Point(747, 10);
            this.uClassSubject.Name = "uClassSubject";
            this.uClassSubject.OfficeIDEditValue = null;
            this.uClassSubject.ReadOnly = false;
            this.uClassSubject.ScienceFilter = "";
            this.uClassSubject.ScienceIDEditValue = null;
            this.uClassSubject.Semester = null;
            this.uClassSubject.Size = new System.Drawing.Size(296, 278);
            this.uClassSubject.SpecialBranchIDEditValue = null;
            this.uClassSubject.SpecialBranchSubjectIDEditValue = null;
            this.uClassSubject.TabIndex = 116;
            this.uClassSubject.TrainingLevelIDEditValue = null;
            this.uClassSubject.TrainingTypeEditValue = null;
            this.uClassSubject.Visible = false;
            this.uClassSubject.YearID = null;
            // 
            // btnCreateNewCode
            // 
            this.btnCreateNewCode.Image = global::StockManager.Properties.Resources.Refresh;
            this.btnCreateNewCode.Location = new System.Drawing.Point(348, 8);
            this.btnCreateNewCode.Name = "btnCreateNewCode";
            this.btnCreateNewCode.Size = new System.Drawing.Size(21, 23);
            this.btnCreateNewCode.TabIndex = 115;
            this.btnCreateNewCode.Click += new System.EventHandler(this.btnCreateNewCode_Click);
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.AllowNull = true;
            this.txtDeliveryAddress.Caption = "Đ.chỉ g.hàng:";
            this.txtDeliveryAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeliveryAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeliveryAddress.EditorLeft = 85;
            this.txtDeliveryAddress.EditValue = null;
            this.txtDeliveryAddress.EditValueDouble = null;
            this.txtDeliveryAddress.EditValueInt32 = null;
            this.txtDeliveryAddress.EnterMoveNext = true;
            this.txtDeliveryAddress.FontSize = 9F;
            this.txtDeliveryAddress.Location = new System.Drawing.Point(287, 87);
            this.txtDeliveryAddress.MaxLength = 0;
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.PasswordChar = '\0';
            this.txtDeliveryAddress.ReadOnly = false;
            this.txtDeliveryAddress.Size = new System.Drawing.Size(446, 22);
            this.txtDeliveryAddress.TabIndex = 14;
            this.txtDeliveryAddress.TextTrim = "";
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(12, 168);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(62, 14);
            this.dgLabel2.TabIndex = 55;
            this.dgLabel2.Text = "Lý do xuất:";
            // 
            // cbxWorking
            // 
            this.cbxWorking.EditValue = "--Chọn--";
            this.cbxWorking.Location = new System.Drawing.Point(98, 165);
            this.cbxWorking.Name = "cbxWorking";
            this.cbxWorking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxWorking.Properties.NullText = "--Chọn--";
            this.cbxWorking.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxWorking.Size = new System.Drawing.Size(171, 20);
            this.cbxWorking.TabIndex = 29;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 60;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.FontSize = 9F;
            this.txtDescription.Location = new System.Drawing.Point(13, 191);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(720, 22);
            this.txtDescription.TabIndex = 114;
            this.txtDescription.TextTrim = "";
            // 
            // lookupSaler
            // 
            this.lookupSaler.AllowNull = true;
            this.lookupSaler.Caption = "NV kinh doanh:";
            this.lookupSaler.DataSource = null;
            this.lookupSaler.EditorLeft = 95;
            this.lookupSaler.EditValue = null;
            this.lookupSaler.EditValueInt32 = null;
            this.lookupSaler.EditValueInt64 = null;
            this.lookupSaler.EditValueString = null;
            this.lookupSaler.EditValueText = "";
            this.lookupSaler.FontSize = 9F;
            this.lookupSaler.Location = new System.Drawing.Point(783, 140);
            this.lookupSaler.Name = "lookupSaler";
            this.lookupSaler.ReadOnly = false;
            this.lookupSaler.RowFilter = "";
            this.lookupSaler.Size = new System.Drawing.Size(261, 21);
            this.lookupSaler.TabIndex = 15;
            this.lookupSaler.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSaler.Visible = false;
            // 
            // lookupPaymentMethodID
            // 
            this.lookupPaymentMethodID.AllowNull = true;
            this.lookupPaymentMethodID.Caption = "H. thức t.toán:";
            this.lookupPaymentMethodID.DataSource = null;
            this.lookupPaymentMethodID.EditorLeft = 95;
            this.lookupPaymentMethodID.EditValue = null;
            this.lookupPaymentMethodID.EditValueInt32 = null;
            this.lookupPaymentMethodID.EditValueInt64 = null;
            this.lookupPaymentMethodID.EditValueString = null;
            this.lookupPaymentMethodID.EditValueText = "";
            this.lookupPaymentMethodID.FontSize = 9F;
            this.lookupPaymentMethodID.Location = new System.Drawing.Point(782, 87);
            this.lookupPaymentMethodID.Name = "lookupPaymentMethodID";
            this.lookupPaymentMethodID.ReadOnly = false;
            this.lookupPaymentMethodID.RowFilter = "";
            this.lookupPaymentMethodID.Size = new System.Drawing.Size(261, 21);
            this.lookupPaymentMethodID.TabIndex = 13;
            this.lookupPaymentMethodID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupPaymentMethodID.Visible = false;
            this.lookupPaymentMethodID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupPaymentMethodID_EditValueChanged);
            // 
            // dtmMakeVoucherDate
            // 
            this.dtmMakeVoucherDate.Caption = "Ngày tạo phiếu:";
            this.dtmMakeVoucherDate.EditorLeft = 90;
            this.dtmMakeVoucherDate.EditValue = null;
            this.dtmMakeVoucherDate.EditValueDate = null;
            this.dtmMakeVoucherDate.EditValueDateTime = null;
            this.dtmMakeVoucherDate.FormatString = "00/00/0000 00:00:00";
            this.dtmMakeVoucherDate.Location = new System.Drawing.Point(519, 164);
            this.dtmMakeVoucherDate.Name = "dtmMakeVoucherDate";
            this.dtmMakeVoucherDate.ReadOnly = false;
            this.dtmMakeVoucherDate.Size = new System.Drawing.Size(214, 21);
            this.dtmMakeVoucherDate.TabIndex = 28;
            // 
            // lookupVehicleID
            // 
            this.lookupVehicleID.AllowNull = true;
            this.lookupVehicleID.Caption = "Chành xe:";
            this.lookupVehicleID.DataSource = null;
            this.lookupVehicleID.EditorLeft = 80;
            this.lookupVehicleID.EditValue = null;
            this.lookupVehicleID.EditValueInt32 = null;
            this.lookupVehicleID.EditValueInt64 = null;
            this.lookupVehicleID.EditValueString = null;
            this.lookupVehicleID.EditValueText = "";
            this.lookupVehicleID.FontSize = 9F;
            this.lookupVehicleID.Location = new System.Drawing.Point(783, 168);
            this.lookupVehicleID.Name = "lookupVehicleID";
            this.lookupVehicleID.ReadOnly = false;
            this.lookupVehicleID.RowFilter = "";
            this.lookupVehicleID.Size = new System.Drawing.Size(260, 21);
            this.lookupVehicleID.TabIndex = 16;
            this.lookupVehicleID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupVehicleID.Visible = false;
            // 
            // txtCancelReason
            // 
            this.txtCancelReason.AllowNull = true;
            this.txtCancelReason.Caption = "Lý do hủy:";
            this.txtCancelReason.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtCancelReason.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtCancelReason.EditorLeft = 60;
            this.txtCancelReason.EditValue = null;
            this.txtCancelReason.EditValueDouble = null;
            this.txtCancelReason.EditValueInt32 = null;
            this.txtCancelReason.EnterMoveNext = true;
            this.txtCancelReason.FontSize = 9F;
            this.txtCancelReason.Location = new System.Drawing.Point(223, 223);
            this.txtCancelReason.MaxLength = 0;
            this.txtCancelReason.Name = "txtCancelReason";
            this.txtCancelReason.PasswordChar = '\0';
            this.txtCancelReason.ReadOnly = false;
            this.txtCancelReason.Size = new System.Drawing.Size(216, 22);
            this.txtCancelReason.TabIndex = 24;
            this.txtCancelReason.TextTrim = "";
            this.txtCancelReason.Visible = false;
            // 
            // chkIsCanceled
            // 
            this.chkIsCanceled.EnterMoveNextControl = true;
            this.chkIsCanceled.Location = new System.Drawing.Point(123, 223);
            this.chkIsCanceled.Name = "chkIsCanceled";
            this.chkIsCanceled.Properties.Caption = "Đã hủy phiếu";
            this.chkIsCanceled.Size = new System.Drawing.Size(94, 19);
            this.chkIsCanceled.TabIndex = 25;
            this.chkIsCanceled.CheckedChanged += new System.EventHandler(this.chkIsCanceled_CheckedChanged);
            // 
            // uOutputUser
            // 
            this.uOutputUser.AllowNull = false;
            this.uOutputUser.Caption = "Người xuất:";
            this.uOutputUser.CaptionParent = "Phòng ban:";
            this.uOutputUser.DepartmentID = null;
            this.uOutputUser.EditorLeft = 80;
            this.uOutputUser.EmployeeID = null;
            this.uOutputUser.IsShowAddNewButton = true;
            this.uOutputUser.IsShowDepartment = false;
            this.uOutputUser.Location = new System.Drawing.Point(13, 35);
            this.uOutputUser.Name = "uOutputUser";
            this.uOutputUser.ReadOnly = false;
            this.uOutputUser.Size = new System.Drawing.Size(255, 22);
            this.uOutputUser.TabIndex = 1;
            this.uOutputUser.TabStopDepartment = false;
            this.uOutputUser.TabStopEmployee = true;
            // 
            // txtTotalProfitMoney
            // 
            this.txtTotalProfitMoney.Caption = "Lợi nhuận:";
            this.txtTotalProfitMoney.DisplayMask = "#,###";
            this.txtTotalProfitMoney.EditMask = "";
            this.txtTotalProfitMoney.EditorLeft = 85;
            this.txtTotalProfitMoney.EditValue = ((long)(0));
            this.txtTotalProfitMoney.EditValueDouble = ((double)(0));
            this.txtTotalProfitMoney.EditValueInt32 = ((int)(0));
            this.txtTotalProfitMoney.EditValueInt64 = ((long)(0));
            this.txtTotalProfitMoney.Location = new System.Drawing.Point(287, 164);
            this.txtTotalProfitMoney.MaxLength = 0;
            this.txtTotalProfitMoney.Name = "txtTotalProfitMoney";
            this.txtTotalProfitMoney.ReadOnly = true;
            this.txtTotalProfitMoney.Size = new System.Drawing.Size(210, 21);
            this.txtTotalProfitMoney.TabIndex = 20;
            this.txtTotalProfitMoney.Visible = false;
            // 
            // uOutputOrder
            // 
            this.uOutputOrder.EditorLeft = 130;
            this.uOutputOrder.EditorLeft2 = 85;
            this.uOutputOrder.EditorLeft3 = 85;
            this.uOutputOrder.EditorWidth = 255;
            this.uOutputOrder.EditorWidth2 = 220;
            this.uOutputOrder.EditorWith3 = 257;
            this.uOutputOrder.LabelLeft2 = 275;
            this.uOutputOrder.LabelLeft3 = 463;
            this.uOutputOrder.Location = new System.Drawing.Point(13, 62);
            this.uOutputOrder.Name = "uOutputOrder";
            this.uOutputOrder.OutputOrderID = null;
            this.uOutputOrder.Size = new System.Drawing.Size(720, 22);
            this.uOutputOrder.TabIndex = 7;
            this.uOutputOrder.Visible = false;
            this.uOutputOrder.EditValueChanged += new StockManager.Order.Output.UOutputOrder.EditValueChangedDelegate(this.uOutputOrder_EditValueChanged);
            // 
            // gbxReview
            // 
            this.gbxReview.Controls.Add(this.chkIsReviewed);
            this.gbxReview.Controls.Add(this.txtReviewComment);
            this.gbxReview.Location = new System.Drawing.Point(4, 252);
            this.gbxReview.Name = "gbxReview";
            this.gbxReview.Size = new System.Drawing.Size(435, 40);
            this.gbxReview.TabIndex = 15;
            this.gbxReview.TabStop = false;
            this.gbxReview.Text = "Thông tin duyệt phiếu";
            // 
            // chkIsReviewed
            // 
            this.chkIsReviewed.EnterMoveNextControl = true;
            this.chkIsReviewed.Location = new System.Drawing.Point(6, 15);
            this.chkIsReviewed.Name = "chkIsReviewed";
            this.chkIsReviewed.Properties.Caption = "Duyệt";
            this.chkIsReviewed.Size = new System.Drawing.Size(55, 19);
            this.chkIsReviewed.TabIndex = 0;
            // 
            // txtReviewComment
            // 
            this.txtReviewComment.AllowNull = true;
            this.txtReviewComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReviewComment.Caption = "";
            this.txtReviewComment.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtReviewComment.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtReviewComment.EditorLeft = 0;
            this.txtReviewComment.EditValue = null;
            this.txtReviewComment.EditValueDouble = null;
            this.txtReviewComment.EditValueInt32 = null;
            this.txtReviewComment.EnterMoveNext = true;
            this.txtReviewComment.FontSize = 9F;
            this.txtReviewComment.Location = new System.Drawing.Point(94, 14);
            this.txtReviewComment.MaxLength = 0;
            this.txtReviewComment.Name = "txtReviewComment";
            this.txtReviewComment.PasswordChar = '\0';
            this.txtReviewComment.ReadOnly = false;
            this.txtReviewComment.Size = new System.Drawing.Size(335, 24);
            this.txtReviewComment.TabIndex = 1;
            this.txtReviewComment.TextTrim = "";
            // 
            // dtmPayExpiredDate
            // 
            this.dtmPayExpiredDate.Caption = "Ngày hết hạn:";
            this.dtmPayExpiredDate.EditorLeft = 95;
            this.dtmPayExpiredDate.EditValue = null;
            this.dtmPayExpiredDate.EditValueDate = null;
            this.dtmPayExpiredDate.EditValueDateTime = null;
            this.dtmPayExpiredDate.Location = new System.Drawing.Point(782, 113);
            this.dtmPayExpiredDate.Name = "dtmPayExpiredDate";
            this.dtmPayExpiredDate.ReadOnly = false;
            this.dtmPayExpiredDate.Size = new System.Drawing.Size(261, 24);
            this.dtmPayExpiredDate.TabIndex = 14;
            this.dtmPayExpiredDate.Visible = false;
            // 
            // uInputVoucher
            // 
            this.uInputVoucher.AllowNull = false;
            this.uInputVoucher.EditorLeft = 85;
            this.uInputVoucher.EditorLeft2 = 90;
            this.uInputVoucher.EditorLeft3 = 70;
            this.uInputVoucher.EditorWidth = 210;
            this.uInputVoucher.EditorWidth2 = 228;
            this.uInputVoucher.EditorWith3 = 32;
            this.uInputVoucher.InputVoucherID = null;
            this.uInputVoucher.LabelLeft2 = 228;
            this.uInputVoucher.LabelLeft3 = 452;
            this.uInputVoucher.Location = new System.Drawing.Point(13, 62);
            this.uInputVoucher.Name = "uInputVoucher";
            this.uInputVoucher.Size = new System.Drawing.Size(484, 21);
            this.uInputVoucher.TabIndex = 6;
            this.uInputVoucher.Visible = false;
            this.uInputVoucher.EditValueChanged += new StockManager.Voucher.Input.UInputVoucher.EditValueChangedDelegate(this.uInputVoucher_EditValueChanged);
            // 
            // txtTotalDiscountMoney
            // 
            this.txtTotalDiscountMoney.Caption = "Tiền chiết khấu:";
            this.txtTotalDiscountMoney.DisplayMask = "#,###";
            this.txtTotalDiscountMoney.EditMask = "";
            this.txtTotalDiscountMoney.EditorLeft = 130;
            this.txtTotalDiscountMoney.EditValue = ((long)(0));
            this.txtTotalDiscountMoney.EditValueDouble = ((double)(0));
            this.txtTotalDiscountMoney.EditValueInt32 = ((int)(0));
            this.txtTotalDiscountMoney.EditValueInt64 = ((long)(0));
            this.txtTotalDiscountMoney.Location = new System.Drawing.Point(13, 113);
            this.txtTotalDiscountMoney.MaxLength = 0;
            this.txtTotalDiscountMoney.Name = "txtTotalDiscountMoney";
            this.txtTotalDiscountMoney.ReadOnly = false;
            this.txtTotalDiscountMoney.Size = new System.Drawing.Size(255, 21);
            this.txtTotalDiscountMoney.TabIndex = 8;
            this.txtTotalDiscountMoney.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.txtTotalDiscountMoney_EditValueChanged);
            this.txtTotalDiscountMoney.Validated += new System.EventHandler(this.txtTotalDiscountMoney_Validated);
            // 
            // txtTotalAfterTaxMoney
            // 
            this.txtTotalAfterTaxMoney.Caption = "Tổng tiền sau thuế:";
            this.txtTotalAfterTaxMoney.DisplayMask = "#,###";
            this.txtTotalAfterTaxMoney.EditMask = "";
            this.txtTotalAfterTaxMoney.EditorLeft = 130;
            this.txtTotalAfterTaxMoney.EditValue = ((long)(0));
            this.txtTotalAfterTaxMoney.EditValueDouble = ((double)(0));
            this.txtTotalAfterTaxMoney.EditValueInt32 = ((int)(0));
            this.txtTotalAfterTaxMoney.EditValueInt64 = ((long)(0));
            this.txtTotalAfterTaxMoney.Location = new System.Drawing.Point(13, 87);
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
            this.dtmInvoiceDate.EditorLeft = 90;
            this.dtmInvoiceDate.EditValue = null;
            this.dtmInvoiceDate.EditValueDate = null;
            this.dtmInvoiceDate.EditValueDateTime = null;
            this.dtmInvoiceDate.Location = new System.Drawing.Point(516, 113);
            this.dtmInvoiceDate.Name = "dtmInvoiceDate";
            this.dtmInvoiceDate.ReadOnly = false;
            this.dtmInvoiceDate.Size = new System.Drawing.Size(217, 21);
            this.dtmInvoiceDate.TabIndex = 12;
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
            this.txtInvoiceNo.Location = new System.Drawing.Point(287, 113);
            this.txtInvoiceNo.MaxLength = 0;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.PasswordChar = '\0';
            this.txtInvoiceNo.ReadOnly = false;
            this.txtInvoiceNo.Size = new System.Drawing.Size(210, 21);
            this.txtInvoiceNo.TabIndex = 11;
            this.txtInvoiceNo.TextTrim = "";
            // 
            // chkIsRealOutput
            // 
            this.chkIsRealOutput.EditValue = true;
            this.chkIsRealOutput.EnterMoveNextControl = true;
            this.chkIsRealOutput.Location = new System.Drawing.Point(10, 223);
            this.chkIsRealOutput.Name = "chkIsRealOutput";
            this.chkIsRealOutput.Properties.Caption = "Đã xuất hàng";
            this.chkIsRealOutput.Size = new System.Drawing.Size(100, 19);
            this.chkIsRealOutput.TabIndex = 10;
            // 
            // uPartner
            // 
            this.uPartner.AllowNull = false;
            this.uPartner.EditorLeft = 90;
            this.uPartner.IsShowAddNewButton = true;
            this.uPartner.Location = new System.Drawing.Point(460, 219);
            this.uPartner.Name = "uPartner";
            this.uPartner.PartnerCaption = "Đối tác:";
            this.uPartner.PartnerID = null;
            this.uPartner.PartnerTypeCaption = "Loại đối tác:";
            this.uPartner.PartnerTypeID = null;
            this.uPartner.ReadOnly = false;
            this.uPartner.Size = new System.Drawing.Size(275, 47);
            this.uPartner.TabIndex = 5;
            this.uPartner.Visible = false;
            this.uPartner.EditValueChanged += new CRMManager.Partner.UPartner.EditValueChangedDelegate(this.uPartner_EditValueChanged);
            // 
            // uStore
            // 
            this.uStore.AllowNull = false;
            this.uStore.EditorLeft = 80;
            this.uStore.Location = new System.Drawing.Point(503, 12);
            this.uStore.Name = "uStore";
            this.uStore.OfficeCaption2 = "Chi nhánh:";
            this.uStore.OfficeFilter = "";
            this.uStore.OfficeID = null;
            this.uStore.ReadOnly = false;
            this.uStore.Size = new System.Drawing.Size(230, 46);
            this.uStore.StoreCaption2 = "Kho hàng:";
            this.uStore.StoreFilter = "";
            this.uStore.StoreID = null;
            this.uStore.TabIndex = 4;
            this.uStore.EditValueChanged += new StockManager.Declaration.UStore.EditValueChangedDelegate(this.uStore_EditValueChanged);
            // 
            // uReceivedUser
            // 
            this.uReceivedUser.AllowNull = false;
            this.uReceivedUser.Caption = "Người nhận:";
            this.uReceivedUser.CaptionParent = "Phòng ban:";
            this.uReceivedUser.DepartmentID = null;
            this.uReceivedUser.EditorLeft = 85;
            this.uReceivedUser.EmployeeID = null;
            this.uReceivedUser.IsShowAddNewButton = true;
            this.uReceivedUser.IsShowDepartment = true;
            this.uReceivedUser.Location = new System.Drawing.Point(460, 219);
            this.uReceivedUser.Name = "uReceivedUser";
            this.uReceivedUser.ReadOnly = false;
            this.uReceivedUser.Size = new System.Drawing.Size(275, 46);
            this.uReceivedUser.TabIndex = 5;
            this.uReceivedUser.TabStopDepartment = true;
            this.uReceivedUser.TabStopEmployee = true;
            this.uReceivedUser.Visible = false;
            // 
            // lookupPayExpiredID
            // 
            this.lookupPayExpiredID.AllowNull = true;
            this.lookupPayExpiredID.Caption = "Hạn thanh toán:";
            this.lookupPayExpiredID.DataSource = null;
            this.lookupPayExpiredID.EditorLeft = 95;
            this.lookupPayExpiredID.EditValue = null;
            this.lookupPayExpiredID.EditValueInt32 = null;
            this.lookupPayExpiredID.EditValueInt64 = null;
            this.lookupPayExpiredID.EditValueString = null;
            this.lookupPayExpiredID.EditValueText = "";
            this.lookupPayExpiredID.FontSize = 9F;
            this.lookupPayExpiredID.Location = new System.Drawing.Point(503, 25);
            this.lookupPayExpiredID.Name = "lookupPayExpiredID";
            this.lookupPayExpiredID.ReadOnly = false;
            this.lookupPayExpiredID.RowFilter = "";
            this.lookupPayExpiredID.Size = new System.Drawing.Size(261, 21);
            this.lookupPayExpiredID.TabIndex = 102;
            this.lookupPayExpiredID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupPayExpiredID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupPayExpiredID_EditValueChanged);
            // 
            // chkIsDiscountForPresenter
            // 
            this.chkIsDiscountForPresenter.EnterMoveNextControl = true;
            this.chkIsDiscountForPresenter.Location = new System.Drawing.Point(786, 361);
            this.chkIsDiscountForPresenter.Name = "chkIsDiscountForPresenter";
            this.chkIsDiscountForPresenter.Properties.Caption = "Có tính chiết khấu cho người giới thiệu";
            this.chkIsDiscountForPresenter.Size = new System.Drawing.Size(210, 19);
            this.chkIsDiscountForPresenter.TabIndex = 16;
            this.chkIsDiscountForPresenter.TabStop = false;
            this.chkIsDiscountForPresenter.Visible = false;
            // 
            // pnlInStock
            // 
            this.pnlInStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlInStock.Controls.Add(this.btnCloseInStock);
            this.pnlInStock.Controls.Add(this.gcInStock);
            this.pnlInStock.Controls.Add(this.lookupPayExpiredID);
            this.pnlInStock.Location = new System.Drawing.Point(242, 273);
            this.pnlInStock.Name = "pnlInStock";
            this.pnlInStock.Size = new System.Drawing.Size(554, 223);
            this.pnlInStock.TabIndex = 9;
            this.pnlInStock.Text = "Danh sách vật tư bị tồn âm";
            this.pnlInStock.Visible = false;
            // 
            // btnCloseInStock
            // 
            this.btnCloseInStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseInStock.Image = global::StockManager.Properties.Resources.Cancel;
            this.btnCloseInStock.Location = new System.Drawing.Point(483, 0);
            this.btnCloseInStock.Name = "btnCloseInStock";
            this.btnCloseInStock.Size = new System.Drawing.Size(66, 23);
            this.btnCloseInStock.TabIndex = 1;
            this.btnCloseInStock.Text = "Đóng";
            this.btnCloseInStock.Click += new System.EventHandler(this.btnCloseInStock_Click);
            // 
            // gcInStock
            // 
            this.gcInStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInStock.ContextMenuStrip = this.mnuPopupGrid;
            this.gcInStock.EnterMoveNextControl = true;
            this.gcInStock.Location = new System.Drawing.Point(2, 22);
            this.gcInStock.MainView = this.gvInStock;
            this.gcInStock.Name = "gcInStock";
            this.gcInStock.Size = new System.Drawing.Size(547, 201);
            this.gcInStock.TabIndex = 0;
            this.gcInStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInStock});
            // 
            // gvInStock
            // 
            this.gvInStock.GridControl = this.gcInStock;
            this.gvInStock.IndicatorWidth = 35;
            this.gvInStock.IsSelecting = false;
            this.gvInStock.LanguageID = 1;
            this.gvInStock.Name = "gvInStock";
            this.gvInStock.OptionsSelection.MultiSelect = true;
            this.gvInStock.OptionsView.ColumnAutoWidth = false;
            this.gvInStock.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvInStock.OptionsView.ShowAutoFilterRow = true;
            this.gvInStock.OptionsView.ShowGroupPanel = false;
            this.gvInStock.ResetGridColumn = true;
            this.gvInStock.RowFilter = "";
            this.gvInStock.SummaryCollection = "Quantity,GoodMoney,TaxMoney,Money";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = global::StockManager.Properties.Resources.print1;
            this.btnPrint.Location = new System.Drawing.Point(850, 506);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "In phiếu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveAndClose.Image = global::StockManager.Properties.Resources.Save;
            this.btnSaveAndClose.Location = new System.Drawing.Point(229, 506);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(132, 23);
            this.btnSaveAndClose.TabIndex = 2;
            this.btnSaveAndClose.Text = "Cập nhật và đóng";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // frmOutputVoucherDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 531);
            this.Controls.Add(this.pnlInStock);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.chkIsDiscountForPresenter);
            this.Controls.Add(this.txtWorking);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutputVoucherDetail";
            this.ShowIcon = false;
            this.Text = "PHIẾU XUẤT KHO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOutputVoucherDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmOutputVoucherDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOutputVoucherDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWorking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).EndInit();
            this.gbxReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReviewed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRealOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscountForPresenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInStock)).EndInit();
            this.pnlInStock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.UDateTimeEdit2 dtmOutputDate;
        private Control.UGridLookUpEdit lookupOutputTypeID;
        private Control.UTextEdit txtOutputVoucherCode;
        private Control.UTextEdit txtWorking;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.UTextEdit txtTotalPaymentMoneyText;
        private Control.UCalcEdit txtTotalPaymentMoney;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.DgCheckEdit chkIsRealOutput;
        private Control.DgButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private CRMManager.Partner.UPartner uPartner;
        private StockManager.Declaration.UStore uStore;
        private Control.UDateEdit2 dtmInvoiceDate;
        private Control.UTextEdit txtInvoiceNo;
        private Control.UCalcEdit txtTotalDiscountMoney;
        private Control.UCalcEdit txtTotalAfterTaxMoney;
        private StockManager.Voucher.Input.UInputVoucher uInputVoucher;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private Control.UCalcEdit txtTotalProfitMoney;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddItem;
        private Control.UDateEdit2 dtmPayExpiredDate;
        private System.Windows.Forms.GroupBox gbxReview;
        private Control.UTextEdit txtReviewComment;
        private Control.DgCheckEdit chkIsReviewed;
        private Control.DgCheckEdit chkIsDiscountForPresenter;
        private StockManager.Order.Output.UOutputOrder uOutputOrder;
        private ValneFen.HR.Employee.UEmployee2 uReceivedUser;
        private Control.UTextEdit txtDescription;
        private DevExpress.XtraEditors.GroupControl pnlInStock;
        private Control.DgGridControl gcInStock;
        private Control.DgGridView gvInStock;
        private Control.DgButton btnCloseInStock;
        private Control.DgButton btnSaveAndClose;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private ValneFen.HR.Employee.UEmployee2 uOutputUser;
        private Control.UGridLookUpEdit lookupVehicleID;
        private Control.DgCheckEdit chkIsCanceled;
        private Control.UTextEdit txtCancelReason;
        private Control.UDateTimeEdit2 dtmMakeVoucherDate;
        private Control.UGridLookUpEdit lookupPaymentMethodID;
        private Control.UGridLookUpEdit lookupSaler;
        private Control.UGridLookUpEdit lookupPayExpiredID;
        private Control.DgLabel dgLabel2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxWorking;
        private Control.UTextEdit txtDeliveryAddress;
        private System.Windows.Forms.ToolStripMenuItem mnuItemImportExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportExcel;
        private Control.DgButton btnCreateNewCode;
        private TrainingPlan.FramePlan.UClass1 uClassSubject;
    }
}
