/*
 * Runs the edit form for one tuition receipt plan, shared through the static Instance. A caller
 * sets ClassID, StudentID or ReceiptPlanID and calls LoadData; on Load a background thread fills
 * the pickers, and CheckPermission enables buttons from the id and the user's rights. Picking a
 * receipt segment fills year, semester and amount, and changing year or semester narrows the
 * segment list. Save validates, copies the controls into itemReceiptPlanEditing and then adds,
 * updates or writes a per-student plan, setting IsOk on success. Closing always calls ResetData,
 * so the shared form starts blank next time while IsOk keeps its value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
//
using Control;
using Libs;
using Global;
using AccountObject;
using AccountService;
using SimsObject;
using TrainingPlan.General;

namespace Account.Declaration
{
    public partial class frmReceiptPlanEdit : FormBase, IForm
    {
        /// <summary>
        /// Permission codes checked through UserSession.HasPermission in CheckPermission; the
        /// EDIT_RECEIPT code only enables saving when a StudentID is set.
        /// </summary>
        public const string PERMISSION_ADD = "ACC_ReceiptPlan_Add";
        public const string PERMISSION_DELETE = "ACC_ReceiptPlan_Delete";
        public const string PERMISSION_EDIT = "ACC_ReceiptPlan_Edit";
        public const string PERMISSION_VIEW = "ACC_ReceiptPlan_View";
        public const string PERMISSION_EDIT_RECEIPT = "SIM_StudentForCollection_EditReceipt";

        #region Declarations

        #region Property

        /// <summary>
        /// Shared form, created lazily by Instance and shown by Run.
        /// </summary>
        private static frmReceiptPlanEdit _instance = null;
        /// <summary>
        /// Class whose course, training level, training type and special branch prefill a new plan
        /// in LoadData; ResetData clears it.
        /// </summary>
        private string strClassID = null;
        /// <summary>
        /// When set, SaveData writes this student's own plan with UpdateStudentReceiptPlan, and
        /// choosing a segment looks up this student's existing amount.
        /// </summary>
        private long? lngStudentID = null;
        /// <summary>
        /// 0 means a new plan; any other value makes LoadData fetch that plan, lock the key pickers
        /// and let CheckPermission enable the bulk student buttons.
        /// </summary>
        private int intReceiptPlanID = 0;
        /// <summary>
        /// LoadData sets this false and only a successful SaveData sets it true; ResetData leaves
        /// it alone, so callers can read IsOk after the form closes.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Plan being edited: LoadData replaces it, SaveData fills it from the controls, and the
        /// make and delete buttons act on it as last loaded.
        /// </summary>
        private ACC_ReceiptPlan itemReceiptPlanEditing = new ACC_ReceiptPlan();
        /// <summary>
        /// Set by the refresh menu and never cleared here, so every later LoadReferenceData call
        /// re-fetches instead of initialising.
        /// </summary>
        private bool bolIsRefresh = false;

        public string ClassID
        {
            get { return strClassID; }
            set { strClassID = value; }
        }

        public long? StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }

        public int ReceiptPlanID
        {
            get { return intReceiptPlanID; }
            set { intReceiptPlanID = value; }
        }

        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Creates the shared form on first access and returns the same object afterwards.
        /// </summary>
        public static frmReceiptPlanEdit Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmReceiptPlanEdit();
                return _instance;
            }
        }

        #endregion

        #endregion

        #region Constructor
        public frmReceiptPlanEdit()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the shared Instance, not necessarily this object, through FormManager; modal when
        /// isShowDialog is true.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so with only the EDIT_RECEIPT right and StudentID 12
        /// saving is enabled, but with StudentID null it is not.
        /// </summary>
        private void CheckPermission()
        {
            if (intReceiptPlanID == 0)
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD)
                    || UserSession.HasPermission(PERMISSION_EDIT_RECEIPT) && lngStudentID.HasValue;
                // Making or deleting student plans needs a stored plan, so both stay off while the
                // id is 0.
                btnDeleteStudentReceiptPlan.Enabled = btnMakeStudentReceiptPlan.Enabled = false;
            }
            else
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT)
                    || UserSession.HasPermission(PERMISSION_EDIT_RECEIPT) && lngStudentID.HasValue;
                btnDeleteStudentReceiptPlan.Enabled = btnMakeStudentReceiptPlan.Enabled = true;
            }
        }

        //Cap nhat thong tin leen form
        public void LoadData(int ReceiptPlanID)
        {
            // Stores the id before reloading, so LoadData takes the existing-plan path for any
            // nonzero id.
            intReceiptPlanID = ReceiptPlanID;
            LoadData();
        }

        //Cap nhat thong tin leen form
        public void LoadData()
        {
            // Unlocks the pickers first so a new plan shown after an existing one can be edited.
            uCourseTypeLevel.ReadOnly = false;
            uSpecialBranch.ReadOnly = false;
            lookupReceiptSegmentID.ReadOnly = false;

            // A fresh object keeps fields of a previously loaded plan from carrying over.
            itemReceiptPlanEditing = new ACC_ReceiptPlan();
            ACC_ReceiptSegment itemReceiptSegment = new ACC_ReceiptSegment();
            SIM_Class itemClass;

            if (intReceiptPlanID != 0)
            {
                itemReceiptPlanEditing.ReceiptPlanID = intReceiptPlanID;
                // If fetching fails, the form shows an error and closes before any control is
                // filled.
                if (!itemReceiptPlanEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    this.Close();
                    return;
                }
                uCourseTypeLevel.ReadOnly = true;
                uSpecialBranch.ReadOnly = true;
                lookupReceiptSegmentID.ReadOnly = true;
            }
            else
            {
                // With no class set, a new plan keeps the default values of a new ACC_ReceiptPlan.
                if (strClassID != null)
                {
                    itemClass = new SIM_Class();
                    itemClass.ClassID = strClassID;
                    if (itemClass.Get())
                    {
                        itemReceiptPlanEditing.CourseID = itemClass.CourseID;
                        itemReceiptPlanEditing.TrainingLevelID = itemClass.TrainingLevelID;
                        itemReceiptPlanEditing.TrainingType = itemClass.TrainingType;
                        itemReceiptPlanEditing.SpecialBranchID = itemClass.SpecialBranchID;
                    }
                }
            }

            // Both paths end here, copying the plan's fields into the controls.
            uCourseTypeLevel.CourseIDEditValue = itemReceiptPlanEditing.CourseID;
            uCourseTypeLevel.TrainingLevelIDEditValue = itemReceiptPlanEditing.TrainingLevelID;
            uCourseTypeLevel.TrainingTypeEditValue = itemReceiptPlanEditing.TrainingType;
            uSpecialBranch.SpecialBranchEditValue = itemReceiptPlanEditing.SpecialBranchID;
            lookupReceiptSegmentID.EditValue = itemReceiptPlanEditing.ReceiptSegmentID;
            txtMoney.Text = itemReceiptPlanEditing.Money.ToString();
            txtDescription.Text = itemReceiptPlanEditing.Description;
            dtmBeginDate.EditValueDateTime = itemReceiptPlanEditing.BeginDate;
            dtmEndDate.EditValueDateTime = itemReceiptPlanEditing.EndDate;
            // A freshly loaded form has not been saved yet.
            bolIsOk = false;
        }

        //Reset mac dinh
        public void ResetData()
        {
            // Clears the three ids so the next LoadData or CheckPermission treats the form as a
            // new plan; the segment lookup and year/semester picker keep their values.
            uCourseTypeLevel.ReadOnly = false;
            uSpecialBranch.ReadOnly = false;
            lookupReceiptSegmentID.ReadOnly = false;

            strClassID = null;
            lngStudentID = null;
            intReceiptPlanID = 0;
            //Tao doi tuong can them moi 
            itemReceiptPlanEditing = new ACC_ReceiptPlan();

            //Gan gia tri mac dinh cho cac dieu khien
            uCourseTypeLevel.Reset();
            uSpecialBranch.Reset();
            txtDescription.Text = "";
            txtMoney.Text = "";
            txtDescription.Text = "";
            dtmBeginDate.EditValue = null;
            dtmEndDate.EditValue = null;
        }

        //load data cac combo
        public void LoadReferenceData()
        {
            // Load calls this on a worker thread; Invoke runs it again on the UI thread and blocks
            // the worker until it finishes.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // The first call initialises the pickers; after the refresh menu, it re-fetches
                // them and flags the segment service so its list is rebuilt.
                if (bolIsRefresh)
                {
                    uYearSemester.RefrehData();
                    uCourseTypeLevel.RefrehData();
                    uSpecialBranch.RefrehData();

                    ACC_ReceiptSegmentService.HaveNewData = true;
                }
                else
                {
                    uYearSemester.InitData(true);
                    uCourseTypeLevel.InitData();
                    uSpecialBranch.InitData();
                }

                // Runs in both branches, binding the segment lookup after the service flag is set.
                ACC_ReceiptSegmentService.InitLookUpEdit(lookupReceiptSegmentID);
            }
        }

        /// <summary>
        /// Checks in order segment, course picker, then amount, stopping at the first failure;
        /// dates and special branch are not checked here.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (lookupReceiptSegmentID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khoản thu!");
                lookupReceiptSegmentID.Focus();
                return false;
            }

            // On failure this returns false with no message or focus change from this method.
            if (!uCourseTypeLevel.IsValidData())
                return false;

            if (txtMoney.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập vào số tiền!");
                txtMoney.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies every control into the plan, then picks one write: StudentID 12 writes the
        /// student plan even if ReceiptPlanID is 7; no student and id 0 adds; no student and id 7
        /// updates.
        /// </summary>
        private bool SaveData()
        {
            itemReceiptPlanEditing.CourseID = uCourseTypeLevel.CourseIDEditValue;
            itemReceiptPlanEditing.TrainingLevelID = uCourseTypeLevel.TrainingLevelIDEditValue;
            itemReceiptPlanEditing.TrainingType = uCourseTypeLevel.TrainingTypeEditValue;
            itemReceiptPlanEditing.SpecialBranchID = uSpecialBranch.SpecialBranchEditValue;
            itemReceiptPlanEditing.ReceiptSegmentID = lookupReceiptSegmentID.EditValueString;
            itemReceiptPlanEditing.Money = Convert.ToDecimal(txtMoney.Text);
            itemReceiptPlanEditing.Description = txtDescription.Text;
            itemReceiptPlanEditing.BeginDate = dtmBeginDate.EditValueDateTime;
            itemReceiptPlanEditing.EndDate = dtmEndDate.EditValueDateTime;
            itemReceiptPlanEditing.CreatedUser = UserSession.Username;
            itemReceiptPlanEditing.YearID = uYearSemester.YearIDEditValueInt32;
            itemReceiptPlanEditing.Semester = uYearSemester.SemesterEditValueInt32;

            // A lifted comparison on a null StudentID is false, so a null id falls through to add
            // or update.
            if (lngStudentID > 0 && lngStudentID.HasValue)
            {
                if (!itemReceiptPlanEditing.UpdateStudentReceiptPlan(lngStudentID))
                {
                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    return false;
                }
            }
            else if (intReceiptPlanID == 0)
            {
                itemReceiptPlanEditing.CreatedUser = UserSession.Username;
                if (!itemReceiptPlanEditing.Add())
                {
                    // A duplicate is recognised only by "PRIMARY KEY" in the error text; any other
                    // failure gets the generic message.
                    if (itemReceiptPlanEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số khoản  thu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                    return false;
                }
            }
            else
            {
                itemReceiptPlanEditing.UpdatedUser = UserSession.Username;
                if (!itemReceiptPlanEditing.Update())
                {
                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    return false;
                }
            }

            // Reached only after one of the three writes succeeded.
            bolIsOk = true;
            return true;
        }

        #endregion

        #region Events

        #region Control events

        #region Form events

        /// <summary>
        /// Reference data loads on a separate thread while the rest runs at once, so
        /// CheckPermission can run before the pickers are filled.
        /// </summary>
        private void frmReceiptPlanEdit_Load(object sender, EventArgs e)
        {
            Thread threadLoadReferenceData = new Thread(new ThreadStart(LoadReferenceData));
            threadLoadReferenceData.Start();
            this.SetToolTip();
            // If ReceiptPlanID is 7 and the held plan is still 0, it loads; if the caller already
            // ran LoadData(7), the ids match and the second fetch is skipped.
            if (itemReceiptPlanEditing.ReceiptPlanID != intReceiptPlanID && intReceiptPlanID > 0)
                LoadData();
            CheckPermission();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void HideCmdResult()
        {
            Thread.Sleep(4000);
            lblCmdResult.Visible = false;
        }

        #endregion

        #region Button events

        /// <summary>
        /// On a validation or save failure the form stays open with its values kept.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsValidEditForm())
                return;

            if (!SaveData())
                return;

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// F6 saves only when the save button is enabled; the first Escape focuses the cancel
        /// button and a second one closes the form.
        /// </summary>
        private void frmReceiptPlan_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    this.ShowToolTip(); break;
                case Keys.F5:
                    mnuItemRefresh_Click(null, null); break;
                case Keys.F6:
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// After reset the id is 0 and StudentID is null, so CheckPermission disables the bulk
        /// buttons and saving then needs the add right alone.
        /// </summary>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") != DialogResult.Yes)
                return;

            ResetData();
            CheckPermission();
        }

        #endregion

        #endregion

        /// <summary>
        /// Clearing here leaves the shared form blank for its next use.
        /// </summary>
        private void frmReceiptPlanEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }

        private void uYear_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With no selection the segment stays blank, so year, semester and amount get its default
        /// values.
        /// </summary>
        private void lookupReceiptSegmentID_EditValueChanged(object sender, EventArgs arg)
        {
            ACC_ReceiptSegment itemReceiptSegment = new ACC_ReceiptSegment();

            if (lookupReceiptSegmentID.EditValue != null)
            {
                itemReceiptSegment.ReceiptSegmentID = lookupReceiptSegmentID.EditValueString;
                itemReceiptSegment.Get();
            }

            uYearSemester.YearIDEditValue = itemReceiptSegment.Year;
            uYearSemester.SemesterEditValue = itemReceiptSegment.Semester;
            txtMoney.EditValue = itemReceiptSegment.Money;

            if (lngStudentID != null)
            {
                //Search Money
                ACC_StudentReceiptPlan bo = new ACC_StudentReceiptPlan();
                // Passes the segment id even when nothing is selected.
                DataTable tbRet = bo.Search_ReceiptPlanOfStudent(lngStudentID, itemReceiptSegment.ReceiptSegmentID);

                if (tbRet != null && tbRet.Rows.Count > 0)
                {
                    // A database null reads back as an empty string, so the segment amount stays
                    // when the student has no amount of their own.
                    if (tbRet.Rows[0]["Money"].ToString() != "")
                        txtMoney.EditValue = Convert.ToDouble(tbRet.Rows[0]["Money"]);
                }
            }
        }

        /// <summary>
        /// With year 3 and semester 2 the filter becomes "IsRequired = 1 and  Year = 3 and Semester
        /// = 2"; with neither set, only required segments are listed.
        /// </summary>
        private void uYearSemester_EditValueChanged(object sender, EventArgs arg)
        {
            string strFilter = "IsRequired = 1";
            if (uYearSemester.YearIDEditValue != null)
                strFilter += " and  Year = " + uYearSemester.YearIDEditValue;

            if (uYearSemester.SemesterEditValue != null)
                strFilter += " and Semester = " + uYearSemester.SemesterEditValue;

            if (strFilter != "")
                lookupReceiptSegmentID.RowFilter = strFilter;
            else
                lookupReceiptSegmentID.RowFilter = "";
        }

        /// <summary>
        /// Rebuilds student plans from itemReceiptPlanEditing as last loaded or saved; unsaved
        /// edits in the controls are not used.
        /// </summary>
        private void btnMakeStudentReceiptPlan_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Tất cả dự kiến thu của sinh viên của khoá học, bậc, loại, chuyên ngành, niên kì đang chọn sẽ được tạo lại! Bạn có chắc muốn thực hiện?") != DialogResult.Yes)
                return;

            if (!itemReceiptPlanEditing.UpdateStudentReceiptPlan())
            {
                ErrorManager.Error("Việc cập nhật dự kiến thu sinh viên bị lỗi!");
                return;
            }

            MessageManager.Info("Đã tạo dự kiến thu thành công!");
        }

        /// <summary>
        /// Deletes student plans for itemReceiptPlanEditing as last loaded or saved; the button is
        /// enabled only for a stored plan.
        /// </summary>
        private void btnDeleteStudentReceiptPlan_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Tất cả dự kiến thu của sinh viên của khoá học, bậc, loại, chuyên ngành, niên kì đang chọn sẽ bị xoá! Bạn có chắc muốn thực hiện?") != DialogResult.Yes)
                return;

            if (!itemReceiptPlanEditing.DeleteStudentReceiptPlan())
            {
                ErrorManager.Error("Việc xoá dự kiến thu sinh viên bị lỗi!");
                return;
            }

            MessageManager.Info("Đã xoá dự kiến thu thành công!");
        }

        /// <summary>
        /// Reloads on the calling thread, after setting the flag so the pickers re-fetch instead of
        /// initialising.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadReferenceData();
        }

        /// <summary>
        /// Limits the special branches to the selected training level's learning level and clears
        /// the filter when no level is chosen.
        /// </summary>
        private void uCourseTypeLevel_EditValueChanged(object sender, EventArgs arg)
        {
            if (uCourseTypeLevel.TrainingLevel != null)
                uSpecialBranch.SpecialBranchFilter = "LearningLevel = " + uCourseTypeLevel.TrainingLevel.LearningLevel;
            else
                uSpecialBranch.SpecialBranchFilter = "";
        }
    }
}
