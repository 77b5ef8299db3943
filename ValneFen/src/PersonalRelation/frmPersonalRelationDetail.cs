/*
 * Adds or edits one personal relation record for an employee through a
 * TalmeMex.HRS_PersonalRelation data object. LoadData fills the editors from the object, and
 * SaveData copies them back, runs Add or Update inside the object's transaction, and commits on
 * success. One shared form is reached through Instance and shown by Run. Load fills the relation
 * type lookup on a worker thread while the lookup has no data source, sets the save right, and
 * clears IsOk. Callers can preset EmployeeID or call LoadData before showing, then read IsOk and
 * PersonalRelationIDSaved after it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Global;
using Libs;

namespace ValneFen.HR.PersonalRelation
{
    /// <summary>
    /// Summary description for frmPersonalRelationDetail.
    /// </summary>
    public class frmPersonalRelationDetail : Global.FormBase, Global.IForm
    {
        #region Controls
        private System.ComponentModel.IContainer components = null;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        /// <summary>
        /// Required field: IsValidEditForm refuses to save while its trimmed text is empty.
        /// </summary>
        private Control.UTextEdit txtFullName;
        /// <summary>
        /// When checked, a successful save clears the form and keeps it open instead of closing it.
        /// </summary>
        private Control.DgCheckEdit chkAddMore;
        /// <summary>
        /// Shown after a save while the form stays open, then hidden about 4 seconds later by
        /// HideCmdResult.
        /// </summary>
        private Control.DgLabel lblCmdResult;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Employee picker whose EmployeeID is exposed by the EmployeeID property, checked by
        /// IsValidEditForm and stored by SaveData.
        /// </summary>
        private ValneFen.HR.Employee.UEmployee uEmployee;
        private Control.DgLabel dgLabel2;
        private Control.DgRichTextEdit txtDescription;
        private Control.UDateEdit dtmDeductDateFrom;
        private Control.UDateEdit dtmDeductDateTo;
        private Control.UTextEdit txtPersonID;
        private Control.UTextEdit txtBirthDateText;
        private Control.UTextEdit txtTel;
        private Control.UTextEdit txtAddress;
        private Control.UTextEdit txtJob;
        /// <summary>
        /// Like the two deduct date editors, this is created hidden, but ResetData, LoadData and
        /// SaveData still read and write its value.
        /// </summary>
        private Control.UCalcEdit txtDeductTax;
        /// <summary>
        /// A null DataSource on this lookup is the test Load and LoadData use to decide whether
        /// reference data still has to be loaded.
        /// </summary>
        private Control.UGridLookUpEdit lookupRelationTypeID;
        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public frmPersonalRelationDetail()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCmdResult = new Control.DgLabel();
            this.txtFullName = new Control.UTextEdit();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookupRelationTypeID = new Control.UGridLookUpEdit();
            this.txtDeductTax = new Control.UCalcEdit();
            this.dtmDeductDateFrom = new Control.UDateEdit();
            this.dtmDeductDateTo = new Control.UDateEdit();
            this.dgLabel2 = new Control.DgLabel();
            this.txtDescription = new Control.DgRichTextEdit();
            this.uEmployee = new ValneFen.HR.Employee.UEmployee();
            this.txtPersonID = new Control.UTextEdit();
            this.txtBirthDateText = new Control.UTextEdit();
            this.txtTel = new Control.UTextEdit();
            this.txtAddress = new Control.UTextEdit();
            this.txtJob = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 297);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // txtFullName
            // 
            this.txtFullName.AllowNull = true;
            this.txtFullName.Caption = "Họ tên:";
            this.txtFullName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFullName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtFullName.EditorLeft = 80;
            this.txtFullName.EditValue = null;
            this.txtFullName.EditValueDouble = null;
            this.txtFullName.EditValueInt32 = null;
            this.txtFullName.EnterMoveNext = true;
            this.txtFullName.FontSize = 9F;
            this.txtFullName.Location = new System.Drawing.Point(10, 69);
            this.txtFullName.MaxLength = 0;
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.PasswordChar = '\0';
            this.txtFullName.ReadOnly = false;
            this.txtFullName.Size = new System.Drawing.Size(411, 21);
            this.txtFullName.TabIndex = 1;
            this.txtFullName.TextTrim = "";
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(256, 295);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 13;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ValneFen.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 291);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ValneFen.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(655, 291);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::ValneFen.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 291);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.lookupRelationTypeID);
            this.groupControl1.Controls.Add(this.txtDeductTax);
            this.groupControl1.Controls.Add(this.dgLabel2);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.uEmployee);
            this.groupControl1.Controls.Add(this.txtPersonID);
            this.groupControl1.Controls.Add(this.txtBirthDateText);
            this.groupControl1.Controls.Add(this.txtTel);
            this.groupControl1.Controls.Add(this.txtAddress);
            this.groupControl1.Controls.Add(this.txtJob);
            this.groupControl1.Controls.Add(this.txtFullName);
            this.groupControl1.Controls.Add(this.dtmDeductDateFrom);
            this.groupControl1.Controls.Add(this.dtmDeductDateTo);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(746, 280);
            this.groupControl1.TabIndex = 11;
            // 
            // lookupRelationTypeID
            // 
            this.lookupRelationTypeID.AllowNull = true;
            this.lookupRelationTypeID.Caption = "Quan hệ:";
            this.lookupRelationTypeID.DataSource = null;
            this.lookupRelationTypeID.EditorLeft = 70;
            this.lookupRelationTypeID.EditValue = null;
            this.lookupRelationTypeID.EditValueInt32 = null;
            this.lookupRelationTypeID.EditValueInt64 = null;
            this.lookupRelationTypeID.EditValueString = null;
            this.lookupRelationTypeID.EditValueText = "";
            this.lookupRelationTypeID.FontSize = 9F;
            this.lookupRelationTypeID.Location = new System.Drawing.Point(441, 121);
            this.lookupRelationTypeID.Name = "lookupRelationTypeID";
            this.lookupRelationTypeID.ReadOnly = false;
            this.lookupRelationTypeID.RowFilter = "";
            this.lookupRelationTypeID.Size = new System.Drawing.Size(293, 21);
            this.lookupRelationTypeID.TabIndex = 72;
            this.lookupRelationTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtDeductTax
            // 
            this.txtDeductTax.Caption = "Tiền khấu trừ:";
            this.txtDeductTax.DisplayMask = "#,###";
            this.txtDeductTax.EditMask = "";
            this.txtDeductTax.EditorLeft = 110;
            this.txtDeductTax.EditValue = ((long)(0));
            this.txtDeductTax.EditValueDouble = 0;
            this.txtDeductTax.EditValueInt32 = 0;
            this.txtDeductTax.EditValueInt64 = ((long)(0));
            this.txtDeductTax.Location = new System.Drawing.Point(493, 122);
            this.txtDeductTax.MaxLength = 0;
            this.txtDeductTax.Name = "txtDeductTax";
            this.txtDeductTax.ReadOnly = false;
            this.txtDeductTax.Size = new System.Drawing.Size(241, 21);
            this.txtDeductTax.TabIndex = 71;
            this.txtDeductTax.Visible = false;
            // 
            // dtmDeductDateFrom
            // 
            this.dtmDeductDateFrom.Caption = "Ngày khấu trừ:";
            this.dtmDeductDateFrom.EditorLeft = 110;
            this.dtmDeductDateFrom.EditValue = null;
            this.dtmDeductDateFrom.EditValueDate = null;
            this.dtmDeductDateFrom.EditValueDateTime = null;
            this.dtmDeductDateFrom.FormatString = "d";
            this.dtmDeductDateFrom.Location = new System.Drawing.Point(493, 69);
            this.dtmDeductDateFrom.Name = "dtmDeductDateFrom";
            this.dtmDeductDateFrom.ReadOnly = false;
            this.dtmDeductDateFrom.Size = new System.Drawing.Size(241, 21);
            this.dtmDeductDateFrom.TabIndex = 69;
            this.dtmDeductDateFrom.Visible = false;
            // 
            // dtmDeductDateTo
            // 
            this.dtmDeductDateTo.Caption = "Ngày hết khấu trừ:";
            this.dtmDeductDateTo.EditorLeft = 110;
            this.dtmDeductDateTo.EditValue = null;
            this.dtmDeductDateTo.EditValueDate = null;
            this.dtmDeductDateTo.EditValueDateTime = null;
            this.dtmDeductDateTo.FormatString = "d";
            this.dtmDeductDateTo.Location = new System.Drawing.Point(493, 96);
            this.dtmDeductDateTo.Name = "dtmDeductDateTo";
            this.dtmDeductDateTo.ReadOnly = false;
            this.dtmDeductDateTo.Size = new System.Drawing.Size(241, 21);
            this.dtmDeductDateTo.TabIndex = 69;
            this.dtmDeductDateTo.Visible = false;
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(10, 189);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(45, 14);
            this.dgLabel2.TabIndex = 61;
            this.dgLabel2.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNext = false;
            this.txtDescription.Location = new System.Drawing.Point(88, 187);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(646, 83);
            this.txtDescription.TabIndex = 60;
            this.txtDescription.TextTrim = "";
            // 
            // uEmployee
            // 
            this.uEmployee.DepartmentID = null;
            this.uEmployee.EmployeeID = null;
            this.uEmployee.Location = new System.Drawing.Point(10, 15);
            this.uEmployee.Name = "uEmployee";
            this.uEmployee.Size = new System.Drawing.Size(726, 48);
            this.uEmployee.TabIndex = 20;
            this.uEmployee.ToDate = new System.DateTime(((long)(0)));
            // 
            // txtPersonID
            // 
            this.txtPersonID.AllowNull = true;
            this.txtPersonID.Caption = "CMND:";
            this.txtPersonID.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPersonID.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtPersonID.EditorLeft = 80;
            this.txtPersonID.EditValue = null;
            this.txtPersonID.EditValueDouble = null;
            this.txtPersonID.EditValueInt32 = null;
            this.txtPersonID.EnterMoveNext = true;
            this.txtPersonID.FontSize = 9F;
            this.txtPersonID.Location = new System.Drawing.Point(10, 96);
            this.txtPersonID.MaxLength = 0;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.PasswordChar = '\0';
            this.txtPersonID.ReadOnly = false;
            this.txtPersonID.Size = new System.Drawing.Size(224, 21);
            this.txtPersonID.TabIndex = 1;
            this.txtPersonID.TextTrim = "";
            // 
            // txtBirthDateText
            // 
            this.txtBirthDateText.AllowNull = true;
            this.txtBirthDateText.Caption = "Ngày sinh:";
            this.txtBirthDateText.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBirthDateText.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtBirthDateText.EditorLeft = 70;
            this.txtBirthDateText.EditValue = null;
            this.txtBirthDateText.EditValueDouble = null;
            this.txtBirthDateText.EditValueInt32 = null;
            this.txtBirthDateText.EnterMoveNext = true;
            this.txtBirthDateText.FontSize = 9F;
            this.txtBirthDateText.Location = new System.Drawing.Point(441, 69);
            this.txtBirthDateText.MaxLength = 0;
            this.txtBirthDateText.Name = "txtBirthDateText";
            this.txtBirthDateText.PasswordChar = '\0';
            this.txtBirthDateText.ReadOnly = false;
            this.txtBirthDateText.Size = new System.Drawing.Size(293, 21);
            this.txtBirthDateText.TabIndex = 1;
            this.txtBirthDateText.TextTrim = "";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.Caption = "Điện thoại:";
            this.txtTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTel.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtTel.EditorLeft = 70;
            this.txtTel.EditValue = null;
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.EnterMoveNext = true;
            this.txtTel.FontSize = 9F;
            this.txtTel.Location = new System.Drawing.Point(441, 96);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new System.Drawing.Size(293, 21);
            this.txtTel.TabIndex = 1;
            this.txtTel.TextTrim = "";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNull = true;
            this.txtAddress.Caption = "Địa chỉ:";
            this.txtAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtAddress.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtAddress.EditorLeft = 80;
            this.txtAddress.EditValue = null;
            this.txtAddress.EditValueDouble = null;
            this.txtAddress.EditValueInt32 = null;
            this.txtAddress.EnterMoveNext = true;
            this.txtAddress.FontSize = 9F;
            this.txtAddress.Location = new System.Drawing.Point(10, 150);
            this.txtAddress.MaxLength = 0;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PasswordChar = '\0';
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(724, 21);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.TextTrim = "";
            // 
            // txtJob
            // 
            this.txtJob.AllowNull = true;
            this.txtJob.Caption = "Nghề nghiệp:";
            this.txtJob.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtJob.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtJob.EditorLeft = 80;
            this.txtJob.EditValue = null;
            this.txtJob.EditValueDouble = null;
            this.txtJob.EditValueInt32 = null;
            this.txtJob.EnterMoveNext = true;
            this.txtJob.FontSize = 9F;
            this.txtJob.Location = new System.Drawing.Point(10, 123);
            this.txtJob.MaxLength = 0;
            this.txtJob.Name = "txtJob";
            this.txtJob.PasswordChar = '\0';
            this.txtJob.ReadOnly = false;
            this.txtJob.Size = new System.Drawing.Size(411, 21);
            this.txtJob.TabIndex = 1;
            this.txtJob.TextTrim = "";
            // 
            // frmPersonalRelationDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 316);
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
            this.Name = "frmPersonalRelationDetail";
            this.ShowIcon = false;
            this.Text = "Chi tiết quan hệ nhân thân";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPersonalRelationDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmPersonalRelationDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPersonalRelationDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Permission names passed to UserSession.HasPermission. CheckPermission uses the add and
        /// edit names.
        /// </summary>
        public const string PERMISSION_ADD = "HRS_PersonalRelation_Add";
        public const string PERMISSION_DELETE = "HRS_PersonalRelation_Delete";
        public const string PERMISSION_EDIT = "HRS_PersonalRelation_Edit";
        public const string PERMISSION_VIEW = "HRS_PersonalRelation_View";
        /// <summary>
        /// Set true by a successful save and cleared on each Load, so it reports only saves made
        /// during the current showing.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// The record being edited. Null or any value below 1 means a new record, which decides
        /// both the right CheckPermission checks and Add versus Update in SaveData.
        /// </summary>
        private long? lngPersonalRelationID = -1;
        /// <summary>
        /// ResetData does not touch this, so the ID of the last saved record is still readable
        /// after the close that follows a save.
        /// </summary>
        private long? lngPersonalRelationIDSaved = -1;
        /// <summary>
        /// LoadData replaces this with the fetched record, and ResetData replaces it with a blank
        /// object.
        /// </summary>
        private TalmeMex.HRS_PersonalRelation itemPersonalRelationEditing = new TalmeMex.HRS_PersonalRelation();
        private DataTable dtbData = null;
        /// <summary>
        /// Set only by mnuItemRefresh_Click and read by LoadReferenceData.
        /// </summary>
        private bool bolIsRefresh = false;
        #endregion

        #region Properties
        /// <summary>
        /// IsOk Property
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Setting this changes only the ID. Unlike LoadData it neither fetches the record nor
        /// fills the editors, but SaveData and CheckPermission still act on it.
        /// </summary>
        public long? PersonalRelationID
        {
            get { return lngPersonalRelationID; }
            set { lngPersonalRelationID = value; }
        }

        /// <summary>
        /// Filled from the data object's PersonalRelationID after Add or Update succeeds.
        /// </summary>
        public long? PersonalRelationIDSaved
        {
            get { return lngPersonalRelationIDSaved; }
            set { lngPersonalRelationIDSaved = value; }
        }

        /// <summary>
        /// This reads and writes the employee picker directly, so setting it before showing the
        /// form preselects the employee.
        /// </summary>
        public long? EmployeeID
        {
            get { return uEmployee.EmployeeID; }
            set { uEmployee.EmployeeID = value; }
        }
        #endregion

        #region Instance
        /// <summary>
        /// Created on first access and kept for the life of the process. State persists between
        /// shows unless ResetData clears it.
        /// </summary>
        private static frmPersonalRelationDetail _instance = null;

        /// <summary>
        /// A disposed form is replaced with a new one, so callers always get a form that can be
        /// shown.
        /// </summary>
        public static frmPersonalRelationDetail Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new frmPersonalRelationDetail();
                }

                return frmPersonalRelationDetail._instance;
            }
        }

        /// <summary>
        /// Passes the shared Instance to FormManager.Run rather than this object, so calling Run on
        /// any instance shows the singleton.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Only btnSave is gated. Load calls this, so it reflects whatever ID was set before the
        /// form was shown.
        /// </summary>
        private void CheckPermission()
        {
            // A null ID or a value below 1, such as the -1 that ResetData sets, checks the add
            // right. A positive ID checks the edit right.
            if (!lngPersonalRelationID.HasValue || lngPersonalRelationID.Value < 1)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Clears every editor and replaces the data object. PersonalRelationIDSaved, IsOk and the
        /// add-more check box keep their values.
        /// </summary>
        public void ResetData()
        {
            // -1 rather than null makes the next save an Add.
            lngPersonalRelationID = -1;
            // A new object keeps the next save from writing onto the object of the record just
            // edited.
            itemPersonalRelationEditing = new TalmeMex.HRS_PersonalRelation();
            uEmployee.Reset();
            // The chained assignment sets both date editors to null.
            dtmDeductDateTo.EditValue = dtmDeductDateFrom.EditValue = null;
            lookupRelationTypeID.EditValue = null;
            txtDeductTax.EditValue = (long)0;
            txtBirthDateText.Text = txtJob.Text = txtTel.Text = txtAddress.Text = txtPersonID.Text = "";
            txtFullName.Text = "";
            txtDescription.Text = "";
        }

        public void LoadReferenceData()
        {
            // Load calls this from a worker thread, so the lookup is filled by marshalling back to
            // the UI thread.
            if (this.InvokeRequired)
            {
                // Invoke waits until the UI thread has run the call, so the worker thread started
                // by Load ends only after the lookup is filled.
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                // Only after F5 is the service marked as having new data; a plain first load
                // leaves that flag alone.
                if (bolIsRefresh)
                {
                    GeneralService.GEN_RelationTypeService.HaveNewData = true;
                }

                GeneralService.GEN_RelationTypeService.InitLookUpEdit(lookupRelationTypeID);
            }
        }

        private bool IsValidEditForm()
        {
            // The name is checked before the employee. The first missing field gets a warning and
            // focus, and the remaining checks are skipped.
            if (txtFullName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập họ tên người thân!");
                txtFullName.Focus();
                return false;
            }

            // Relation type, dates and the other text fields are not checked here and may be saved
            // empty.
            if (!uEmployee.EmployeeID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn nhân viên!");
                uEmployee.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false after showing an error when Add or Update fails. Text editors are trimmed
        /// before they are stored.
        /// </summary>
        private bool SaveData()
        {
            // The transaction is opened before any field is copied, and the success path below
            // commits it.
            itemPersonalRelationEditing.BeginTransaction();
            itemPersonalRelationEditing.EmployeeID = uEmployee.EmployeeID;
            itemPersonalRelationEditing.RelationTypeID = lookupRelationTypeID.EditValueInt32;
            itemPersonalRelationEditing.FullName = txtFullName.Text.Trim();
            itemPersonalRelationEditing.BirthDateText = txtBirthDateText.Text.Trim();
            itemPersonalRelationEditing.Job = txtJob.Text.Trim();
            itemPersonalRelationEditing.Tel = txtTel.Text.Trim();
            itemPersonalRelationEditing.Address = txtAddress.Text.Trim();
            itemPersonalRelationEditing.PersonID = txtPersonID.Text.Trim();
            itemPersonalRelationEditing.DeductTax = txtDeductTax.EditValueInt32;
            itemPersonalRelationEditing.DeductDateFrom = dtmDeductDateFrom.EditValueDate;
            itemPersonalRelationEditing.DeductDateTo = dtmDeductDateTo.EditValueDate;
            itemPersonalRelationEditing.Description = txtDescription.TextTrim;

            // Add runs when the ID is null or below 1, such as the -1 that ResetData sets. A
            // positive ID goes to Update.
            if (!lngPersonalRelationID.HasValue || lngPersonalRelationID.Value < 1)
            {
                itemPersonalRelationEditing.CreatedUser = UserSession.Username;

                // After a successful Add, the form's ID is taken from the data object, so until
                // ResetData runs the form treats that record as being edited.
                if (!itemPersonalRelationEditing.Add())
                {
                    // The failure type is told apart only by the text of the exception message.
                    if (itemPersonalRelationEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã nhân thân!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                    return false;
                }
                else
                    lngPersonalRelationID = itemPersonalRelationEditing.PersonalRelationID;
            }
            else
            {
                itemPersonalRelationEditing.UpdatedUser = UserSession.Username;

                if (!itemPersonalRelationEditing.Update())
                {
                    // Uses the same duplicate key test and messages as the Add branch.
                    if (itemPersonalRelationEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã nhân thân!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                    return false;
                }
            }

            // This is reached only when Add or Update succeeded. Each failure path returns before
            // the commit.
            bolIsOk = true;
            itemPersonalRelationEditing.CommitTransaction();
            return true;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// For a positive ID, fetches the record into a new data object and fills every editor from
        /// it. If Get fails, an error is shown and the editors keep their earlier values, but the
        /// requested ID stays set.
        /// </summary>
        public void LoadData(long? PersonalRelationID)
        {
            // If the lookup has no data source yet, it is filled first, before RelationTypeID is
            // assigned to it below.
            if (lookupRelationTypeID.DataSource == null)
                LoadReferenceData();

            lngPersonalRelationID = PersonalRelationID;

            // A lifted comparison on a nullable is false for null, so a null or non-positive ID
            // leaves the fields as they are.
            if (lngPersonalRelationID > 0)
            {
                itemPersonalRelationEditing = new TalmeMex.HRS_PersonalRelation();
                itemPersonalRelationEditing.PersonalRelationID = lngPersonalRelationID;

                if (!itemPersonalRelationEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
                else
                {
                    // The editors are filled only after Get succeeds, from the fetched object's
                    // fields.
                    uEmployee.EmployeeID = itemPersonalRelationEditing.EmployeeID;
                    lookupRelationTypeID.EditValue = itemPersonalRelationEditing.RelationTypeID;
                    txtFullName.Text = itemPersonalRelationEditing.FullName;
                    txtBirthDateText.Text = itemPersonalRelationEditing.BirthDateText;
                    txtJob.Text = itemPersonalRelationEditing.Job;
                    txtTel.Text = itemPersonalRelationEditing.Tel;
                    txtAddress.Text = itemPersonalRelationEditing.Address;
                    txtPersonID.Text = itemPersonalRelationEditing.PersonID;
                    txtDeductTax.EditValue = itemPersonalRelationEditing.DeductTax;
                    dtmDeductDateFrom.EditValue = itemPersonalRelationEditing.DeductDateFrom;
                    dtmDeductDateTo.EditValue = itemPersonalRelationEditing.DeductDateTo;
                    txtDescription.Text = itemPersonalRelationEditing.Description;
                }
            }
        }
        #endregion

        #region Event Handlers
        private void frmPersonalRelationDetail_Load(object sender, EventArgs e)
        {
            // Instance reuses one form. Its lookup stays filled after the first show, so the
            // reference data load and tooltip setup run only once.
            if (lookupRelationTypeID.DataSource == null)
            {
                // Load goes on without waiting, so the form can appear before the lookup is
                // filled. If LoadData already filled the lookup, this branch is skipped.
                new Thread(new ThreadStart(LoadReferenceData)).Start();
                this.SetToolTip();
            }

            // Runs on every show, so a new ID set by LoadData between shows picks the matching
            // right.
            CheckPermission();
            // The result is cleared on each show, so a caller sees true only if a save succeeded
            // during this showing.
            bolIsOk = false;
        }

        private void HideCmdResult()
        {
            // The 4000 ms wait runs on its own thread so the dialog stays usable meanwhile.
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke posts the change to the UI thread. If the form's handle is gone by
                // then, it throws InvalidOperationException and the label change is dropped.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// Validation runs first, and SaveData runs only when every required field is present.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // This is read before ResetData, because ResetData replaces
                    // itemPersonalRelationEditing and the new ID would be lost. The caller reads
                    // it through PersonalRelationIDSaved.
                    lngPersonalRelationIDSaved = itemPersonalRelationEditing.PersonalRelationID;
                    bolIsOk = true;

                    // With "add more" checked, the dialog stays open and is cleared for the next
                    // record. The saved label is hidden again by a separate thread.
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        new Thread(new ThreadStart(HideCmdResult)).Start();
                    }
                    else
                    {
                        ResetData();
                        // Close raises FormClosing, which runs ResetData again on the already
                        // cleared form.
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// IsOk keeps any value set by a save during this showing. FormClosing still clears the
        /// fields.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even when an
        /// editor has focus. KeyData includes modifiers, so Shift+F6, for example, matches no case.
        /// </summary>
        private void frmPersonalRelationDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    // The refresh handler ignores its arguments, so null is passed for both.
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    // F6 follows the same rights as the button, so a user without the add or edit
                    // right cannot save by key.
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                // The first Escape only moves focus to Cancel. A second Escape while Cancel has
                // focus closes the form.
                case Keys.Escape:
                    if (btnCancel.Focused) btnCancel_Click(sender, null);
                    else btnCancel.Focus();
                    break;

                /*Canceled shortcut keys*/
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
            }
        }

        /// <summary>
        /// ResetData also sets the ID to -1, so after resetting an existing record the next save
        /// adds a new record instead of updating.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        /// <summary>
        /// The event is never cancelled, so the close always goes ahead after the fields are
        /// cleared.
        /// </summary>
        private void frmPersonalRelationDetail_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The singleton form is reset on every close so that the next Run opens it without the
            // last record's ID or object.
            ResetData();
        }
        #endregion

        /// <summary>
        /// F5 calls this on the UI thread, so LoadReferenceData fills the lookup directly rather
        /// than through Invoke.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // This flag is never cleared, so every later LoadReferenceData call also marks new
            // data.
            bolIsRefresh = true;
            LoadReferenceData();
        }

    }
}
