/*
 * Provides a dialog for adding or editing one employee sanction record, shown through a single
 * shared instance. Run shows Instance. Load starts a worker thread for LoadReferenceData, sets
 * tooltips on the first showing, checks permissions and clears IsOk. Calling LoadData with an ID
 * fetches an HRS_Sanction and fills the editors. Save, or F6, validates the input, and then
 * SaveData copies every editor into itemSanctionEditing inside a transaction and adds or updates
 * depending on lngSanctionID. Those two fields are the shared editing state: ResetData returns
 * them to the new-record state, and it runs after each save and on every close.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Global;
using Libs;
using SystemService;
using ValneFen.HR.Employee;
using TalmeMex;
using TelmeNix;

namespace ValneFen.HR.Sanction
{
    public class frmSanctionDetail : FormBase, IForm
    {
        #region Variable Defines
        /// <summary>
        /// These are keys passed to UserSession.HasPermission. CheckPermission picks the ADD or
        /// EDIT key depending on whether the current record is new.
        /// </summary>
        public const string PERMISSION_ADD = "HRS_Sanction_Add";
        public const string PERMISSION_DELETE = "HRS_Sanction_Delete";
        public const string PERMISSION_EDIT = "HRS_Sanction_Edit";
        public const string PERMISSION_VIEW = "HRS_Sanction_View";
        private System.ComponentModel.IContainer components = null;

        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.UTextEdit txtDecidedNo;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UEmployee uEmployee;
        private Control.DgLabel dgLabel2;
        private Control.DgRichTextEdit txtDescription;
        private Control.UDateEdit dtmDecidedDate;
        private Control.UDateEdit dtmRequestDate;
        private Control.UCalcEdit txtSanctionMoney;
        private Control.UTextEdit txtSanctionContent;
        private Control.UDateEdit dtmEffectDate;
        private Control.DgCheckEdit chkIsSigned;
        private Control.UDateEdit dtmExpiredDate;
        private Control.UDateEdit dtmViolateDate;
        private Control.UDateEdit dtmReportDate;
        private Control.UGridLookUpEdit lookupSanctionFormID;
        private Control.UTextEdit txtDecidedFullName;
        private Control.UTextEdit txtDecidedDepartmentName;

        /// <summary>
        /// Exposed through IsOk. SaveData and btnSave_Click set it to true after a save, and Load
        /// sets it back to false.
        /// </summary>
        private bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// -1 marks a new record. SaveData adds when the ID is below 1 and updates otherwise;
        /// LoadData only fetches when it is above 0.
        /// </summary>
        private long? lngSanctionID = -1;
        /// <summary>
        /// Setting this property only stores the ID and loads no fields. LoadData sets the same
        /// field and also fetches the record.
        /// </summary>
        public long? SanctionID
        {
            get { return lngSanctionID; }
            set { lngSanctionID = value; }
        }

        /// <summary>
        /// Set after each successful save, so the caller can still read the ID once the form has
        /// been reset.
        /// </summary>
        private long? lngSanctionIDSaved = -1;
        public long? SanctionIDSaved
        {
            get { return lngSanctionIDSaved; }
            set { lngSanctionIDSaved = value; }
        }

        /// <summary>
        /// This entity carries the form's values to the data layer. LoadData replaces it with a
        /// fetched record, SaveData fills and saves it, and ResetData swaps in a blank one.
        /// </summary>
        private HRS_Sanction itemSanctionEditing = new HRS_Sanction();
        private DataTable dtbData = null;

        /// <summary>
        /// Reads and writes the employee picker directly, so the value is whatever the picker
        /// currently holds.
        /// </summary>
        public long? EmployeeID
        {
            get { return uEmployee.EmployeeID; }
            set { uEmployee.EmployeeID = value; }
        }
        #endregion

        #region Constructor
        public frmSanctionDetail()
        {
            InitializeComponent();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the editors sit inside groupControl1, while the buttons, the add-more
        /// check box and the hidden result label sit on the form, anchored to the bottom. It also
        /// wires the button, Load, KeyDown and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCmdResult = new Control.DgLabel();
            this.txtDecidedNo = new Control.UTextEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookupSanctionFormID = new Control.UGridLookUpEdit();
            this.chkIsSigned = new Control.DgCheckEdit();
            this.txtSanctionMoney = new Control.UCalcEdit();
            this.dtmRequestDate = new Control.UDateEdit();
            this.dtmViolateDate = new Control.UDateEdit();
            this.dtmReportDate = new Control.UDateEdit();
            this.dtmExpiredDate = new Control.UDateEdit();
            this.dtmEffectDate = new Control.UDateEdit();
            this.dtmDecidedDate = new Control.UDateEdit();
            this.dgLabel2 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.uEmployee = new UEmployee();
            this.txtSanctionContent = new Control.UTextEdit();
            this.txtDecidedFullName = new Control.UTextEdit();
            this.txtDecidedDepartmentName = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSigned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 350);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtDecidedNo
            // 
            this.txtDecidedNo.AllowNull = true;
            this.txtDecidedNo.Caption = "QĐ Kỷ luật:";
            this.txtDecidedNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDecidedNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDecidedNo.EditorLeft = 110;
            this.txtDecidedNo.EditValue = null;
            this.txtDecidedNo.EditValueDouble = null;
            this.txtDecidedNo.EditValueInt32 = null;
            this.txtDecidedNo.EnterMoveNext = true;
            this.txtDecidedNo.FontSize = 9F;
            this.txtDecidedNo.Location = new System.Drawing.Point(10, 79);
            this.txtDecidedNo.MaxLength = 0;
            this.txtDecidedNo.Name = "txtDecidedNo";
            this.txtDecidedNo.PasswordChar = '\0';
            this.txtDecidedNo.ReadOnly = false;
            this.txtDecidedNo.Size = new System.Drawing.Size(222, 21);
            this.txtDecidedNo.TabIndex = 2;
            this.txtDecidedNo.TextTrim = "";
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(256, 348);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 22;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ValneFen.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 344);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ValneFen.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(655, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::ValneFen.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 344);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.txtDecidedFullName);
            this.groupControl1.Controls.Add(this.txtDecidedDepartmentName);
            this.groupControl1.Controls.Add(this.lookupSanctionFormID);
            this.groupControl1.Controls.Add(this.chkIsSigned);
            this.groupControl1.Controls.Add(this.txtSanctionMoney);
            this.groupControl1.Controls.Add(this.dtmRequestDate);
            this.groupControl1.Controls.Add(this.dtmViolateDate);
            this.groupControl1.Controls.Add(this.dtmReportDate);
            this.groupControl1.Controls.Add(this.dtmExpiredDate);
            this.groupControl1.Controls.Add(this.dtmEffectDate);
            this.groupControl1.Controls.Add(this.dtmDecidedDate);
            this.groupControl1.Controls.Add(this.dgLabel2);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.uEmployee);
            this.groupControl1.Controls.Add(this.txtSanctionContent);
            this.groupControl1.Controls.Add(this.txtDecidedNo);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(746, 334);
            this.groupControl1.TabIndex = 11;
            // 
            // lookupSanctionFormID
            // 
            this.lookupSanctionFormID.AllowNull = true;
            this.lookupSanctionFormID.Caption = "Hình thức kỷ luật:";
            this.lookupSanctionFormID.DataSource = null;
            this.lookupSanctionFormID.EditorLeft = 110;
            this.lookupSanctionFormID.EditValue = null;
            this.lookupSanctionFormID.EditValueInt32 = null;
            this.lookupSanctionFormID.EditValueInt64 = null;
            this.lookupSanctionFormID.EditValueString = null;
            this.lookupSanctionFormID.EditValueText = "";
            this.lookupSanctionFormID.FontSize = 9F;
            this.lookupSanctionFormID.Location = new System.Drawing.Point(10, 177);
            this.lookupSanctionFormID.Name = "lookupSanctionFormID";
            this.lookupSanctionFormID.ReadOnly = false;
            this.lookupSanctionFormID.RowFilter = "";
            this.lookupSanctionFormID.Size = new System.Drawing.Size(221, 21);
            this.lookupSanctionFormID.TabIndex = 6;
            this.lookupSanctionFormID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // chkIsSigned
            // 
            this.chkIsSigned.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsSigned.EnterMoveNextControl = true;
            this.chkIsSigned.Location = new System.Drawing.Point(681, 180);
            this.chkIsSigned.Name = "chkIsSigned";
            this.chkIsSigned.Properties.Caption = "Đã ký";
            this.chkIsSigned.Size = new System.Drawing.Size(55, 19);
            this.chkIsSigned.TabIndex = 15;
            // 
            // txtSanctionMoney
            // 
            this.txtSanctionMoney.Caption = "Số tiền phạt:";
            this.txtSanctionMoney.DisplayMask = "#,###";
            this.txtSanctionMoney.EditMask = "";
            this.txtSanctionMoney.EditorLeft = 110;
            this.txtSanctionMoney.EditValue = ((long)(0));
            this.txtSanctionMoney.EditValueDouble = 0D;
            this.txtSanctionMoney.EditValueInt32 = 0;
            this.txtSanctionMoney.EditValueInt64 = ((long)(0));
            this.txtSanctionMoney.Location = new System.Drawing.Point(10, 153);
            this.txtSanctionMoney.MaxLength = 0;
            this.txtSanctionMoney.Name = "txtSanctionMoney";
            this.txtSanctionMoney.ReadOnly = false;
            this.txtSanctionMoney.Size = new System.Drawing.Size(222, 21);
            this.txtSanctionMoney.TabIndex = 5;
            // 
            // dtmRequestDate
            // 
            this.dtmRequestDate.Caption = "Ngày đề nghị:";
            this.dtmRequestDate.EditorLeft = 110;
            this.dtmRequestDate.EditValue = null;
            this.dtmRequestDate.EditValueDate = null;
            this.dtmRequestDate.EditValueDateTime = null;
            this.dtmRequestDate.FormatString = "d";
            this.dtmRequestDate.Location = new System.Drawing.Point(237, 127);
            this.dtmRequestDate.Name = "dtmRequestDate";
            this.dtmRequestDate.ReadOnly = false;
            this.dtmRequestDate.Size = new System.Drawing.Size(244, 21);
            this.dtmRequestDate.TabIndex = 9;
            // 
            // dtmViolateDate
            // 
            this.dtmViolateDate.Caption = "Ngày vi phạm:";
            this.dtmViolateDate.EditorLeft = 110;
            this.dtmViolateDate.EditValue = null;
            this.dtmViolateDate.EditValueDate = null;
            this.dtmViolateDate.EditValueDateTime = null;
            this.dtmViolateDate.FormatString = "d";
            this.dtmViolateDate.Location = new System.Drawing.Point(238, 153);
            this.dtmViolateDate.Name = "dtmViolateDate";
            this.dtmViolateDate.ReadOnly = false;
            this.dtmViolateDate.Size = new System.Drawing.Size(243, 21);
            this.dtmViolateDate.TabIndex = 10;
            // 
            // dtmReportDate
            // 
            this.dtmReportDate.Caption = "Ngày báo cáo:";
            this.dtmReportDate.EditorLeft = 110;
            this.dtmReportDate.EditValue = null;
            this.dtmReportDate.EditValueDate = null;
            this.dtmReportDate.EditValueDateTime = null;
            this.dtmReportDate.FormatString = "d";
            this.dtmReportDate.Location = new System.Drawing.Point(490, 153);
            this.dtmReportDate.Name = "dtmReportDate";
            this.dtmReportDate.ReadOnly = false;
            this.dtmReportDate.Size = new System.Drawing.Size(246, 21);
            this.dtmReportDate.TabIndex = 12;
            // 
            // dtmExpiredDate
            // 
            this.dtmExpiredDate.Caption = "Ngày hết hiệu lực:";
            this.dtmExpiredDate.EditorLeft = 110;
            this.dtmExpiredDate.EditValue = null;
            this.dtmExpiredDate.EditValueDate = null;
            this.dtmExpiredDate.EditValueDateTime = null;
            this.dtmExpiredDate.FormatString = "d";
            this.dtmExpiredDate.Location = new System.Drawing.Point(9, 127);
            this.dtmExpiredDate.Name = "dtmExpiredDate";
            this.dtmExpiredDate.ReadOnly = false;
            this.dtmExpiredDate.Size = new System.Drawing.Size(222, 21);
            this.dtmExpiredDate.TabIndex = 4;
            // 
            // dtmEffectDate
            // 
            this.dtmEffectDate.Caption = "Ngày có hiệu lực:";
            this.dtmEffectDate.EditorLeft = 110;
            this.dtmEffectDate.EditValue = null;
            this.dtmEffectDate.EditValueDate = null;
            this.dtmEffectDate.EditValueDateTime = null;
            this.dtmEffectDate.FormatString = "d";
            this.dtmEffectDate.Location = new System.Drawing.Point(10, 103);
            this.dtmEffectDate.Name = "dtmEffectDate";
            this.dtmEffectDate.ReadOnly = false;
            this.dtmEffectDate.Size = new System.Drawing.Size(222, 21);
            this.dtmEffectDate.TabIndex = 3;
            // 
            // dtmDecidedDate
            // 
            this.dtmDecidedDate.Caption = "Ngày quyết định:";
            this.dtmDecidedDate.EditorLeft = 110;
            this.dtmDecidedDate.EditValue = null;
            this.dtmDecidedDate.EditValueDate = null;
            this.dtmDecidedDate.EditValueDateTime = null;
            this.dtmDecidedDate.FormatString = "d";
            this.dtmDecidedDate.Location = new System.Drawing.Point(490, 127);
            this.dtmDecidedDate.Name = "dtmDecidedDate";
            this.dtmDecidedDate.ReadOnly = false;
            this.dtmDecidedDate.Size = new System.Drawing.Size(246, 21);
            this.dtmDecidedDate.TabIndex = 11;
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(10, 231);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(45, 14);
            this.dgLabel2.TabIndex = 61;
            this.dgLabel2.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNext = false;
            this.txtDescription.Location = new System.Drawing.Point(90, 205);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(646, 107);
            this.txtDescription.TabIndex = 14;
            this.txtDescription.TextTrim = "";
            // 
            // uEmployee
            // 
            this.uEmployee.EmployeeID = null;
            this.uEmployee.Location = new System.Drawing.Point(10, 15);
            this.uEmployee.Name = "uEmployee";
            this.uEmployee.Size = new System.Drawing.Size(726, 48);
            this.uEmployee.TabIndex = 1;
            // 
            // txtSanctionContent
            // 
            this.txtSanctionContent.AllowNull = true;
            this.txtSanctionContent.Caption = "Nội dung kỷ luật:";
            this.txtSanctionContent.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSanctionContent.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSanctionContent.EditorLeft = 110;
            this.txtSanctionContent.EditValue = null;
            this.txtSanctionContent.EditValueDouble = null;
            this.txtSanctionContent.EditValueInt32 = null;
            this.txtSanctionContent.EnterMoveNext = true;
            this.txtSanctionContent.FontSize = 9F;
            this.txtSanctionContent.Location = new System.Drawing.Point(238, 177);
            this.txtSanctionContent.MaxLength = 0;
            this.txtSanctionContent.Name = "txtSanctionContent";
            this.txtSanctionContent.PasswordChar = '\0';
            this.txtSanctionContent.ReadOnly = false;
            this.txtSanctionContent.Size = new System.Drawing.Size(437, 21);
            this.txtSanctionContent.TabIndex = 13;
            this.txtSanctionContent.TextTrim = "";
            // 
            // txtDecidedFullName
            // 
            this.txtDecidedFullName.AllowNull = true;
            this.txtDecidedFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDecidedFullName.Caption = "Người quyết định:";
            this.txtDecidedFullName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDecidedFullName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDecidedFullName.EditorLeft = 110;
            this.txtDecidedFullName.EditValue = null;
            this.txtDecidedFullName.EditValueDouble = null;
            this.txtDecidedFullName.EditValueInt32 = null;
            this.txtDecidedFullName.EnterMoveNext = true;
            this.txtDecidedFullName.FontSize = 9F;
            this.txtDecidedFullName.Location = new System.Drawing.Point(238, 103);
            this.txtDecidedFullName.MaxLength = 0;
            this.txtDecidedFullName.Name = "txtDecidedFullName";
            this.txtDecidedFullName.PasswordChar = '\0';
            this.txtDecidedFullName.ReadOnly = false;
            this.txtDecidedFullName.Size = new System.Drawing.Size(498, 21);
            this.txtDecidedFullName.TabIndex = 8;
            this.txtDecidedFullName.TextTrim = "";
            // 
            // txtDecidedDepartmentName
            // 
            this.txtDecidedDepartmentName.AllowNull = true;
            this.txtDecidedDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDecidedDepartmentName.Caption = "Nơi quyết định:";
            this.txtDecidedDepartmentName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDecidedDepartmentName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDecidedDepartmentName.EditorLeft = 110;
            this.txtDecidedDepartmentName.EditValue = null;
            this.txtDecidedDepartmentName.EditValueDouble = null;
            this.txtDecidedDepartmentName.EditValueInt32 = null;
            this.txtDecidedDepartmentName.EnterMoveNext = true;
            this.txtDecidedDepartmentName.FontSize = 9F;
            this.txtDecidedDepartmentName.Location = new System.Drawing.Point(238, 79);
            this.txtDecidedDepartmentName.MaxLength = 0;
            this.txtDecidedDepartmentName.Name = "txtDecidedDepartmentName";
            this.txtDecidedDepartmentName.PasswordChar = '\0';
            this.txtDecidedDepartmentName.ReadOnly = false;
            this.txtDecidedDepartmentName.Size = new System.Drawing.Size(498, 21);
            this.txtDecidedDepartmentName.TabIndex = 7;
            this.txtDecidedDepartmentName.TextTrim = "";
            // 
            // frmSanctionDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 369);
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
            this.Name = "frmSanctionDetail";
            this.ShowIcon = false;
            this.Text = "Chi tiết kỷ luật";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSanctionDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmSanctionDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSanctionDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSigned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region UI Methods
        /// <summary>
        /// A null ID or one below 1, such as -1, is treated as new here. Any other value is checked
        /// against the edit permission.
        /// </summary>
        private void CheckPermission()
        {
            if (lngSanctionID == null || lngSanctionID < 1)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Going back to -1 and a fresh HRS_Sanction makes the next save an add, not an update of
        /// the previous entity.
        /// </summary>
        public void ResetData()
        {
            lngSanctionID = -1;
            itemSanctionEditing = new HRS_Sanction();
            uEmployee.Reset();
            dtmDecidedDate.EditValue = null;
            dtmRequestDate.EditValue = null;
            dtmEffectDate.EditValue = null;
            dtmExpiredDate.EditValue = null;
            dtmViolateDate.EditValue = null;
            dtmReportDate.EditValue = null;
            // The money editor goes back to 0 rather than null, which matches its designer
            // default.
            txtSanctionMoney.EditValue = ((long)(0));
            txtSanctionContent.Text = "";
            chkIsSigned.Checked = false;
            lookupSanctionFormID.EditValue = null;
            txtDecidedNo.Text = "";
            txtDescription.Text = "";
            txtDecidedDepartmentName.Text = "";
            txtDecidedFullName.Text = "";
        }

        /// <summary>
        /// One shared form, created on first access. The data persists between showings, which is
        /// why closing resets it.
        /// </summary>
        private static frmSanctionDetail _instance = null;
        public static frmSanctionDetail Instance
        {
            get
            {
                // A disposed instance is replaced with a new one, so the property never hands out
                // a disposed form.
                if (_instance == null || _instance.IsDisposed) _instance = new frmSanctionDetail();
                return _instance;
            }
        }

        /// <summary>
        /// Always shows the shared Instance rather than this object, so calling Run on any
        /// frmSanctionDetail targets the singleton. isShowDialog is passed straight to FormManager.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #region Public Methods
        /// <summary>
        /// Set by F5 through mnuItemRefresh_Click. No code in this class sets it back to false, so
        /// every later LoadReferenceData call also flags the services.
        /// </summary>
        private bool bolIsRefresh = false;
        /// <summary>
        /// Load calls this from a worker thread, and it touches the lookup control, so it re-enters
        /// itself on the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            // Invoke is synchronous, so the worker thread waits here until the UI thread has run
            // the call.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // After F5, the services are flagged as having new data before the lookup is
                // filled again.
                if (bolIsRefresh)
                {
                    SYS_DepartmentService.HaveNewData = true;
                    HRS_EmployeeService.HaveNewData = true;
                    HRS_SanctionFormService.HaveNewData = true;
                }

                // Load and LoadData treat a null lookup DataSource as the sign that this fill has
                // not yet happened.
                HRS_SanctionFormService.InitLookUpEdit(lookupSanctionFormID);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Checks run in order and stop at the first failure, which gets focus: the decided date
        /// first, then the employee.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (dtmDecidedDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngày quyết định!");
                dtmDecidedDate.Focus();
                return false;
            }

            if (uEmployee.EmployeeID == null)
            {
                MessageManager.Warning("Bạn phải chọn nhân viên!");
                uEmployee.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The transaction is committed only after Add or Update succeeds. On failure the method
        /// returns without committing.
        /// </summary>
        private bool SaveData()
        {
            // The transaction starts before any property is copied. Each field then comes from its
            // editor, and most text values are trimmed.
            itemSanctionEditing.BeginTransaction();
            itemSanctionEditing.EmployeeID = uEmployee.EmployeeID;
            itemSanctionEditing.DecidedNo = txtDecidedNo.TextTrim;
            itemSanctionEditing.DecidedDate = dtmDecidedDate.EditValueDate;
            itemSanctionEditing.RequestDate = dtmRequestDate.EditValueDate;
            itemSanctionEditing.EffectDate = dtmEffectDate.EditValueDate;
            itemSanctionEditing.ExpiredDate = dtmExpiredDate.EditValueDate;
            itemSanctionEditing.ViolateDate = dtmViolateDate.EditValueDate;
            itemSanctionEditing.ReportDate = dtmReportDate.EditValueDate;
            itemSanctionEditing.SanctionMoney = txtSanctionMoney.EditValueInt32;
            itemSanctionEditing.SanctionFormID = lookupSanctionFormID.EditValueInt32;
            // This field is trimmed with String.Trim, while the other text fields use the
            // control's TextTrim.
            itemSanctionEditing.SanctionContent = txtSanctionContent.Text.Trim();
            itemSanctionEditing.IsSigned = chkIsSigned.Checked;
            itemSanctionEditing.Description = txtDescription.TextTrim;
            itemSanctionEditing.DecidedDepartmentName = txtDecidedDepartmentName.TextTrim;
            itemSanctionEditing.DecidedFullName = txtDecidedFullName.TextTrim;

            // Uses the same new-record rule as CheckPermission. For example, -1 or null takes the
            // Add branch and records the creator, while 42 takes the Update branch and records the
            // updater.
            if (lngSanctionID == null || lngSanctionID < 1)
            {
                itemSanctionEditing.CreatedUser = UserSession.Username;
                if (!itemSanctionEditing.Add())
                {
                    // A duplicate primary key is detected from the error text and reported as a
                    // duplicate sanction.
                    if (itemSanctionEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp kỷ luật!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }

                // The new ID is kept, so saving again without a reset updates this row rather than
                // adding another.
                lngSanctionID = itemSanctionEditing.SanctionID;
            }
            else
            {
                itemSanctionEditing.UpdatedUser = UserSession.Username;
                // The failure handling here mirrors the add branch, with the same checks and
                // messages.
                if (!itemSanctionEditing.Update())
                {
                    if (itemSanctionEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp kỷ luật!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
            }

            // The commit is reached only when Add or Update has returned true.
            bolIsOk = true;
            itemSanctionEditing.CommitTransaction();
            return true;
        }

        /// <summary>
        /// Reference data is loaded first so the lookup can show the stored form ID. A null or
        /// non-positive ID leaves the fields untouched.
        /// </summary>
        public void LoadData(long? SanctionID)
        {
            if (lookupSanctionFormID.DataSource == null)
                LoadReferenceData();

            // The ID is stored even when it is null or not positive. For example, after
            // LoadData(null) a later save goes down the add path.
            lngSanctionID = SanctionID;

            // A null ID compares false under lifted comparison, so null skips the fetch just as 0
            // or -1 does.
            if (lngSanctionID > 0)
            {
                // A fresh entity replaces the previous one before Get, so a later save writes to
                // the fetched record rather than the old one.
                itemSanctionEditing = new HRS_Sanction();
                itemSanctionEditing.SanctionID = lngSanctionID;
                // On failure the form keeps whatever it showed before.
                if (!itemSanctionEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return;
                }
                uEmployee.EmployeeID = itemSanctionEditing.EmployeeID;
                txtDecidedNo.TextTrim = itemSanctionEditing.DecidedNo;
                dtmDecidedDate.EditValue = itemSanctionEditing.DecidedDate;
                dtmRequestDate.EditValue = itemSanctionEditing.RequestDate;
                dtmEffectDate.EditValue = itemSanctionEditing.EffectDate;
                dtmExpiredDate.EditValue = itemSanctionEditing.ExpiredDate;
                dtmViolateDate.EditValue = itemSanctionEditing.ViolateDate;
                dtmReportDate.EditValue = itemSanctionEditing.ReportDate;
                txtSanctionMoney.EditValue = itemSanctionEditing.SanctionMoney;
                lookupSanctionFormID.EditValue = itemSanctionEditing.SanctionFormID;
                txtSanctionContent.Text = itemSanctionEditing.SanctionContent;
                // IsSigned must be non-null here; the cast throws on null.
                chkIsSigned.Checked = (Boolean)itemSanctionEditing.IsSigned;
                txtDescription.Text = itemSanctionEditing.Description;
                txtDecidedDepartmentName.Text = itemSanctionEditing.DecidedDepartmentName;
                txtDecidedFullName.Text = itemSanctionEditing.DecidedFullName;
            }
        }
        #endregion
        #endregion

        #region Event Handlers
        /// <summary>
        /// Reference data and tooltips are set up only on the first showing, when the lookup has no
        /// data source yet.
        /// </summary>
        private void frmSanctionDetail_Load(object sender, EventArgs e)
        {
            if (lookupSanctionFormID.DataSource == null)
            {
                // Thread.Start returns at once. The worker's Invoke then waits for the UI thread,
                // so the lookup fills only once the UI thread next processes messages.
                Thread LoadReferenceDataThread = new Thread(LoadReferenceData);
                LoadReferenceDataThread.Start();

                SetToolTip();
            }

            // Reads lngSanctionID as it stands at this point, so an ID set by LoadData before
            // showing selects the edit permission.
            CheckPermission();

            // Cleared on every showing, so IsOk reflects only saves made during this one.
            bolIsOk = false;
        }

        /// <summary>
        /// Runs on its own thread so the 4000 ms wait does not freeze the form.
        /// </summary>
        private void HideCmdResult()
        {
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke posts the hide without waiting. If the form's handle no longer
                // exists, the InvalidOperationException it throws is caught and ignored.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so SaveData runs only after validation passes.
            if (IsValidEditForm() && SaveData())
            {
                // Read before ResetData, which replaces itemSanctionEditing and sets the ID back
                // to -1.
                lngSanctionIDSaved = itemSanctionEditing.SanctionID;
                bolIsOk = true;
                // In keep-adding mode the form stays open and empty, and the saved label hides
                // after about 4 seconds.
                if (chkAddMore.Checked)
                {
                    lblCmdResult.Visible = true;
                    ResetData();
                    Thread HideCmdResultThread = new Thread(HideCmdResult);
                    HideCmdResultThread.Start();
                }
                else
                {
                    // FormClosing also calls ResetData, so on this path the form is cleared twice
                    // before it closes.
                    ResetData();
                    this.Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form whichever control has focus.
        /// </summary>
        private void frmSanctionDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so combinations such as Shift+F5 match no case and
            // fall through to default.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    // Passing null is harmless because the handler reads neither its sender nor
                    // its arguments.
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    // Gated on btnSave.Enabled so the shortcut obeys the same permission check as
                    // the button.
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                // The first Escape moves focus to Cancel, and a second one closes the form.
                case Keys.Escape:
                    if (btnCancel.Focused) btnCancel_Click(sender, null);
                    else btnCancel.Focus();
                    break;

                case Keys.F2: break;
                case Keys.F4: break;
                default: break;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only a Yes answer clears the form. The ID also goes back to -1 then, so the next
            // save adds a record.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        /// <summary>
        /// The singleton is reused, so clearing here makes the next Run start with an empty form.
        /// </summary>
        private void frmSanctionDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Makes LoadReferenceData flag the services before filling the lookup again.
            bolIsRefresh = true;
            LoadReferenceData();
        }
        #endregion
    }
}
