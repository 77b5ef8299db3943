/*
 * Edits one exam record together with its question rows, which are held in one DataTable bound to
 * the grid. Deleted rows are not removed from that table; they are flagged with IsDeleted.
 * LoadData reads the exam and, through LoadDetail, its rows, while SelectQuestion, DeleteDetail
 * and the mark tools change the table only in memory. btnSave_Click runs IsValidEditForm and then
 * SaveData, which writes the exam and then either the grid rows (SaveDetail) or a generated
 * question set (AutoCreateDetail), all inside one transaction opened on the exam object. Because
 * one form instance is reused, ResetData and the closing handler clear state between showings, and
 * UserSession permissions decide which buttons and menus are enabled.
 */
namespace ExamManager.Declaration.Exam
{
    using System;
    using System.ComponentModel;
    using Libs;
    using Global;
    using ExamObject;
    using System.Data;
    using ExamService;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using ExamManager.Declaration.ExamSchema;
    using JalvoZo;
    using System.Drawing;
    using DevExpress.Data;
    using Microsoft.Office.Interop.Word;
    using SystemService;

    /// <summary>
    /// Summary description for frmExamDetail.
    /// </summary>
    public partial class frmExamDetail : FormBase, IForm
    {
        #region Permission Name
        /// <summary>
        /// Permission keys for UserSession checks: ADD covers new exams and schema changes on
        /// existing ones, EDIT covers saving an existing exam and the selection tools, VIEW drives
        /// the subject filters, and REVIEW enables the review group.
        /// </summary>
        public const string PERMISSION_ADD = "EXM_Exam_Add";
        public const string PERMISSION_DELETE = "EXM_Exam_Delete";
        public const string PERMISSION_EDIT = "EXM_Exam_Edit";
        public const string PERMISSION_VIEW = "EXM_Exam_View";
        public const string PERMISSION_REVIEW = "EXM_Exam_Review";
        #endregion

        #region Instance

        /// <summary>
        /// Created on first access and then reused, so fields and controls keep their values
        /// between showings until ResetData or the closing handler clears them.
        /// </summary>
        private static frmExamDetail _instance = null;
        public static frmExamDetail Instance
        {
            get
            {
                if (_instance == null) _instance = new frmExamDetail();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            // Always runs the shared instance; isShowDialog is passed to FormManager unchanged.
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Properties

        /// <summary>
        /// -1 marks a new exam; every check in the form treats null or any value below 1 the same
        /// way.
        /// </summary>
        private bool bolIsOk = false;
        private long? lngExamID = -1;
        private long? lngExamIDSaved = -1;

        /// <summary>
        /// Set true after a successful save; frmExamDetail_Load resets it to false, so it reflects
        /// only saves made during the current showing.
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        public long? ExamID
        {
            get { return lngExamID; }
            set { lngExamID = value; }
        }
        /// <summary>
        /// Filled from itemExamEditing.ExamID after a successful save from the save or print
        /// button.
        /// </summary>
        public long? ExamIDSaved
        {
            get { return lngExamIDSaved; }
            set { lngExamIDSaved = value; }
        }
        #endregion

        #region Set/Get Data

        #region Private Variables
        /// <summary>
        /// The exam being edited. SaveData copies the controls into it, and SaveDetail and
        /// AutoCreateDetail reuse its IDB so the detail writes join the transaction opened on it.
        /// </summary>
        ExamObject.EXM_Exam itemExamEditing = new EXM_Exam();
        /// <summary>
        /// Question rows bound to the grid. Deleting a row sets IsDeleted = 1, which hides the row
        /// through the grid's row filter and tells SaveDetail to delete the stored copy. The field
        /// is null until LoadDetail gets a result.
        /// </summary>
        DataTable dtbData = null;
        /// <summary>
        /// True from a refresh request until the next LoadDetail clears it. While true,
        /// LoadReferenceData refreshes the schema control instead of initialising it, and the flag
        /// is passed to the grid column setup.
        /// </summary>
        bool bolIsRefresh = false;

        #endregion

        #region FormBase Events
        public frmExamDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the question picker for the chosen subject and merges the returned comma-separated
        /// IDs into dtbData, which LoadDetail must already have set. An ID already in the table,
        /// even one flagged deleted, is revived by setting IsDeleted to 0; an unknown ID is loaded
        /// and appended with its group, level and type names. For example, picking "12,15" after
        /// row 12 was deleted revives row 12 and adds a row for 15. A failed lookup shows an error
        /// and stops, so any IDs after it are not processed.
        /// </summary>
        public void SelectQuestion()
        {
            string strIDs = "";
            ExamManager.Declaration.Question.frmQuestionSelect f = ExamManager.Declaration.Question.frmQuestionSelect.Instance;
            f.ISMultiSelect = true;
            f.SubjectID = uExamSchema.SubjectEditor.SubjectID;
            f.ShowDialog();
            // Cancelling the picker leaves the table untouched.
            if (f.IsOk) strIDs = f.ListIDSelected; else return;
            if (strIDs != "" && strIDs != null)
            {
                string[] aryIDs = strIDs.Split(',');
                foreach (string itemID in aryIDs)
                {
                    if (itemID != "")
                    {
                        // The duplicate check covers every row, including flagged ones, so a
                        // question appears at most once in the table.
                        if (dtbData.Select("QuestionID=" + itemID).Length == 0)
                        {
                            EXM_Question objQuestion = new EXM_Question();
                            objQuestion.QuestionID = Convert.ToInt64(itemID);
                            if (objQuestion.Get())
                            {
                                DataRow drwQuestion = dtbData.NewRow();
                                drwQuestion["QuestionID"] = objQuestion.QuestionID;
                                drwQuestion["QuestionCode"] = objQuestion.QuestionCode;
                                drwQuestion["QuestionName"] = objQuestion.QuestionName;
                                drwQuestion["QuestionTypeID"] = objQuestion.QuestionTypeID;
                                EXM_QuestionGroup objQuestionGroup = new EXM_QuestionGroup().Get(objQuestion.QuestionGroupID);
                                drwQuestion["QuestionGroupName"] = objQuestionGroup.QuestionGroupName;
                                EXM_QuestionLevel objQuestionLevel = new EXM_QuestionLevel().Get(objQuestion.QuestionLevelID);
                                drwQuestion["QuestionLevelName"] = objQuestionLevel.QuestionLevelName;
                                EXM_QuestionType objQuestionType = new EXM_QuestionType().Get(objQuestion.QuestionTypeID);
                                drwQuestion["QuestionTypeName"] = objQuestionType.QuestionTypeName;
                                // New rows start visible, and their empty ExamDetailID makes
                                // SaveDetail insert them.
                                drwQuestion["IsDeleted"] = 0;
                                dtbData.Rows.Add(drwQuestion);
                            }
                            else
                            {
                                ErrorManager.Error("Lấy thông tin câu hỏi thất bại");
                                return;
                            }
                        }
                        else
                        {
                            dtbData.Select("QuestionID=" + itemID)[0]["IsDeleted"] = 0;
                        }
                        // This count includes rows flagged deleted, so the menus stay enabled even
                        // when every row is hidden.
                        mnuItemSelectExamSchema.Enabled = mnuItemSetOrderIndex.Enabled = mnuPopup_SetMark.Enabled = (dtbData.Rows.Count > 0);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the schema control's subject filters from the VIEW permission and enables saving. A
        /// new exam needs ADD. An existing exam needs EDIT and, if it is already reviewed, also the
        /// review permission that gbxReview.Enabled mirrors. This relies on ExamID and
        /// chkIsReviewed already holding the loaded exam's values.
        /// </summary>
        private void CheckPermission()
        {
            uExamSchema.SubjectEditor.SubjectGroupEditor.ScienceFilter = UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
            uExamSchema.SubjectGroupFilter = UserSession.GetSubjectGroupFilter(PERMISSION_VIEW);
            gbxReview.Enabled = UserSession.HasPermission(PERMISSION_REVIEW);
            if (!ExamID.HasValue || ExamID < 1)
            {
                mnuItemSave.Enabled = btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                // Pushing marks to related exams needs a stored exam, so the menu stays off for a
                // new one.
                mnuItemModifyMarkForSameExam.Enabled = false;
            }
            else
            {
                mnuItemModifyMarkForSameExam.Enabled = mnuItemSave.Enabled = btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT) && (!chkIsReviewed.Checked || gbxReview.Enabled);
            }
        }

        /// <summary>
        /// Returns the form to new-exam mode by dropping the ID and the edited object and clearing
        /// the review tick and the schema choice. Text boxes, flags and grid rows are left as they
        /// are, and the add-more path in btnSave_Click relies on that to start the next exam with
        /// the same content.
        /// </summary>
        public void ResetData()
        {
            ExamID = -1;
            itemExamEditing = new EXM_Exam();

            gbxReview.Enabled = UserSession.HasPermission(PERMISSION_REVIEW);
            chkIsReviewed.Checked = false;
            uExamSchema.ExamSchemaID = null;
        }

        /// <summary>
        /// Runs on a worker thread when called from frmExamDetail_Load, so it re-enters itself
        /// through Invoke in order to touch the schema control on the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // After F5 the schema control reloads its lists; otherwise it is initialised for
                // the first time.
                if (bolIsRefresh)
                {
                    uExamSchema.RefrehData();
                }
                else
                {
                    uExamSchema.InitData();
                }
                CreateNewCode();
            }
        }

        /// <summary>
        /// Checks the code, the name, the schema control and then subject-group ADD rights, in that
        /// order. It stops at the first failure with a warning and focuses the offending control.
        /// ADD rights are needed for a new exam and also for an existing exam whose schema differs
        /// from the stored one.
        /// </summary>
        bool IsValidEditForm()
        {
            if (txtExamCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập mã đề thi gốc!");
                txtExamCode.Focus();
                return false;
            }
            if (txtExamName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập tên đề thi gốc!");
                txtExamName.Focus();
                return false;
            }
            if (uExamSchema.IsValidData() == false) return false;
            if ((!ExamID.HasValue || ExamID < 1) && !UserSession.HasPermissionForSubjectGroup(PERMISSION_ADD, uExamSchema.SubjectEditor.SubjectGroupEditor.SubjectGroupEditValue))
            {
                MessageManager.Warning("Bạn không có quyền thêm cho tổ bộ môn này!");
                uExamSchema.Focus();
                return false;
            }
            if (ExamID > 0 && itemExamEditing.ExamSchemaID != uExamSchema.ExamSchemaID && !UserSession.HasPermissionForSubjectGroup(PERMISSION_ADD, uExamSchema.SubjectEditor.SubjectGroupEditor.SubjectGroupEditValue))
            {
                MessageManager.Warning("Bạn không có quyền thêm cho tổ bộ môn này!");
                uExamSchema.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the form into itemExamEditing, opens a transaction on it, adds or updates the
        /// exam, and then saves the details through the same IDB. It commits only if every step
        /// succeeded; each failure path rolls back and returns false.
        /// </summary>
        bool SaveData()
        {
            EXM_ExamDetail objExamDetail = new EXM_ExamDetail();
            long? lngExamIDBefore = ExamID;
            itemExamEditing.BeginTransaction();
            objExamDetail.IDB = itemExamEditing.IDB;
            itemExamEditing.ExamCode = txtExamCode.TextTrim;
            itemExamEditing.ExamName = txtExamName.TextTrim;
            itemExamEditing.Description = txtDescription.TextTrim;
            itemExamEditing.IsLimitTime = chkIsLimitTime.Checked;
            itemExamEditing.IsOnline = chkIsOnline.Checked;
            itemExamEditing.IsActived = chkIsActived.Checked;
            itemExamEditing.ExamSchemaID = uExamSchema.ExamSchemaID;
            
            string strAudit = "";
            // Review fields are written only for users with the review permission; otherwise they
            // keep whatever itemExamEditing already holds.
            if (gbxReview.Enabled)
            {
                itemExamEditing.ReviewDate = DateTime.Now;
                itemExamEditing.ReviewUser = UserSession.Username;
                itemExamEditing.IsReviewed = chkIsReviewed.Checked;
                itemExamEditing.ReviewComment = txtReviewComment.Text;
            }
            // Null or below 1 means insert. The new ID is copied into ExamID so that SaveDetail
            // links the rows to it.
            if (!ExamID.HasValue || ExamID < 1)
            {
                itemExamEditing.CreatedUser = UserSession.Username;

                if (!itemExamEditing.Add())
                {
                    // A primary-key clash is reported as duplicate data, and any other failure as
                    // a general error.
                    if(itemExamEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp dữ liệu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    itemExamEditing.RollBackTransaction();
                    return false;
                }
                ExamID = itemExamEditing.ExamID;
                strAudit = "Mã đề:" + itemExamEditing.ExamCode;
            }
            else
            {
                itemExamEditing.UpdatedUser = UserSession.Username;
                if (!itemExamEditing.Update())
                {
                    if(itemExamEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp dữ liệu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    itemExamEditing.RollBackTransaction();
                    return false;
                }
            }
            //Lưu chi tiết
            // Automatic creation applies only while the grid is empty. Once questions exist, the
            // grid rows are what gets saved.
            bool bolDetailSaved;
            if (chkIsCreaterAutoQuestion.Checked && dtbData.Rows.Count <= 0)
                bolDetailSaved = AutoCreateDetail(itemExamEditing.IDB);
            else
                bolDetailSaved = SaveDetail(itemExamEditing.IDB);
            if (!bolDetailSaved)
            {
                // For a new exam, ExamID was -1 before the call and the insert replaced it with a
                // fresh ID. Restoring -1 keeps the next attempt an insert instead of an update of
                // an ID from this failed attempt.
                ExamID = lngExamIDBefore;
                return false;
            }
            //Kết thúc lưu chi tiết

            itemExamEditing.CommitTransaction();
            IsOk = true;
            return true;
        }

        /// <summary>
        /// Maps each row not in the Deleted row state to a stored detail. Rows without an
        /// ExamDetailID are inserted if visible and skipped if flagged; rows with an ID are deleted
        /// if flagged and updated otherwise. The first failure in parsing, adding, deleting or
        /// updating rolls back the shared transaction and returns false. A null table counts as
        /// success.
        /// </summary>
        bool SaveDetail(IData objIDB)
        {
            System.Collections.Generic.Dictionary<DataRow, long?> dicAddedIDs = new System.Collections.Generic.Dictionary<DataRow, long?>();
            if (dtbData != null)
            {
                foreach (DataRow drw in dtbData.Rows)
                {
                    if (drw.RowState != DataRowState.Deleted)
                    {
                        EXM_ExamDetail objExamDetail = new EXM_ExamDetail();
                        objExamDetail.IDB = objIDB;
                        if (objExamDetail.Parse(drw))
                        {
                            // Every row is bound to the current exam, which for a new exam is the
                            // ID just assigned in SaveData.
                            objExamDetail.ExamID = ExamID;
                            if (!objExamDetail.ExamDetailID.HasValue)
                            {
                                // A row that was added and then flagged before any save has
                                // nothing stored, so it is skipped.
                                if (drw["IsDeleted"].ToString() == "0")
                                {
                                    if (!objExamDetail.Add())
                                    {
                                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                                        objExamDetail.RollBackTransaction();
                                        return false;
                                    }
                                    // The new ID is written back once every row is saved, so a later
                                    // save of the same table updates the row instead of adding it a
                                    // second time, and a failed save leaves no rolled-back ID behind.
                                    dicAddedIDs[drw] = objExamDetail.ExamDetailID;
                                }
                            }
                            else
                            {
                                if (drw["IsDeleted"].ToString() == "1")
                                {
                                    if (!objExamDetail.Delete())
                                    {
                                        ErrorManager.Error("Việc xoá thông tin bị lỗi!");
                                        objExamDetail.RollBackTransaction();
                                        return false;
                                    }
                                }
                                else
                                {
                                    if (!objExamDetail.Update())
                                    {
                                        ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                                        objExamDetail.RollBackTransaction();
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            ErrorManager.Error("Việc lấy thông tin cập nhật bị lỗi!");
                            objExamDetail.RollBackTransaction();
                            return false;
                        }
                    }
                }
                foreach (System.Collections.Generic.KeyValuePair<DataRow, long?> item in dicAddedIDs)
                    item.Key["ExamDetailID"] = item.Value;
            }
            return true;
        }
        /// <summary>
        /// Lets the detail object generate the exam's questions for ExamID inside the shared
        /// transaction; a failure rolls it back and returns false.
        /// </summary>
        bool AutoCreateDetail(IData IDB)
        {
            EXM_ExamDetail objExamDetail = new EXM_ExamDetail();
            objExamDetail.IDB = IDB;
            if(!objExamDetail.AutoCreateDetail(ExamID))
            {
                ErrorManager.Error("Lỗi không tạo câu hỏi tự động cho đề thi được");
                objExamDetail.RollBackTransaction();
                return false;
            }
            return true;
        }

        void CreateNewCode()
        {
        }
            

        /// <summary>
        /// Shows the exam with the given ID. It loads reference data first if the schema control is
        /// not initialised, reads the exam into itemExamEditing, copies it to the controls and
        /// loads its rows. An ID that is null or below 1 only records the ID and leaves the
        /// controls and grid as they are; a read error only shows a message.
        /// </summary>
        public void LoadData(long? examID)
        {
            if (!uExamSchema.IsInit) LoadReferenceData();
            ExamID = examID;
            if (ExamID > 0)
            {
                itemExamEditing = new EXM_Exam();
                itemExamEditing.ExamID = ExamID;
                if (!itemExamEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin đề thi bị lỗi!");
                }
                else
                {
                    txtExamCode.Text = itemExamEditing.ExamCode;
                    txtExamName.Text = itemExamEditing.ExamName;
                    txtDescription.Text = itemExamEditing.Description;
                    chkIsLimitTime.Checked = itemExamEditing.IsLimitTime;
                    chkIsOnline.Checked = itemExamEditing.IsOnline;
                    chkIsActived.Checked = itemExamEditing.IsActived;
                    chkIsReviewed.Checked = itemExamEditing.IsReviewed;
                    txtReviewComment.Text = itemExamEditing.ReviewComment;
                    // Set before LoadDetail because ModifyGrid, called from there, builds the part
                    // lookup from this schema ID.
                    uExamSchema.ExamSchemaID = itemExamEditing.ExamSchemaID;
                    LoadDetail();
                    // With a schema set, saving requires EDIT rights on its subject group; without
                    // one the button is enabled here.
                    if (itemExamEditing.ExamSchemaID > 0) btnSave.Enabled = UserSession.HasPermissionForSubjectGroup(PERMISSION_EDIT, uExamSchema.SubjectEditor.SubjectGroupEditor.SubjectGroupEditValue);
                    else btnSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Reloads dtbData for ExamID and rebinds the grid, hiding flagged rows through the row
        /// filter, so unsaved grid edits are dropped. Automatic question creation is ticked and
        /// offered only when there are no rows; otherwise it is unticked and locked so that
        /// SaveData saves the grid. If the search returns null, the old table and grid stay as they
        /// were.
        /// </summary>
        void LoadDetail()
        {
            EXM_ExamDetail objExamDetail = new EXM_ExamDetail();
            dtbData = objExamDetail.Search("@ExamID", ExamID);
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                gvData.RowFilter = "IsDeleted <> 1";
                SYS_GridColumnService.InitGridColumn(gvData, "EXM_ExamDetail_Search",bolIsRefresh);
                ModifyGrid();
                gvData.BestFitColumns();
                // The refresh flag has now been used by LoadReferenceData and InitGridColumn, so
                // it is cleared.
                bolIsRefresh = false;

                if (dtbData.Rows.Count <= 0)
                {
                    chkIsCreaterAutoQuestion.Checked = true;
                    chkIsCreaterAutoQuestion.Enabled = true;
                }
                else
                {
                    chkIsCreaterAutoQuestion.Checked = false;
                    chkIsCreaterAutoQuestion.Enabled = false;
                }
                mnuItemSelectExamSchema.Enabled = mnuItemSetOrderIndex.Enabled = mnuPopup_SetMark.Enabled =  (dtbData.Rows.Count > 0);
            }
        }

        /// <summary>
        /// Rebuilds the ExamSchemaDetailID lookup so it offers only the parts of the chosen schema,
        /// and allows adding questions only while a schema is chosen. For example, schema 7 gives
        /// the filter ExamSchemaID ='7'; with no schema the filter is null.
        /// </summary>
        void ModifyGrid()
        {
            if (dtbData == null) return;

            string strCondition = null;
            if (uExamSchema.ExamSchemaID != null)
            {
                strCondition = "ExamSchemaID ='" + uExamSchema.ExamSchemaID.ToString() + "'";
                mnuItemAdd.Enabled =true;
            }
            else
                mnuItemAdd.Enabled = false;
            EXM_ExamSchemaDetailService.InitRepositoryLookUpEdit(gvData, "ExamSchemaDetailID",strCondition);
        }

        /// <summary>
        /// Uses the grid's SearchRow with the focused row handle; a non-negative result means a
        /// match, so the ID is treated as a duplicate. An empty ID is accepted.
        /// </summary>
        bool IsValidItem(string itemID)
        {
            if (itemID != "")
            {
                int icolumn = gvData.SearchRow("QuestionID", "IsDeleted", itemID, 0, gvData.FocusedRowHandle);
                if (icolumn >= 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A row must carry a question before the grid accepts it.
        /// </summary>
        bool IsValidRow(DataRow drw)
        {
            if (drw["QuestionID"].ToString() == "")
            {
                MessageManager.Warning("Bạn chưa chọn câu hỏi!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Flags each selected row as deleted instead of removing it; returns false when nothing is
        /// selected. Handles are sorted and visited from highest to lowest so that hiding one row
        /// through the filter does not shift the handles still to be visited.
        /// </summary>
        bool DeleteDetail()
        {
            int[] selected = gvData.GetSelectedRows();
            Array.Sort(selected);
            if (selected.Length > 0)
            {
                for (int i = selected.Length - 1; i >= 0; i--)
                {
                    DataRow drw = gvData.GetDataRow(selected[i]);
                    if (drw != null)
                    {
                        drw["IsDeleted"] = 1;
                    }
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// On the first showing, reference data loads on a background thread and tooltips are set.
        /// A new exam gets its grid here, because LoadData loads rows only for an existing ID. IsOk
        /// is reset so callers see true only after a save during this showing.
        /// </summary>
        void frmExamDetail_Load(object sender, EventArgs e)
        {
            if (!uExamSchema.IsInit)
            {
                new Thread(LoadReferenceData).Start();
                SetToolTip();
            }
            if (ExamID == null || ExamID < 1) LoadDetail();
            CheckPermission();
            IsOk = false;
        }

        /// <summary>
        /// Runs on its own thread. It waits four seconds and then hides the saved label on the UI
        /// thread. BeginInvoke throws InvalidOperationException when the form's handle no longer
        /// exists, for example after the form was closed during the wait, and that case is ignored.
        /// </summary>
        void HideCmdResult()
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
        /// <summary>
        /// Validates and saves, and on success keeps the saved ID in ExamIDSaved. With add-more
        /// ticked the form stays open as a new exam: ExamDetailID is cleared on every row so the
        /// next save inserts the same questions for the new exam, and the saved label shows
        /// briefly. Otherwise the form is reset and closed.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveData())
                {
                    ExamIDSaved = itemExamEditing.ExamID;
                    IsOk = true;
                    if (chkAddMore.Checked == true)
                    {
                        lblCmdResult.Visible = true;
                        if (dtbData != null)
                        {
                            foreach (DataRow drw in dtbData.Rows)
                            {
                                if (drw.RowState != DataRowState.Deleted)
                                    drw["ExamDetailID"] = DBNull.Value;
                            }
                        }
                        ResetData();
                        new Thread(HideCmdResult).Start();
                    }
                    else
                    {
                        ResetData();
                        this.Close();
                    }
                }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard shortcuts, which reach the form first because KeyPreview is on: F1 shows
        /// tooltips, F5 reloads, F6 saves when allowed, F8 adds questions and F9 picks a schema
        /// part. Escape first moves focus to the back button and closes only when that button
        /// already has focus.
        /// </summary>
        void frmExamDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F9:
                    mnuItemSelectExamSchema_Click(null, null);
                    break;
                case Keys.F8:
                    mnuItemAdd_Click(null ,null);
                    break;
                case Keys.Escape:
                    if (btnCancel.Focused) btnCancel_Click(sender, null);
                    else btnCancel.Focus();
                    break;
            }
        }

        void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        /// <summary>
        /// Because the instance is reused, closing resets the edit state and empties the bound
        /// table so the next showing starts without old rows.
        /// </summary>
        private void frmExamDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
            if (gcData.DataSource != null)
            {
                DataTable dtb = (DataTable)gcData.DataSource;
                dtb.Clear();
                gcData.DataSource = dtb;
            }
        }
        #endregion

        private void gvData_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!IsValidEditForm())
                return;
            if (SaveData())
            {
                ExamIDSaved = itemExamEditing.ExamID;
            }
            if (itemExamEditing.ExamID != -1)
            {
                IsOk = false;
                DataTable dtbData = itemExamEditing.GetDataTable("EXM_Exam_PrintVoucher", new object[] { "@ExamID", itemExamEditing.ExamID });
            }
        }

        /// <summary>
        /// Reloads the schema lists and the rows, dropping unsaved grid edits. Confirmation is
        /// asked only when saving is enabled.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled)
            {
                if (MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không lưu?") != DialogResult.Yes) return;
            }
            bolIsRefresh = true;
            LoadReferenceData();
            LoadDetail();
        }

        /// <summary>
        /// Rejects a null value in the QuestionID or QuestionCode column. For QuestionID it also
        /// rejects an ID already held by another row or one the question lookup cannot find. A
        /// value that is blank after trimming, and every other column, pass unchecked.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value == null)
            {
                if (gvData.FocusedColumn.FieldName == "QuestionID" || gvData.FocusedColumn.FieldName == "QuestionCode")
                {
                    e.Valid = false;
                    return;
                }
            }
            EXM_Question objQuestion = new EXM_Question();
            DataRow drw = gvData.GetDataRow(gvData.FocusedRowHandle);
            if (drw == null) return;
            bool bolFilled = false;
            switch (gvData.FocusedColumn.FieldName)
            {
                case "QuestionID":
                    if (e.Value.ToString().Trim() != "")
                    {
                        if (!IsValidItem(e.Value.ToString()))
                        {
                            e.Valid = false;
                            e.ErrorText = "Câu hỏi đã tồn tại trong lưới!";
                            return;
                        }
                        objQuestion.QuestionID = Convert.ToInt64(e.Value);
                        if (!objQuestion.Get())
                        {
                            e.Valid = false;
                            e.ErrorText = "Câu hỏi không tồn tại!";
                            return;
                        }
                        else
                        {
                            bolFilled = true;
                        }
                    }
                    break;
            }
            if (bolFilled)
            {
                if (objQuestion == null)
                {
                    e.ErrorText = "Câu hỏi không tồn tại!";
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Keeps the user on a row that has no question, using IsValidRow's warning.
        /// </summary>
        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow drw = gvData.GetFocusedDataRow();
            if (drw != null)
            {
                if (IsValidRow(drw)) return;
                else
                    e.Valid = false;
            }
        }

        /// <summary>
        /// The delete and fixed-mark tools need at least one selected row and EDIT rights.
        /// </summary>
        private void gvData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            btnSetMark.Enabled = mnuItemDelete.Enabled = (gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_EDIT));
        }
        
        private void mnuItemAdd_Click(object sender, EventArgs e)
        {
            SelectQuestion();
        }

        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            DeleteDetail();
        }

        /// <summary>
        /// Copies the chosen schema's maximum mark, read through its rating-mark record, into
        /// txtMaxMark for mnuPopup_SetMark_Click, then rebuilds the part lookup. If either read
        /// fails, the previous maximum stays.
        /// </summary>
        private void uExamSchema_EditValueChanged(object sender, EventArgs arg)
        {
            if (uExamSchema.ExamSchemaID != null)
            {
                EXM_ExamSchema objExamSchema = new EXM_ExamSchema();
                objExamSchema.ExamSchemaID = uExamSchema.ExamSchemaID;
                if (objExamSchema.Get())
                {
                    EXM_RatingMark objRatingMark = new EXM_RatingMark();
                    objRatingMark.RatingMarkID = objExamSchema.RatingMarkID;
                    if (objRatingMark.Get())
                    {
                        txtMaxMark.EditValue = objRatingMark.MaxMark;
                    }
                }
            }
            ModifyGrid();
        }

        private void mnuItemSelectExamSchema_Click(object sender, EventArgs e)
        {
            SelectExamSchema();
        }

        /// <summary>
        /// Lets the user pick one part of the current schema and assigns it to every selected grid
        /// row; cancelling changes nothing.
        /// </summary>
        public void SelectExamSchema()
        {
            EXM_ExamSchemaDetail itemSelected = new EXM_ExamSchemaDetail();
            frmExamSchemaDetailSelect f = frmExamSchemaDetailSelect.Instance;
            f.ISMultiSelect = false;
            f.ExamSchemaID = uExamSchema.ExamSchemaID;
            f.ShowDialog();
            if (f.IsOk) itemSelected = f.ItemSelected; 
            else return;
            if (itemSelected != null)
            {
                for (int i = gvData.RowCount - 1; i >= 0; i--)
                {
                    DataRow drw = gvData.GetDataRow(i);
                    if (gvData.IsRowSelected(i))
                    {
                        drw["ExamSchemaDetailID"] = itemSelected.ExamSchemaDetailID;
                    }
                }
            }
        }

        private void mnuItemSetOrderIndex_Click(object sender, EventArgs e)
        {
            // Fills the OrderIndex column through the grid's SetOrder.
            gvData.SetOrder("OrderIndex");
        }

        /// <summary>
        /// Spreads txtMaxMark over the rows that are not flagged deleted. Rows of question type 5
        /// keep their own marks, which are subtracted first. The other rows share the remainder
        /// rounded to two decimals, and any rounding leftover is added to the first of them.
        /// Example: maximum 10 and three other rows gives 3.33 each, leaving 10 - 9.99 = 0.01, so
        /// the first row gets 3.34. With one type-5 row worth 1, the three rows get (10 - 1) / 3 =
        /// 3.00 each and there is no leftover.
        /// </summary>
        private void mnuPopup_SetMark_Click(object sender, EventArgs e)
        {
            
            decimal markMax = Convert.ToDecimal(txtMaxMark.EditValue),
                    markOfEachQuestion = 0;
            int countQuestionNotCommon = 0;
            int countCommon = 0;
            int countDeleted = 0;
            decimal markFinal = 0;
            if (dtbData != null && dtbData.Rows.Count > 0)
            {
                foreach (DataRow item in dtbData.Rows)
                {
                    if (item["IsDeleted"].ToString() == "1")
                    {
                        countDeleted++;
                        continue;
                    }
                    if (Convert.ToInt32(item["QuestionTypeID"]) == 5)
                    {
                        markOfEachQuestion += Convert.ToDecimal(item["Mark"]);
                        countCommon++;
                    }
                }
                // Deleted rows are subtracted because the total includes them but they take no
                // share.
                countQuestionNotCommon = dtbData.Rows.Count - countCommon - countDeleted;
                // Returning here avoids dividing by zero when every remaining row is type 5 or
                // deleted.
                if (countQuestionNotCommon == 0) return;
                markFinal = Math.Round((markMax - markOfEachQuestion) / countQuestionNotCommon, 2);
                foreach (DataRow item in dtbData.Rows)
                {
                    if (item["IsDeleted"].ToString() != "1" && Convert.ToInt32(item["QuestionTypeID"]) != 5)
                    {
                        item["Mark"] = markFinal;
                    }
                }
                decimal markRemain = markMax - markOfEachQuestion - markFinal * countQuestionNotCommon;
                if(markRemain != 0)
                {
                    foreach (DataRow item in dtbData.Rows)
                    {
                        if (item["IsDeleted"].ToString() != "1" && Convert.ToInt32(item["QuestionTypeID"]) != 5)
                        {
                            item["Mark"] = markFinal + markRemain;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes txtSetMark's value into Mark for every selected row, replacing any distributed
        /// mark.
        /// </summary>
        private void btnSetMark_Click(object sender, EventArgs e)
        {
            int[] selected = gvData.GetSelectedRows();
            for (int i = 0; i < selected.Length; i++)
            {
                int startRow = selected[i];
                DataRow drwCurrent = gvData.GetDataRow(startRow);
                drwCurrent["Mark"] = txtSetMark.EditValue;
            }
        }

        /// <summary>
        /// After confirmation, runs ModifyMarkForSameExam and then ModifyMarkForDoneExam in one
        /// transaction on the exam and commits only if both succeed. Because of the short-circuit,
        /// the second does not run if the first fails.
        /// </summary>
        private void mnuItemModifyMarkForSameExam_Click(object sender, EventArgs e)
        {
            if (itemExamEditing != null && itemExamEditing.ExamID != null)
            {
                if (MessageManager.Confirm("Tất cả điểm trong từng câu hỏi của đề tương đương + bài thi đã tạo liên quan đề gốc này sẽ được cập nhật lại!" +
                        "\r\nBạn có chắc chắn muốn thực hiện lệnh này?") != DialogResult.Yes) return;
                itemExamEditing.BeginTransaction();
                if (itemExamEditing.ModifyMarkForSameExam() && itemExamEditing.ModifyMarkForDoneExam())
                {
                    itemExamEditing.CommitTransaction();
                    MessageManager.Info("Đã cập nhật thành công!");
                }
                else
                {
                    itemExamEditing.RollBackTransaction();
                    ErrorManager.Error("Việc cập nhật điểm cho đề tương đương và bài thi bị lỗi!");
                }
            }else
                MessageManager.Warning("Chỉ thực hiện lệnh này khi sửa đề thi gốc!");
        }

        /// <summary>
        /// Paints the Mark cell yellow when it is empty or not above zero, so rows still lacking
        /// marks stand out.
        /// </summary>
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Mark")
            {
                DataRow drwCurrent = gvData.GetDataRow(e.RowHandle);
                if (drwCurrent!=null)
                {
                    if ((drwCurrent["Mark"].ToString() == "") || Convert.ToDouble(drwCurrent["Mark"]) <= 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                }
            }
        }


    }
    #endregion
}
