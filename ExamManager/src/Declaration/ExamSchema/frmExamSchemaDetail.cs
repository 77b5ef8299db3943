/*
 * Edits one exam schema together with its parts and the knowledge-matrix links of each part, on a
 * single form instance reused through Instance and Run. Load starts background threads for
 * reference data and both grids, and each loader marshals itself back onto the UI thread with
 * Invoke. LoadData fills the header controls from the stored schema and reloads both grids, while
 * ResetData returns everything to the new-schema state marked by ID -1. Both grids are edited in
 * memory: parts get a random temporary ID in ValidateRow, matrix rows point at that temporary ID,
 * and deletes only set IsDeleted to 1. SaveData writes the header, then the parts, then the matrix
 * rows on one data object and commits only after all three succeed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ExamService;
using ExamObject;
using SystemService;
using Libs;
using SystemObject;
using ExamManager.Education.Course;
using ExamManager.Education.StudentCourse;
using ExamObject.ViewObject;

namespace ExamManager.Declaration.ExamSchema
{
    public partial class frmExamSchemaDetail : Global.FormBase, Global.IForm
    {
        public frmExamSchemaDetail()
        {
            InitializeComponent();
        }

        #region Permission
        /// <summary>
        /// Permission keys passed to UserSession; ADD and EDIT decide whether Save is enabled and
        /// whether a subject group may receive a schema, and VIEW limits the subject and science
        /// filters.
        /// </summary>
        public const string PERMISSION_ADD = "EXM_ExamSchema_Add";
        public const string PERMISSION_DELETE = "EXM_ExamSchema_Delete";
        public const string PERMISSION_EDIT = "EXM_ExamSchema_Edit";
        public const string PERMISSION_VIEW = "EXM_ExamSchema_View";

        #endregion

        #region Properties
        /// <summary>
        /// Becomes true after a successful save. ResetData does not clear it, so it still holds
        /// after the form closes until the next Load sets it back to false.
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Values below 1 or null mean a new schema; values of 1 or more name a stored one.
        /// LoadData sets it and SaveData replaces it with the new ID after an insert.
        /// </summary>
        public long? ExamSchemaID
        {
            get { return lngExamSchemaID; }
            set { lngExamSchemaID = value; }
        }

        public long? ExamSchemaIDSaved
        {
            get { return lngExamSchemaIDSaved; }
            set { lngExamSchemaIDSaved = value; }
        }
        #endregion

        #region Instane
        /// <summary>
        /// The form is created lazily on first access and then reused, so FormClosing and the close
        /// paths call ResetData to leave it clean for the next caller.
        /// </summary>
        private static frmExamSchemaDetail _instance = null;
        public static frmExamSchemaDetail Instance
        {
            get
            {
                if (_instance == null) _instance = new frmExamSchemaDetail();
                return frmExamSchemaDetail._instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Private method

        /// <summary>
        /// Limits the subject picker to the science and subject groups the user may view, then
        /// enables Save by add or edit permission depending on whether a schema is loaded.
        /// </summary>
        private void CheckPermission()
        {
            uSubject.SubjectGroupEditor.ScienceFilter = Libs.UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
            uSubject.SubjectGroupFilter = Libs.UserSession.GetSubjectGroupFilter(PERMISSION_VIEW);
            // A null ID or the value -1, set by ResetData, takes the add branch.
            if (!lngExamSchemaID.HasValue || lngExamSchemaID < 1)
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Returns the form to the new-schema state: IDs of -1, a fresh entity, blank or zero
        /// fields and emptied grids. Clear removes only the rows, so both tables keep their columns
        /// and stay bound to their grids.
        /// </summary>
        public void ResetData()
        {
            lngExamSchemaID = -1;
            lngExamSchemaIDSaved = -1;
            itemExamSchemaEditing = new EXM_ExamSchema();

            txtDescription.Text = "";
            txtExamSchemaCode.Text = "";
            txtExamSchemaName.Text = "";
            txtQuestionCount.Text = "";

            txtRequestTrueQuestionCount.EditValue = 0;
            txtRequestMark.EditValue = 0;

            uSubject.Reset();
            lookupRatingMarkID.EditValue = null;
            uYearSemester.Reset();
            txtTimeLen.EditValue = null;
            if (dtbExamSchemaDetail != null) dtbExamSchemaDetail.Clear();
            if (dtbExamSchemaDetail_LoreMatrix != null) dtbExamSchemaDetail_LoreMatrix.Clear();
        }

        /// <summary>
        /// Runs on its own thread, so the four-second pause does not block the UI. The label change
        /// is posted back with BeginInvoke, and the InvalidOperationException that BeginInvoke
        /// raises when the window handle no longer exists is swallowed.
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
        /// Called from a worker thread by Load, so it re-enters itself through Invoke and then does
        /// all control work on the UI thread. With bolIsRefresh it reloads the subject and year
        /// pickers and flags the rating mark service before the lookup is rebuilt; otherwise it
        /// initialises them for the first time.
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                if (bolIsRefresh)
                {
                    uSubject.RefrehData();
                    EXM_RatingMarkService.HaveNewData = true;
                    uYearSemester.RefrehData();
                }
                else
                {
                    uSubject.InitData();
                    uYearSemester.InitData(true);
                }
                EXM_RatingMarkService.InitLookUpEdit(lookupRatingMarkID);
                txtExamSchemaCode.Focus();
                // The rating mark defaults to ID 1 unless a refresh finds a value already set.
                // LoadData sets the stored value afterwards.
                if (!bolIsRefresh || lookupRatingMarkID.EditValue == null) lookupRatingMarkID.EditValue = 1;
            }
        }

        /// <summary>
        /// Sets the refresh flag first so that LoadReferenceData takes its reload branch and the
        /// grid column setup that follows also reloads; LoadExamSchemaDetail_LoreMatrix clears the
        /// flag again.
        /// </summary>
        public void RefreshReferenceData()
        {
            bolIsRefresh = true;
            LoadReferenceData();
        }

        /// <summary>
        /// Reference data is loaded on the calling thread first when the subject picker is not yet
        /// initialised, so the lookups exist before values are written into them. Only an ID above
        /// 0 loads anything; null or 0 just stores the ID. On a failed Get it reports an error and
        /// returns with the controls left as they were.
        /// </summary>
        public void LoadData(int? examSchemaID)
        {
            if (!uSubject.IsInit) LoadReferenceData();

            this.lngExamSchemaID = examSchemaID;
            //Load thông tin
            if (lngExamSchemaID > 0)
            {
                // A new entity is created so that no value from a schema edited earlier survives
                // on the object that SaveData will later write back.
                this.itemExamSchemaEditing = new EXM_ExamSchema();
                this.itemExamSchemaEditing.ExamSchemaID = lngExamSchemaID;
                if (!itemExamSchemaEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return;
                }
                //Hiển thị lên các điều khiển
                this.txtExamSchemaCode.Text = itemExamSchemaEditing.ExamSchemaCode;
                this.txtExamSchemaName.Text = itemExamSchemaEditing.ExamSchemaName;
                uYearSemester.YearIDEditValue = itemExamSchemaEditing.YearID;
                uYearSemester.SemesterEditValue = itemExamSchemaEditing.Semester;
                txtTimeLen.EditValue = itemExamSchemaEditing.TimeLen;
                uSubject.SubjectID = itemExamSchemaEditing.SubjectID;
                lookupRatingMarkID.EditValue = itemExamSchemaEditing.RatingMarkID;
                txtQuestionCount.EditValue = itemExamSchemaEditing.QuestionCount;
                txtRequestTrueQuestionCount.EditValue = itemExamSchemaEditing.RequestTrueQuestionCount;
                txtRequestMark.EditValue = itemExamSchemaEditing.RequestMark;
                txtDescription.Text = itemExamSchemaEditing.Description;
                chkIsActive.Checked = itemExamSchemaEditing.IsActived;
                // Comparing with true turns a null flag into unchecked.
                chkIsChangePositionOfSingleDetail.Checked = itemExamSchemaEditing.IsChangePositionOfSingleDetail == true;
                //thongtinphu
                LoadExamSchemaDetail();
                LoadExamSchemaDetail_LoreMatrix();

                // Editing a schema that has a subject needs edit permission for that subject's
                // group as picked in uSubject; with an empty subject, Save is enabled without a
                // check.
                if (itemExamSchemaEditing.SubjectID != "")
                    btnSave.Enabled = Libs.UserSession.HasPermissionForSubjectGroup(PERMISSION_EDIT, uSubject.SubjectGroupEditor.SubjectGroupEditValue);
                else
                    btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the parts of the current schema into the grid, switching to the UI thread if
        /// called from a worker. An ID below 1, which includes the new-schema value -1, searches
        /// with -1 rather than the stored value. A null table is reported as an error and leaves
        /// the grid as it was.
        /// </summary>
        public void LoadExamSchemaDetail()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadExamSchemaDetail));
            else
            {
                if (lngExamSchemaID < 1)
                    dtbExamSchemaDetail = new EXM_ExamSchemaDetail().Search("@ExamSchemaID", -1);
                else dtbExamSchemaDetail = new EXM_ExamSchemaDetail().Search("@ExamSchemaID", lngExamSchemaID);
                if (dtbExamSchemaDetail != null)
                {
                    gcExamSchemaDetail.DataSource = dtbExamSchemaDetail;
                    // Hides parts that DeleteExamSchemaDetail flagged, so soft-deleted rows stay
                    // in the table for SaveData but drop out of view.
                    gvExamSchemaDetail.RowFilter = "IsDeleted <> 1";

                    ModifyGrid();
                    SYS_GridColumnService.InitGridColumn(gvExamSchemaDetail, "EXM_ExamSchemaDetail_Search", bolIsRefresh);
                    // The delete item and both matrix items are enabled only when at least one
                    // part row exists, because the matrix actions work on the focused part.
                    mnuExamSchemaDetailDeleteItem.Enabled = mnuExamSchemaDetail_LoreMatrixAddItem.Enabled = mnuExamSchemaDetail_LoreMatrixDeleteItem.Enabled =
                        dtbExamSchemaDetail.Rows.Count > 0;
                    // Called by hand because its guard needs the grid's DataSource, which only now
                    // is set; this binds the question bank lookup for the current subject.
                    uSubject_EditValueChanged(null, null);
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Loads all matrix links of the schema into the lower grid, with the same -1 rule and
        /// UI-thread switch as LoadExamSchemaDetail.
        /// </summary>
        public void LoadExamSchemaDetail_LoreMatrix()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadExamSchemaDetail_LoreMatrix));
            else
            {
                if (lngExamSchemaID < 1)
                    dtbExamSchemaDetail_LoreMatrix = new EXM_ExamSchemaDetail_LoreMatrix().Search("@ExamSchemaID", -1);
                else dtbExamSchemaDetail_LoreMatrix = new EXM_ExamSchemaDetail_LoreMatrix().Search("@ExamSchemaID", lngExamSchemaID);
                if (dtbExamSchemaDetail_LoreMatrix != null)
                {
                    gcExamSchemaDetail_LoreMatrix.DataSource = dtbExamSchemaDetail_LoreMatrix;
                    gvExamSchemaDetail_LoreMatrix.RowFilter = "IsDeleted <> 1";

                    SYS_GridColumnService.InitGridColumn(gvExamSchemaDetail_LoreMatrix, "EXM_ExamSchemaDetail_LoreMatrix_Search", bolIsRefresh);
                    // Clearing the flag here ends a refresh started by RefreshReferenceData or a
                    // menu, so later column setups and ModifyGrid run in normal mode.
                    bolIsRefresh = false;
                    // Called with null arguments to apply the focused-part filter to the freshly
                    // bound matrix grid at once.
                    gvExamSchemaDetail_FocusedRowChanged(null, null);
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first failure, showing a warning and
        /// focusing that control. Counts may be zero but not empty or negative; a null typed value
        /// makes the comparison false, so only EditValue being null catches a blank box.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (txtExamSchemaCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập mã cấu trúc đề thi!");
                txtExamSchemaCode.Focus();
                return false;
            }
            if (txtExamSchemaName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập tên cấu trúc đề thi!");
                txtExamSchemaName.Focus();
                return false;
            }
            if (txtQuestionCount.EditValue == null || txtQuestionCount.EditValueInt32 < 0)
            {
                MessageManager.Warning("Bạn phải nhập số câu hỏi!");
                txtQuestionCount.Focus();
                return false;
            }
            if (txtRequestTrueQuestionCount.EditValue == null || txtRequestTrueQuestionCount.EditValueDouble < 0)
            {
                MessageManager.Warning("Bạn phải nhập số câu đúng yêu cầu!");
                txtRequestTrueQuestionCount.Focus();
                return false;
            }
            if (txtRequestMark.EditValue == null || txtRequestMark.EditValueDouble < 0)
            {
                MessageManager.Warning("Bạn phải nhập số điểm yêu cầu!");
                txtRequestMark.Focus();
                return false;
            }
            if (!uSubject.IsValidData())
            {
                return false;
            }
            // A new schema needs add permission for the subject group chosen in uSubject.
            if ((!lngExamSchemaID.HasValue || lngExamSchemaID < 1) && !UserSession.HasPermissionForSubjectGroup(PERMISSION_ADD, uSubject.SubjectGroupEditor.SubjectGroupEditValue))
            {
                MessageManager.Warning("Bạn không có quyền thêm cho tổ bộ môn này!");
                uSubject.Focus();
                return false;
            }
            // Moving a stored schema to a different subject also needs add permission for the new
            // subject's group, since it acts like adding to that group.
            if (lngExamSchemaID > 0 && itemExamSchemaEditing.SubjectID != uSubject.SubjectID && !UserSession.HasPermissionForSubjectGroup(PERMISSION_ADD, uSubject.SubjectGroupEditor.SubjectGroupEditValue))
            {
                MessageManager.Warning("Bạn không có quyền thêm cho tổ bộ môn này!");
                uSubject.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes header, parts and matrix links inside the transaction opened on
        /// itemExamSchemaEditing, and commits only when all three steps succeed. The previous ID is
        /// kept so that a failure in the parts or the links restores lngExamSchemaID, keeping the
        /// form in its add or edit mode for a retry.
        /// </summary>
        private bool SaveData()
        {
            long? examSchemaID = lngExamSchemaID;

            itemExamSchemaEditing.BeginTransaction();
            itemExamSchemaEditing.ExamSchemaName = txtExamSchemaName.TextTrim;
            itemExamSchemaEditing.ExamSchemaCode = txtExamSchemaCode.TextTrim;
            itemExamSchemaEditing.SubjectID = uSubject.SubjectID;
            itemExamSchemaEditing.RatingMarkID = lookupRatingMarkID.EditValueInt32;
            itemExamSchemaEditing.YearID = uYearSemester.YearIDEditValueInt32;
            itemExamSchemaEditing.Semester = uYearSemester.SemesterEditValueInt32;
            itemExamSchemaEditing.QuestionCount = txtQuestionCount.EditValueInt32;
            itemExamSchemaEditing.TimeLen = txtTimeLen.EditValueInt32;
            itemExamSchemaEditing.IsChangePositionOfSingleDetail = chkIsChangePositionOfSingleDetail.Checked;
            itemExamSchemaEditing.Description = txtDescription.TextTrim;
            itemExamSchemaEditing.IsActived = chkIsActive.Checked;
            itemExamSchemaEditing.RequestTrueQuestionCount = txtRequestTrueQuestionCount.EditValueInt32;
            itemExamSchemaEditing.RequestMark = Convert.ToDecimal(txtRequestMark.EditValueDouble);

            // The same rule as CheckPermission: null or below 1 inserts, otherwise updates.
            if (!lngExamSchemaID.HasValue || lngExamSchemaID < 1)
            {
                itemExamSchemaEditing.CreatedUser = Libs.UserSession.Username;
                if (!itemExamSchemaEditing.Add())
                {
                    // A message containing PRIMARY KEY is reported as a duplicate; any other
                    // failure gets the general error.
                    if (itemExamSchemaEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp nhóm câu hỏi!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
                // Takes the ID assigned by Add, which SaveExamSchemaDetail then stamps on every
                // part row.
                lngExamSchemaID = itemExamSchemaEditing.ExamSchemaID;
            }
            else
            {
                itemExamSchemaEditing.UpdatedUser = Libs.UserSession.Username;
                if (!itemExamSchemaEditing.Update())
                {
                    if (itemExamSchemaEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp nhóm câu hỏi!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
            }

            // Parts are saved before matrix links because links find the stored ID of their part
            // through the row that this step writes back.
            if (!SaveExamSchemaDetail(itemExamSchemaEditing.IDB))
            {
                lngExamSchemaID = examSchemaID;
                return false;

            }

            if (!SaveExamSchemaDetail_LoreMatrix(itemExamSchemaEditing.IDB))
            {
                lngExamSchemaID = examSchemaID;
                return false;
            }


            bolIsOk = true;
            itemExamSchemaEditing.CommitTransaction();
            return true;
        }

        /// <summary>
        /// Writes each part row of the in-memory table through the shared data object: Added rows
        /// are inserted and Modified rows updated, while Unchanged rows are parsed but not written.
        /// Rows soft-deleted with IsDeleted = 1 are Modified, so they go through Update. Any
        /// failure returns false at once, leaving later rows unsaved.
        /// </summary>
        private bool SaveExamSchemaDetail(JalvoZo.IData objIDB)
        {
            if (dtbExamSchemaDetail != null)
                foreach (DataRow row in dtbExamSchemaDetail.Rows)
                {
                    // Rows removed from the table with the DataRow Delete method have no readable
                    // current values, so they are skipped.
                    if (row.RowState == DataRowState.Deleted) continue;
                    EXM_ExamSchemaDetail itemExamSchemaDetail = new EXM_ExamSchemaDetail();
                    itemExamSchemaDetail.IDB = objIDB;
                    if (itemExamSchemaDetail.Parse(row))
                    {
                        itemExamSchemaDetail.ExamSchemaID = lngExamSchemaID;
                        if (row.RowState == DataRowState.Added)
                        {
                            // A new part keeps the rating mark picked in the grid, or gets mark 1
                            // when none was picked.
                            if (itemExamSchemaDetail.RatingMarkID == null) itemExamSchemaDetail.RatingMarkID = 1;
                            itemExamSchemaDetail.CreatedUser = Libs.UserSession.Username;
                            if (!itemExamSchemaDetail.Add())
                            {
                                ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                                return false;
                            }
                            // Writes the stored ID back into the row;
                            // SaveExamSchemaDetail_LoreMatrix reads it from here to link matrix
                            // rows to the real part ID.
                            row["ExamSchemaDetailID"] = itemExamSchemaDetail.ExamSchemaDetailID;
                        }
                        else if (row.RowState == DataRowState.Modified)
                        {
                            itemExamSchemaDetail.UpdatedUser = Libs.UserSession.Username;
                            if (!itemExamSchemaDetail.Update())
                            {
                                ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                                return false;
                            }
                        }
                    }
                    else
                    {
                        ErrorManager.Error("Việc lấy thông tin cập nhật bị lỗi!");
                        itemExamSchemaDetail.RollBackTransaction();
                        return false;
                    }
                }
            return true;
        }

        /// <summary>
        /// Only Added or Modified matrix rows need work. A row without a stored ID is inserted if
        /// still active and ignored if it was removed before ever being saved; a row with a stored
        /// ID is deleted when IsDeleted is 1 and updated otherwise.
        /// </summary>
        private bool SaveExamSchemaDetail_LoreMatrix(JalvoZo.IData objIDB)
        {
            if (dtbExamSchemaDetail_LoreMatrix != null)
                foreach (DataRow row in dtbExamSchemaDetail_LoreMatrix.Rows)
                {
                    if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                    EXM_ExamSchemaDetail_LoreMatrix itemExamSchemaDetail_LoreMatrix = new EXM_ExamSchemaDetail_LoreMatrix();
                    itemExamSchemaDetail_LoreMatrix.IDB = objIDB;
                    if (itemExamSchemaDetail_LoreMatrix.Parse(row))
                    {
                        if (!itemExamSchemaDetail_LoreMatrix.ExamSchemaDetail_LoreMatrixID.HasValue)
                        {
                            if (row["IsDeleted"].ToString() == "0")
                            {
                                // In a new matrix row ExamSchemaDetailID still holds the part's
                                // temporary ID. For example a link to temporary ID 4521 finds the
                                // part row whose ExamSchemaDetailTempID is 4521 and takes the
                                // ExamSchemaDetailID that SaveExamSchemaDetail wrote into it.
                                // Taking [0] needs that part row to exist.
                                itemExamSchemaDetail_LoreMatrix.ExamSchemaDetailID =
                                    Convert.ToInt64(dtbExamSchemaDetail.Select("ExamSchemaDetailTempID='" + itemExamSchemaDetail_LoreMatrix.ExamSchemaDetailID + "'")[0]["ExamSchemaDetailID"].ToString());
                                if (!itemExamSchemaDetail_LoreMatrix.Add())
                                {
                                    ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                                    return false;
                                }
                                row["ExamSchemaDetail_LoreMatrixID"] = itemExamSchemaDetail_LoreMatrix.ExamSchemaDetail_LoreMatrixID;
                            }
                        }
                        else
                        {
                            if (row["IsDeleted"].ToString() == "1")
                            {
                                if (!itemExamSchemaDetail_LoreMatrix.Delete())
                                {
                                    ErrorManager.Error("Việc xoá thông tin bị lỗi!");
                                    return false;
                                }
                            }
                            else
                            {
                                if (!itemExamSchemaDetail_LoreMatrix.Update())
                                {
                                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        ErrorManager.Error("Việc lấy thông tin cập nhật bị lỗi!");
                        itemExamSchemaDetail_LoreMatrix.RollBackTransaction();
                        return false;
                    }
                }
            return true;
        }

        /// <summary>
        /// Checks a grid row, read as a question bank item, for an empty code or name and returns
        /// the message to show, or an empty string when the row passes, fails to parse or is null.
        /// </summary>
        private string CheckValidate(DataRow drw)
        {
            if (drw == null) return "";
            EXM_QuestionBank item = new EXM_QuestionBank();
            if (item.Parse(drw))
            {
                if (item.QuestionBankCode == "" || item.QuestionBankCode == null)
                    return "Bạn phải nhập mã!";
                if (item.QuestionBankName == "" || item.QuestionBankName == null)
                    return "Bạn phải nhập tên!";
            }
            return "";
        }

        #endregion

        #region GetData

        /// <summary>
        /// Installs the rating mark lookup editor on the parts grid only when the column has none
        /// yet or a refresh is running, so a normal reload does not rebuild it.
        /// </summary>
        private void ModifyGrid()
        {
            if (gvExamSchemaDetail.Columns["RatingMarkID"].ColumnEdit == null || bolIsRefresh)
            {
                EXM_RatingMarkService.InitRepositoryLookUpEdit(gvExamSchemaDetail, "RatingMarkID");

            }
        }


        #endregion

        #region Event hander

        /// <summary>
        /// On first use three threads load reference data and both grids in parallel; each method
        /// hands its work to the UI thread itself. Permission and IsOk are applied on every Load,
        /// since the reused instance may have been shown before.
        /// </summary>
        private void frmExamSchemaDetail_Load(object sender, EventArgs e)
        {
            if (!uSubject.IsInit)
            {
                new Thread(new ThreadStart(LoadReferenceData)).Start();
                new Thread(new ThreadStart(this.LoadExamSchemaDetail)).Start();
                new Thread(new ThreadStart(this.LoadExamSchemaDetail_LoreMatrix)).Start();
                this.SetToolTip();
            }
            CheckPermission();
            bolIsOk = false;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            ResetData();
            Close();
        }

        /// <summary>
        /// After a successful save the saved ID is recorded and the form is reset. With the
        /// add-more box checked the form stays open and shows the saved label, which a background
        /// thread hides again; otherwise it closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    lngExamSchemaIDSaved = itemExamSchemaEditing.ExamSchemaID; 
                    bolIsOk = true;
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        new Thread(new ThreadStart(HideCmdResult)).Start();
                    }
                    else
                    {
                        ResetData();
                        this.Close();
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }
        }


        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. F6 saves only
        /// when the Save button is enabled, so it keeps the same permission as the button.
        /// </summary>
        private void frmExamSchemaDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    break;
                case Keys.F3: break;
                case Keys.F4: break;
                case Keys.F5:
                    RefreshReferenceData();
                    break;
                case Keys.F6:
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7: break;
                case Keys.F8:
                    break;
                case Keys.Escape:
                    // Escape resets and closes, and FormClosing resets once more.
                    btnClose_Click(sender, null);
                    break;
                default: break;
            }
        }

        #region #Event Hander

        /// <summary>
        /// The new-item row can always be edited; existing part rows need edit permission,
        /// otherwise the editor is cancelled.
        /// </summary>
        private void gvExamSchemaDetail_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (!gvExamSchemaDetail.IsNewItemRow(gvExamSchemaDetail.FocusedRowHandle))
            {
                if (!Libs.UserSession.HasPermission(PERMISSION_EDIT))
                    e.Cancel = true;
                else
                {
                }
            }
        }

        private void gvExamSchemaDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The auto-filter row takes filter text, not data, so it is not validated.
            if (gvExamSchemaDetail.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            string strMessageError = "";

            switch (gvExamSchemaDetail.FocusedColumn.FieldName)
            {
                case "QuestionBankCode":

                    // A code must be non-empty, and a SearchRow result of 0 or more for the same
                    // value, searched from the focused row, is treated as a duplicate.
                    e.Valid = ValidationHelper.ValidateEmptyString(e.Value, "Mã không được bỏ trống!", ref strMessageError);
                    if (e.Valid)
                    {
                        //check trùng mã
                        if (gvExamSchemaDetail.SearchRow("QuestionBankCode", e.Value, gvExamSchemaDetail.FocusedRowHandle) >= 0)
                        {
                            strMessageError = "Đã tồn tại mã dữ liệu này!";
                            e.Valid = false;
                        }
                    }
                    break;
                case "QuestionBankName":
                    e.Valid = ValidationHelper.ValidateEmptyString(e.Value, "Tên không được bỏ trống!", ref strMessageError);
                    if (e.Valid)
                    {
                        //check trùng tên
                        if (gvExamSchemaDetail.SearchRow("QuestionBankName", e.Value, gvExamSchemaDetail.FocusedRowHandle) >= 0)
                        {
                            strMessageError = "Đã tồn tên gọi này!";
                            e.Valid = false;
                        }
                    }
                    break;
                default:
                    break;

            }
            // The text is set only when a check failed, so the grid's own error text is not
            // overwritten by an empty string.
            if (strMessageError != "") e.ErrorText = strMessageError;
        }

        /// <summary>
        /// Runs when a part row is committed. It gives the row a temporary ID, if it has none yet,
        /// that the matrix rows and the focused-row filter use to find it, and sets IsDeleted to 0
        /// so the row has a value the IsDeleted filters can compare. A row that passes
        /// CheckValidate enables Save by edit or add permission.
        /// </summary>
        private void gvExamSchemaDetail_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow editRow = gvExamSchemaDetail.GetFocusedDataRow();
            if (editRow["ExamSchemaDetailTempID"].ToString() == null || editRow["ExamSchemaDetailTempID"].ToString() == "")
            {
                string strID = RandomExamSchemaDetailTempID().ToString();
                // A random ID already used by another part is not assigned; the method is called
                // again to draw another one.
                if (dtbExamSchemaDetail.Select("ExamSchemaDetailTempID = '" + strID + "'").Length == 0)
                    editRow["ExamSchemaDetailTempID"] = strID;
                else
                    gvExamSchemaDetail_ValidateRow(sender, null);
            }
            if (editRow["IsDeleted"].ToString() == null || editRow["IsDeleted"].ToString() == "")
                editRow["IsDeleted"] = 0;
            string strValidate = CheckValidate(gvExamSchemaDetail.GetFocusedDataRow());
            if (strValidate != "")
            {
                e.ErrorText = strValidate;
                e.Valid = false;
            }
            else
                btnSave.Enabled = Libs.UserSession.HasPermission(lngExamSchemaID > 0 ? PERMISSION_EDIT : PERMISSION_ADD);
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so IDs range from 100 to 99998.
        /// </summary>
        private long RandomExamSchemaDetailTempID()
        {
            Random rd = new Random();
            return rd.Next(100, 99999);
        }

        private void gvExamSchemaDetail_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // DisplayError shows the row's error text to the user and keeps the row focused so it
            // can be corrected.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }



        /// <summary>
        /// When unsaved changes could exist, as judged by an enabled Save button, the user must
        /// confirm before the grid is reloaded from storage. The refresh flag makes the column
        /// setup and ModifyGrid rebuild.
        /// </summary>
        private void mnuExamSchemaDetailRefresh_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled)
            {
                if (MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không lưu?") != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            bolIsRefresh = true;
            LoadExamSchemaDetail();

        }

        private void mnuExamSchemaDetail_LoreMatrixRefresh_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled)
            {
                if (MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không lưu?") != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            bolIsRefresh = true;
            LoadExamSchemaDetail_LoreMatrix();
        }

        private void mnuExamSchemaDetail_LoreMatrixAddItem_Click(object sender, EventArgs e)
        {
            SelectLoreMatrix();
        }

        /// <summary>
        /// Opens the multi-select knowledge-matrix dialog limited to the current subject and links
        /// every chosen matrix to the focused part, using the part's temporary ID. ListIDSelected
        /// is split on commas and empty entries are skipped. For example "5,9" with part 4521
        /// focused adds rows 5/4521 and 9/4521, or sets IsDeleted back to 0 on a pair that already
        /// exists. Nothing happens when there are no parts, the dialog is cancelled or no part is
        /// focused.
        /// </summary>
        private void SelectLoreMatrix()
        {
            if (dtbExamSchemaDetail.Rows.Count > 0)
            {
                string lstLoreMatrix = "";

                LoreMatrix.frmLoreMatrixSelect frm = LoreMatrix.frmLoreMatrixSelect.Instance;
                frm.ISMultiSelect = true;
                frm.SubjectID = uSubject.SubjectID;
                frm.Data = null;
                frm.ShowDialog();
                if (frm.IsOk)
                {
                    lstLoreMatrix = frm.ListIDSelected;
                }
                else return;
                if (lstLoreMatrix != "" && lstLoreMatrix != null)
                {
                    string[] lstLore = lstLoreMatrix.Split(',');
                    foreach (string strID in lstLore)
                    {
                        if (strID != "")
                        {
                            DataRow drw = gvExamSchemaDetail.GetFocusedDataRow();
                            if (drw == null) return;
                            string strExamSchemaDetailID = drw["ExamSchemaDetailTempID"].ToString();
                            if (dtbExamSchemaDetail_LoreMatrix.Select("LoreMatrixID = '" + strID + "' and ExamSchemaDetailID = '" + strExamSchemaDetailID + "'").Length == 0)
                            {
                                EXM_LoreMatrix it = new EXM_LoreMatrix();
                                // The matrix name is looked up so the new row shows it in the
                                // grid; an ID that finds no record adds no row.
                                DataTable dt = it.GetDataTable("EXM_LoreMatrix_SearchForSelect", "@LoreMatrixID", strID);
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    DataRow dtrn = dtbExamSchemaDetail_LoreMatrix.NewRow();
                                    dtrn["LoreMatrixID"] = strID;
                                    dtrn["ExamSchemaDetailID"] = drw["ExamSchemaDetailTempID"];
                                    dtrn["LoreMatrixName"] = dt.Rows[0]["LoreMatrixName"];
                                    dtrn["IsDeleted"] = 0;
                                    dtbExamSchemaDetail_LoreMatrix.Rows.Add(dtrn);
                                }
                            }
                            else
                            {
                                dtbExamSchemaDetail_LoreMatrix.Select("LoreMatrixID='" + strID + "' and ExamSchemaDetailID = '" + strExamSchemaDetailID + "'")[0]["IsDeleted"] = 0;
                            }
                            mnuExamSchemaDetail_LoreMatrixDeleteItem.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Soft-deletes every selected matrix row by setting IsDeleted to 1; the grid filter then
        /// hides it and SaveExamSchemaDetail_LoreMatrix deletes it from storage if it was stored.
        /// Returns false when nothing is selected.
        /// </summary>
        private bool DeleteLoreMatrix()
        {
            int[] selectedRows = gvExamSchemaDetail_LoreMatrix.GetSelectedRows();
            if (selectedRows.Length > 0)
            {

                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    DataRow row = gvExamSchemaDetail_LoreMatrix.GetDataRow(selectedRows[i]);
                    if (row != null)
                    {
                        row["IsDeleted"] = 1;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Soft-deletes the selected parts and every matrix row linked to them by temporary ID. The
        /// handles are sorted and visited from the highest down, so hiding a row as it is flagged
        /// leaves the lower handles still to be visited pointing at the same rows.
        /// </summary>
        private bool DeleteExamSchemaDetail()
        {
            int[] selectedRows = gvExamSchemaDetail.GetSelectedRows();
            Array.Sort(selectedRows);
            if (selectedRows.Length > 0)
            {
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    DataRow row = gvExamSchemaDetail.GetDataRow(selectedRows[i]);
                    if (row != null)
                    {
                        DataRow[] drsLoreMatrixDelete = dtbExamSchemaDetail_LoreMatrix.Select("ExamSchemaDetailID ='" + row["ExamSchemaDetailTempID"].ToString() + "'");
                        foreach (DataRow dtrn in drsLoreMatrixDelete)
                        {
                            dtrn["IsDeleted"] = 1;
                        }
                        row["IsDeleted"] = 1;
                    }

                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A new part row means matrix links can now be added or deleted, so both menu items are
        /// enabled.
        /// </summary>
        private void gvExamSchemaDetail_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            mnuExamSchemaDetailDeleteItem.Enabled = mnuExamSchemaDetail_LoreMatrixAddItem.Enabled = true;
        }

        private void mnuExamSchemaDetailAddItem_Click(object sender, EventArgs e)
        {

        }

        private void mnuExamSchemaDetail_LoreMatrixDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteLoreMatrix();
        }

        private void mnuExamSchemaDetailDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteExamSchemaDetail();
        }

        /// <summary>
        /// Rebinds the question bank lookup of the parts grid to the chosen subject, for example
        /// SubjectID MATH gives the filter SubjectID = 'MATH'. It does nothing until a subject is
        /// set and the grid has data.
        /// </summary>
        private void uSubject_EditValueChanged(object sender, EventArgs arg)
        {
            if (uSubject.SubjectID != null && gcExamSchemaDetail.DataSource != null)
                EXM_QuestionBankService.InitRepositoryLookUpEdit(gvExamSchemaDetail, "QuestionBankID", "SubjectID = '" + uSubject.SubjectID + "'");
        }

        /// <summary>
        /// Shows only the active matrix rows of the focused part, matched on its temporary ID; with
        /// no part focused, the filter asks for ExamSchemaDetailID -1.
        /// </summary>
        private void gvExamSchemaDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string filter = "IsDeleted = 0 and ExamSchemaDetailID = -1";
            System.Data.DataRow dtrExamSchemaDetail = gvExamSchemaDetail.GetFocusedDataRow();
            if (dtrExamSchemaDetail != null)
                filter = "IsDeleted = 0 and ExamSchemaDetailID = " + dtrExamSchemaDetail["ExamSchemaDetailTempID"].ToString();

            gvExamSchemaDetail_LoreMatrix.RowFilter = filter;
        }

        #endregion


        /// <summary>
        /// Resets on every close path so that the next caller of the shared instance gets an empty
        /// form.
        /// </summary>
        private void frmExamSchemaDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }

        #endregion
    }
}
