/*
 * Lets a user link exams to the test schedule slots of a subject, working across two tabs. The
 * list tab searches schedules by year, semester, science, subject group and test order. The detail
 * tab loads the schedule rows for one subject and the exam links for the focused schedule row.
 * bolIsEditing decides which tab may be shown: add and edit set it before switching to the detail
 * tab, and cancel clears it before switching back. Exam links are changed only in memory, as new
 * rows or IsDeleted flags, until SaveData writes them all in one transaction. btnSave.Enabled
 * serves as the pending-changes flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Libs;
using SystemService;
using SystemManager;
using ExamService;
using ExamObject;
using Service;
using Word = Microsoft.Office.Interop.Word;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
namespace ExamManager.ShareExam
{
    public partial class frmShareExamTestSchedule : Global.FormBase, Global.IForm
    {
    #region Constuctor
        /// <summary>
        /// Permission keys passed to UserSession: VIEW limits what can be seen and picked, EDIT
        /// gates adding, saving and deleting.
        /// </summary>
        public const string PERMISSION_EDIT = "EXM_TestSchedule_Exam_Edit";
        public const string PERMISSION_VIEW = "EXM_TestSchedule_Exam_View";
        public frmShareExamTestSchedule()
        {
            InitializeComponent();
        }
    #endregion

    #region Custom Methods
        /// <summary>
        /// Applies the VIEW filters to both subject-group pickers and to the list grid. The EDIT
        /// permission enables Add and switches the edit caption between "Sửa" and "Xem".
        /// </summary>
        private void CheckPermission()
        {
            uSubjectGroupSearch.ScienceFilter = uSubjectGroup.ScienceFilter = UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
            // The chained assignment gives the list grid's RowFilter and both pickers'
            // SubjectGroupFilter the same filter string.
            gvList.RowFilter = uSubjectGroupSearch.SubjectGroupFilter = uSubjectGroup.SubjectGroupFilter = UserSession.GetSubjectGroupFilter(PERMISSION_VIEW);
            btnAdd.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
            btnEdit.Text = mnuItemEditList.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }
        //Load Reference Data
        public void LoadReferenceData()
        {
            // Load starts this method on a worker thread. In that case it re-runs itself on the UI
            // thread through Invoke and returns, so every control below is initialised on the
            // thread that owns it.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
            uSubjectGroup.InitData();
            uYearSemester.InitData(true);
            uSubjectGroupSearch.InitData();
            uYearSemesterSearch.InitData(true);
            SIM_TeacherService.InitRepositoryLookUpEdit(repositoryTeacherID1);
            SIM_TeacherService.InitRepositoryLookUpEdit(repositoryTeacherID2);
            SIM_RoomService.InitRepositoryLookUpEdit(repositoryRoomID);
            SIM_RoomService.InitRepositoryLookUpEdit(repositoryRoomID2);
            SimsService.SIM_TestSessionService.InitRepositoryLookUpEdit(repositoryTestSessionID);
            SimsService.SIM_ExamDateService.InitLookUpEdit(lookupExamDateID);
            // Preselects a fixed exam date so detail loads have an @ExamDateID value before the
            // user picks one.
            lookupExamDateID.EditValue = 27;
        }
        //Refresh Data
        private void RefreshReferenceData()
        {
            // Raises HaveNewData on every reference service used here, then reloads the pickers.
            // It is called on the UI thread from F5 while editing and from the list refresh menu.
            SIM_ScienceService.HaveNewData = true;
            SIM_SubjectGroupService.HaveNewData = true;
            SIM_YearService.HaveNewData = true;
            SIM_TeacherService.HaveNewData = true;
            SIM_RoomService.HaveNewData = true;
            SimsService.SIM_TestSessionService.HaveNewData = true;
            SimsService.SIM_ExamDateService.HaveNewData = true;
            LoadReferenceData();
        }
        /// <summary>
        /// Rebuilds the subject picker only when both year and semester are chosen; otherwise it
        /// empties the picker. Science and subject group may still be null and are passed to the
        /// search as they are.
        /// </summary>
        private void LoadSubject()
        {
            if (uYearSemester.YearIDEditValue != null && uYearSemester.SemesterEditValue != null)
            {
                DataTable dtbSubject = new SimsObject.SIM_Subject().Search("@YearID", uYearSemester.YearIDEditValue, "@Semester", uYearSemester.SemesterEditValue, "@ScienceID", uSubjectGroup.ScienceEditValue, "@SubjectGroupID", uSubjectGroup.SubjectGroupEditValue);
                // The last argument pairs each field with its caption: SubjectID shows as "Mã môn"
                // and SubjectName as "Tên môn".
                lookupSubjectID.InitData(dtbSubject, "--Chọn môn--", "SubjectID", "SubjectName", new string[]{"SubjectID", "Mã môn", "SubjectName", "Tên môn"});
            }
            else
                lookupSubjectID.DataSource = null;
        }
        /// <summary>
        /// Only the search year/semester control is checked, so a search with no science, group or
        /// subject is allowed.
        /// </summary>
        private bool IsValidData()
        {
            return uYearSemesterSearch.IsValidData();
        }
        //Load List Function
        private void LoadData()
        {
            // The test order is sent as the combo's text, one of "1", "2" or "3".
            DataTable dtbTestSchedule = new SimsObject.SIM_TestSchedule().GetDataTable("SIM_TestSchedule_Exam_SearchForMakeExamSchedule", "@YearID", uYearSemesterSearch.YearIDEditValue, "@Semester", uYearSemesterSearch.SemesterEditValue, "@ScienceID", uSubjectGroupSearch.ScienceEditValue, "@SubjectGroupID", uSubjectGroupSearch.SubjectGroupEditValue, "@TestOrder",cbxTestOrderSearch.Text);
            if (dtbTestSchedule != null)
            {
                gcList.DataSource = dtbTestSchedule;
                gvList.BestFitColumns();
                // Re-focuses the row whose SubjectID matches the detail tab's subject, so a reload
                // after saving returns to the subject just edited.
                gvList.SearchAndSelectRow("SubjectID", lookupSubjectID.EditValueString);
                // Edit is enabled only while a row is focused, so an empty result disables it.
                mnuItemEditList.Enabled = btnEdit.Enabled = gvList.GetFocusedDataRow() != null;
            }
            else
                ErrorManager.Error("Việc lấy dự liệu lịch thi bị lỗi!");
        }
        //Load Detail - Edit
        public void LoadEditData()
        {
            // With no subject chosen, both grids are unbound and edit rights are dropped.
            // Otherwise it loads the schedule rows and the exam links for the same subject, year,
            // semester, test order and exam date.
            if (lookupSubjectID.EditValue ==null)
            {
                dtbTestSchedule = null;
                dtbExam = null;
                gcTestSchedule.DataSource = dtbTestSchedule;
                gcExam.DataSource = dtbExam; 
                bolHavePermissionEdit = false;
            }
            else
            {
                 SimsObject.SIM_TestSchedule objTestSchedule= new SimsObject.SIM_TestSchedule();
                dtbTestSchedule = objTestSchedule.SearchForMakeExamSchedule("@SubjectID", lookupSubjectID.EditValue, "@YearID", uYearSemester.YearIDEditValue, "@Semester", uYearSemester.SemesterEditValue,"@TestOrder",cbxTestOrder.Text,"@ExamDateID",lookupExamDateID.EditValue);
                ExamObject.EXM_TestSchedule_Exam objExam = new ExamObject.EXM_TestSchedule_Exam();
                dtbExam = objExam.GetDataTable("EXM_TestSchedule_Exam_Search", "@SubjectID", lookupSubjectID.EditValue, "@YearID", uYearSemester.YearIDEditValue, "@Semester", uYearSemester.SemesterEditValue, "@TestOrder", cbxTestOrder.Text, "@ExamDateID", lookupExamDateID.EditValue);
                // Both tables must load; if either is null, neither grid is rebound.
                if (dtbTestSchedule != null && dtbExam != null)
                {
                    gcTestSchedule.DataSource = dtbTestSchedule;
                    // bolIsRefresh starts true, is set true again by the exam refresh menu, and is
                    // cleared below after the first load that has schedule rows.
                    SystemService.SYS_GridColumnService.InitGridColumn(gvTestSchedule, "EXM_TestSchedule_List_ForShared", bolIsRefresh);

                    // The exam grid is bound only when schedule rows exist. With zero rows it
                    // keeps its previous source and Add is disabled, since SelectExam needs a
                    // focused schedule.
                    if (dtbTestSchedule.Rows.Count > 0)
                    {
                        gcExam.DataSource = dtbExam;
                        SystemService.SYS_GridColumnService.InitGridColumn(gvExam, "EXM_Exam_List_ForShared", bolIsRefresh);
                        mnuItemAddExam.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                        mnuItemDeleteExam.Enabled = dtbExam.Rows.Count > 0 && UserSession.HasPermission(PERMISSION_EDIT);
                        // Freshly loaded data has no pending changes, so save starts disabled.
                        btnSave.Enabled = mnuItemSaveExam.Enabled = false;
                        bolIsRefresh = false;
                    }
                    else
                    {
                        mnuItemAddExam.Enabled = false;
                    }
               }
                else
                    ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }
        //Confirm Commit Edit
        public bool ConfirmCommitEdit()
        {
            // Returns false when the user cancels or the save fails, and callers then keep the
            // form as it is. Answering No returns true and discards the in-memory changes.
            if (btnSave.Enabled)
            {
                DialogResult result = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi?");
                if (result == DialogResult.Cancel)
                    return false;
                if (result == DialogResult.Yes)
                    if (!SaveData())
                    {
                        ErrorManager.Error("Lỗi không cập nhật được thông tin!");
                        return false;
                    }
            }
            return true;
        }
        /// <summary>
        /// Shows only the links of the focused schedule row that are not soft-deleted. With no
        /// focused row, the filter on id -1 hides every row. Example: focus ScheduleID 5 gives
        /// "IsDeleted = 0 And TestScheduleID = 5".
        /// </summary>
        private void FilterData()
        {
            if (dtbExam != null)
            {
                DataRow dr = gvTestSchedule.GetFocusedDataRow();
                gvExam.RowFilter = dr != null ? "IsDeleted = 0 And TestScheduleID = " + dr["ScheduleID"].ToString() : "IsDeleted = 0 and TestScheduleID = -1";
            }
        }
        /// <summary>
        /// Only Added or Modified rows are examined. A row with no TestSchedule_ExamID and
        /// IsDeleted 0 is added; a row with an id and IsDeleted 1 is deleted. Other combinations
        /// are skipped, for example a new row that was flagged deleted before saving. A null or
        /// empty table returns true and writes nothing.
        /// </summary>
        private bool SaveData()
        {
            if (dtbExam != null && dtbExam.Rows.Count > 0)
            {
                EXM_TestSchedule_Exam objTestSchedule_Exam = new EXM_TestSchedule_Exam();
                // New ids are collected here and written back only after the commit. A rolled-back
                // save therefore leaves the rows without ids, and the next save adds them again.
                Dictionary<DataRow, object> dicAddedIDs = new Dictionary<DataRow, object>();
                //Begin transaction
                objTestSchedule_Exam.BeginTransaction();
                foreach (DataRow dr in dtbExam.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        EXM_TestSchedule_Exam objItem = new EXM_TestSchedule_Exam();
                        // Gives each item the transaction owner's IDB, so its Add or Delete runs
                        // with the object that begins, commits and rolls back.
                        objItem.IDB = objTestSchedule_Exam.IDB;
                        if (objItem.Parse(dr))
                        {
                            if (!objItem.TestSchedule_ExamID.HasValue)//Add
                            {
                                // The flag is compared as text, so it works whether the column
                                // holds 0/1 as a number or as a string.
                                if (dr["IsDeleted"].ToString() == "0")
                                {
                                    if (!objItem.Add())
                                    {
                                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                                        objTestSchedule_Exam.RollBackTransaction();
                                        return false;
                                    }
                                    else
                                        dicAddedIDs[dr] = objItem.TestSchedule_ExamID;
                                }
                            }
                            else//Delete
                            {
                                if (dr["IsDeleted"].ToString() == "1")
                                {
                                    if (!objItem.Delete())
                                    {
                                        ErrorManager.Error("Việc xoá thông tin bị lỗi!");
                                        objTestSchedule_Exam.RollBackTransaction();
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            ErrorManager.Error("Việc lấy thông tin cập nhật bị lỗi!");
                            objTestSchedule_Exam.RollBackTransaction();
                            return false;
                        }

                    }
                }
                // Reached only when every changed row succeeded; any failure above has already
                // rolled back and returned false.
                objTestSchedule_Exam.CommitTransaction();
                foreach (KeyValuePair<DataRow, object> item in dicAddedIDs)
                    item.Key["TestSchedule_ExamID"] = item.Value;
            }
            return true;
        }
        private void ModifyGrid()
        {

        }
        //Delete the list
        private bool DeleteDataList()
        {
            // One object and one transaction cover every selected list row. Rows are walked from
            // last to first. A row in a subject group the user cannot edit gets a warning and is
            // skipped, while any failed delete rolls back and returns false.
            SimsObject.SIM_TestSchedule objTestSchedule = new SimsObject.SIM_TestSchedule();
            objTestSchedule.BeginTransaction();
            int[] selectedRows = gvList.GetSelectedRows();
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                DataRow dr = gvList.GetDataRow(selectedRows[i]);
                if (UserSession.HasPermissionForSubjectGroup(PERMISSION_EDIT, dr["SubjectGroupID"].ToString()))
                {
                    // The same object is reused, so these four key fields are overwritten on each
                    // pass before DeleteForExamSchedule.
                    objTestSchedule.YearID = Convert.ToInt32(dr["YearID"]);
                    objTestSchedule.Semester = Convert.ToInt32(dr["Semester"]);
                    objTestSchedule.TestOrder = Convert.ToInt32(dr["TestOrder"]);
                    objTestSchedule.SubjectID = dr["SubjectID"].ToString();
                    if (!objTestSchedule.DeleteForExamSchedule())
                    {
                        ErrorManager.Error("Việc xoá lịch thi bị lỗi!");
                        objTestSchedule.RollBackTransaction();
                        return false;
                    }
                }
                else
                    MessageManager.Warning("Bạn không có quyền xóa trên bộ môn '" + dr["SubjectGroupName"].ToString() + "'!");
            }
            gvList.DeleteSelectedRows();
            objTestSchedule.CommitTransaction();
            return true;
        }
        //Reset all data
        private void ResetData()
        {
            // Clear drops the rows but keeps the columns, so the tables can be rebound or
            // refilled.
            if (dtbExam != null)
                dtbExam.Clear();
            if (dtbTestSchedule != null)
                dtbTestSchedule.Clear();
        }
        /// <summary>
        /// Opens the multi-select exam picker limited to the current subject and applies the
        /// returned comma-separated ids to the focused schedule row. A pair of exam and schedule
        /// that is not yet in the table gets a new row. A pair already present is un-flagged, which
        /// undoes a pending delete.
        /// </summary>
        private void SelectExam()
        {
            if (dtbTestSchedule != null && dtbTestSchedule.Rows.Count > 0)
            {
                string strIDSelected = "";
                ExamManager.Declaration.Exam.frmExamSelect frm = ExamManager.Declaration.Exam.frmExamSelect.Instance;
                frm.ISMultiSelect = true;
                frm.SubjectID = lookupSubjectID.EditValueString;
                frm.Data = null;
                frm.ShowDialog();
                // A cancelled picker leaves the table untouched.
                if (frm.IsOk)
                    strIDSelected = frm.ListIDSelected;
                else
                    return;

                if(strIDSelected !="" && strIDSelected !=null)
                {
                    string[] strIDExams = strIDSelected.Split(',');
                    foreach (string strIDExam in strIDExams)
                    {
                        // Empty tokens are skipped, so "12,,15," yields only 12 and 15.
                        if (strIDExam != "")
                        {
                            DataRow drSchedule = gvTestSchedule.GetFocusedDataRow();
                            string strIDTestChedule = drSchedule["ScheduleID"].ToString();
                            if (dtbExam.Select("ExamID = '" + strIDExam + "' and TestScheduleID = '" + strIDTestChedule + "'").Length == 0)
                            {
                                // The id is parsed as Int64 to fetch the exam's code. An id with
                                // no exam adds nothing.
                                ExamObject.EXM_Exam objExam = new EXM_Exam().Get(Convert.ToInt64(strIDExam));
                                if (objExam != null)
                                {
                                    DataRow drExam = dtbExam.NewRow();
                                    drExam["ExamID"] = strIDExam;
                                    drExam["ExamCode"] = objExam.ExamCode;
                                    drExam["TestScheduleID"] = drSchedule["ScheduleID"];
                                    drExam["IsDeleted"] = 0;
                                    dtbExam.Rows.Add(drExam);
                                }

                            }
                            else
                            {
                                // Reuses the first matching row instead of adding a duplicate.
                                dtbExam.Select("ExamID='" + strIDExam + "' and TestScheduleID = '" + strIDTestChedule + "'")[0]["IsDeleted"] = 0;
                            }
                            btnSave.Enabled = mnuItemSaveExam.Enabled = mnuItemDeleteExam.Enabled = true;  
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Soft-deletes by setting IsDeleted to 1; FilterData then hides the row and SaveData later
        /// deletes it. The indexes are sorted and walked from the highest. Returns false when
        /// nothing is selected.
        /// </summary>
        private bool DeleteExam()
        {
            int[] selectedRows = gvExam.GetSelectedRows();
            Array.Sort(selectedRows);
            if (selectedRows.Length > 0)
            {
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    DataRow dr = gvExam.GetDataRow(selectedRows[i]);
                    if (dr != null)
                    {
                        dr["IsDeleted"] = 1;
                    }
                }
                return true;
            }
            return false;

        }
    #endregion

    #region Events Handler
        private void mnuItemAddExam_Click(object sender, EventArgs e)
        {
            SelectExam();
        }

        private void mnuItemDeleteExam_Click(object sender, EventArgs e)
        {
            DeleteExam();
            // Delete stays enabled only while some row anywhere in the table, not just in the
            // current schedule's filter, is still undeleted.
            mnuItemDeleteExam.Enabled = dtbExam != null && dtbExam.Select("IsDeleted = 0").Length > 0 && UserSession.HasPermission(PERMISSION_EDIT);
            btnSave.Enabled = mnuItemSaveExam.Enabled = true; 
        }

        private void mnuItemSaveExam_Click(object sender, EventArgs e)
        {
            // Passes null EventArgs, which btnSave_Click does not read.
            btnSave_Click(sender, null);
        }
        private void mnuItemRefreshExam_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
            {
                // Makes LoadEditData call InitGridColumn with the refresh flag again.
                bolIsRefresh = true;
                LoadEditData();
            }
        }
        private void gvTestSchedule_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the exam grid in step with the focused schedule row.
            FilterData();
        }
       //Init Form
        private void frmShareExamTestSchedule_Load(object sender, EventArgs e)
        {
           CheckPermission();
            base.SetToolTip();
            // Keeps the form responsive while reference data loads; LoadReferenceData moves the
            // control work back to the UI thread.
            new Thread(LoadReferenceData).Start();
            tcData.SelectedTabPage = tpList;
        }

        /// <summary>
        /// After a successful save it refreshes the list tab through LoadData; the detail grids
        /// keep their in-memory rows.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!SaveData())
                ErrorManager.Error("Việc thêm thông tin bị lỗi!");
            else
            {
                MessageManager.Info("Lưu thông tin thành công!");
                //Adjust Save Button
                btnSave.Enabled = mnuItemSaveExam.Enabled = false;
                LoadData();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
            {
                // Must be cleared before switching, because tcData_SelectedPageChanging cancels
                // any move to the list while editing.
                bolIsEditing = false;
                tcData.SelectedTabPage = tpList;
            }
        }

        private void gvExam_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Runs when a grid row is validated. It needs the edit right that btnEdit_Click
            // recorded and at least one row in the table.
            btnSave.Enabled = bolHavePermissionEdit && dtbExam.Rows.Count >0;
        }

        private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            DataTable dtbSubjectSource = lookupSubjectID.DataSource as DataTable;
            // Looks up the chosen subject in the picker's own table. With no table bound, an empty
            // array skips the sync.
            DataRow[] drSubject = dtbSubjectSource != null ? dtbSubjectSource.Select("SubjectID='" + lookupSubjectID.EditValueString + "'") : new DataRow[0];
            if (drSubject.Length > 0)
            {
                // Aligns the subject-group picker with the chosen subject before the detail grids
                // are reloaded.
                uSubjectGroup.SubjectGroupEditValue = drSubject[0]["SubjectGroupID"].ToString();
            }
            LoadEditData();
        }

        private void lookupExamDateID_EditValueChanged(object sender, EventArgs arg)
        {
            LoadEditData();
        }
        private void uYearSemester_EditValueChanged(object sender, EventArgs arg)
        {
            LoadSubject();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvExam.QuickExportToExcel();
        }

        private void uSubjectGroup_EditValueChanged(object sender, EventArgs arg)
        {
            LoadSubject();
        }

        private void cbxTestOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEditData();
        }

        /// <summary>
        /// Shared by the subject-group, year/semester and test-order search controls. The list
        /// reloads only when both year and semester are set.
        /// </summary>
        private void uSubjectGroupSearch_EditValueChanged(object sender, EventArgs arg)
        {
            if (uYearSemesterSearch.YearIDEditValue != null && uYearSemesterSearch.SemesterEditValue != null)
                LoadData();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The detail tab can be entered only while editing and the list tab only while not, so
            // code must set bolIsEditing before it changes SelectedTabPage.
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        /// <summary>
        /// KeyPreview makes the form see keys first. List actions run only when not editing. F5
        /// reloads the list outside editing and only the reference data inside it. F6 saves only
        /// while editing with pending changes, and Escape leaves editing through the confirm
        /// prompt.
        /// </summary>
        private void frmShareExamTestSchedule_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    if (!bolIsEditing)
                        btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                    if (!bolIsEditing)
                        btnSearch_Click(sender, null);
                    break;
                case Keys.F4:
                    if (!bolIsEditing)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing)
                        mnuItemRefreshList_Click(sender, null);
                    else
                        RefreshReferenceData();
                    break;
                case Keys.F6:
                    if (btnSave.Enabled && bolIsEditing)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnDelete.Enabled && !bolIsEditing)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (bolIsEditing)
                        btnCancel_Click(sender, null);
                    break;

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData())
                LoadData();
        }
        
        /// <summary>
        /// Starts an empty detail view. With no subject chosen, LoadEditData unbinds both grids and
        /// clears bolHavePermissionEdit. The science filter here uses the EDIT permission rather
        /// than VIEW.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            uSubjectGroup.ScienceFilter = UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_EDIT);
            ResetData();
            lookupSubjectID.EditValue = null;
            LoadEditData();
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteDataList();
                mnuItemEditList.Enabled = btnEdit.Enabled = gvList.GetFocusedDataRow() != null;
            }
        }

        /// <summary>
        /// Copies the focused list row into the detail filters. They are set before
        /// lookupSubjectID, whose change handler calls LoadEditData with the year, semester and
        /// test order read from them.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = gvList.GetFocusedDataRow();
            if (dr != null)
            {
                uSubjectGroup.ScienceFilter = UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
                uSubjectGroup.SubjectGroupEditValue = dr["SubjectGroupID"].ToString();
                uYearSemester.YearIDEditValue = dr["YearID"];
                uYearSemester.SemesterEditValue = dr["Semester"];
                cbxTestOrder.Text = dr["TestOrder"].ToString();
                lookupSubjectID.EditValue = dr["SubjectID"];
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
                // Edit rights are checked per subject group of the opened row, not just for the
                // permission as a whole.
                bolHavePermissionEdit = UserSession.HasPermissionForSubjectGroup(PERMISSION_EDIT, dr["SubjectGroupID"].ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing happens only after pending exam changes are saved or discarded.
            if (ConfirmCommitEdit())
            {
                this.Close();
                bolHavePermissionEdit = false;
            }

        }
        private void mnuItemRefreshList_Click(object sender, EventArgs e)
        {
            // Reloads the reference pickers, then searches again through the same validation as
            // the Search button.
            RefreshReferenceData();
            btnSearch_Click(sender, e);
        }
        private void mnuItemExportExcelList_Click(object sender, EventArgs e)
        {
            // Exports the list grid as it is shown, with its current filter.
            gvList.QuickExportToExcel();
        }
    #endregion
    }
}
