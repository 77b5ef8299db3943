/*
 * Edits a disposal voucher for one device and records the disposal on the device itself. A caller
 * calls LoadData(id, deviceID) on the shared Instance, or lets the Load event call LoadData(),
 * which loads the lookup lists, fetches an existing voucher and fills the voucher and device
 * fields. The device is chosen through LoaddeviceInfo, by a keyword search on the device name, the
 * selection dialog or a known ID, and its ID is kept in lngDeviceID. On save, the form is
 * validated, SaveData writes the voucher and the device status under one transaction, and the
 * action log is written. Closing resets the fields and nulls the editing object, so the reused
 * instance reloads on its next Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using Control;
using Global;
using Libs;

using FamObject;

using SystemObject;
using GeneralService;
using FamService;
using TelmeNix;

namespace FamManager.Voucher.Remove
{
    /// <summary>
    /// Form for entering or editing one disposal voucher. A single shared instance is used through
    /// Instance. LoadData(id, deviceID) picks add mode (null id) or edit mode.
    /// </summary>
    public class frmRemoveVoucherDetail : FormBase, IForm
	{
        /// <summary>
        /// Permission keys passed to UserSession.HasPermission. CheckPermission uses the add key
        /// when no voucher ID is set and the edit key otherwise, and the result only enables or
        /// disables btnSave.
        /// </summary>
        public const string PERMISSION_ADD = "FAM_RemoveVoucherDetail_Add";
        public const string PERMISSION_EDIT = "FAM_RemoveVoucherDetail_Edit";
        public const string PERMISSION_VIEW = "frmRemoveVoucherDetail_View";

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
        private ULookUpEdit lookupRequestEmployeeID;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        /// <summary>
        /// groupControl1 holds the device fields that LoaddeviceInfo fills, most of them read-only.
        /// groupControl2 holds the voucher fields that SaveData reads back into the record.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private UTextEdit txtRemoveVoucherCode;
        private UDateEdit dtmRequestDate;
        private ULookUpEdit lookRemoveEmployeeID;
        private UDateEdit dtmRemoveDate;
        private DgCheckEdit chkIsSuspended;
        private UTextEdit txtRemoveContent;
        private UTextEdit txtDescription;
        /// <summary>
        /// After a successful save, this box decides whether the form is cleared for another
        /// voucher or closed.
        /// </summary>
        private DgCheckEdit chkAddMore;
        /// <summary>
        /// Shown after an "add more" save and hidden again about four seconds later by
        /// HideCmdResult, which runs on a worker thread.
        /// </summary>
        private DgLabel lblCmdResult;
        private DgCheckEdit chkIsActived;
        private UCalcEdit txtPrice;
        private UTextEdit txtDeviceCode;
        private UTextEdit txtDeviceName;
        private UTextEdit txtTechInfo;
        private UGridLookUpEdit cbUnitID;
        private UDateEdit dtmInputVoucherDate;
        private UCalcEdit uCalcEdit1;
        private UGridLookUpEdit lookupDeviceStatusID;
        private UGridLookUpEdit cbUsingRoomID;
        private System.Windows.Forms.Label label1;
        private DgButton btSearch;
        private UTextEdit txtReason;

        #region Sinh code
		/// <summary>
		/// Disposes the designer container, which owns the context menu, before the base form is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the controls and wires their events: the Click handlers of btSearch, btnReset,
        /// btnSave and btnCancel, Leave on the device name box, and the form's Load and FormClosing
        /// events. KeyPreview is on, so the form sees key presses before the focused control does.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRemoveVoucherDetail));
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
            this.lblCmdResult = new Control.DgLabel();
            this.chkAddMore = new Control.DgCheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtReason = new Control.UTextEdit();
            this.txtPrice = new Control.UCalcEdit();
            this.chkIsActived = new Control.DgCheckEdit();
            this.txtDescription = new Control.UTextEdit();
            this.txtRemoveContent = new Control.UTextEdit();
            this.chkIsSuspended = new Control.DgCheckEdit();
            this.dtmRemoveDate = new Control.UDateEdit();
            this.lookRemoveEmployeeID = new Control.ULookUpEdit();
            this.dtmRequestDate = new Control.UDateEdit();
            this.txtRemoveVoucherCode = new Control.UTextEdit();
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
            this.lblCmdResult.Location = new System.Drawing.Point(388, 346);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(292, 344);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(90, 19);
            this.chkAddMore.TabIndex = 14;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtReason);
            this.groupControl2.Controls.Add(this.txtPrice);
            this.groupControl2.Controls.Add(this.chkIsActived);
            this.groupControl2.Controls.Add(this.txtDescription);
            this.groupControl2.Controls.Add(this.txtRemoveContent);
            this.groupControl2.Controls.Add(this.chkIsSuspended);
            this.groupControl2.Controls.Add(this.dtmRemoveDate);
            this.groupControl2.Controls.Add(this.lookRemoveEmployeeID);
            this.groupControl2.Controls.Add(this.dtmRequestDate);
            this.groupControl2.Controls.Add(this.txtRemoveVoucherCode);
            this.groupControl2.Controls.Add(this.lookupRequestEmployeeID);
            this.groupControl2.Location = new System.Drawing.Point(12, 140);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(706, 194);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "THÔNG TIN THANH LÝ";
            // 
            // txtReason
            // 
            this.txtReason.AllowNull = true;
            this.txtReason.Caption = "Lý do:";
            this.txtReason.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtReason.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtReason.EditorLeft = 100;
            this.txtReason.EditValue = null;
            this.txtReason.EditValueDouble = null;
            this.txtReason.EditValueInt32 = null;
            this.txtReason.EnterMoveNext = true;
            this.txtReason.FontSize = ((float)(9));
            this.txtReason.Location = new System.Drawing.Point(14, 109);
            this.txtReason.MaxLength = 0;
            this.txtReason.Name = "txtReason";
            this.txtReason.PasswordChar = '\0';
            this.txtReason.ReadOnly = false;
            this.txtReason.Size = new System.Drawing.Size(677, 21);
            this.txtReason.TabIndex = 13;
            this.txtReason.TextTrim = "";
            // 
            // txtPrice
            // 
            this.txtPrice.Caption = "Giá thanh lý:";
            this.txtPrice.DisplayMask = "";
            this.txtPrice.EditMask = "";
            this.txtPrice.EditorLeft = 120;
            this.txtPrice.EditValue = ((long)(0));
            this.txtPrice.EditValueDouble = new double?(((double)(0)));
            this.txtPrice.EditValueInt32 = new int?(0);
            this.txtPrice.EditValueInt64 = new long?(((long)(0)));
            this.txtPrice.Location = new System.Drawing.Point(282, 82);
            this.txtPrice.MaxLength = 0;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = false;
            this.txtPrice.Size = new System.Drawing.Size(231, 21);
            this.txtPrice.TabIndex = 12;
            // 
            // chkIsActived
            // 
            this.chkIsActived.EnterMoveNextControl = true;
            this.chkIsActived.Location = new System.Drawing.Point(546, 84);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Đã có hiệu lực";
            this.chkIsActived.Size = new System.Drawing.Size(145, 19);
            this.chkIsActived.TabIndex = 10;
            this.chkIsActived.Visible = false;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.FontSize = ((float)(9));
            this.txtDescription.Location = new System.Drawing.Point(14, 161);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(677, 25);
            this.txtDescription.TabIndex = 11;
            this.txtDescription.TextTrim = "";
            // 
            // txtRemoveContent
            // 
            this.txtRemoveContent.AllowNull = true;
            this.txtRemoveContent.Caption = "Nội dung TL:";
            this.txtRemoveContent.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtRemoveContent.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtRemoveContent.EditorLeft = 100;
            this.txtRemoveContent.EditValue = null;
            this.txtRemoveContent.EditValueDouble = null;
            this.txtRemoveContent.EditValueInt32 = null;
            this.txtRemoveContent.EnterMoveNext = true;
            this.txtRemoveContent.FontSize = ((float)(9));
            this.txtRemoveContent.Location = new System.Drawing.Point(14, 135);
            this.txtRemoveContent.MaxLength = 0;
            this.txtRemoveContent.Name = "txtRemoveContent";
            this.txtRemoveContent.PasswordChar = '\0';
            this.txtRemoveContent.ReadOnly = false;
            this.txtRemoveContent.Size = new System.Drawing.Size(677, 21);
            this.txtRemoveContent.TabIndex = 8;
            this.txtRemoveContent.TextTrim = "";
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
            // dtmRemoveDate
            // 
            this.dtmRemoveDate.Caption = "Ngày thanh lý:";
            this.dtmRemoveDate.EditorLeft = 100;
            this.dtmRemoveDate.EditValue = null;
            this.dtmRemoveDate.EditValueDate = null;
            this.dtmRemoveDate.EditValueDateTime = null;
            this.dtmRemoveDate.FormatString = "d";
            this.dtmRemoveDate.Location = new System.Drawing.Point(14, 84);
            this.dtmRemoveDate.Name = "dtmRemoveDate";
            this.dtmRemoveDate.ReadOnly = false;
            this.dtmRemoveDate.Size = new System.Drawing.Size(252, 21);
            this.dtmRemoveDate.TabIndex = 6;
            // 
            // lookRemoveEmployeeID
            // 
            this.lookRemoveEmployeeID.AllowNull = true;
            this.lookRemoveEmployeeID.Caption = "Cán bộ thanh lý:";
            this.lookRemoveEmployeeID.DataSource = null;
            this.lookRemoveEmployeeID.EditorLeft = 120;
            this.lookRemoveEmployeeID.EditValue = null;
            this.lookRemoveEmployeeID.Location = new System.Drawing.Point(282, 57);
            this.lookRemoveEmployeeID.Name = "lookRemoveEmployeeID";
            this.lookRemoveEmployeeID.ReadOnly = false;
            this.lookRemoveEmployeeID.RowFilter = "";
            this.lookRemoveEmployeeID.Size = new System.Drawing.Size(409, 21);
            this.lookRemoveEmployeeID.TabIndex = 5;
            this.lookRemoveEmployeeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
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
            // txtRemoveVoucherCode
            // 
            this.txtRemoveVoucherCode.AllowNull = true;
            this.txtRemoveVoucherCode.Caption = "Số phiếu";
            this.txtRemoveVoucherCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtRemoveVoucherCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtRemoveVoucherCode.EditorLeft = 100;
            this.txtRemoveVoucherCode.EditValue = null;
            this.txtRemoveVoucherCode.EditValueDouble = null;
            this.txtRemoveVoucherCode.EditValueInt32 = null;
            this.txtRemoveVoucherCode.EnterMoveNext = true;
            this.txtRemoveVoucherCode.FontSize = ((float)(9));
            this.txtRemoveVoucherCode.Location = new System.Drawing.Point(14, 30);
            this.txtRemoveVoucherCode.MaxLength = 0;
            this.txtRemoveVoucherCode.Name = "txtRemoveVoucherCode";
            this.txtRemoveVoucherCode.PasswordChar = '\0';
            this.txtRemoveVoucherCode.ReadOnly = false;
            this.txtRemoveVoucherCode.Size = new System.Drawing.Size(252, 21);
            this.txtRemoveVoucherCode.TabIndex = 1;
            this.txtRemoveVoucherCode.TextTrim = "";
            // 
            // lookupRequestEmployeeID
            // 
            this.lookupRequestEmployeeID.AllowNull = true;
            this.lookupRequestEmployeeID.Caption = "Cán bộ đề nghị:";
            this.lookupRequestEmployeeID.DataSource = null;
            this.lookupRequestEmployeeID.EditorLeft = 120;
            this.lookupRequestEmployeeID.EditValue = null;
            this.lookupRequestEmployeeID.Location = new System.Drawing.Point(282, 30);
            this.lookupRequestEmployeeID.Name = "lookupRequestEmployeeID";
            this.lookupRequestEmployeeID.ReadOnly = false;
            this.lookupRequestEmployeeID.RowFilter = "";
            this.lookupRequestEmployeeID.Size = new System.Drawing.Size(409, 21);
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
            this.cbUsingRoomID.FontSize = ((float)(9));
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
            this.lookupDeviceStatusID.FontSize = ((float)(9));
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
            this.uCalcEdit1.EditValue = ((long)(0));
            this.uCalcEdit1.EditValueDouble = new double?(((double)(0)));
            this.uCalcEdit1.EditValueInt32 = new int?(0);
            this.uCalcEdit1.EditValueInt64 = new long?(((long)(0)));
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
            this.cbUnitID.FontSize = ((float)(9));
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
            this.txtTechInfo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTechInfo.EditorLeft = 0;
            this.txtTechInfo.EditValue = null;
            this.txtTechInfo.EditValueDouble = null;
            this.txtTechInfo.EditValueInt32 = null;
            this.txtTechInfo.EnterMoveNext = true;
            this.txtTechInfo.FontSize = ((float)(9));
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
            this.txtDeviceName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeviceName.EditorLeft = 100;
            this.txtDeviceName.EditValue = null;
            this.txtDeviceName.EditValueDouble = null;
            this.txtDeviceName.EditValueInt32 = null;
            this.txtDeviceName.EnterMoveNext = true;
            this.txtDeviceName.FontSize = ((float)(9));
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
            this.txtDeviceCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDeviceCode.EditorLeft = 100;
            this.txtDeviceCode.EditValue = null;
            this.txtDeviceCode.EditValueDouble = null;
            this.txtDeviceCode.EditValueInt32 = null;
            this.txtDeviceCode.EnterMoveNext = true;
            this.txtDeviceCode.FontSize = ((float)(9));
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
            this.btnReset.Location = new System.Drawing.Point(12, 340);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(130, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(148, 340);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(606, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmRemoveVoucherDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 367);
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
            this.Name = "frmRemoveVoucherDetail";
            this.ShowIcon = false;
            this.Text = "PHIẾU THANH LÝ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRemoveVoucherDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmRemoveVoucherDetail_Load);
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

        /// <summary>
        /// Designer container. The context menu is created inside it, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Khai báo biến.
        /// </summary>
        private System.Nullable<long> lngRemoveVoucherDetail = null;
        /// <summary>
        /// Set by SaveData just before the commit. It keeps its value across ResetData and later
        /// loads.
        /// </summary>
        private System.Nullable<long> lngRemoveVoucherDetailSaved = null;
        /// <summary>
        /// The device linked to the voucher. LoadData(id, deviceID) and LoaddeviceInfo set it, and
        /// SaveData writes it to the voucher and uses it for the device status update.
        /// </summary>
        private System.Nullable<long> lngDeviceID = null;
        private bool bolIsOk = false;
        /// <summary>
        /// A null value also marks the form as not loaded. FormClosing sets it to null, and the
        /// Load handler tests it before deciding to call LoadData.
        /// </summary>
        private FAM_RemoveVoucherDetail itemRemoveVoucherDetailEditing = null;
        private string strOldViolationType = null;
        private string strOldSanctionForm = null;
        /// <summary>
        /// Set by SaveData to say whether the last save was an update. btnSave_Click reads it to
        /// choose the EDIT or ADD log type.
        /// </summary>
        private bool bolIsEdit = false;
        /// <summary>
        /// Passed as the log text to WriteActionLog after each successful save.
        /// </summary>
        private string strActionLog = "";

        /// <summary>
        /// Thuộc tính
        /// </summary>
        public System.Nullable<long> RemoveVoucherDetail
        {
            // Setting the ID alone refreshes nothing. LoadData() must follow to fetch the record
            // and re-run CheckPermission for the add or edit mode.
            set { lngRemoveVoucherDetail = value; }
            get { return lngRemoveVoucherDetail; }
        }

        /// <summary>
        /// Holds the ID of the last saved voucher once SaveData succeeds. It is not cleared by
        /// ResetData.
        /// </summary>
        public System.Nullable<long> RemoveVoucherDetailSaved
        {
            get { return lngRemoveVoucherDetailSaved; }
            set { lngRemoveVoucherDetailSaved = value; }
        }

        /// <summary>
        /// Read after a save to learn which device was disposed. SaveData sets it to the DeviceID
        /// it wrote.
        /// </summary>
        public System.Nullable<long> DeviceID
        {
            get { return lngDeviceID; }
            set { lngDeviceID = value; }
        }

        /// <summary>
        /// True only after a successful save since the last LoadData.
        /// </summary>
        public bool IsOk
        {
            set { bolIsOk = value; }
            get { return bolIsOk; }
        }

        /// <summary>
        /// Phương thức khởi tạo
        /// Nếu lngRemoveVoucherDetail bằng null thì form ở trạng thái thêm mới,
        /// ngược lại form ở trạng thái sửa.
        /// </summary>
        public frmRemoveVoucherDetail()
		{
            // Only builds the controls. Data is loaded later, through LoadData or the Load event.
            InitializeComponent();
		}

        /// <summary>
        /// Created on first access and reused afterwards. State from the previous use stays until
        /// LoadData or ResetData replaces it.
        /// </summary>
        public static frmRemoveVoucherDetail Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmRemoveVoucherDetail();
                return _instance;
            }
        }

        /// <summary>
        /// Backing field for Instance. Once created, it is returned on every access.
        /// </summary>
        private static frmRemoveVoucherDetail _instance = null;

        public void Run(bool isShowDialog)
        {
            // Passes the shared instance and the dialog flag to FormManager, so a form opened
            // through Run is the same object that Instance returns.
            FormManager.Run(Instance, isShowDialog);
        }
        
        /// <summary>
        /// While false, LoadData also sets tooltips, checks permissions and reloads the lookup
        /// lists. While true, only the record and field assignments run.
        /// </summary>
        private bool bolIsReloadForm = false;
        #region Các phương thức

        /// <summary>
        /// Kiểm tra phân quyền
        /// </summary>
        private void CheckPermission()
        {
            // A new voucher needs the add permission and an existing one the edit permission. Run
            // again in LoadData because the ID can change between loads.
            if (lngRemoveVoucherDetail == null)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Nạp dữ liệu vào form để sửa
        /// </summary>
        /// <param name="RemoveVoucherDetailID">ID của bản ghi</param>
        public void LoadData(System.Nullable<long> RemoveVoucherDetailID, System.Nullable<long> deviceID)
        {
            // Both IDs are stored before loading. The deviceID argument does not fill the device
            // fields here; it stays in lngDeviceID and is what SaveData writes unless
            // LoaddeviceInfo replaces it.
            lngRemoveVoucherDetail = RemoveVoucherDetailID;
            lngDeviceID = deviceID;
            LoadData();
        }

        public void LoadData()
        {
            // Hiển thị gợi ý
            if (!bolIsReloadForm)
            {
                base.SetToolTip();
                // Kiểm tra phân quyền
                CheckPermission();
				// Lookups get their lists before the stored IDs are assigned below. The employee
				// names read back through Text at the end depend on that order.
				LoadReferenceData();
            }
			// A fresh record object is made on every load. In add mode it is not fetched, so the
			// fields below take its default values and any earlier voucher's values are
			// overwritten.
			itemRemoveVoucherDetailEditing = new FAM_RemoveVoucherDetail();

            // For an existing voucher the record is fetched first. If that fails the form closes
            // without filling any field.
            if (lngRemoveVoucherDetail != null)
            {
                itemRemoveVoucherDetailEditing.RemoveVoucherDetailID = lngRemoveVoucherDetail;
                if (!itemRemoveVoucherDetailEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    Close();
                    return;
                }
            }

            // Text fields take the record values directly. The employee lookups take IDs, whose
            // displayed names depend on the lists loaded earlier.
            txtRemoveVoucherCode.Text = itemRemoveVoucherDetailEditing.RemoveVoucherCode;
            txtDescription.Text = itemRemoveVoucherDetailEditing.Description;
            txtRemoveContent.Text = itemRemoveVoucherDetailEditing.RemoveContent;
            txtPrice.EditValue = itemRemoveVoucherDetailEditing.Price;
            txtReason.EditValue = itemRemoveVoucherDetailEditing.Reason;
            lookRemoveEmployeeID.EditValue = itemRemoveVoucherDetailEditing.RemoveEmployeeID;
            lookupRequestEmployeeID.EditValue = itemRemoveVoucherDetailEditing.RequestEmployeeID;
            dtmRequestDate.EditValue = itemRemoveVoucherDetailEditing.RequestDate;
            dtmRemoveDate.EditValue = itemRemoveVoucherDetailEditing.RemoveDate;

            // DeviceID is passed directly, so LoaddeviceInfo skips the keyword search and fetches
            // that device.
            if (itemRemoveVoucherDetailEditing.DeviceID != null && itemRemoveVoucherDetailEditing.DeviceID > 0)
            {
                // A non-null deviceID sends LoaddeviceInfo straight to fetching that device. The
                // search and the selection dialog are skipped even though isSearching is true.
                LoaddeviceInfo(null, null, itemRemoveVoucherDetailEditing.DeviceID, true);
            }

            // Không có thay đổi dữ liệu
            bolIsOk = false;

            // Kiểm tra phân quyền
            CheckPermission();

            // Ghi lại tên cán bộ đề nghị và cán bộ thanh lý (dùng cho việc ghi nhật ký sửa)
            if (lookupRequestEmployeeID.EditValue != null)
                strOldViolationType = lookupRequestEmployeeID.Text;
            else strOldViolationType = null;

            if (lookRemoveEmployeeID.EditValue != null)
                strOldSanctionForm = lookRemoveEmployeeID.Text;
            else strOldSanctionForm = null;
        }

        /// <summary>
        /// Xoá hết dữ liệu trên form.
        /// </summary>
		public void ResetData()
        {
            // Clearing both IDs makes the next save an add. Employee, date and reason fields are
            // left as they are, so with "add more" they carry over to the next voucher.
            lngRemoveVoucherDetail = null;
            // With lngDeviceID cleared, a save made without picking a device again writes a null
            // DeviceID.
            lngDeviceID = null;

            // Khởi tạo đối tượng mới
            itemRemoveVoucherDetailEditing = new FAM_RemoveVoucherDetail();

            txtRemoveVoucherCode.Text = "";
            txtRemoveContent.Text = "";
            txtDescription.Text = "";
            // The device text boxes are cleared, but the unit and status lookups keep their last
            // values until another device is loaded.
            txtDeviceCode.Text = "";
            txtDeviceName.Text = "";
            txtTechInfo.Text = "";
            // The price goes back to zero rather than null, so the next voucher starts with a
            // price of 0.
            txtPrice.EditValue = 0;
        }

        /// <summary>
        /// Nạp các thông tin chung từ bảng quản lý
        /// </summary>
		public void LoadReferenceData()
		{
			// Nạp combo danh sách cán bộ
			HRS_EmployeeService.InitLookUpEdit(lookupRequestEmployeeID);

            HRS_EmployeeService.InitLookUpEdit(lookRemoveEmployeeID);
            // The unit and status lookups need their lists so that the IDs set by LoaddeviceInfo
            // display as names.
            GEN_UnitService.InitLookUpEdit(cbUnitID);
            FAM_DeviceStatusService.InitLookUpEdit(lookupDeviceStatusID);
            Service.SIM_RoomService.InitGridLookUpEdit(cbUsingRoomID);
		}

        public void RefreshReferenceData()
        {
            // Called by the F5 key. It reloads the same lookup lists as LoadReferenceData.
            LoadReferenceData();
        }

        private bool IsValidEditForm()
        {
            // The requesting employee is checked by its value and the disposing employee by its
            // displayed text. The voucher number must not be blank after trimming.
            if (lookupRequestEmployeeID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn cán bộ đề nghị!");
                lookupRequestEmployeeID.Focus();
                return false;
            }
            if (lookRemoveEmployeeID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải chọn cán bộ KL!");
                lookRemoveEmployeeID.Focus();
                return false;
            }
            // TextTrim is not used here, so the trim is done in place. A code made only of spaces
            // fails this check.
            if (txtRemoveVoucherCode.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập số phiếu!");
                txtRemoveVoucherCode.Focus();
                return false;
            }
            
            // Only the two employees and the voucher number are checked. Dates, price, reason and
            // the device are passed to SaveData as they are.
            return true;
        }

        /// <summary>
        /// Lưu thông tin phiếu thanh lý
        /// </summary>
		private bool SaveData()
        {
            // A separate device object, used only to update the disposed device's status within
            // the same transaction.
            FAM_Device itemDevice = new FAM_Device();

            // The device object shares the voucher's IDB after BeginTransaction, so both writes
            // run under one transaction. CommitTransaction is reached only when the voucher write
            // and the device status update both succeed.
            itemRemoveVoucherDetailEditing.BeginTransaction();

            itemDevice.IDB = itemRemoveVoucherDetailEditing.IDB;
            // Lookup IDs come back as int and are widened to long. A null selection stays null.
            itemRemoveVoucherDetailEditing.RequestEmployeeID = lookupRequestEmployeeID.EditValueInt32 == null ? null :
                (System.Nullable<long>)lookupRequestEmployeeID.EditValueInt32;
            itemRemoveVoucherDetailEditing.RemoveEmployeeID = lookRemoveEmployeeID.EditValueInt32 == null ? null :
                (System.Nullable<long>)lookRemoveEmployeeID.EditValueInt32;
            // The trimmed text is stored, so leading and trailing spaces never reach the database.
            itemRemoveVoucherDetailEditing.RemoveVoucherCode = txtRemoveVoucherCode.TextTrim;

            itemRemoveVoucherDetailEditing.RemoveContent = txtRemoveContent.TextTrim;
            itemRemoveVoucherDetailEditing.Description = txtDescription.TextTrim;
            itemRemoveVoucherDetailEditing.Reason = txtReason.TextTrim;
            // The price is stored as a whole number taken from the calc editor's Int64 value.
            itemRemoveVoucherDetailEditing.Price = txtPrice.EditValueInt64;
            // The device comes from the form's field, not from the editor controls. A device
            // picked through LoaddeviceInfo is therefore what gets saved.
            itemRemoveVoucherDetailEditing.DeviceID = lngDeviceID;
            itemRemoveVoucherDetailEditing.RequestDate = dtmRequestDate.EditValueDateTime;
            itemRemoveVoucherDetailEditing.RemoveDate = dtmRemoveDate.EditValueDateTime;

            // Thêm mới
            if (lngRemoveVoucherDetail == null)
            {
                // The creating user is set only on add, and the updating user only on edit.
                itemRemoveVoucherDetailEditing.CreatedUser = UserSession.Username;
                if (!itemRemoveVoucherDetailEditing.Add())
                {
                    // A primary key violation is reported as a duplicate voucher number; any other
                    // failure gets the generic message.
                    if (itemRemoveVoucherDetailEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    // The rollback undoes the started transaction before returning, so the device
                    // status update is never attempted after a failed voucher write.
                    itemRemoveVoucherDetailEditing.RollBackTransaction();
                    return false;
                }
                // Recorded for btnSave_Click, which picks the log type after SaveData returns.
                bolIsEdit = false;
            }
            else // Sửa
            {
                itemRemoveVoucherDetailEditing.UpdatedUser = UserSession.Username;
                if (!itemRemoveVoucherDetailEditing.Update())
                {
                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    itemRemoveVoucherDetailEditing.RollBackTransaction();
                    return false;
                }
                bolIsEdit = true;
            }

            // On both add and edit, the device's status is set to this fixed status ID through
            // UpdateStatus, using the voucher's connection.
            itemDevice.DeviceStatusID = 4;
            itemDevice.DeviceID = itemRemoveVoucherDetailEditing.DeviceID;
            itemDevice.UpdatedUser = UserSession.Username;
            // A failed status update rolls back the whole transaction, including the voucher that
            // was just added or updated.
            if (!itemDevice.UpdateStatus())
            {
                MessageManager.Error("Cập nhật thông tin Hồ sơ tài sản thất bại");
                itemRemoveVoucherDetailEditing.RollBackTransaction();
                return false;
            }

            // The result fields are set before the commit, on the path where both writes
            // succeeded.
            bolIsOk = true;
            // Kept in step with what was saved, so the caller reads the saved device through
            // DeviceID.
            lngDeviceID = itemRemoveVoucherDetailEditing.DeviceID;
            // The ID is read back from the record after Add or Update, so callers can find the
            // voucher through RemoveVoucherDetailSaved.
            lngRemoveVoucherDetailSaved = itemRemoveVoucherDetailEditing.RemoveVoucherDetailID;
            itemRemoveVoucherDetailEditing.CommitTransaction();
            return true;
        }

        /// <summary>
        /// Tạo chuỗi ghi thao tác người sử dụng
        /// </summary>
        /// <param name="caption">Chú thích</param>
        /// <param name="oldValue">Giá trị cũ</param>
        /// <param name="newValue">Giá trị mới</param>
        /// <param name="isEdit">Đánh dấu trường hợp thêm/sửa</param>
        /// <returns>Chuỗi ghi log hoàn chỉnh</returns>
        private string CompareForWriteLog(string caption, object oldValue, object newValue, bool isEdit)
        {
            // In edit mode, a line is produced only when the values differ as strings. Example:
            // caption "Price: ", old 100, new 200 gives "Price: 100 -->  200 \r\n", while 100 and
            // "100" give "".
            if (isEdit)
            {
                if (oldValue == null && newValue == null) return "";
                if (oldValue != null && newValue != null)
                {
                    if (oldValue.ToString() != newValue.ToString())
                        return caption + oldValue.ToString() + " -->  " + newValue.ToString() + " \r\n";
                }
                else
                {
                    // A value that is null on only one side is written as [null]. For example, old
                    // "A" and new null give "caption A --> [null] \r\n".
                    if (oldValue != null)
                        return caption + oldValue.ToString() + " --> [null] \r\n";
                    else
                        return caption + "[null] -->  " + newValue.ToString() + " \r\n";
                }
            }
            else
            {
                // In add mode only the new value is logged, and a null new value produces an empty
                // string.
                if (newValue != null)
                    return caption + newValue.ToString() + " \r\n";
                else return "";
            }
            // Reached in edit mode when both values are non-null and their strings are equal.
            return "";
        }

        private void CreateActionLog()
        {
        }
        #endregion

        #region Các trình xử lý sự kiện

		private void frmRemoveVoucherDetail_Load(object sender, System.EventArgs e)
		{
            // Skips the reload when LoadData was already called before showing. FormClosing sets
            // the object back to null, so the next Load refills the form.
            if (itemRemoveVoucherDetailEditing == null)
			    LoadData();
		}

        /// <summary>
        /// Closes the form, and FormClosing then resets it for its next use.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Runs on its own thread, so the four-second sleep does not block the UI. The label change
        /// is sent to the UI thread through BeginInvoke. If the form's handle is gone by then,
        /// BeginInvoke throws InvalidOperationException, which is ignored.
        /// </summary>
        private void HideCmdResult()
        {
            Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

		private void btnSave_Click(object sender, System.EventArgs e)
		{
            // Kiểm tra hợp lệ của form nhập liệu
            if (!IsValidEditForm()) return;
            // Tạo chuỗi thao tác người dùng lưu nhật ký
            CreateActionLog();
			// Lưu xuống CSDL
			if (!SaveData()) return;

			// Reached only after a committed save. bolIsEdit, set in SaveData, selects the edit or
			// add code.
			new SYS_ActionLog().WriteActionLog("Thanh lý tài sản", strActionLog, bolIsEdit ? ActionLogType.EDIT : ActionLogType.ADD, ActionLogStatus.Successful, UserSession.Username);


            // With "add more" the form stays open and is cleared for the next voucher. Otherwise
            // it closes, and FormClosing clears it.
            if (chkAddMore.Checked)
            {
                // Order matters here: the label is shown, the fields are cleared, and then the
                // hiding thread starts.
                lblCmdResult.Visible = true;
                ResetData();
                // Each "add more" save starts a new thread, so quick repeated saves each schedule
                // their own hide.
                new Thread(new ThreadStart(HideCmdResult)).Start();
            }
            else Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles F1 (tooltips), F5 (reload lookups), F6 (save) and Escape. F2, F3, F4 and F7 are
        /// matched but do nothing.
        /// </summary>
        private void frmRemoveVoucherDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case System.Windows.Forms.Keys.F1:
                    ShowToolTip();
                    break;
                case System.Windows.Forms.Keys.F3:
                    break;
                case System.Windows.Forms.Keys.F5:
                    RefreshReferenceData();
                    break;
                case System.Windows.Forms.Keys.F6:
                    // The save key goes through the same permission gate as the button, because it
                    // acts only while btnSave is enabled.
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F7:
                    break;
                case System.Windows.Forms.Keys.Escape:
                    // The first Escape moves focus to the cancel button, and a second Escape while
                    // it has focus closes the form.
                    if (btnCancel.Focused) btnCancel_Click(sender, null);
                    else btnCancel.Focus();
                    break;
                case System.Windows.Forms.Keys.F2:
                    break;
                case System.Windows.Forms.Keys.F4:
                    break;
            }
        }

        private void btnReset_Click(object sender, System.EventArgs e)
        {
            // Clears the fields only after the user confirms. The IDs are cleared too, so the next
            // save adds a new voucher.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmRemoveVoucherDetail_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The fields and IDs are cleared on every close, including after a save, so the shared
            // instance starts empty next time.
            ResetData();
            // Setting this null makes the next Load event call LoadData on the shared instance.
            itemRemoveVoucherDetailEditing = null;
        }

        private void txtDeviceName_Leave(object sender, EventArgs e)
        {
            // Leaving the name field blank does not search. Any other text is used as the search
            // keyword.
            if (txtDeviceName.TextTrim != "")
                LoaddeviceInfo(null, txtDeviceName.Text, null, false);
        }

        /// <summary>
        /// Chooses the device in one of three ways: a passed FAM_Device is used as given, a passed
        /// deviceID is fetched, or otherwise the trimmed text of txtDeviceName is searched as a
        /// keyword. On success, the device fields and lngDeviceID are set from the chosen device.
        /// </summary>
        public void LoaddeviceInfo(FAM_Device obj, string fullName, System.Nullable<long> deviceID, bool isSearching)
        {
            // Reset to 0 before any lookup, so an early return leaves no earlier device selected,
            // except a cancelled selection dialog, which keeps the earlier device.
            // A saved DeviceID of 0 is skipped by the "> 0" check in LoadData.
            System.Nullable<long> lngOldDeviceID = lngDeviceID;
            lngDeviceID = 0;
            if (obj == null)
            {
                obj = new FAM_Device();
                if (deviceID == null)
                {
                    // A null table means the search failed. In that case lngDeviceID stays 0 and
                    // the device fields keep their earlier text.
                    DataTable dt = obj.Search("@Keyword", txtDeviceName.Text.Trim());
                    if (dt == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                    
                    // A single keyword match is taken directly only when not searching. No match,
                    // several matches or an explicit search open the selection dialog instead.
                    if (dt.Rows.Count == 1 && !isSearching)
                    {
                        // Only the ID is set here. The Get call below then fills the rest of the
                        // device, provided DeviceCode is still null.
                        obj.DeviceID = Convert.ToInt64(dt.Rows[0]["DeviceID"]);
                    }
                    else
                    {
                        FamManager.Device.frmSelectDevice f = FamManager.Device.frmSelectDevice.Instance;
                        // Modal. Execution waits here until the user picks a device or cancels.
                        f.ShowDialog();
                        if (f.IsOk)
                        {
                            obj = f.ItemSelected;
                        }
                        else
                        {
                            // After a cancel, the device chosen before this call is restored, so
                            // leaving the name box and then cancelling does not lose the earlier
                            // selection.
                            lngDeviceID = lngOldDeviceID;
                            return;
                        }
                    }
                }
                else obj.DeviceID = deviceID;
                // A device picked in the dialog may already carry its code. Get runs only when the
                // code is still missing, as with a bare DeviceID.
                if (obj.DeviceCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                }
            }
            if (obj != null)
            {
                // From here on, SaveData links the voucher to this device's ID.
                lngDeviceID = (long)obj.DeviceID;
                txtDeviceCode.Text = obj.DeviceCode;
                txtDeviceName.Text = obj.DeviceName;
                txtTechInfo.Text = obj.TechInfo;
                // The unit and status are shown through their lookups and are not written back by
                // SaveData.
                cbUnitID.EditValueInt32 = obj.UnitID;
                lookupDeviceStatusID.EditValueInt32 = obj.DeviceStatusID;
            }
        }
        #endregion

        #region Các phương thức trợ giúp
        #endregion

        private void btSearch_Click(object sender, EventArgs e)
        {
            // Passing true always opens the selection dialog, even when only one device matches.
            LoaddeviceInfo(null, txtDeviceName.TextTrim, null, true);
        }
	}
}
