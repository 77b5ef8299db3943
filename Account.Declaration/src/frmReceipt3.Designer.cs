namespace Account.Declaration
{
    partial class frmReceipt3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceipt3));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.btSearch = new Control.DgButton();
            this.txtStudentCode = new Control.UTextEdit();
            this.txtClassID = new Control.UTextEdit();
            this.txtGenderText = new Control.UTextEdit();
            this.txtBirthDateText = new Control.UTextEdit();
            this.txtStudentName = new Control.UTextEdit();
            this.txtReason = new Control.UTextEdit();
            this.lblCmdResult = new Control.DgLabel();
            this.txtReceiptNo = new Control.UTextEdit();
            this.lookupReceiptBookID = new Control.ULookUpEdit();
            this.dtmReceiptDate = new Control.UDateEdit();
            this.txtStartReceiptNo = new Control.UTextEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.txtMoneyText = new Control.UTextEdit();
            this.txtTotalMoney = new Control.UTextEdit();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblNoHP = new Control.DgLabel();
            this.chkIsCanceled = new Control.DgCheckEdit();
            this.txtCancelReason = new Control.UTextEdit();
            this.btnPrint = new Control.DgButton();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).BeginInit();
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
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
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
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // btSearch
            // 
            this.btSearch.Image = global::Account.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(596, 80);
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
            this.txtStudentCode.Location = new System.Drawing.Point(389, 81);
            this.txtStudentCode.MaxLength = 0;
            this.txtStudentCode.Name = "txtStudentCode";
            this.txtStudentCode.PasswordChar = '\0';
            this.txtStudentCode.ReadOnly = false;
            this.txtStudentCode.Size = new System.Drawing.Size(198, 21);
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
            this.txtClassID.Location = new System.Drawing.Point(389, 108);
            this.txtClassID.MaxLength = 0;
            this.txtClassID.Name = "txtClassID";
            this.txtClassID.PasswordChar = '\0';
            this.txtClassID.ReadOnly = true;
            this.txtClassID.Size = new System.Drawing.Size(198, 21);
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
            this.txtGenderText.Size = new System.Drawing.Size(149, 21);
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
            this.txtStudentName.Size = new System.Drawing.Size(365, 21);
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
            this.txtReason.Size = new System.Drawing.Size(699, 22);
            this.txtReason.TabIndex = 11;
            this.txtReason.TextTrim = "";
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(395, 429);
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
            this.lookupReceiptBookID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupReceiptBookID_EditValueChanged);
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
            this.chkAddMore.Location = new System.Drawing.Point(291, 427);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(98, 19);
            this.chkAddMore.TabIndex = 22;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::Account.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 423);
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
            this.btnCancel.Location = new System.Drawing.Point(624, 423);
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
            this.btnSave.Location = new System.Drawing.Point(141, 423);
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
            this.txtMoneyText.Size = new System.Drawing.Size(483, 25);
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
            this.txtTotalMoney.EditValueChanged += new Control.UTextEdit.EditValueChangedDelegate(this.txtTotalMoney_EditValueChanged);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.Location = new System.Drawing.Point(5, 209);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(716, 208);
            this.gcData.TabIndex = 12;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvData_CellValueChanged);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lblNoHP);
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
            this.groupControl1.Size = new System.Drawing.Size(715, 202);
            this.groupControl1.TabIndex = 11;
            // 
            // lblNoHP
            // 
            this.lblNoHP.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblNoHP.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNoHP.Location = new System.Drawing.Point(596, 109);
            this.lblNoHP.Name = "lblNoHP";
            this.lblNoHP.Size = new System.Drawing.Size(74, 17);
            this.lblNoHP.TabIndex = 26;
            this.lblNoHP.Text = "Nợ học phí";
            this.lblNoHP.Visible = false;
            // 
            // chkIsCanceled
            // 
            this.chkIsCanceled.Location = new System.Drawing.Point(470, 27);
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
            this.txtCancelReason.EditorLeft = 40;
            this.txtCancelReason.EditValue = null;
            this.txtCancelReason.EditValueDouble = null;
            this.txtCancelReason.EditValueInt32 = null;
            this.txtCancelReason.Location = new System.Drawing.Point(432, 52);
            this.txtCancelReason.MaxLength = 0;
            this.txtCancelReason.Name = "txtCancelReason";
            this.txtCancelReason.PasswordChar = '\0';
            this.txtCancelReason.ReadOnly = false;
            this.txtCancelReason.Size = new System.Drawing.Size(274, 22);
            this.txtCancelReason.TabIndex = 12;
            this.txtCancelReason.TextTrim = "";
            this.txtCancelReason.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Image = global::Account.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(512, 423);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 23);
            this.btnPrint.TabIndex = 26;
            this.btnPrint.Text = "In phiếu";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmReceipt3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 448);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceipt3";
            this.ShowIcon = false;
            this.Text = "PHIẾU THU THI TỐT NGHIỆP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReceipt3_FormClosing);
            this.Load += new System.EventHandler(this.frmReceipt3_Load);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCanceled.Properties)).EndInit();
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
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.UTextEdit txtStudentName;
        private Control.DgButton btnReset;
        private Control.UTextEdit txtGenderText;
        private Control.UTextEdit txtBirthDateText;
        private Control.UTextEdit txtClassID;
        private Control.UTextEdit txtStudentCode;
        private Control.UTextEdit txtStartReceiptNo;
        private Control.UDateEdit dtmReceiptDate;
        private Control.ULookUpEdit lookupReceiptBookID;
        private Control.UTextEdit txtReceiptNo;
        private Control.UTextEdit txtReason;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.UTextEdit txtMoneyText;
        private Control.UTextEdit txtTotalMoney;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgButton btSearch;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Control.DgCheckEdit chkIsCanceled;
        private Control.UTextEdit txtCancelReason;
        private Control.DgLabel lblNoHP;
        private Control.DgButton btnPrint;
    }
}
