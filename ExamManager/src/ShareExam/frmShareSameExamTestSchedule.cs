/*
 * Lets a user browse test schedules on a list tab and, on a detail tab, attach equivalent exams to
 * individual test sessions of one subject. Load applies permission filters and starts a background
 * thread that fills the pickers and lookups. The search controls call LoadData to fill the list
 * grid. Edit copies the focused list row into the detail filters, which drive LoadSubject and
 * LoadEditData to fill dtbTestSchedule and dtbSameExam. Same-exam changes are staged in
 * dtbSameExam, with deletes as an IsDeleted flag, until SaveData writes them in one transaction.
 * bolIsEditing decides which tab may be shown and which shortcut keys act.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Libs;
using Global;
using DevExpress.XtraGrid.Views.Base;
using ExamObject;
using System.Threading;

namespace ExamManager.ShareExam
{
    public partial class frmShareSameExamTestSchedule : FormBase, IForm    
    {
        /// <summary>PermissionForm</summary>
        public const string PERMISSION_EDIT = "EXM_TestSchedule_SameExam_Edit";
        /// <summary>PermissionForm</summary>
        /// <remarks> PermissionView </remarks>
        public const string PERMISSION_VIEW = "EXM_TestSchedule_SameExam_View";

        #region Member Variables
        /// <summary>
        /// Schedule rows for the chosen subject, year, semester, test order and exam date. It is
        /// null while no subject is chosen, and FilterData reads ScheduleID from its focused row.
        /// </summary>
        DataTable dtbTestSchedule;
        /// <summary>
        /// Same-exam assignments for every schedule in dtbTestSchedule. gvSameExam shows only the
        /// focused schedule's rows with IsDeleted = 0, while SaveData walks every row, including
        /// hidden ones.
        /// </summary>
        DataTable dtbSameExam;
        /// <summary>
        /// The one form object handed out by Instance, so fields keep their values between
        /// openings.
        /// </summary>
        private static frmShareSameExamTestSchedule _instance = null;
        /// <summary>
        /// True while the detail tab is open. tcData_SelectedPageChanging and the KeyDown handler
        /// both branch on it, so it must be set before switching tabs.
        /// </summary>
        bool bolIsEditing = false;
        DateTime dtmFromDateOfYear = DateTime.Now.Date;
        /// <summary>
        /// Edit right for the subject group of the row being edited. It is set in btnEdit_Click,
        /// cleared when no subject is chosen or the form closes, and gates btnSave in
        /// gvSameExam_ValidateRow.
        /// </summary>
        bool bolHavePermissionEdit = false;        
        /// <summary>
        /// Passed to InitGridColumn. It starts true, is cleared once the detail grids are bound
        /// with schedule rows, and is set again by the same-exam refresh menu, so column setup is
        /// redone only on first load or refresh.
        /// </summary>
        bool bolIsRefresh = true;
        #endregion

        #region Constructors
        public frmShareSameExamTestSchedule()
        {
            InitializeComponent();
        }
        #endregion  

        #region Properties
        /// <summary>
        /// Instance
        /// </summary>
        public static frmShareSameExamTestSchedule Instance
        {
            // Creates the form on first access and returns that same object on every later access.
            get
            {
                if (_instance == null)
                    _instance = new frmShareSameExamTestSchedule();
                return _instance;
            }
        }  
        #endregion
        #region Public methods
        /// <summary>
        /// Sử dụng hàm này trong Menu (Run(false)) và button (Run(true)) để gọi form. Để có thể gọi độc lập không phụ thuộc vào Mainform
        /// </summary>
        /// <param name="isShowDialog">true: hiển thị dạng dialog / false: hiển thị thông thường</param>        
        public void Run(bool isShowDialog)
        {
            // Hands the shared instance to FormManager, which shows it as a dialog or as a normal
            // window.
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Applies the view-permission filters to both subject-group pickers and the list grid's
        /// row filter. Add is enabled only with edit permission, and the edit button reads "Sửa"
        /// with edit permission or "Xem" without it.
        /// </summary>
        private void CheckPermission()
        {
            uSubjectGroupSearch.ScienceFilter = uSubjectGroup.ScienceFilter = Libs.UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
            gvList.RowFilter = uSubjectGroupSearch.SubjectGroupFilter = uSubjectGroup.SubjectGroupFilter = Libs.UserSession.GetSubjectGroupFilter(PERMISSION_VIEW);
            btnAdd.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
            btnEdit.Text = mnuItemEditList.Text = Libs.UserSession.HasPermission(PERMISSION_EDIT) ?  "Sửa" : "Xem";
        }
        /// <summary>
        /// Started on a worker thread from Load. When called off the UI thread it re-invokes itself
        /// there, because the controls below may only be touched on the thread that created them.
        /// </summary>
        public void LoadReferenceData()
        {
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                uSubjectGroup.InitData();
                uYearSemester.InitData(true);
                uSubjectGroupSearch.InitData();
                uYearSemesterSearch.InitData(true);
                Service.SIM_TeacherService.InitRepositoryLookUpEdit(repositoryTeacherID1);
                Service.SIM_TeacherService.InitRepositoryLookUpEdit(repositoryTeacherID2);
                Service.SIM_RoomService.InitRepositoryLookUpEdit(repositoryRoomID);
                Service.SIM_RoomService.InitRepositoryLookUpEdit(repositoryRoomID2);
                SimsService.SIM_TestSessionService.InitRepositoryLookUpEdit(repositoryTestSessionID);
                SimsService.SIM_ExamDateService.InitLookUpEdit(lookupExamDateID);
                // Preselects a fixed exam date ID. LoadEditData later passes this value as
                // @ExamDateID.
                lookupExamDateID.EditValue = 27;
            }
        }

        /// <summary>
        /// Sets HaveNewData on every reference service behind the pickers and lookups, then reloads
        /// them. It is reached from F5 on the detail tab and from the list refresh menu.
        /// </summary>
        private void RefreshReferenceData()
        {
            Service.SIM_ScienceService.HaveNewData = true;
            Service.SIM_SubjectGroupService.HaveNewData = true;
            Service.SIM_YearService.HaveNewData = true;
            Service.SIM_TeacherService.HaveNewData = true;
            Service.SIM_RoomService.HaveNewData = true;
            SimsService.SIM_TestSessionService.HaveNewData = true;
            SimsService.SIM_ExamDateService.HaveNewData = true;
            LoadReferenceData();
        }

        private void LoadSubject()
        {
            // Subjects are listed only when both year and semester are chosen. Science and subject
            // group are passed as extra filters even when null; otherwise the subject lookup is
            // emptied.
            if (uYearSemester.YearIDEditValue != null &&
                uYearSemester.SemesterEditValue != null)
                lookupSubjectID.InitData(new SimsObject.SIM_Subject().Search("@YearID", uYearSemester.YearIDEditValue, "@Semester", uYearSemester.SemesterEditValue, "@ScienceID", uSubjectGroup.ScienceEditValue, "@SubjectGroupID", uSubjectGroup.SubjectGroupEditValue)
                    , "--Chọn môn--", "SubjectID", "SubjectName", "SubjectID", "Mã môn", "SubjectName", "Tên môn");
            else lookupSubjectID.DataSource = null;
        }

        private bool IsValidData()
        {
            // Only the year/semester picker of the search area is checked; the subject-group
            // filters may stay empty.
            return uYearSemesterSearch.IsValidData(); ;
        }

        /// <summary>
        /// Dùng để lấy dữ liệu từ CSDL và gán DataSource cho lưới
        /// </summary>
        private void LoadData()
        {
            // The test order is sent as the combo's text, one of "1", "2" or "3".
            DataTable dtbData = new SimsObject.SIM_TestSchedule().GetDataTable("SIM_TestSchedule_SameExam_SearchForMakeExamSchedule"
                                                    , "@YearID", uYearSemesterSearch.YearIDEditValue
                                                    , "@Semester", uYearSemesterSearch.SemesterEditValue
                                                    , "@ScienceID", uSubjectGroupSearch.ScienceEditValue
                                                    , "@SubjectGroupID", uSubjectGroupSearch.SubjectGroupEditValue
                                                    , "@TestOrder", cbxTestOrderSearch.Text
                                                    );
            // A null table means the query failed. An empty table is still bound, which leaves the
            // grid empty.
            if (dtbData != null)
            {
                gcList.DataSource = dtbData;
                gvList.BestFitColumns();
                // Refocuses the row of the subject last chosen on the detail tab, so the list
                // keeps its place after a save.
                gvList.SearchAndSelectRow("SubjectID", lookupSubjectID.EditValueString);
                // Edit stays disabled when the result has no focused row, for example an empty
                // search.
                mnuItemEditList.Enabled =  btnEdit.Enabled = gvList.GetFocusedDataRow() != null;
            }
            else
            {
                ErrorManager.Error("Việc lấy dự liệu lịch thi bị lỗi!");
            }
        }

        /// <summary>
        /// Dùng để lấy dữ liệu từ CSDL và gán DataSource cho lưới
        /// </summary>
        public void LoadEditData()
        {
            // With no subject, both tables and grids are cleared and the save right is revoked;
            // btnAdd_Click relies on this branch to start from a blank detail tab.
            if (lookupSubjectID.EditValue == null)
            {
                dtbTestSchedule = null;
                dtbSameExam = null;
                gcTestSchedule.DataSource = dtbTestSchedule;
                gcSameExam.DataSource = dtbSameExam;
                bolHavePermissionEdit = false;
            }
            else
            {
                // Loads the subject's schedules for the selected year, semester, test order and
                // exam date.
                dtbTestSchedule =
                    new SimsObject.SIM_TestSchedule().SearchForMakeExamSchedule(
                    "@SubjectID", lookupSubjectID.EditValue,
                    "@YearID", uYearSemester.YearIDEditValue,
                    "@Semester", uYearSemester.SemesterEditValue,
                    "@TestOrder", cbxTestOrder.Text,
                    "@ExamDateID", lookupExamDateID.EditValue
                    );

                // Loads the same-exam assignments with the same filters, so their TestScheduleID
                // values refer to rows of dtbTestSchedule.
                dtbSameExam =
                    new ExamObject.EXM_TestSchedule_SameExam().GetDataTable("EXM_TestSchedule_SameExam_Search"
                    , "@SubjectID", lookupSubjectID.EditValue
                    , "@YearID", uYearSemester.YearIDEditValue
                    , "@Semester", uYearSemester.SemesterEditValue
                    , "@TestOrder", cbxTestOrder.Text
                    , "@ExamDateID", lookupExamDateID.EditValue
                    );
                // Both queries must succeed before either grid is rebound. On failure the grids
                // keep their previous data and only an error is shown.
                if (dtbTestSchedule != null && dtbSameExam != null)
                {
                    gcTestSchedule.DataSource = dtbTestSchedule;
                    SystemService.SYS_GridColumnService.InitGridColumn(gvTestSchedule, "EXM_TestSchedule_List_ForShared", bolIsRefresh);

                    // Same-exams can only be attached to a schedule row, so with no schedules the
                    // add menu is disabled.
                    if (dtbTestSchedule.Rows.Count > 0)
                    {
                        gcSameExam.DataSource = dtbSameExam;
                        SystemService.SYS_GridColumnService.InitGridColumn(gvSameExam, "EXM_SameExam_List_ForShared", bolIsRefresh);

                        mnuItemAddSameExam.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                        // Delete needs at least one assignment and the edit permission.
                        mnuItemDeleteSameExam.Enabled = dtbSameExam.Rows.Count > 0 && UserSession.HasPermission(PERMISSION_EDIT);
                        // A fresh load has no pending changes, so save starts disabled;
                        // ConfirmCommitEdit reads btnSave.Enabled as the pending-change marker.
                        btnSave.Enabled = mnuItemSaveSameExam.Enabled = false;
                        
                        bolIsRefresh = false;
                    }
                    else
                    {                        
                        mnuItemAddSameExam.Enabled = false;
                    }                   
                }
                else ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }

        /// <summary>
        /// Returns true when the caller may go on. No pending changes, or a "No" answer, returns
        /// true without saving. Cancel, or a failed save after "Yes", returns false so the caller
        /// stays put.
        /// </summary>
        public bool ConfirmCommitEdit()
        {
            if (btnSave.Enabled)
            {
                DialogResult result = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi?");
                if (result == DialogResult.Cancel) return false;
                if (result == DialogResult.Yes)
                {
                    if (!SaveData())
                    {
                        ErrorManager.Error( "Lỗi không cập nhật được thông tin!");
                        return false;
                    }
                }                
            }
            return true;
        }

        /// <summary>
        /// Shows only the assignments of the focused schedule that are not marked deleted. With no
        /// focused schedule the filter uses TestScheduleID = -1 so the grid shows nothing; a
        /// focused ScheduleID of 15 gives "IsDeleted = 0 And TestScheduleID = 15".
        /// </summary>
        void FilterData()
        {
            if (dtbSameExam != null)
            {
                string filter = "IsDeleted = 0 and TestScheduleID = -1";
                DataRow dtrSch = gvTestSchedule.GetFocusedDataRow();
                if (dtrSch != null)
                    filter = "IsDeleted = 0 And TestScheduleID = " + dtrSch["ScheduleID"].ToString();
                gvSameExam.RowFilter = filter;
            }
        }

        /// <summary>
        /// Writes the staged rows of dtbSameExam in one transaction, and returns true at once when
        /// the table is null or empty. Rows that are neither Added nor Modified are skipped. Any
        /// failed parse, add or delete rolls back everything and returns false.
        /// </summary>
        private bool SaveData()
        {
            if (dtbSameExam != null && dtbSameExam.Rows.Count > 0)
            {
                EXM_TestSchedule_SameExam objSample = new EXM_TestSchedule_SameExam();
                // New IDs are kept here and copied into the rows only after the commit, so a
                // rollback leaves the rows without IDs and a later save adds them again instead of
                // skipping them.
                System.Collections.Generic.Dictionary<DataRow, object> dicAddedIDs = new System.Collections.Generic.Dictionary<DataRow, object>();
                objSample.BeginTransaction();

                foreach (DataRow row in dtbSameExam.Rows)
                {
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    {
                        EXM_TestSchedule_SameExam param = new EXM_TestSchedule_SameExam();
                        // Sharing the IDB of objSample makes each Add and Delete run inside the
                        // transaction begun on the next line.
                        param.IDB = objSample.IDB;
                        if (param.Parse(row))
                        {
                            // A row without an ID has no database record. It is inserted only if
                            // still live; a row added and then marked deleted before saving is
                            // simply dropped.
                            if (!param.TestSchedule_SameExamID.HasValue)
                            {
                                if (row["IsDeleted"].ToString() == "0")
                                {
                                    if (!param.Add())
                                    {
                                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                                        objSample.RollBackTransaction();
                                        return false;
                                    }
                                    // The ID returned by Add is copied back into the row after the
                                    // commit, so the row then matches its database record.
                                    dicAddedIDs[row] = param.TestSchedule_SameExamID;
                                }
                            }
                            else
                            {
                                // A row with an ID is deleted when flagged 1. A row with an ID
                                // flagged 0, such as one restored in SelectSameExam, needs no
                                // write.
                                if (row["IsDeleted"].ToString() == "1")
                                {
                                    if (!param.Delete())
                                    {
                                        ErrorManager.Error("Việc xoá thông tin bị lỗi!");
                                        objSample.RollBackTransaction();
                                        return false;
                                    }
                                }
                            }                            
                        }
                        else
                        {
                            ErrorManager.Error("Việc lấy thông tin cập nhật bị lỗi!");
                            objSample.RollBackTransaction();
                            return false;
                        }
                    }
                }
                // Commit comes before the IDs are written back, so the rows receive IDs only once
                // their inserts are permanent.
                objSample.CommitTransaction();
                foreach (System.Collections.Generic.KeyValuePair<DataRow, object> item in dicAddedIDs)
                    item.Key["TestSchedule_SameExamID"] = item.Value;
            }
            return true;
        }

        void ModifyGrid()
        {
        }

        /// <summary>
        /// Deletes the exam schedules of the selected list rows, keyed by year, semester, test
        /// order and subject, in one transaction. Rows whose subject group the user may not edit
        /// get a warning and are not sent to the database. One failed delete rolls back all of them
        /// and returns false.
        /// </summary>
        private bool DeleteDataList()
        {
            SimsObject.SIM_TestSchedule objSample = new SimsObject.SIM_TestSchedule();
            objSample.BeginTransaction();

            int[] arrSelectRow = gvList.GetSelectedRows();
            // The selected rows are walked from last to first. objSample is reused, and its key
            // fields are overwritten for each row.
            for (int i = arrSelectRow.Length - 1; i >= 0; i--)
            {
                DataRow row = gvList.GetDataRow(arrSelectRow[i]);
                //Check quyền trên bộ môn
                if (UserSession.HasPermissionForSubjectGroup(PERMISSION_EDIT, row["SubjectGroupID"].ToString()))
                {
                    objSample.YearID = Convert.ToInt32(row["YearID"]);
                    objSample.Semester = Convert.ToInt32(row["Semester"]);
                    objSample.TestOrder = Convert.ToInt32(row["TestOrder"]);
                    objSample.SubjectID = row["SubjectID"].ToString();
                    if (!objSample.DeleteForExamSchedule())
                    {
                        ErrorManager.Error("Việc xoá lịch thi bị lỗi!");
                        objSample.RollBackTransaction();
                        return false;
                    }
                }
                else MessageManager.Warning("Bạn không có quyền xóa trên bộ môn '" + row["SubjectGroupName"].ToString() + "'!");
            }
            // Grid rows are removed before the commit, while the database deletes are still
            // pending.
            gvList.DeleteSelectedRows();

            objSample.CommitTransaction();
            return true;
        }

        void ResetData()
        {
            // Clear keeps each table's columns and drops only the rows, so the tables stay usable
            // until LoadEditData replaces them.
            if (dtbSameExam != null) dtbSameExam.Clear();
            if (dtbTestSchedule != null) dtbTestSchedule.Clear();
        }

        /// <summary>
        /// Opens the shared same-exam picker in multi-select mode for the current subject and
        /// stages each picked ID against the focused schedule. Nothing happens when there are no
        /// schedules or the dialog is not confirmed with OK.
        /// </summary>
        private void SelectSameExam()
        {
            if (dtbTestSchedule != null && dtbTestSchedule.Rows.Count > 0)
            {
                string strSameExamIDSelected = "";
                ExamManager.Declaration.SameExam.frmSameExamSelect frmSelect = ExamManager.Declaration.SameExam.frmSameExamSelect.Instance;
                frmSelect.ISMultiSelect = true;
                frmSelect.SubjectID = lookupSubjectID.EditValueString;
                //Khởi tạo lại bảng môn học
                frmSelect.Data = null;
                frmSelect.ShowDialog();
                if (frmSelect.IsOk)
                {
                    strSameExamIDSelected = frmSelect.ListIDSelected;
                }
                else return;
                if (strSameExamIDSelected != "" && strSameExamIDSelected != null)
                {
                    // ListIDSelected is a comma list, so "12,15," splits into "12", "15" and "",
                    // and the empty entry is skipped below.
                    string[] arr = strSameExamIDSelected.Split(',');
                    foreach (string item in arr)
                    {
                        if (item != "")
                        {
                            //Nếu tồn tại trong bảng rối không thêm vào nữa
                            DataRow dtrSch = gvTestSchedule.GetFocusedDataRow();
                            string testscheduleID = dtrSch["ScheduleID"].ToString();
                            // Checks the whole table, including rows marked deleted, so a pair
                            // removed earlier is restored instead of duplicated.
                            if (dtbSameExam.Select("SameExamID = '" + item + "' and TestScheduleID = '" + testscheduleID + "'").Length == 0)
                            {
                                ExamObject.EXM_SameExam objSameExam = new ExamObject.EXM_SameExam().Get(Convert.ToInt64(item));
                                ExamObject.EXM_Exam objExam = new ExamObject.EXM_Exam().Get(objSameExam.ExamID);
                                if (objSameExam != null)
                                {
                                    // The new row is Added with no TestSchedule_SameExamID, so
                                    // SaveData will insert it.
                                    DataRow newRow = dtbSameExam.NewRow();
                                    newRow["SameExamID"] = item;
                                    newRow["SameExamCode"] = objSameExam.SameExamCode;
                                    newRow["ExamCode"] = objExam.ExamCode;
                                    newRow["TestScheduleID"] = dtrSch["ScheduleID"];
                                    newRow["IsDeleted"] = 0;
                                    dtbSameExam.Rows.Add(newRow);
                                }
                            }
                            else//Nếu đã tồn tại thì cập nhật lại phân lớp
                            {
                                // Restores a soft-deleted pair by clearing its flag. Its RowState
                                // becomes Modified, and SaveData leaves its record in place.
                                dtbSameExam.Select("SameExamID='" + item + "' and TestScheduleID = '" + testscheduleID + "'")[0]["IsDeleted"] = 0;
                            }
                            btnSave.Enabled = mnuItemSaveSameExam.Enabled = mnuItemDeleteSameExam.Enabled = true;                           
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the selected assignments with IsDeleted = 1 instead of removing them, so SaveData
        /// still sees rows that have an ID and can delete their records. The row filter then hides
        /// them. Returns false when nothing is selected.
        /// </summary>
        private bool DeleteSameExam()
        {
            int[] arrSelectRow = gvSameExam.GetSelectedRows();
            Array.Sort(arrSelectRow);
            if (arrSelectRow.Length > 0)
            {
                for (int i = arrSelectRow.Length - 1; i >= 0; i--)
                {
                    DataRow dtrSchedule = gvSameExam.GetDataRow(arrSelectRow[i]);
                    if (dtrSchedule != null)
                    {
                        dtrSchedule["IsDeleted"] = 1;
                    }
                }
                return true;
            }
            else return false;
        }
        #endregion

        #region Events handlers

        private void mnuItemAddSameExam_Click(object sender, EventArgs e)
        {
            SelectSameExam();
        }

        private void mnuItemDeleteSameExam_Click(object sender, EventArgs e)
        {
            // Delete stays enabled only while some live assignment remains anywhere in the table,
            // not just under the focused schedule.
            DeleteSameExam();
            mnuItemDeleteSameExam.Enabled = dtbSameExam.Select("IsDeleted = 0").Length > 0 && UserSession.HasPermission(PERMISSION_EDIT);
            btnSave.Enabled = mnuItemSaveSameExam.Enabled = true;
        }

        private void mnuItemSaveSameExam_Click(object sender, EventArgs e)
        {
            btnSave_Click(sender, null);
        }

        /// <summary>
        /// Offers to save pending changes first; bolIsRefresh forces the column setup to be redone
        /// on reload.
        /// </summary>
        private void mnuItemRefreshSameExam_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
            {
                bolIsRefresh = true;
                LoadEditData();
            }
        }

        private void gvTestSchedule_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            FilterData();
        }

        private void frmShareSameExamTestSchedule_Load(object sender, EventArgs e)
        {
            // Filters are applied before any data loads, and reference data then loads on a
            // separate thread while the form appears.
            CheckPermission();
            SetToolTip();
            (new Thread(LoadReferenceData)).Start();
            tcData.SelectedTabPage = tpList;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // On success save is disabled and the list is reloaded so its schedule counts follow
            // the change; the detail tables are not reloaded.
            if (!SaveData())
            {
                ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                return;
            }
            MessageManager.Info("Lưu thông tin thành công!");
            btnSave.Enabled = mnuItemSaveSameExam.Enabled = false;
            LoadData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
            {
                // bolIsEditing is cleared before the switch, because tcData_SelectedPageChanging
                // cancels a move to the list tab while editing is on.
                bolIsEditing = false;
                tcData.SelectedTabPage = tpList;
            }
        }

        private void gvSameExam_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Save is offered only with the subject-group edit right and at least one assignment
            // row.
            btnSave.Enabled = bolHavePermissionEdit && dtbSameExam.Rows.Count > 0;
        }

        private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            // Looks up the chosen subject in the lookup's current data to set its subject group in
            // the picker, then reloads both detail grids.
            DataRow[] arrCurrentRowView = (lookupSubjectID.DataSource as DataTable).Select("SubjectID='" + lookupSubjectID.EditValueString + "'");
            if (arrCurrentRowView.Length > 0)
            {
                uSubjectGroup.SubjectGroupEditValue = arrCurrentRowView[0]["SubjectGroupID"].ToString();
            }
            LoadEditData();
        }

        private void lookupExamDateID_EditValueChanged(object sender, EventArgs arg)
        {
            LoadEditData();
        }

        private void uYearSemester_EditValueChanged(object sender, EventArgs arg)
        {
            // Year or semester changes refresh the subject list, since LoadSubject filters on
            // them.
            LoadSubject();            
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvSameExam.QuickExportToExcel();
        }

        private void uSubjectGroup_EditValueChanged(object sender, EventArgs arg)
        {
            // Subject-group changes narrow the subject list as well.
            LoadSubject();
        }

        private void cbxTestOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Test order is one of the LoadEditData filters, so the detail grids are reloaded.
            LoadEditData();
        }

        /// <summary>
        /// Shared by the three search controls; the list reloads only once both year and semester
        /// are set.
        /// </summary>
        private void uSubjectGroupSearch_EditValueChanged(object sender, EventArgs arg)
        {
            if (uYearSemesterSearch.YearIDEditValue != null && uYearSemesterSearch.SemesterEditValue != null)
                LoadData();
        }

        /// <summary>
        /// Only the tab that matches bolIsEditing may be shown, so the detail tab opens only
        /// through Add or Edit and is left only through Cancel.
        /// </summary>
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            //Không cho phép chuyển qua trang detail khi chưa được edit
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        /// <summary>
        /// With KeyPreview on, these keys reach the form before the focused control. List actions
        /// run only while not editing, and save and Escape run only while editing.
        /// </summary>
        private void frmShareSameExamTestSchedule_KeyDown(object sender, KeyEventArgs e)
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
                // On the list tab F5 reloads reference data and repeats the search; on the detail
                // tab it reloads only the reference data.
                case Keys.F5:
                    if (!bolIsEditing)
                        mnuItemRefreshList_Click(sender, null);
                    else
                    {
                        RefreshReferenceData();
                    }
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

        /// <summary>
        /// The list is loaded only after the year/semester picker passes its check.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData())
                LoadData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Limits the detail science picker to groups the user may edit, unlike btnEdit_Click,
            // which uses the view filter.
            uSubjectGroup.ScienceFilter = Libs.UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_EDIT);

            ResetData();
            // A null subject sends LoadEditData down its clearing branch, so the detail tab opens
            // empty.
            lookupSubjectID.EditValue = null;
            LoadEditData();
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
        }

        /// <summary>
        /// After deleting, edit is re-enabled only if a list row is still focused.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteDataList();
                mnuItemEditList.Enabled = btnEdit.Enabled = gvList.GetFocusedDataRow() != null;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Copies the focused row into the detail filters. The subject is set last;
            // lookupSubjectID_EditValueChanged then looks it up in the lookup's data, which
            // LoadSubject fills from year, semester and subject group.
            DataRow rowCurrent = gvList.GetFocusedDataRow();
            if (rowCurrent != null)
            {
                uSubjectGroup.ScienceFilter = Libs.UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
                uSubjectGroup.SubjectGroupEditValue = rowCurrent["SubjectGroupID"].ToString();
                uYearSemester.YearIDEditValue = rowCurrent["YearID"];
                uYearSemester.SemesterEditValue = rowCurrent["Semester"];
                cbxTestOrder.Text = rowCurrent["TestOrder"].ToString();
                lookupSubjectID.EditValue = rowCurrent["SubjectID"];
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
                // Save rights on the detail tab follow the row's own subject group, not the user's
                // general edit right.
                bolHavePermissionEdit = UserSession.HasPermissionForSubjectGroup(PERMISSION_EDIT, rowCurrent["SubjectGroupID"].ToString());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
            {
                // The flag is reset because the same instance is reused on the next opening.
                Close();
                bolHavePermissionEdit = false;
            }
        }

        private void mnuItemRefreshList_Click(object sender, EventArgs e)
        {
            // Reference data is refreshed first, and the search then runs through its validation
            // check.
            RefreshReferenceData();
            btnSearch_Click(sender, e);
        }

        private void mnuItemExportExcelList_Click(object sender, EventArgs e)
        {
            // Exports the list grid's rows to Excel.
            gvList.QuickExportToExcel();
        }

        #endregion
    }
}
