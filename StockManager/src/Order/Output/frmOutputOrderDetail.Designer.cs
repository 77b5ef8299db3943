namespace StockManager.Order.Output
{
    partial class frmOutputOrderDetail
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutputOrderDetail));
            this.txtDescription = new Control.UTextEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.txtOutputOrderCode = new Control.UTextEdit();
            this.dtmOutputOrderDate = new Control.UDateTimeEdit2();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.txtTotalPaymentMoneyText = new Control.UTextEdit();
            this.txtTotalPaymentMoney = new Control.UCalcEdit();
            this.gcData = new Control.DgGridControl();
            this.mnuItemPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.inToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCreateNewCode = new Control.DgButton();
            this.txtDeliveryAddress = new Control.UTextEdit();
            this.dgLabel2 = new Control.DgLabel();
            this.cbxWorking = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtmPayExpiredDate = new Control.UDateEdit2();
            this.lookupSaler = new Control.UGridLookUpEdit();
            this.lookupPaymentMethodID = new Control.UGridLookUpEdit();
            this.lookupVehicleID = new Control.UGridLookUpEdit();
            this.gbxReview = new System.Windows.Forms.GroupBox();
            this.chkIsReviewed = new Control.DgCheckEdit();
            this.txtReviewComment = new Control.UTextEdit();
            this.uOutputOrderUser = new ValneFen.HR.Employee.UEmployee2();
            this.txtTotalDiscountMoney = new Control.UCalcEdit();
            this.txtTotalAfterTaxMoney = new Control.UCalcEdit();
            this.chkIsDiscountForPresenter = new Control.DgCheckEdit();
            this.lookupOutputTypeID = new Control.UGridLookUpEdit();
            this.uPartner = new CRMManager.Partner.UPartner();
            this.uStore = new StockManager.Declaration.UStore();
            this.uReceivedUser = new ValneFen.HR.Employee.UEmployee2();
            this.lookupPayExpiredID = new Control.UGridLookUpEdit();
            this.txtWorking = new Control.UTextEdit();
            this.btnPrint = new Control.DgButton();
            this.btnSaveAndClose = new Control.DgButton();
            this.uClassSubject = new TrainingPlan.FramePlan.UClass1();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuItemPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWorking.Properties)).BeginInit();
            this.gbxReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReviewed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscountForPresenter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtDescription.EditorLeft = 60;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.FontSize = 9F;
            this.txtDescription.Location = new System.Drawing.Point(14, 141);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(723, 22);
            this.txtDescription.TabIndex = 80;
            this.txtDescription.TextTrim = "";
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(557, 512);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtOutputOrderCode
            // 
            this.txtOutputOrderCode.AllowNull = false;
            this.txtOutputOrderCode.Caption = "Số phiếu:";
            this.txtOutputOrderCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtOutputOrderCode.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtOutputOrderCode.EditorLeft = 85;
            this.txtOutputOrderCode.EditValue = null;
            this.txtOutputOrderCode.EditValueDouble = null;
            this.txtOutputOrderCode.EditValueInt32 = null;
            this.txtOutputOrderCode.EnterMoveNext = true;
            this.txtOutputOrderCode.FontSize = 9F;
            this.txtOutputOrderCode.Location = new System.Drawing.Point(287, 9);
            this.txtOutputOrderCode.MaxLength = 0;
            this.txtOutputOrderCode.Name = "txtOutputOrderCode";
            this.txtOutputOrderCode.PasswordChar = '\0';
            this.txtOutputOrderCode.ReadOnly = false;
            this.txtOutputOrderCode.Size = new System.Drawing.Size(210, 21);
            this.txtOutputOrderCode.TabIndex = 2;
            this.txtOutputOrderCode.TextTrim = "";
            // 
            // dtmOutputOrderDate
            // 
            this.dtmOutputOrderDate.Caption = "Ngày yêu cầu:";
            this.dtmOutputOrderDate.EditorLeft = 85;
            this.dtmOutputOrderDate.EditValue = null;
            this.dtmOutputOrderDate.EditValueDate = null;
            this.dtmOutputOrderDate.EditValueDateTime = null;
            this.dtmOutputOrderDate.FormatString = "00/00/0000 00:00:00";
            this.dtmOutputOrderDate.Location = new System.Drawing.Point(287, 36);
            this.dtmOutputOrderDate.Name = "dtmOutputOrderDate";
            this.dtmOutputOrderDate.ReadOnly = false;
            this.dtmOutputOrderDate.Size = new System.Drawing.Size(210, 21);
            this.dtmOutputOrderDate.TabIndex = 3;
            this.dtmOutputOrderDate.Validated += new System.EventHandler(this.dtmOutputOrderDate_Validated);
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EditValue = true;
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(414, 510);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 5;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::StockManager.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 506);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::StockManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(967, 506);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 5;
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
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTotalPaymentMoneyText
            // 
            this.txtTotalPaymentMoneyText.AllowNull = true;
            this.txtTotalPaymentMoneyText.Caption = "Bằng chữ:";
            this.txtTotalPaymentMoneyText.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtTotalPaymentMoneyText.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtTotalPaymentMoneyText.EditorLeft = 100;
            this.txtTotalPaymentMoneyText.EditValue = null;
            this.txtTotalPaymentMoneyText.EditValueDouble = null;
            this.txtTotalPaymentMoneyText.EditValueInt32 = null;
            this.txtTotalPaymentMoneyText.EnterMoveNext = true;
            this.txtTotalPaymentMoneyText.FontSize = 9F;
            this.txtTotalPaymentMoneyText.Location = new System.Drawing.Point(287, 114);
            this.txtTotalPaymentMoneyText.MaxLength = 0;
            this.txtTotalPaymentMoneyText.Name = "txtTotalPaymentMoneyText";
            this.txtTotalPaymentMoneyText.PasswordChar = '\0';
            this.txtTotalPaymentMoneyText.ReadOnly = true;
            this.txtTotalPaymentMoneyText.Size = new System.Drawing.Size(450, 21);
            this.txtTotalPaymentMoneyText.TabIndex = 20;
            this.txtTotalPaymentMoneyText.TabStop = false;
            this.txtTotalPaymentMoneyText.TextTrim = "";
            // 
            // txtTotalPaymentMoney
            // 
            this.txtTotalPaymentMoney.Caption = "Tổng tiền thanh toán:";
            this.txtTotalPaymentMoney.DisplayMask = "#,###";
            this.txtTotalPaymentMoney.EditMask = "";
            this.txtTotalPaymentMoney.EditorLeft = 130;
            this.txtTotalPaymentMoney.EditValue = 0L;
            this.txtTotalPaymentMoney.EditValueDouble = 0D;
            this.txtTotalPaymentMoney.EditValueInt32 = 0;
            this.txtTotalPaymentMoney.EditValueInt64 = 0L;
            this.txtTotalPaymentMoney.Location = new System.Drawing.Point(14, 117);
            this.txtTotalPaymentMoney.MaxLength = 0;
            this.txtTotalPaymentMoney.Name = "txtTotalPaymentMoney";
            this.txtTotalPaymentMoney.ReadOnly = true;
            this.txtTotalPaymentMoney.Size = new System.Drawing.Size(256, 21);
            this.txtTotalPaymentMoney.TabIndex = 100;
            this.txtTotalPaymentMoney.TabStop = false;
            this.txtTotalPaymentMoney.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.txtTotalPaymentMoney_EditValueChanged);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuItemPrint;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(5, 300);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1059, 202);
            this.gcData.TabIndex = 1;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcData_KeyDown);
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddItem,
            this.mnuItemSave,
            this.inToolStripMenuItem,
            this.mnuItemDelete,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemClose});
            this.mnuItemPrint.Name = "mnuPopupGrid";
            this.mnuItemPrint.Size = new System.Drawing.Size(153, 148);
            // 
            // mnuItemAddItem
            // 
            this.mnuItemAddItem.Image = global::StockManager.Properties.Resources.Search;
            this.mnuItemAddItem.Name = "mnuItemAddItem";
            this.mnuItemAddItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAddItem.Size = new System.Drawing.Size(152, 22);
            this.mnuItemAddItem.Text = "Chọn hàng";
            this.mnuItemAddItem.Click += new System.EventHandler(this.mnuItemAddItem_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(152, 22);
            this.mnuItemSave.Text = "Cập nhật";
            this.mnuItemSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // inToolStripMenuItem
            // 
            this.inToolStripMenuItem.Image = global::StockManager.Properties.Resources.print1;
            this.inToolStripMenuItem.Name = "inToolStripMenuItem";
            this.inToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.inToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.inToolStripMenuItem.Text = "In";
            this.inToolStripMenuItem.Visible = false;
            this.inToolStripMenuItem.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::StockManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(152, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.mnuItemDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(152, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(152, 22);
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
            this.gvData.SummaryCollection = "Quantity,GoodMoney,TaxMoney,Money";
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
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.dgLabel2);
            this.groupControl1.Controls.Add(this.cbxWorking);
            this.groupControl1.Controls.Add(this.dtmPayExpiredDate);
            this.groupControl1.Controls.Add(this.lookupSaler);
            this.groupControl1.Controls.Add(this.lookupPaymentMethodID);
            this.groupControl1.Controls.Add(this.lookupVehicleID);
            this.groupControl1.Controls.Add(this.gbxReview);
            this.groupControl1.Controls.Add(this.uOutputOrderUser);
            this.groupControl1.Controls.Add(this.txtTotalDiscountMoney);
            this.groupControl1.Controls.Add(this.txtTotalAfterTaxMoney);
            this.groupControl1.Controls.Add(this.chkIsDiscountForPresenter);
            this.groupControl1.Controls.Add(this.lookupOutputTypeID);
            this.groupControl1.Controls.Add(this.uPartner);
            this.groupControl1.Controls.Add(this.uStore);
            this.groupControl1.Controls.Add(this.txtOutputOrderCode);
            this.groupControl1.Controls.Add(this.dtmOutputOrderDate);
            this.groupControl1.Controls.Add(this.txtTotalPaymentMoney);
            this.groupControl1.Controls.Add(this.txtTotalPaymentMoneyText);
            this.groupControl1.Controls.Add(this.uReceivedUser);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1058, 288);
            this.groupControl1.TabIndex = 0;
            // 
            // btnCreateNewCode
            // 
            this.btnCreateNewCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreateNewCode.Image = global::StockManager.Properties.Resources.Refresh;
            this.btnCreateNewCode.Location = new System.Drawing.Point(349, 112);
            this.btnCreateNewCode.Name = "btnCreateNewCode";
            this.btnCreateNewCode.Size = new System.Drawing.Size(21, 23);
            this.btnCreateNewCode.TabIndex = 103;
            this.btnCreateNewCode.Click += new System.EventHandler(this.btnCreateNewCode_Click);
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.AllowNull = true;
            this.txtDeliveryAddress.Caption = "Địa chỉ giao hàng:";
            this.txtDeliveryAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeliveryAddress.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtDeliveryAddress.EditorLeft = 100;
            this.txtDeliveryAddress.EditValue = null;
            this.txtDeliveryAddress.EditValueDouble = null;
            this.txtDeliveryAddress.EditValueInt32 = null;
            this.txtDeliveryAddress.EnterMoveNext = true;
            this.txtDeliveryAddress.FontSize = 9F;
            this.txtDeliveryAddress.Location = new System.Drawing.Point(287, 89);
            this.txtDeliveryAddress.MaxLength = 0;
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.PasswordChar = '\0';
            this.txtDeliveryAddress.ReadOnly = false;
            this.txtDeliveryAddress.Size = new System.Drawing.Size(450, 22);
            this.txtDeliveryAddress.TabIndex = 8;
            this.txtDeliveryAddress.TextTrim = "";
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(287, 66);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(62, 14);
            this.dgLabel2.TabIndex = 102;
            this.dgLabel2.Text = "Lý do xuất:";
            this.dgLabel2.Visible = false;
            // 
            // cbxWorking
            // 
            this.cbxWorking.EditValue = "--Chọn--";
            this.cbxWorking.Location = new System.Drawing.Point(373, 63);
            this.cbxWorking.Name = "cbxWorking";
            this.cbxWorking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxWorking.Properties.NullText = "--Chọn--";
            this.cbxWorking.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxWorking.Size = new System.Drawing.Size(124, 20);
            this.cbxWorking.TabIndex = 101;
            this.cbxWorking.Visible = false;
            // 
            // dtmPayExpiredDate
            // 
            this.dtmPayExpiredDate.Caption = "Ngày hết hạn:";
            this.dtmPayExpiredDate.EditorLeft = 95;
            this.dtmPayExpiredDate.EditValue = null;
            this.dtmPayExpiredDate.EditValueDate = null;
            this.dtmPayExpiredDate.EditValueDateTime = null;
            this.dtmPayExpiredDate.Location = new System.Drawing.Point(781, 151);
            this.dtmPayExpiredDate.Name = "dtmPayExpiredDate";
            this.dtmPayExpiredDate.ReadOnly = false;
            this.dtmPayExpiredDate.Size = new System.Drawing.Size(270, 24);
            this.dtmPayExpiredDate.TabIndex = 9;
            this.dtmPayExpiredDate.Visible = false;
            // 
            // lookupSaler
            // 
            this.lookupSaler.AllowNull = true;
            this.lookupSaler.Caption = "NV kinh doanh:";
            this.lookupSaler.DataSource = null;
            this.lookupSaler.EditorLeft = 85;
            this.lookupSaler.EditValue = null;
            this.lookupSaler.EditValueInt32 = null;
            this.lookupSaler.EditValueInt64 = null;
            this.lookupSaler.EditValueString = null;
            this.lookupSaler.EditValueText = "";
            this.lookupSaler.FontSize = 9F;
            this.lookupSaler.Location = new System.Drawing.Point(781, 72);
            this.lookupSaler.Name = "lookupSaler";
            this.lookupSaler.ReadOnly = false;
            this.lookupSaler.RowFilter = "";
            this.lookupSaler.Size = new System.Drawing.Size(270, 21);
            this.lookupSaler.TabIndex = 10;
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
            this.lookupPaymentMethodID.Location = new System.Drawing.Point(781, 126);
            this.lookupPaymentMethodID.Name = "lookupPaymentMethodID";
            this.lookupPaymentMethodID.ReadOnly = false;
            this.lookupPaymentMethodID.RowFilter = "";
            this.lookupPaymentMethodID.Size = new System.Drawing.Size(270, 21);
            this.lookupPaymentMethodID.TabIndex = 8;
            this.lookupPaymentMethodID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupPaymentMethodID.Visible = false;
            this.lookupPaymentMethodID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupPaymentMethodID_EditValueChanged);
            // 
            // lookupVehicleID
            // 
            this.lookupVehicleID.AllowNull = true;
            this.lookupVehicleID.Caption = "Chành xe:";
            this.lookupVehicleID.DataSource = null;
            this.lookupVehicleID.EditorLeft = 95;
            this.lookupVehicleID.EditValue = null;
            this.lookupVehicleID.EditValueInt32 = null;
            this.lookupVehicleID.EditValueInt64 = null;
            this.lookupVehicleID.EditValueString = null;
            this.lookupVehicleID.EditValueText = "";
            this.lookupVehicleID.FontSize = 9F;
            this.lookupVehicleID.Location = new System.Drawing.Point(781, 99);
            this.lookupVehicleID.Name = "lookupVehicleID";
            this.lookupVehicleID.ReadOnly = false;
            this.lookupVehicleID.RowFilter = "";
            this.lookupVehicleID.Size = new System.Drawing.Size(270, 21);
            this.lookupVehicleID.TabIndex = 7;
            this.lookupVehicleID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupVehicleID.Visible = false;
            // 
            // gbxReview
            // 
            this.gbxReview.Controls.Add(this.chkIsReviewed);
            this.gbxReview.Controls.Add(this.txtReviewComment);
            this.gbxReview.Location = new System.Drawing.Point(6, 169);
            this.gbxReview.Name = "gbxReview";
            this.gbxReview.Size = new System.Drawing.Size(404, 46);
            this.gbxReview.TabIndex = 9;
            this.gbxReview.TabStop = false;
            this.gbxReview.Text = "Thông tin duyệt phiếu";
            // 
            // chkIsReviewed
            // 
            this.chkIsReviewed.EnterMoveNextControl = true;
            this.chkIsReviewed.Location = new System.Drawing.Point(8, 16);
            this.chkIsReviewed.Name = "chkIsReviewed";
            this.chkIsReviewed.Properties.Caption = "Duyệt";
            this.chkIsReviewed.Size = new System.Drawing.Size(65, 19);
            this.chkIsReviewed.TabIndex = 0;
            // 
            // txtReviewComment
            // 
            this.txtReviewComment.AllowNull = true;
            this.txtReviewComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReviewComment.Caption = "";
            this.txtReviewComment.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtReviewComment.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtReviewComment.EditorLeft = 0;
            this.txtReviewComment.EditValue = null;
            this.txtReviewComment.EditValueDouble = null;
            this.txtReviewComment.EditValueInt32 = null;
            this.txtReviewComment.EnterMoveNext = true;
            this.txtReviewComment.FontSize = 9F;
            this.txtReviewComment.Location = new System.Drawing.Point(137, 16);
            this.txtReviewComment.MaxLength = 0;
            this.txtReviewComment.Name = "txtReviewComment";
            this.txtReviewComment.PasswordChar = '\0';
            this.txtReviewComment.ReadOnly = false;
            this.txtReviewComment.Size = new System.Drawing.Size(261, 20);
            this.txtReviewComment.TabIndex = 1;
            this.txtReviewComment.TextTrim = "";
            // 
            // uOutputOrderUser
            // 
            this.uOutputOrderUser.AllowNull = false;
            this.uOutputOrderUser.Caption = "Người yêu cầu:";
            this.uOutputOrderUser.CaptionParent = "Phòng ban:";
            this.uOutputOrderUser.DepartmentID = null;
            this.uOutputOrderUser.EditorLeft = 90;
            this.uOutputOrderUser.EmployeeID = null;
            this.uOutputOrderUser.IsShowAddNewButton = true;
            this.uOutputOrderUser.IsShowDepartment = false;
            this.uOutputOrderUser.Location = new System.Drawing.Point(13, 36);
            this.uOutputOrderUser.Name = "uOutputOrderUser";
            this.uOutputOrderUser.ReadOnly = false;
            this.uOutputOrderUser.Size = new System.Drawing.Size(255, 22);
            this.uOutputOrderUser.TabIndex = 1;
            this.uOutputOrderUser.TabStopDepartment = false;
            this.uOutputOrderUser.TabStopEmployee = true;
            // 
            // txtTotalDiscountMoney
            // 
            this.txtTotalDiscountMoney.Caption = "Tiền chiết khấu:";
            this.txtTotalDiscountMoney.DisplayMask = "#,###";
            this.txtTotalDiscountMoney.EditMask = "";
            this.txtTotalDiscountMoney.EditorLeft = 130;
            this.txtTotalDiscountMoney.EditValue = 0L;
            this.txtTotalDiscountMoney.EditValueDouble = 0D;
            this.txtTotalDiscountMoney.EditValueInt32 = 0;
            this.txtTotalDiscountMoney.EditValueInt64 = 0L;
            this.txtTotalDiscountMoney.Location = new System.Drawing.Point(14, 91);
            this.txtTotalDiscountMoney.MaxLength = 0;
            this.txtTotalDiscountMoney.Name = "txtTotalDiscountMoney";
            this.txtTotalDiscountMoney.ReadOnly = false;
            this.txtTotalDiscountMoney.Size = new System.Drawing.Size(255, 21);
            this.txtTotalDiscountMoney.TabIndex = 7;
            this.txtTotalDiscountMoney.EditValueChanged += new Control.UCalcEdit.EditValueChangedDelegate(this.txtTotalDiscountMoney_EditValueChanged);
            this.txtTotalDiscountMoney.Validated += new System.EventHandler(this.txtTotalDiscountMoney_Validated);
            // 
            // txtTotalAfterTaxMoney
            // 
            this.txtTotalAfterTaxMoney.Caption = "Tổng tiền sau thuế:";
            this.txtTotalAfterTaxMoney.DisplayMask = "#,###";
            this.txtTotalAfterTaxMoney.EditMask = "";
            this.txtTotalAfterTaxMoney.EditorLeft = 130;
            this.txtTotalAfterTaxMoney.EditValue = 0L;
            this.txtTotalAfterTaxMoney.EditValueDouble = 0D;
            this.txtTotalAfterTaxMoney.EditValueInt32 = 0;
            this.txtTotalAfterTaxMoney.EditValueInt64 = 0L;
            this.txtTotalAfterTaxMoney.Location = new System.Drawing.Point(14, 64);
            this.txtTotalAfterTaxMoney.MaxLength = 0;
            this.txtTotalAfterTaxMoney.Name = "txtTotalAfterTaxMoney";
            this.txtTotalAfterTaxMoney.ReadOnly = true;
            this.txtTotalAfterTaxMoney.Size = new System.Drawing.Size(255, 21);
            this.txtTotalAfterTaxMoney.TabIndex = 100;
            this.txtTotalAfterTaxMoney.TabStop = false;
            // 
            // chkIsDiscountForPresenter
            // 
            this.chkIsDiscountForPresenter.EnterMoveNextControl = true;
            this.chkIsDiscountForPresenter.Location = new System.Drawing.Point(750, 234);
            this.chkIsDiscountForPresenter.Name = "chkIsDiscountForPresenter";
            this.chkIsDiscountForPresenter.Properties.Caption = "Có tính chiết khấu cho người giới thiệu";
            this.chkIsDiscountForPresenter.Size = new System.Drawing.Size(250, 19);
            this.chkIsDiscountForPresenter.TabIndex = 10;
            this.chkIsDiscountForPresenter.TabStop = false;
            this.chkIsDiscountForPresenter.Visible = false;
            // 
            // lookupOutputTypeID
            // 
            this.lookupOutputTypeID.AllowNull = false;
            this.lookupOutputTypeID.Caption = "Hình thức xuất:";
            this.lookupOutputTypeID.DataSource = null;
            this.lookupOutputTypeID.EditorLeft = 90;
            this.lookupOutputTypeID.EditValue = null;
            this.lookupOutputTypeID.EditValueInt32 = null;
            this.lookupOutputTypeID.EditValueInt64 = null;
            this.lookupOutputTypeID.EditValueString = null;
            this.lookupOutputTypeID.EditValueText = "";
            this.lookupOutputTypeID.FontSize = 9F;
            this.lookupOutputTypeID.Location = new System.Drawing.Point(13, 7);
            this.lookupOutputTypeID.Name = "lookupOutputTypeID";
            this.lookupOutputTypeID.ReadOnly = false;
            this.lookupOutputTypeID.RowFilter = "";
            this.lookupOutputTypeID.Size = new System.Drawing.Size(255, 21);
            this.lookupOutputTypeID.TabIndex = 0;
            this.lookupOutputTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupOutputTypeID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupOutputTypeID_EditValueChanged);
            // 
            // uPartner
            // 
            this.uPartner.AllowNull = false;
            this.uPartner.EditorLeft = 80;
            this.uPartner.IsShowAddNewButton = true;
            this.uPartner.Location = new System.Drawing.Point(428, 169);
            this.uPartner.Name = "uPartner";
            this.uPartner.PartnerCaption = "Đối tác:";
            this.uPartner.PartnerID = null;
            this.uPartner.PartnerTypeCaption = "Loại đối tác";
            this.uPartner.PartnerTypeID = null;
            this.uPartner.ReadOnly = false;
            this.uPartner.Size = new System.Drawing.Size(309, 46);
            this.uPartner.TabIndex = 5;
            this.uPartner.Visible = false;
            this.uPartner.EditValueChanged += new CRMManager.Partner.UPartner.EditValueChangedDelegate(this.uPartner_EditValueChanged);
            // 
            // uStore
            // 
            this.uStore.AllowNull = true;
            this.uStore.EditorLeft = 70;
            this.uStore.Location = new System.Drawing.Point(503, 9);
            this.uStore.Name = "uStore";
            this.uStore.OfficeCaption2 = "Chi nhánh:";
            this.uStore.OfficeFilter = "";
            this.uStore.OfficeID = null;
            this.uStore.ReadOnly = false;
            this.uStore.Size = new System.Drawing.Size(214, 46);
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
            this.uReceivedUser.EditorLeft = 80;
            this.uReceivedUser.EmployeeID = null;
            this.uReceivedUser.IsShowAddNewButton = true;
            this.uReceivedUser.IsShowDepartment = true;
            this.uReceivedUser.Location = new System.Drawing.Point(428, 169);
            this.uReceivedUser.Name = "uReceivedUser";
            this.uReceivedUser.ReadOnly = false;
            this.uReceivedUser.Size = new System.Drawing.Size(309, 46);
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
            this.lookupPayExpiredID.Location = new System.Drawing.Point(748, 256);
            this.lookupPayExpiredID.Name = "lookupPayExpiredID";
            this.lookupPayExpiredID.ReadOnly = false;
            this.lookupPayExpiredID.RowFilter = "";
            this.lookupPayExpiredID.Size = new System.Drawing.Size(270, 21);
            this.lookupPayExpiredID.TabIndex = 101;
            this.lookupPayExpiredID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupPayExpiredID.Visible = false;
            this.lookupPayExpiredID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupPayExpiredID_EditValueChanged);
            // 
            // txtWorking
            // 
            this.txtWorking.AllowNull = true;
            this.txtWorking.Caption = "Lý do xuất:";
            this.txtWorking.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtWorking.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtWorking.EditorLeft = 85;
            this.txtWorking.EditValue = null;
            this.txtWorking.EditValueDouble = null;
            this.txtWorking.EditValueInt32 = null;
            this.txtWorking.EnterMoveNext = true;
            this.txtWorking.FontSize = 9F;
            this.txtWorking.Location = new System.Drawing.Point(572, 213);
            this.txtWorking.MaxLength = 0;
            this.txtWorking.Name = "txtWorking";
            this.txtWorking.PasswordChar = '\0';
            this.txtWorking.ReadOnly = false;
            this.txtWorking.Size = new System.Drawing.Size(485, 22);
            this.txtWorking.TabIndex = 6;
            this.txtWorking.TextTrim = "";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = global::StockManager.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(855, 506);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 23);
            this.btnPrint.TabIndex = 3;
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
            this.btnSaveAndClose.TabIndex = 110;
            this.btnSaveAndClose.Text = "Cập nhật và đóng";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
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
            this.uClassSubject.Location = new System.Drawing.Point(755, 8);
            this.uClassSubject.Name = "uClassSubject";
            this.uClassSubject.OfficeIDEditValue = null;
            this.uClassSubject.ReadOnly = false;
            this.uClassSubject.ScienceFilter = "";
            this.uClassSubject.ScienceIDEditValue = null;
            this.uClassSubject.Semester = null;
            this.uClassSubject.Size = new System.Drawing.Size(296, 278);
            this.uClassSubject.SpecialBranchIDEditValue = null;
            this.uClassSubject.SpecialBranchSubjectIDEditValue = null;
            this.uClassSubject.TabIndex = 117;
            this.uClassSubject.TrainingLevelIDEditValue = null;
            this.uClassSubject.TrainingTypeEditValue = null;
            this.uClassSubject.Visible = false;
            this.uClassSubject.YearID = null;
            // 
            // frmOutputOrderDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 531);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtWorking);
            this.Controls.Add(this.lookupPayExpiredID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutputOrderDetail";
            this.ShowIcon = false;
            this.Text = "YÊU CẦU XUẤT KHO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOutputOrderDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmOutputOrderDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOutputOrderDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuItemPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxWorking.Properties)).EndInit();
            this.gbxReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReviewed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiscountForPresenter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.UDateTimeEdit2 dtmOutputOrderDate;
        private Control.UTextEdit txtOutputOrderCode;
        private Control.UTextEdit txtDescription;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.UTextEdit txtTotalPaymentMoneyText;
        private Control.UCalcEdit txtTotalPaymentMoney;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.DgButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip mnuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private CRMManager.Partner.UPartner uPartner;
        private StockManager.Declaration.UStore uStore;
        private Control.UCalcEdit txtTotalDiscountMoney;
        private Control.UCalcEdit txtTotalAfterTaxMoney;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddItem;
        private Control.UTextEdit txtReviewComment;
        private Control.DgCheckEdit chkIsReviewed;
        private Control.DgCheckEdit chkIsDiscountForPresenter;
        private Control.UTextEdit txtWorking;
        private Control.UGridLookUpEdit lookupOutputTypeID;
        private ValneFen.HR.Employee.UEmployee2 uReceivedUser;
        private System.Windows.Forms.GroupBox gbxReview;
        private Control.DgButton btnSaveAndClose;
        private System.Windows.Forms.ToolStripMenuItem inToolStripMenuItem;
        private ValneFen.HR.Employee.UEmployee2 uOutputOrderUser;
        private Control.UGridLookUpEdit lookupVehicleID;
        private Control.UGridLookUpEdit lookupSaler;
        private Control.UGridLookUpEdit lookupPaymentMethodID;
        private Control.UDateEdit2 dtmPayExpiredDate;
        private Control.UGridLookUpEdit lookupPayExpiredID;
        private Control.DgLabel dgLabel2;
        private DevExpress.XtraEditors.ComboBoxEdit cbxWorking;
        private Control.UTextEdit txtDeliveryAddress;
        private Control.DgButton btnCreateNewCode;
        private TrainingPlan.FramePlan.UClass1 uClassSubject;
    }
}
