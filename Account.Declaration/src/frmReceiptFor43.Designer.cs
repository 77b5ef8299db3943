namespace Account.Declaration
{
    partial class frmReceiptFor43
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptFor43));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.btSearch = new global::Control.DgButton();
            this.txtStudentCode = new global::Control.UTextEdit();
            this.txtClassID = new global::Control.UTextEdit();
            this.txtGenderText = new global::Control.UTextEdit();
            this.txtBirthDateText = new global::Control.UTextEdit();
            this.txtStudentName = new global::Control.UTextEdit();
            this.txtReason = new global::Control.UTextEdit();
            this.lblCmdResult = new global::Control.DgLabel();
            this.txtReceiptNo = new global::Control.UTextEdit();
            this.lookupReceiptBookID = new global::Control.ULookUpEdit();
            this.dtmReceiptDate = new global::Control.UDateEdit();
            this.txtStartReceiptNo = new global::Control.UTextEdit();
            this.chkAddMore = new global::Control.DgCheckEdit();
            this.btnReset = new global::Control.DgButton();
            this.btnCancel = new global::Control.DgButton();
            this.btnSave = new global::Control.DgButton();
            this.txtMoneyText = new global::Control.UTextEdit();
            this.txtTotalMoney = new global::Control.UTextEdit();
            this.gcData = new global::Control.DgGridControl();
            this.gvData = new global::Control.DgGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkIsCanceled = new global::Control.DgCheckEdit();
            this.txtCancelReason = new global::Control.UTextEdit();
            this.btnPrint = new global::Control.DgButton();
            this.gcSubjectMark = new global::Control.DgGridControl();
            this.gvSubjectMark = new global::Control.DgGridView();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubjectMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubjectMark)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Sửa";
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // btSearch
            // 
            this.btSearch.Image = global::Account.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(662, 79);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(72, 23);
            this.btSearch.TabIndex = 5;
            this.btSearch.Text = "Tra cứu";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtStudentCode
            // 
            this.txtStudentCode.Caption = "Mã số:";
            this.txtStudentCode.EditorLeft = 60;
            this.txtStudentCode.EditValue = null;
            this.txtStudentCode.EditValueDouble = null;
            this.txtStudentCode.EditValueInt32 = null;
            this.txtStudentCode.Location = new System.Drawing.Point(432, 81);
            this.txtStudentCode.MaxLength = 0;
            this.txtStudentCode.Name = "txtStudentCode";
            this.txtStudentCode.PasswordChar = '\0';
            this.txtStudentCode.ReadOnly = false;
            this.txtStudentCode.Size = new System.Drawing.Size(224, 21);
            this.txtStudentCode.TabIndex = 24;
            this.txtStudentCode.TextTrim = "";
            this.txtStudentCode.Leave += new System.EventHandler(this.txtStudentCode_Leave);
            // 
            // txtClassID
            // 
            this.txtClassID.Caption = "Lớp học:";
            this.txtClassID.EditorLeft = 60;
            this.txtClassID.EditValue = null;
            this.txtClassID.EditValueDouble = null;
            this.txtClassID.EditValueInt32 = null;
            this.txtClassID.Location = new System.Drawing.Point(432, 108);
            this.txtClassID.MaxLength = 0;
            this.txtClassID.Name = "txtClassID";
            this.txtClassID.PasswordChar = '\0';
            this.txtClassID.ReadOnly = true;
            this.txtClassID.Size = new System.Drawing.Size(224, 21);
            this.txtClassID.TabIndex = 8;
            this.txtClassID.TextTrim = "";
            // 
            // txtGenderText
            // 
            this.txtGenderText.Caption = "Giới tính:";
            this.txtGenderText.EditorLeft = 80;
            this.txtGenderText.EditValue = null;
            this.txtGenderText.EditValueDouble = null;
            this.txtGenderText.EditValueInt32 = null;
            this.txtGenderText.Location = new System.Drawing.Point(223, 108);
            this.txtGenderText.MaxLength = 0;
            this.txtGenderText.Name = "txtGenderText";
            this.txtGenderText.PasswordChar = '\0';
            this.txtGenderText.ReadOnly = true;
            this.txtGenderText.Size = new System.Drawing.Size(196, 21);
            this.txtGenderText.TabIndex = 7;
            this.txtGenderText.TextTrim = "";
            // 
            // txtBirthDateText
            // 
            this.txtBirthDateText.Caption = "Ngày sinh:";
            this.txtBirthDateText.EditorLeft = 80;
            this.txtBirthDateText.EditValue = null;
            this.txtBirthDateText.EditValueDouble = null;
            this.txtBirthDateText.EditValueInt32 = null;
            this.txtBirthDateText.Location = new System.Drawing.Point(7, 110);
            this.txtBirthDateText.MaxLength = 0;
            this.txtBirthDateText.Name = "txtBirthDateText";
            this.txtBirthDateText.PasswordChar = '\0';
            this.txtBirthDateText.ReadOnly = true;
            this.txtBirthDateText.Size = new System.Drawing.Size(201, 21);
            this.txtBirthDateText.TabIndex = 6;
            this.txtBirthDateText.TextTrim = "";
            // 
            // txtStudentName
            // 
            this.txtStudentName.Caption = "Họ và tên:";
            this.txtStudentName.EditorLeft = 80;
            this.txtStudentName.EditValue = null;
            this.txtStudentName.EditValueDouble = null;
            this.txtStudentName.EditValueInt32 = null;
            this.txtStudentName.Location = new System.Drawing.Point(7, 83);
            this.txtStudentName.MaxLength = 0;
            this.txtStudentName.Name = "txtStudentName";
            this.txtStudentName.PasswordChar = '\0';
            this.txtStudentName.ReadOnly = false;
            this.txtStudentName.Size = new System.Drawing.Size(412, 21);
            this.txtStudentName.TabIndex = 3;
            this.txtStudentName.TextTrim = "";
            this.txtStudentName.Leave += new System.EventHandler(this.txtStudentName_Leave);
            // 
            // txtReason
            // 
            this.txtReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReason.Caption = "Lý do:";
            this.txtReason.EditorLeft = 80;
            this.txtReason.EditValue = null;
            this.txtReason.EditValueDouble = null;
            this.txtReason.EditValueInt32 = null;
            this.txtReason.Location = new System.Drawing.Point(7, 164);
            this.txtReason.MaxLength = 0;
            this.txtReason.Name = "txtReason";
            this.txtReason.PasswordChar = '\0';
            this.txtReason.ReadOnly = true;
            this.txtReason.Size = new System.Drawing.Size(727, 22);
            this.txtReason.TabIndex = 11;
            this.txtReason.TextTrim = "";
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(355, 501);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Caption = "Số phiếu:";
            this.txtReceiptNo.EditorLeft = 80;
            this.txtReceiptNo.EditValue = null;
            this.txtReceiptNo.EditValueDouble = null;
            this.txtReceiptNo.EditValueInt32 = null;
            this.txtReceiptNo.Location = new System.Drawing.Point(7, 56);
            this.txtReceiptNo.MaxLength = 0;
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.PasswordChar = '\0';
            this.txtReceiptNo.ReadOnly = false;
            this.txtReceiptNo.Size = new System.Drawing.Size(201, 21);
            this.txtReceiptNo.TabIndex = 1;
            this.txtReceiptNo.TextTrim = "";
            // 
            // lookupReceiptBookID
            // 
            this.lookupReceiptBookID.Caption = "Quyển sổ:";
            this.lookupReceiptBookID.DataSource = null;
            this.lookupReceiptBookID.EditorLeft = 80;
            this.lookupReceiptBookID.EditValue = null;
            this.lookupReceiptBookID.Location = new System.Drawing.Point(7, 29);
            this.lookupReceiptBookID.Name = "lookupReceiptBookID";
            this.lookupReceiptBookID.ReadOnly = false;
            this.lookupReceiptBookID.RowFilter = "";
            this.lookupReceiptBookID.Size = new System.Drawing.Size(201, 21);
            this.lookupReceiptBookID.TabIndex = 0;
            this.lookupReceiptBookID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupReceiptBookID.EditValueChanged += new global::Control.ULookUpEdit.EditValueChangedDelegate(this.lookReceiptBookID_EditValueChanged);
            // 
            // dtmReceiptDate
            // 
            this.dtmReceiptDate.Caption = "Ngày thu:";
            this.dtmReceiptDate.EditorLeft = 80;
            this.dtmReceiptDate.EditValue = null;
            this.dtmReceiptDate.EditValueDateTime = null;
            this.dtmReceiptDate.Location = new System.Drawing.Point(223, 56);
            this.dtmReceiptDate.Name = "dtmReceiptDate";
            this.dtmReceiptDate.ReadOnly = false;
            this.dtmReceiptDate.Size = new System.Drawing.Size(196, 21);
            this.dtmReceiptDate.TabIndex = 2;
            // 
            // txtStartReceiptNo
            // 
            this.txtStartReceiptNo.Caption = "Số bắt đầu:";
            this.txtStartReceiptNo.EditorLeft = 80;
            this.txtStartReceiptNo.EditValue = null;
            this.txtStartReceiptNo.EditValueDouble = null;
            this.txtStartReceiptNo.EditValueInt32 = null;
            this.txtStartReceiptNo.Location = new System.Drawing.Point(223, 29);
            this.txtStartReceiptNo.MaxLength = 0;
            this.txtStartReceiptNo.Name = "txtStartReceiptNo";
            this.txtStartReceiptNo.PasswordChar = '\0';
            this.txtStartReceiptNo.ReadOnly = false;
            this.txtStartReceiptNo.Size = new System.Drawing.Size(196, 21);
            this.txtStartReceiptNo.TabIndex = 10;
            this.txtStartReceiptNo.TextTrim = "";
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.Location = new System.Drawing.Point(229, 499);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 22;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::Account.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 495);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::Account.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(652, 495);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::Account.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 495);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Lưu phiếu thu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtMoneyText
            // 
            this.txtMoneyText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoneyText.Caption = "Bằng chữ:";
            this.txtMoneyText.EditorLeft = 80;
            this.txtMoneyText.EditValue = null;
            this.txtMoneyText.EditValueDouble = null;
            this.txtMoneyText.EditValueInt32 = null;
            this.txtMoneyText.Location = new System.Drawing.Point(223, 135);
            this.txtMoneyText.MaxLength = 0;
            this.txtMoneyText.Name = "txtMoneyText";
            this.txtMoneyText.PasswordChar = '\0';
            this.txtMoneyText.ReadOnly = true;
            this.txtMoneyText.Size = new System.Drawing.Size(511, 25);
            this.txtMoneyText.TabIndex = 10;
            this.txtMoneyText.TextTrim = "";
            // 
            // txtTotalMoney
            // 
            this.txtTotalMoney.Caption = "Tổng tiền:";
            this.txtTotalMoney.EditorLeft = 80;
            this.txtTotalMoney.EditValue = null;
            this.txtTotalMoney.EditValueDouble = null;
            this.txtTotalMoney.EditValueInt32 = null;
            this.txtTotalMoney.Location = new System.Drawing.Point(7, 137);
            this.txtTotalMoney.MaxLength = 0;
            this.txtTotalMoney.Name = "txtTotalMoney";
            this.txtTotalMoney.PasswordChar = '\0';
            this.txtTotalMoney.ReadOnly = true;
            this.txtTotalMoney.Size = new System.Drawing.Size(201, 21);
            this.txtTotalMoney.TabIndex = 9;
            this.txtTotalMoney.TextTrim = "";
            this.txtTotalMoney.EditValueChanged += new global::Control.UTextEdit.EditValueChangedDelegate(this.txtTotalMoney_EditValueChanged);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.Location = new System.Drawing.Point(5, 206);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(744, 100);
            this.gcData.TabIndex = 12;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvData_CellValueChanged);
            this.gvData.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvData_InvalidRowException);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.chkIsCanceled);
            this.groupControl1.Controls.Add(this.txtCancelReason);
            this.groupControl1.Controls.Add(this.txtReceiptNo);
            this.groupControl1.Controls.Add(this.lookupReceiptBookID);
            this.groupControl1.Controls.Add(this.txtStudentCode);
            this.groupControl1.Controls.Add(this.txtStartReceiptNo);
            this.groupControl1.Controls.Add(this.btSearch);
            this.groupControl1.Controls.Add(this.dtmReceiptDate);
            this.groupControl1.Controls.Add(this.txtReason);
            this.groupControl1.Controls.Add(this.txtTotalMoney);
            this.groupControl1.Controls.Add(this.txtBirthDateText);
            this.groupControl1.Controls.Add(this.txtMoneyText);
            this.groupControl1.Controls.Add(this.txtStudentName);
            this.groupControl1.Controls.Add(this.txtClassID);
            this.groupControl1.Controls.Add(this.txtGenderText);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(743, 214);
            this.groupControl1.TabIndex = 11;
            // 
            // chkIsCanceled
            // 
            this.chkIsCanceled.Location = new System.Drawing.Point(489, 27);
            this.chkIsCanceled.Name = "chkIsCanceled";
            this.chkIsCanceled.Properties.Caption = "Đã hủy phiếu";
            this.chkIsCanceled.Size = new System.Drawing.Size(117, 19);
            this.chkIsCanceled.TabIndex = 13;
            this.chkIsCanceled.CheckedChanged += new System.EventHandler(this.chkIsCanceled_CheckedChanged);
            // 
            // txtCancelReason
            // 
            this.txtCancelReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCancelReason.Caption = "Lý do:";
            this.txtCancelReason.EditorLeft = 60;
            this.txtCancelReason.EditValue = null;
            this.txtCancelReason.EditValueDouble = null;
            this.txtCancelReason.EditValueInt32 = null;
            this.txtCancelReason.Location = new System.Drawing.Point(432, 52);
            this.txtCancelReason.MaxLength = 0;
            this.txtCancelReason.Name = "txtCancelReason";
            this.txtCancelReason.PasswordChar = '\0';
            this.txtCancelReason.ReadOnly = false;
            this.txtCancelReason.Size = new System.Drawing.Size(302, 22);
            this.txtCancelReason.TabIndex = 12;
            this.txtCancelReason.TextTrim = "";
            this.txtCancelReason.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Image = global::Account.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(540, 495);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 23);
            this.btnPrint.TabIndex = 24;
            this.btnPrint.Text = "In phiếu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // gcSubjectMark
            // 
            this.gcSubjectMark.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSubjectMark.Location = new System.Drawing.Point(5, 312);
            this.gcSubjectMark.MainView = this.gvSubjectMark;
            this.gcSubjectMark.Name = "gcSubjectMark";
            this.gcSubjectMark.Size = new System.Drawing.Size(744, 177);
            this.gcSubjectMark.TabIndex = 25;
            this.gcSubjectMark.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubjectMark});
            // 
            // gvSubjectMark
            // 
            this.gvSubjectMark.GridControl = this.gcSubjectMark;
            this.gvSubjectMark.IndicatorWidth = 35;
            this.gvSubjectMark.IsSelecting = false;
            this.gvSubjectMark.Name = "gvSubjectMark";
            this.gvSubjectMark.OptionsSelection.MultiSelect = true;
            this.gvSubjectMark.OptionsView.ColumnAutoWidth = false;
            this.gvSubjectMark.OptionsView.ShowGroupPanel = false;
            this.gvSubjectMark.OptionsView.ShowViewCaption = true;
            this.gvSubjectMark.ResetGridColumn = true;
            this.gvSubjectMark.RowFilter = "";
            this.gvSubjectMark.SummaryCollection = "";
            this.gvSubjectMark.ViewCaption = "Tín chỉ";
            this.gvSubjectMark.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSubjectMark_CellValueChanged);
            // 
            // frmReceiptFor43
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 520);
            this.Controls.Add(this.gcSubjectMark);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiptFor43";
            this.ShowIcon = false;
            this.Text = "PHIẾU THU HỌC PHÍ (TÍN CHỈ)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReceiptFor43_FormClosing);
            this.Load += new System.EventHandler(this.frmReceiptFor43_Load);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubjectMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubjectMark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private global::Control.DgButton btnCancel;
        private global::Control.DgButton btnSave;
        private global::Control.UTextEdit txtStudentName;
        private global::Control.DgButton btnReset;
        private global::Control.UTextEdit txtGenderText;
        private global::Control.UTextEdit txtBirthDateText;
        private global::Control.UTextEdit txtClassID;
        private global::Control.UTextEdit txtStudentCode;
        private global::Control.UTextEdit txtStartReceiptNo;
        private global::Control.UDateEdit dtmReceiptDate;
        private global::Control.ULookUpEdit lookupReceiptBookID;
        private global::Control.UTextEdit txtReceiptNo;
        private global::Control.UTextEdit txtReason;
        private global::Control.DgCheckEdit chkAddMore;
        private global::Control.DgLabel lblCmdResult;
        private global::Control.UTextEdit txtMoneyText;
        private global::Control.UTextEdit txtTotalMoney;
        private global::Control.DgGridControl gcData;
        private global::Control.DgGridView gvData;
        private global::Control.DgButton btSearch;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private global::Control.DgCheckEdit chkIsCanceled;
        private global::Control.UTextEdit txtCancelReason;
        private global::Control.DgButton btnPrint;
        private global::Control.DgGridControl gcSubjectMark;
        private global::Control.DgGridView gvSubjectMark;
    }
}
