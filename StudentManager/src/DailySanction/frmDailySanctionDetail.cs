/*
 * Edits a single daily sanction record for one student. A caller sets the record id and student
 * through LoadData(sanctionID, studentID), which loads the lookup lists once and fills the editors
 * from SIM_Sanction when an id is present. lngSanctionID is shared state: when it is null the form
 * adds a record, and when it is set the form edits one. It drives the permission check, the
 * add-or-update branch and the action-log type. Saving validates the editors, builds the log text,
 * writes through the entity inside a transaction and then either closes the form or resets it for
 * "add more" entry.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Libs;
using Global;
using Control;
using SimsObject;
using DeclarationManager.Education;
namespace StudentManager.DailySanction
{
    public partial class frmDailySanctionDetail : FormBase, IForm
    {
        #region Constants

        public const string PERMISSION_ADD = "SIM_DailySanction_Add";
        public const string PERMISSION_DELETE = "SIM_DailySanction_Delete";
        public const string PERMISSION_EDIT = "SIM_DailySanction_Edit";
        public const string PERMISSION_VIEW = "SIM_DailySanction_View";

        #endregion

        #region Member variables

        /// <summary>
        /// Null means the next save adds a new record; a value means it updates that record.
        /// </summary>
        private long? lngSanctionID = null;
        /// <summary>
        /// Set after each successful save, so the caller can still read the id after "add more"
        /// clears lngSanctionID.
        /// </summary>
        private long? lngSavedSanctionID = null;
        /// <summary>
        /// Becomes true only after a successful save and is never set back to false here, so
        /// callers can tell whether anything was saved.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Replaced by LoadData and ResetData; between load and save it holds the stored values
        /// that CreateActionLog compares against.
        /// </summary>
        private SIM_Sanction itemSanctionEditing = new SIM_Sanction();
        private string strActionLog = "";
        private string strOldViolationType = "";
        private string strOldSanctionForm = "";
        /// <summary>
        /// True only while the F5 handler runs, which makes LoadReferenceData take its refresh
        /// branch.
        /// </summary>
        private bool bolIsRefresh = false;

        #endregion

        #region Properties

        public long? SanctionID
        {
            get { return lngSanctionID; }
            set { lngSanctionID = value; }
        }

        public long? SavedSanctionID
        {
            get { return lngSavedSanctionID; }
            set { lngSavedSanctionID = value; }
        }
        /// <summary>
        /// The setter loads student info only for a non-null id; setting null does not clear what
        /// uStudent already shows.
        /// </summary>
        public long? StudentID
        {
            get { return uStudent.StudentID; }
            set
            {
                uStudent.StudentID = value;
                if (value.HasValue)
                    uStudent.LoadStudentInfo();

            }
        }
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        #endregion

        #region Constructor and Destructor

        private static frmDailySanctionDetail _instance = null;

        /// <summary>
        /// Created lazily on first access and then reused, so every Run call shows the same form
        /// object.
        /// </summary>
        public static frmDailySanctionDetail Instance
        {
            get { if (_instance == null) _instance = new frmDailySanctionDetail(); return _instance; }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }


        public frmDailySanctionDetail()
        {
            InitializeComponent();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// A new record needs the add permission and an existing one needs the edit permission;
        /// without it the Save button (and F6) stay disabled.
        /// </summary>
        private void CheckPermission()
        {
            if (!lngSanctionID.HasValue)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The id must be set before StudentID and LoadData(), because LoadData and CheckPermission
        /// read lngSanctionID.
        /// </summary>
        public void LoadData(long? sanctionID, long? studentID)
        {
            lngSanctionID = sanctionID;
            StudentID = studentID;
            LoadData();
        }
        public void LoadData()
        {
            // A null DataSource is used as the sign that the lookups have not been set up yet, so
            // reference data is loaded only once per form.
            if (lookupViolationTypeID.DataSource == null)
                LoadReferenceData();

            itemSanctionEditing = new SIM_Sanction();
            // For a new record the editors are left as they are; clearing them is ResetData's job.
            if (lngSanctionID.HasValue)
            {
                itemSanctionEditing.SanctionID = lngSanctionID;
                if (itemSanctionEditing.Get())
                {
                    uYearSemester1.SemesterEditValue = itemSanctionEditing.Semester;
                    uYearSemester1.YearIDEditValue = itemSanctionEditing.YearID;
                    txtDescription.Text = itemSanctionEditing.Description;
                    txtSigner.Text = itemSanctionEditing.Signer;
                    lookupViolationTypeID.EditValue = itemSanctionEditing.ViolationTypeID;
                    lookupSanctionFormID.EditValue = itemSanctionEditing.SanctionFormID;
                    dtmSigningdate.EditValue = itemSanctionEditing.Signingdate;
                }
                else
                {
                    // On a failed read the form closes and returns early, so CheckPermission is
                    // skipped.
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    this.Close();
                    return;
                }


            }

            CheckPermission();
        }
        /// <summary>
        /// Only the id, entity, signer, description and student are reset. Violation type, sanction
        /// form, date and year/semester keep their values, so consecutive "add more" entries reuse
        /// them.
        /// </summary>
        public void ResetData()
        {
            lngSanctionID = null;
            itemSanctionEditing = new SIM_Sanction();
            // The signer defaults to the logged-in user's full name.
            txtSigner.Text = Variable.LoginFullname;
            txtDescription.Text = "";
            uStudent.Reset();
        }

        public void LoadReferenceData()
        {
            // On F5 the year/semester control is refreshed and both services get HaveNewData
            // before the lookups are rebound; otherwise the control is initialised with
            // InitData(true).
            if (bolIsRefresh)
            {
                this.uYearSemester1.RefrehData();
                GeneralService.GEN_ViolationTypeService.HaveNewData = true;
                GeneralService.GEN_SanctionFormService.HaveNewData = true;
            }
            else
                this.uYearSemester1.InitData(true);

            GeneralService.GEN_ViolationTypeService.InitLookUpEdit(lookupViolationTypeID);
            GeneralService.GEN_SanctionFormService.InitLookUpEdit(lookupSanctionFormID);
            // The filter is applied after binding so both lists show only rows with IsDaily = 1.
            lookupViolationTypeID.RowFilter = "IsDaily = 1";
            lookupSanctionFormID.RowFilter = "IsDaily = 1";

        }


        #region IForm Members

        #endregion



        #endregion

        #region  Dialog events

        #region Save data


        /// <summary>
        /// Checks run in order (student, violation type, sanction form) and stop at the first
        /// failure, focusing the offending editor. Date, year, semester and signer are not checked.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (!uStudent.IsValidData())
                return false;
            if (lookupViolationTypeID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn lỗi vi phạm!");
                lookupViolationTypeID.Focus();
                return false;
            }
            if (lookupSanctionFormID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn hình thức xử lý!");
                lookupSanctionFormID.Focus();
                return false;

            }

            return true;
        }

        /// <summary>
        /// Copies every editor value into the entity and then adds or updates depending on
        /// lngSanctionID; CommitTransaction is reached only when that call succeeds.
        /// </summary>
        private bool SaveData()
        {

            itemSanctionEditing.BeginTransaction();
            itemSanctionEditing.SanctionFormID = lookupSanctionFormID.EditValueString;
            itemSanctionEditing.ViolationTypeID = lookupViolationTypeID.EditValueString;
            itemSanctionEditing.StudentID = uStudent.StudentID;
            itemSanctionEditing.Semester = uYearSemester1.SemesterEditValueInt32;
            itemSanctionEditing.YearID = uYearSemester1.YearIDEditValueInt32;
            itemSanctionEditing.Signer = txtSigner.TextTrim;
            itemSanctionEditing.Description = txtDescription.TextTrim;
            itemSanctionEditing.Signingdate = dtmSigningdate.EditValueDateTime;
            // Set on both add and update.
            itemSanctionEditing.IsActived = true;

            if (!lngSanctionID.HasValue)
            {
                itemSanctionEditing.CreatedUser = UserSession.Username;
                if (!itemSanctionEditing.Add())
                {
                    // A duplicate key is recognised by the exception text containing "PRIMARY KEY"
                    // and is reported as a duplicate decision number for the student.
                    if (itemSanctionEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số quyết định của sinh viên!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }


            }
            else
            {
                itemSanctionEditing.UpdatedUser = UserSession.Username;
                if (!itemSanctionEditing.Update())
                {
                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    return false;
                }
            }
            itemSanctionEditing.CommitTransaction();
            return true;




        }
        /// <summary>
        /// Builds one log line. In edit mode it compares the ToString forms: old "A", new "B" gives
        /// caption + "A --&gt;  B \r\n", and equal text gives "". If one side is null, "[null]"
        /// stands in for it. In add mode only a non-null new value is written, as caption + value +
        /// " \r\n".
        /// </summary>
        private string CompareForWriteLog(string caption, object oldValue, object newValue, bool isEdit)
        {
            if (isEdit)
            {
                if (oldValue == null && newValue == null)
                    return "";
                if (oldValue != null && newValue != null)
                {
                    if (oldValue.ToString() != newValue.ToString())
                        return caption + oldValue.ToString() + " -->  " + newValue.ToString() + " \r\n";
                }
                else
                {
                    if (oldValue != null)
                        return caption + oldValue.ToString() + " --> [null] \r\n";
                    return caption + "[null] -->  " + newValue.ToString() + " \r\n";
                }
            }
            else
            {//them moi
                if (newValue != null)
                    return caption + newValue.ToString() + " \r\n";
                return "";
            }
            return "";

        }

        private bool bolIsReloadForm = false;
        /// <summary>
        /// Must run before SaveData. It compares the entity's stored fields with the editors, and
        /// after SaveData the entity already holds the editor values.
        /// </summary>
        private void CreateActionLog()
        {
            bool isEdit = lngSanctionID.HasValue;
            strActionLog = "Sinh viên: " + uStudent.StudentCode +
                   " \r\nHọ tên: " + uStudent.StudentName +
                   " \r\nLớp học: " + uStudent.ClassID +
                   " \r\nTrạng thái: " + uStudent.StatusText + " \r\n--------------------------------------------\r\n" +
                   CompareForWriteLog("Ngày vi phạm: ", itemSanctionEditing.Signingdate, dtmSigningdate.EditValueDateTime, isEdit) +
                   CompareForWriteLog("Người kiểm tra: ", itemSanctionEditing.Signer, txtSigner.Text, isEdit) +
                   CompareForWriteLog("Niên học: ", null, uYearSemester1.YearEditValueText, isEdit) +
                   CompareForWriteLog("Học kì: ", itemSanctionEditing.Semester, uYearSemester1.SemesterEditValue, isEdit) +
                   CompareForWriteLog("Lỗi vi phạm: ", strOldViolationType, lookupViolationTypeID.Text, isEdit) +
                   CompareForWriteLog("Hình thức xử lý: ", strOldSanctionForm, lookupSanctionFormID.Text, isEdit);
        }
        #endregion


        #region Form events

        /// <summary>
        /// Same guard as in LoadData, so the lookups are ready even if the form is shown without
        /// LoadData being called.
        /// </summary>
        private void frmDailySanctionDetail_Load(object sender, EventArgs e)
        {
            if (lookupViolationTypeID.DataSource == null)
                LoadReferenceData();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Runs on a worker thread. It waits 4 seconds and then hides the label through BeginInvoke
        /// on the UI thread; the InvalidOperationException BeginInvoke raises when the form's
        /// handle no longer exists is swallowed.
        /// </summary>
        private void HideCmdResult()
        {
            System.Threading.Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// The order is validate, build the log from the old values, save, write the log with the
        /// pre-save id, and then record the new id.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                CreateActionLog();
            
                if (SaveData())
                {
                    // lngSanctionID still holds its pre-save value here, so an edit logs EDIT
                    // and a new record logs ADD. This call must stay above the assignment on
                    // the next lines.
                    new SystemObject.SYS_ActionLog().WriteActionLog("Kỷ luật sinh viên", strActionLog, lngSanctionID.HasValue == true ? SystemObject.ActionLogType.EDIT : SystemObject.ActionLogType.ADD, 1, UserSession.Username);
                    bolIsOk = true;
                    // In "add more" mode ResetData sets lngSanctionID back to null right after
                    // this, so only lngSavedSanctionID keeps the saved id.
                    lngSavedSanctionID = lngSanctionID = itemSanctionEditing.SanctionID;
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        // Runs again after the reset so the Save button reflects the add
                        // permission for the next entry.
                        CheckPermission();
                        new System.Threading.Thread(HideCmdResult).Start();
                    }
                    else
                        this.Close();
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #endregion

        #region IForm Members

        #endregion

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control.
        /// </summary>
        private void frmDailySanctionDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3: break;
                case Keys.F5:
                    // The flag is raised only for this call so LoadReferenceData refreshes its
                    // sources, and it is lowered again afterwards.
                    bolIsRefresh = true;
                    LoadReferenceData();
                    bolIsRefresh = false; 
                    break;

                case Keys.F6:
                    // F6 respects the permission state of the Save button. The handler ignores its
                    // EventArgs, so passing null is fine.
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7: break;
                case Keys.Escape:
                    // The first Escape moves focus to Cancel and a second Escape closes the form.
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
                case Keys.F2: break;
                case Keys.F4: break;

            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }
        }

        /// <summary>
        /// Clears the editors and sets lngSanctionID to null whenever the form closes, including
        /// after a successful save.
        /// </summary>
        private void frmDailySanctionDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }
    }
}
