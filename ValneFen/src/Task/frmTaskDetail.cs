/*
 * Edits one HRS_Task record: an employee, a decision number and date, a from/to date range,
 * departments, positions and free-text names. The Instance getter hands out one shared form, and
 * Load fills the lookups on a worker thread that LoadReferenceData routes back to the UI thread.
 * LoadData(TaskID) fills the controls from a record fetched with Get, or leaves them blank for a
 * new record. Save validates, copies the controls into itemTaskEditing, then calls Add or Update
 * depending on lngTaskID, and afterwards either clears the form for another entry or closes it.
 * bolIsOk and lngTaskIDSaved tell the caller that something was saved and which record it was.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using TalmeMex;
using TelmeNix;
using Control;
using Global;
using Libs;
namespace ValneFen.HR.Task
{
    public partial class frmTaskDetail : FormBase, IForm
    {
        #region Constants
        /// <summary>
        /// CheckPermission passes PERMISSION_ADD to UserSession.HasPermission for new records and
        /// PERMISSION_EDIT for existing ones.
        /// </summary>
        public const String PERMISSION_ADD = "HRS_Task_Add";
        public const String PERMISSION_DELETE = "HRS_Task_Delete";
        public const String PERMISSION_EDIT = "HRS_Task_Edit";
        public const String PERMISSION_VIEW = "HRS_Task_View";
        #endregion
        #region Properties
        /// <summary>
        /// Becomes true after a successful save and is reset to false on each Load, so a caller can
        /// read IsOk once the form closes.
        /// </summary>
        Boolean bolIsOk = false;
        public Boolean IsOk
        {
            get
            {
                return bolIsOk;
            }
            set
            {
                bolIsOk = value;
            }
        }
        /// <summary>
        /// Null or any value below 1 means a new record; a positive value means an existing one is
        /// being edited. LoadData sets it, Add replaces it with the generated key, and ResetData
        /// puts it back to -1.
        /// </summary>
        Int64? lngTaskID = -1;
        public Int64? TaskID
        {
            get
            {
                return lngTaskID;
            }
            set
            {
                lngTaskID = value;
            }
        }
        /// <summary>
        /// Key of the last record saved. ResetData does not clear it, so it survives a
        /// save-and-continue or a close.
        /// </summary>
        Int64? lngTaskIDSaved = -1;
        public Int64? TaskIDSaved
        {
            get
            {
                return lngTaskIDSaved;
            }
            set
            {
                lngTaskIDSaved = value;
            }
        }
        /// <summary>
        /// Carries the field values and also performs Get, Add and Update. ResetData and LoadData
        /// replace it with a new object.
        /// </summary>
        HRS_Task itemTaskEditing = new HRS_Task();
        /// <summary>
        /// Passes straight through to the employee picker; the form keeps no copy of its own.
        /// </summary>
        public Int64? EmployeeID
        {
            get { return uEmployee.EmployeeID; }
            set { uEmployee.EmployeeID = value; }
        }
        DataTable dtbData = null;
        Boolean bolIsRefresh = false;
        #endregion
        #region Init Data
        private void CheckPermission()
        {
            // For example, -1 or null lets the ADD permission decide whether Save is enabled,
            // while 42 lets the EDIT permission decide.
            if (!lngTaskID.HasValue || lngTaskID < 1)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }
        public void ResetData()
        {
            // With -1 here, the next SaveData takes the Add branch.
            lngTaskID = -1;
            itemTaskEditing = new HRS_Task();
            uEmployee.Reset();
            // This clears all three dates, including the from-date that the constructor set to
            // today.
            dtmTaskTo.EditValue = dtmTaskFrom.EditValue = dtmDecidedDate.EditValue = null;
            lookupPositionID.EditValue = null;
            lookupOtherPositionID.EditValue = null;
            lookupFromDepartmentID.EditValue = null;
            lookupToDepartmentID.EditValue = null;
            chkIsSigned.Checked = false;
            txtDecidedNo.Text = "";
            txtDescription.Text = "";
            txtDecidedDepartmentName.Text = "";
            txtDecidedFullName.Text = "";
            txtToOfficeName.Text = "";
            txtToDepartmentName.Text = "";
            txtWork.Text = "";
            uDecidedUser.Reset();
            uRequestUser.Reset();
        }
        /// <summary>
        /// Nạp dữ liệu tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            // Load calls this from a worker thread. Invoke re-runs it on the UI thread and blocks
            // the worker until it finishes.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
            // bolIsRefresh is set only by the refresh handler. It sets HaveNewData on the three
            // services before the InitLookUpEdit calls below.
            if (bolIsRefresh)
            {
                SystemService.SYS_DepartmentService.HaveNewData = true;
                HRS_EmployeeService.HaveNewData = true;
                GeneralService.GEN_PositionService.HaveNewData = true;
            }
            // Init SYS_Department
            SystemService.SYS_DepartmentService.InitLookUpEdit(lookupToDepartmentID);
            // Binding lookupToDepartmentID is what Load and LoadData check, through its DataSource
            // being null, to decide that reference data is still missing.
            SystemService.SYS_DepartmentService.InitLookUpEdit(lookupFromDepartmentID);
            // Init Position
            GeneralService.GEN_PositionService.InitLookUpEdit(lookupOtherPositionID);
            GeneralService.GEN_PositionService.InitLookUpEdit(lookupPositionID);
            // Init Employee
            uDecidedUser.InitData();
            uRequestUser.InitData();
        }

        #endregion
        #region Save & Update Data
        /// <summary>
        /// The employee is the only required field; every other field may be left empty.
        /// </summary>
        private Boolean IsValidEditForm()
        {
            if (!uEmployee.EmployeeID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn nhân viên!");
                uEmployee.Focus();
                return false;
            }
            return true;
        }
        private Boolean SaveData()
        {
            // CommitTransaction below is reached only after Add or Update has succeeded.
            itemTaskEditing.BeginTransaction();
            itemTaskEditing.EmployeeID = uEmployee.EmployeeID;
            itemTaskEditing.DecidedNo = txtDecidedNo.TextTrim;
            itemTaskEditing.TaskFrom = dtmTaskFrom.EditValueDate;
            itemTaskEditing.TaskTo = dtmTaskTo.EditValueDate;
            itemTaskEditing.FromDepartmentID = lookupFromDepartmentID.EditValueInt32;
            itemTaskEditing.ToDepartmentID = lookupToDepartmentID.EditValueInt32;
            itemTaskEditing.PositionID = lookupPositionID.EditValueString;
            itemTaskEditing.OtherPositionID = lookupOtherPositionID.EditValueString;
            itemTaskEditing.DecidedDate = dtmDecidedDate.EditValueDate;
            itemTaskEditing.DecidedUser = uDecidedUser.EmployeeID;
            itemTaskEditing.IsSigned = chkIsSigned.Checked;
            itemTaskEditing.Work = txtWork.TextTrim;
            itemTaskEditing.RequestUser = uRequestUser.EmployeeID;
            itemTaskEditing.Description = txtDescription.TextTrim;
            itemTaskEditing.DecidedDepartmentName = txtDecidedDepartmentName.TextTrim;
            itemTaskEditing.DecidedFullName = txtDecidedFullName.TextTrim;
            itemTaskEditing.ToOfficeName = txtToOfficeName.TextTrim;
            itemTaskEditing.ToDepartmentName = txtToDepartmentName.TextTrim;
            // Thêm mới
            if (lngTaskID < 1 || !lngTaskID.HasValue)
            {
                itemTaskEditing.CreatedUser = UserSession.Username;
                if (!itemTaskEditing.Add())
                {
                    // The message is chosen by whether the exception text contains "PRIMARY KEY";
                    // any other failure gets the generic message.
                    if (itemTaskEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
                // Storing the generated key means lngTaskID no longer looks new.
                lngTaskID = itemTaskEditing.TaskID;
            }
            // Cập nhật lại
            else
            {
                itemTaskEditing.UpdatedUser = UserSession.Username;
                if (!itemTaskEditing.Update())
                {
                    if (itemTaskEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
            }
            bolIsOk = true;
            itemTaskEditing.CommitTransaction();
            return true;
        }
        public void LoadData(Int64? TaskID)
        {
            // LoadData may run before Load. On the UI thread InvokeRequired is false, so the
            // lookups bind synchronously before the EditValue assignments below.
            if (lookupToDepartmentID.DataSource == null)
                LoadReferenceData();
            lngTaskID = TaskID;
            // A null or non-positive id leaves the controls untouched, although lngTaskID has
            // already taken the new value.
            if (lngTaskID > 0)
            {
                itemTaskEditing = new HRS_Task();
                itemTaskEditing.TaskID = lngTaskID;
                // If Get fails, an error is shown and the controls keep whatever they held before.
                if (!itemTaskEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return;
                }

                // lookupFromDepartmentID is assigned after this line, so the stored department
                // overrides anything uEmployee_EditValueChanged may have put there.
                uEmployee.EmployeeID = itemTaskEditing.EmployeeID;
                txtDecidedNo.TextTrim = itemTaskEditing.DecidedNo;
                dtmTaskFrom.EditValue = itemTaskEditing.TaskFrom;
                dtmTaskTo.EditValue = itemTaskEditing.TaskTo;
                lookupFromDepartmentID.EditValue = itemTaskEditing.FromDepartmentID;
                lookupToDepartmentID.EditValue = itemTaskEditing.ToDepartmentID;
                lookupPositionID.EditValue = itemTaskEditing.PositionID;
                lookupOtherPositionID.EditValue = itemTaskEditing.OtherPositionID;
                dtmDecidedDate.EditValue = itemTaskEditing.DecidedDate;
                uDecidedUser.EmployeeID = itemTaskEditing.DecidedUser;
                txtWork.Text = itemTaskEditing.Work;
                uRequestUser.EmployeeID = itemTaskEditing.RequestUser;
                chkIsSigned.Checked = itemTaskEditing.IsSigned;
                txtDescription.Text = itemTaskEditing.Description;
                txtDecidedDepartmentName.Text = itemTaskEditing.DecidedDepartmentName;
                txtDecidedFullName.Text = itemTaskEditing.DecidedFullName;
                txtToOfficeName.Text = itemTaskEditing.ToOfficeName;
                txtToDepartmentName.Text = itemTaskEditing.ToDepartmentName;
            }
        }
        #endregion
        #region Event handling

        public frmTaskDetail()
        {
            InitializeComponent();
            // New entries start with today's date as the from-date.
            dtmTaskFrom.EditValue = DateTime.Now;
        }
        private static frmTaskDetail _instance = null;
        public static frmTaskDetail Instance
        {
            get
            {
                // A new form is built when none exists yet or the previous one has been disposed,
                // so Run never receives a disposed form.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmTaskDetail();
                return _instance;
            }
        }
        public void Run(Boolean isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        private void frmTaskDetail_Load(object sender, EventArgs e)
        {
            if (lookupToDepartmentID.DataSource == null)
            {
                // Lookups load off the UI thread so Load can return. The tooltip is set up only on
                // this first load.
                Thread _thrThread = new Thread(new ThreadStart(LoadReferenceData));
                _thrThread.Start();
                SetToolTip();
            }
            CheckPermission();
            // Cleared on every showing so that a save from an earlier session does not carry over
            // into this one.
            bolIsOk = false;
        }
        void HideCmdResult()
        {
            // Runs on a worker thread: it waits 4 seconds, then hides the label through
            // BeginInvoke. The caught InvalidOperationException covers the form having closed in
            // the meantime.
            Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // The key is captured before ResetData replaces itemTaskEditing.
                    lngTaskIDSaved = itemTaskEditing.TaskID;
                    bolIsOk = true;
                    // Thêm mới liên tục
                    if (chkAddMore.Checked)
                    {
                        // In add-more mode the saved label is shown, the form is cleared for the
                        // next entry, and HideCmdResult hides the label again after 4 seconds.
                        lblCmdResult.Visible = true;
                        ResetData();
                        Thread _thrThread = new Thread(new ThreadStart(HideCmdResult));
                        _thrThread.Start();
                    }
                    // Không thêm mới liên tục
                    else
                    {
                        ResetData();
                        Close();
                    }
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmTaskDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F5:
                    // The handlers called from these keys do not use their sender or EventArgs, so
                    // null is passed.
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    // F6 respects Save's enabled state, so the permission check also applies to
                    // the shortcut.
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.Escape:
                    // The first Escape moves focus to Cancel; a second Escape, with Cancel
                    // focused, closes the form.
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
            }
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }
        private void frmTaskDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close clears the fields and resets TaskID to -1, so the reused instance
            // reopens as a new record unless LoadData is called. IsOk and TaskIDSaved stay
            // readable.
            ResetData();
        }
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Sets the refresh flag, then reloads on the calling UI thread rather than on a worker
            // thread.
            bolIsRefresh = true;
            LoadReferenceData();
        }

        private void uEmployee_EditValueChanged(object sender, EventArgs arg)
        {
            // Choosing an employee copies their department into the from-department lookup, which
            // the designer hides. The lookup is left unchanged when the employee has no
            // department.
            if (uEmployee.DepartmentID != null)
                lookupFromDepartmentID.EditValue = uEmployee.DepartmentID;
        }
        #endregion

    }
}
