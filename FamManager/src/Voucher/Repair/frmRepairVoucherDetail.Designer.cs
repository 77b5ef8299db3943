namespace FamManager.Voucher.Repair
{
    partial class frmRepairVoucherDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepairVoucherDetail));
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
            this.lblCmdResult = new Control.DgLabel();
            this.chkAddMore = new Control.DgCheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtReason = new Control.UTextEdit();
            this.txtFee = new Control.UCalcEdit();
            this.chkIsActived = new Control.DgCheckEdit();
            this.txtDescription = new Control.UTextEdit();
            this.txtRepairContent = new Control.UTextEdit();
            this.chkIsSuspended = new Control.DgCheckEdit();
            this.dtmRepairDate = new Control.UDateEdit();
            this.lookRepairEmployeeID = new Control.ULookUpEdit();
            this.dtmRequestDate = new Control.UDateEdit();
            this.txtRepairVoucherCode = new Control.UTextEdit();
            this.lookupRequestEmployeeID = new Control.ULookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btSearch = new Control.DgButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbUsingRoomID = new Control.UGridLookUpEdit();
            this.lookupDeviceStatusID = new Control.UGridLookUpEdit();
            this.uCalcEdit1 = new Control.UCalcEdit();
            this.dtmInputVoucherDate = new Control.UDateEdit();
            this.cbUnitID = new Control.UGridLookUpEdit();
            this.txtTechInfo = new Control.UTextEdit();
            this.txtDeviceName = new Control.UTextEdit();
            this.txtDeviceCode = new Control.UTextEdit();
            this.btnReset = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSuspended.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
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
            // lblCmdResult
            // 
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(388, 348);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(292, 346);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(90, 19);
            this.chkAddMore.TabIndex = 14;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtReason);
            this.groupControl2.Controls.Add(this.txtFee);
            this.groupControl2.Controls.Add(this.chkIsActived);
            this.groupControl2.Controls.Add(this.txtDescription);
            this.groupControl2.Controls.Add(this.txtRepairContent);
            this.groupControl2.Controls.Add(this.chkIsSuspended);
            this.groupControl2.Controls.Add(this.dtmRepairDate);
            this.groupControl2.Controls.Add(this.lookRepairEmployeeID);
            this.groupControl2.Controls.Add(this.dtmRequestDate);
            this.groupControl2.Controls.Add(this.txtRepairVoucherCode);
            this.groupControl2.Controls.Add(this.lookupRequestEmployeeID);
            this.groupControl2.Location = new System.Drawing.Point(12, 140);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(706, 191);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "THÔNG TIN SỬA CHỮA";
            // 
            // txtReason
            // 
            this.txtReason.AllowNull = true;
            this.txtReason.Caption = "Lý do:";
            this.txtReason.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtReason.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtReason.EditorLeft = 100;
            this.txtReason.EditValue = null;
            this.txtReason.EditValueDouble = null;
            this.txtReason.EditValueInt32 = null;
            this.txtReason.EnterMoveNext = true;
            this.txtReason.FontSize = 9F;
            this.txtReason.Location = new System.Drawing.Point(14, 110);
            this.txtReason.MaxLength = 0;
            this.txtReason.Name = "txtReason";
            this.txtReason.PasswordChar = '\0';
            this.txtReason.ReadOnly = false;
            this.txtReason.Size = new System.Drawing.Size(677, 21);
            this.txtReason.TabIndex = 14;
            this.txtReason.TextTrim = "";
            // 
            // txtFee
            // 
            this.txtFee.Caption = "Chi phí:";
            this.txtFee.DisplayMask = "";
            this.txtFee.EditMask = "";
            this.txtFee.EditorLeft = 120;
            this.txtFee.EditValue = 0L;
            this.txtFee.EditValueDouble = 0D;
            this.txtFee.EditValueInt32 = 0;
            this.txtFee.EditValueInt64 = 0L;
            this.txtFee.Location = new System.Drawing.Point(282, 82);
            this.txtFee.MaxLength = 0;
            this.txtFee.Name = "txtFee";
            this.txtFee.ReadOnly = false;
            this.txtFee.Size = new System.Drawing.Size(231, 21);
            this.txtFee.TabIndex = 12;
            // 
            // chkIsActived
            // 
            this.chkIsActived.EnterMoveNextControl = true;
            this.chkIsActived.Location = new System.Drawing.Point(546, 84);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Đã có hiệu lực";
            this.chkIsActived.Size = new System.Drawing.Size(145, 19);
            this.chkIsActived.TabIndex = 10;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.FontSize = 9F;
            this.txtDescription.Location = new System.Drawing.Point(14, 163);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(677, 25);
            this.txtDescription.TabIndex = 11;
            this.txtDescription.TextTrim = "";
            // 
            // txtRepairContent
            // 
            this.txtRepairContent.AllowNull = true;
            this.txtRepairContent.Caption = "Nội dung sửa:";
            this.txtRepairContent.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtRepairContent.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtRepairContent.EditorLeft = 100;
            this.txtRepairContent.EditValue = null;
            this.txtRepairContent.EditValueDouble = null;
            this.txtRepairContent.EditValueInt32 = null;
            this.txtRepairContent.EnterMoveNext = true;
            this.txtRepairContent.FontSize = 9F;
            this.txtRepairContent.Location = new System.Drawing.Point(14, 136);
            this.txtRepairContent.MaxLength = 0;
            this.txtRepairContent.Name = "txtRepairContent";
            this.txtRepairContent.PasswordChar = '\0';
            this.txtRepairContent.ReadOnly = false;
            this.txtRepairContent.Size = new System.Drawing.Size(677, 21);
            this.txtRepairContent.TabIndex = 8;
            this.txtRepairContent.TextTrim = "";
            // 
            // chkIsSuspended
            // 
            this.chkIsSuspended.EnterMoveNextControl = true;
            this.chkIsSuspended.Location = new System.Drawing.Point(497, 113);
            this.chkIsSuspended.Name = "chkIsSuspended";
            this.chkIsSuspended.Properties.Caption = "Đình chỉ học tập";
            this.chkIsSuspended.Size = new System.Drawing.Size(156, 19);
            this.chkIsSuspended.TabIndex = 9;
            // 
            // dtmRepairDate
            // 
            this.dtmRepairDate.Caption = "Ngày sửa:";
            this.dtmRepairDate.EditorLeft = 100;
            this.dtmRepairDate.EditValue = null;
            this.dtmRepairDate.EditValueDate = null;
            this.dtmRepairDate.EditValueDateTime = null;
            this.dtmRepairDate.FormatString = "d";
            this.dtmRepairDate.Location = new System.Drawing.Point(14, 84);
            this.dtmRepairDate.Name = "dtmRepairDate";
            this.dtmRepairDate.ReadOnly = false;
            this.dtmRepairDate.Size = new System.Drawing.Size(252, 21);
            this.dtmRepairDate.TabIndex = 6;
            // 
            // lookRepairEmployeeID
            // 
            this.lookRepairEmployeeID.AllowNull = true;
            this.lookRepairEmployeeID.Caption = "Cán bộ sửa chữa:";
            this.lookRepairEmployeeID.DataSource = null;
            this.lookRepairEmployeeID.EditorLeft = 120;
            this.lookRepairEmployeeID.EditValue = null;
            this.lookRepairEmployeeID.Location = new System.Drawing.Point(282, 57);
            this.lookRepairEmployeeID.Name = "lookRepairEmployeeID";
            this.lookRepairEmployeeID.ReadOnly = false;
            this.lookRepairEmployeeID.RowFilter = "";
            this.lookRepairEmployeeID.Size = new System.Drawing.Size(409, 21);
            this.lookRepairEmployeeID.TabIndex = 5;
            this.lookRepairEmployeeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dtmRequestDate
            // 
            this.dtmRequestDate.Caption = "Ngày yêu cầu:";
            this.dtmRequestDate.EditorLeft = 100;
            this.dtmRequestDate.EditValue = null;
            this.dtmRequestDate.EditValueDate = null;
            this.dtmRequestDate.EditValueDateTime = null;
            this.dtmRequestDate.FormatString = "d";
            this.dtmRequestDate.Location = new System.Drawing.Point(14, 57);
            this.dtmRequestDate.Name = "dtmRequestDate";
            this.dtmRequestDate.ReadOnly = false;
            this.dtmRequestDate.Size = new System.Drawing.Size(252, 21);
            this.dtmRequestDate.TabIndex = 2;
            // 
            // txtRepairVoucherCode
            // 
            this.txtRepairVoucherCode.AllowNull = true;
            this.txtRepairVoucherCode.Caption = "Số phiếu";
            this.txtRepairVoucherCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtRepairVoucherCode.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtRepairVoucherCode.EditorLeft = 100;
            this.txtRepairVoucherCode.EditValue = null;
            this.txtRepairVoucherCode.EditValueDouble = null;
            this.txtRepairVoucherCode.EditValueInt32 = null;
            this.txtRepairVoucherCode.EnterMoveNext = true;
            this.txtRepairVoucherCode.FontSize = 9F;
            this.txtRepairVoucherCode.Location = new System.Drawing.Point(14, 30);
            this.txtRepairVoucherCode.MaxLength = 0;
            this.txtRepairVoucherCode.Name = "txtRepairVoucherCode";
            this.txtRepairVoucherCode.PasswordChar = '\0';
            this.txtRepairVoucherCode.ReadOnly = false;
            this.txtRepairVoucherCode.Size = new System.Drawing.Size(252, 21);
            this.txtRepairVoucherCode.TabIndex = 1;
            this.txtRepairVoucherCode.TextTrim = "";
            // 
            // lookupRequestEmployeeID
            // 
            this.lookupRequestEmployeeID.AllowNull = true;
            this.lookupRequestEmployeeID.Caption = "Cán bộ đề nghị:";
            this.lookupRequestEmployeeID.DataSource = null;
            this.lookupRequestEmployeeID.EditorLeft = 120;
            this.lookupRequestEmployeeID.EditValue = null;
            this.lookupRequestEmployeeID.Location = new System.Drawing.Point(285, 30);
            this.lookupRequestEmployeeID.Name = "lookupRequestEmployeeID";
            this.lookupRequestEmployeeID.ReadOnly = false;
            this.lookupRequestEmployeeID.RowFilter = "";
            this.lookupRequestEmployeeID.Size = new System.Drawing.Size(406, 21);
            this.lookupRequestEmployeeID.TabIndex = 4;
            this.lookupRequestEmployeeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btSearch);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.cbUsingRoomID);
            this.groupControl1.Controls.Add(this.lookupDeviceStatusID);
            this.groupControl1.Controls.Add(this.uCalcEdit1);
            this.groupControl1.Controls.Add(this.dtmInputVoucherDate);
            this.groupControl1.Controls.Add(this.cbUnitID);
            this.groupControl1.Controls.Add(this.txtTechInfo);
            this.groupControl1.Controls.Add(this.txtDeviceName);
            this.groupControl1.Controls.Add(this.txtDeviceCode);
            this.groupControl1.Location = new System.Drawing.Point(12, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(706, 129);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "THÔNG TIN TÀI SẢN";
            // 
            // btSearch
            // 
            this.btSearch.Location = new System.Drawing.Point(619, 50);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(72, 23);
            this.btSearch.TabIndex = 137;
            this.btSearch.Text = "Tra cứu";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 136;
            this.label1.Text = "Đặc tính kỹ thuật:";
            // 
            // cbUsingRoomID
            // 
            this.cbUsingRoomID.AllowNull = true;
            this.cbUsingRoomID.Caption = "Địa điểm:";
            this.cbUsingRoomID.DataSource = null;
            this.cbUsingRoomID.EditorLeft = 80;
            this.cbUsingRoomID.EditValue = null;
            this.cbUsingRoomID.EditValueInt32 = null;
            this.cbUsingRoomID.EditValueInt64 = null;
            this.cbUsingRoomID.EditValueString = null;
            this.cbUsingRoomID.EditValueText = "";
            this.cbUsingRoomID.FontSize = 9F;
            this.cbUsingRoomID.Location = new System.Drawing.Point(476, 108);
            this.cbUsingRoomID.Name = "cbUsingRoomID";
            this.cbUsingRoomID.ReadOnly = true;
            this.cbUsingRoomID.RowFilter = "";
            this.cbUsingRoomID.Size = new System.Drawing.Size(215, 22);
            this.cbUsingRoomID.TabIndex = 12;
            this.cbUsingRoomID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupDeviceStatusID
            // 
            this.lookupDeviceStatusID.AllowNull = true;
            this.lookupDeviceStatusID.Caption = "Trạng thái:";
            this.lookupDeviceStatusID.DataSource = null;
            this.lookupDeviceStatusID.EditorLeft = 80;
            this.lookupDeviceStatusID.EditValue = null;
            this.lookupDeviceStatusID.EditValueInt32 = null;
            this.lookupDeviceStatusID.EditValueInt64 = null;
            this.lookupDeviceStatusID.EditValueString = null;
            this.lookupDeviceStatusID.EditValueText = "";
            this.lookupDeviceStatusID.FontSize = 9F;
            this.lookupDeviceStatusID.Location = new System.Drawing.Point(285, 108);
            this.lookupDeviceStatusID.Name = "lookupDeviceStatusID";
            this.lookupDeviceStatusID.ReadOnly = true;
            this.lookupDeviceStatusID.RowFilter = "";
            this.lookupDeviceStatusID.Size = new System.Drawing.Size(174, 21);
            this.lookupDeviceStatusID.TabIndex = 9;
            this.lookupDeviceStatusID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // uCalcEdit1
            // 
            this.uCalcEdit1.Caption = "Giá mua:";
            this.uCalcEdit1.DisplayMask = "";
            this.uCalcEdit1.EditMask = "";
            this.uCalcEdit1.EditorLeft = 80;
            this.uCalcEdit1.EditValue = 0L;
            this.uCalcEdit1.EditValueDouble = 0D;
            this.uCalcEdit1.EditValueInt32 = 0;
            this.uCalcEdit1.EditValueInt64 = 0L;
            this.uCalcEdit1.Location = new System.Drawing.Point(476, 25);
            this.uCalcEdit1.MaxLength = 0;
            this.uCalcEdit1.Name = "uCalcEdit1";
            this.uCalcEdit1.ReadOnly = true;
            this.uCalcEdit1.Size = new System.Drawing.Size(215, 21);
            this.uCalcEdit1.TabIndex = 8;
            // 
            // dtmInputVoucherDate
            // 
            this.dtmInputVoucherDate.Caption = "Ngày mua:";
            this.dtmInputVoucherDate.EditorLeft = 80;
            this.dtmInputVoucherDate.EditValue = null;
            this.dtmInputVoucherDate.EditValueDate = null;
            this.dtmInputVoucherDate.EditValueDateTime = null;
            this.dtmInputVoucherDate.FormatString = "d";
            this.dtmInputVoucherDate.Location = new System.Drawing.Point(285, 25);
            this.dtmInputVoucherDate.Name = "dtmInputVoucherDate";
            this.dtmInputVoucherDate.ReadOnly = true;
            this.dtmInputVoucherDate.Size = new System.Drawing.Size(174, 21);
            this.dtmInputVoucherDate.TabIndex = 7;
            // 
            // cbUnitID
            // 
            this.cbUnitID.AllowNull = true;
            this.cbUnitID.Caption = "Đơn vị tính:";
            this.cbUnitID.DataSource = null;
            this.cbUnitID.EditorLeft = 100;
            this.cbUnitID.EditValue = null;
            this.cbUnitID.EditValueInt32 = null;
            this.cbUnitID.EditValueInt64 = null;
            this.cbUnitID.EditValueString = null;
            this.cbUnitID.EditValueText = "";
            this.cbUnitID.FontSize = 9F;
            this.cbUnitID.Location = new System.Drawing.Point(14, 106);
            this.cbUnitID.Name = "cbUnitID";
            this.cbUnitID.ReadOnly = true;
            this.cbUnitID.RowFilter = "";
            this.cbUnitID.Size = new System.Drawing.Size(252, 21);
            this.cbUnitID.TabIndex = 6;
            this.cbUnitID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtTechInfo
            // 
            this.txtTechInfo.AllowNull = true;
            this.txtTechInfo.Caption = "";
            this.txtTechInfo.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtTechInfo.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtTechInfo.EditorLeft = 0;
            this.txtTechInfo.EditValue = null;
            this.txtTechInfo.EditValueDouble = null;
            this.txtTechInfo.EditValueInt32 = null;
            this.txtTechInfo.EnterMoveNext = true;
            this.txtTechInfo.FontSize = 9F;
            this.txtTechInfo.Location = new System.Drawing.Point(113, 79);
            this.txtTechInfo.MaxLength = 0;
            this.txtTechInfo.Name = "txtTechInfo";
            this.txtTechInfo.PasswordChar = '\0';
            this.txtTechInfo.ReadOnly = true;
            this.txtTechInfo.Size = new System.Drawing.Size(578, 21);
            this.txtTechInfo.TabIndex = 5;
            this.txtTechInfo.TextTrim = "";
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.AllowNull = true;
            this.txtDeviceName.Caption = "Tên tài sản:";
            this.txtDeviceName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDeviceName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtDeviceName.EditorLeft = 100;
            this.txtDeviceName.EditValue = null;
            this.txtDeviceName.EditValueDouble = null;
            this.txtDeviceName.EditValueInt32 = null;
            this.txtDeviceName.EnterMoveNext = true;
            this.txtDeviceName.FontSize = 9F;
            this.txtDeviceName.Location = new System.Drawing.Point(14, 52);
            this.txtDeviceName.MaxLength = 0;
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.PasswordChar = '\0';
            this.txtDeviceName.ReadOnly = false;
            this.txtDeviceName.Size = new System.Drawing.Size(599, 21);
            this.txtDeviceName.TabIndex = 4;
            this.txtDeviceName.TextTrim = "";
            this.txtDeviceName.Leave += new System.EventHandler(this.txtDeviceName_Leave);
            // 
            // txtDeviceCode
            // 
            this.txtDeviceCode.AllowNull = true;
            this.txtDeviceCode.Caption = "Mã tài sản:";
            this.txtDeviceCode.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtDeviceCode.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtDeviceCode.EditorLeft = 100;
            this.txtDeviceCode.EditValue = null;
            this.txtDeviceCode.EditValueDouble = null;
            this.txtDeviceCode.EditValueInt32 = null;
            this.txtDeviceCode.EnterMoveNext = true;
            this.txtDeviceCode.FontSize = 9F;
            this.txtDeviceCode.Location = new System.Drawing.Point(14, 25);
            this.txtDeviceCode.MaxLength = 0;
            this.txtDeviceCode.Name = "txtDeviceCode";
            this.txtDeviceCode.PasswordChar = '\0';
            this.txtDeviceCode.ReadOnly = true;
            this.txtDeviceCode.Size = new System.Drawing.Size(252, 21);
            this.txtDeviceCode.TabIndex = 1;
            this.txtDeviceCode.TextTrim = "";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(12, 342);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(148, 342);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(606, 342);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmRepairVoucherDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 370);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRepairVoucherDetail";
            this.ShowIcon = false;
            this.Text = "PHIẾU SỬA TÀI SẢN";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRepairVoucherDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmRepairVoucherDetail_Load);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSuspended.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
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
        private Control.ULookUpEdit lookupRequestEmployeeID;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Control.UTextEdit txtRepairVoucherCode;
        private Control.UDateEdit dtmRequestDate;
        private Control.ULookUpEdit lookRepairEmployeeID;
        private Control.UDateEdit dtmRepairDate;
        private Control.DgCheckEdit chkIsSuspended;
        private Control.UTextEdit txtRepairContent;
        private Control.UTextEdit txtDescription;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.DgCheckEdit chkIsActived;
        private Control.UCalcEdit txtFee;
        private Control.UTextEdit txtDeviceCode;
        private Control.UTextEdit txtDeviceName;
        private Control.UTextEdit txtTechInfo;
        private Control.UGridLookUpEdit cbUnitID;
        private Control.UDateEdit dtmInputVoucherDate;
        private Control.UCalcEdit uCalcEdit1;
        private Control.UGridLookUpEdit lookupDeviceStatusID;
        private Control.UGridLookUpEdit cbUsingRoomID;
        private System.Windows.Forms.Label label1;
        private Control.DgButton btSearch;
        private Control.UTextEdit txtReason;
    }
}
