/*
 * Runs a two-tab screen for arranging exams. The list tab searches saved exam schedules by year,
 * semester, subject group and test order. The detail tab edits one subject's schedule. There,
 * dtbTestSchedule holds room slots, dtbStudent feeds the unassigned-student grid, and dtbData is a
 * copy of dtbStudent that feeds the assigned-student grid. Moving a student edits the matching row
 * in both tables, keyed by StudentID and ClassID. Rows are linked to a slot through its
 * ScheduleID2, which is a temporary key until the slot is saved. Saving runs SaveTestSchedule
 * before SaveData in one transaction, so new slot IDs reach the student rows first.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BO;
using DataAccess;
using JalvoZo;
using DeclarationManager.Education;
using DeclarationManager.Training;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ExamManager.Declaration;
using Global;
using Libs;
using Service;
using SimsObject;
using SimsService;
using SystemManager.Report;
using SIM_Class = SimsObject.SIM_Class;
using SIM_Subject = SimsObject.SIM_Subject;
using SIM_TeacherService = Service.SIM_TeacherService;
using SIM_RoomService = Service.SIM_RoomService;

#endregion

namespace StudentManager.Learning
{
    public partial class frmMakeExamSchedule : FormBase, IForm
    {
        #region Constant

        /// <summary>
        /// Permission keys passed to UserSession. MANAGER gates adding and deleting schedules and
        /// the schedule context menu. STUDENT_EDIT gates moving students and editing their cells,
        /// per science or subject group. VIEW drives the list and assigned-grid row filters.
        /// </summary>
        public const string PERMISSION_STUDENT_EDIT = "SIM_MakeExamSchedule_Student_Edit";
        public const string PERMISSION_MANAGER = "SIM_MakeExamSchedule_Manager";
        public const string PERMISSION_VIEW = "SIM_MakeExamSchedule_View";

        #endregion

        #region Declaration

        /// <summary>
        /// Single shared form, created the first time Instance is read and reused afterwards; Run
        /// always shows this instance.
        /// </summary>
        private static frmMakeExamSchedule _instance;
        public static frmMakeExamSchedule Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new frmMakeExamSchedule();
                }
                return _instance;
            }
        }

        /// <summary>
        /// True while the detail tab is in use. tcData_SelectedPageChanging uses it to refuse tab
        /// clicks, so only btnAdd, btnEdit and btnCancel move between the tabs, and each sets this
        /// flag before changing SelectedTabPage.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// Comma-separated, single-quoted ClassID values of the checked classes, rebuilt by
        /// FilterStudent and pasted into an IN clause of the student row filter.
        /// </summary>
        private string strClassIDList = "";
        /// <summary>
        /// Classes of the chosen subject. Its IsSelected column is edited in gvClass and decides
        /// which classes' students appear in gvStudent.
        /// </summary>
        private DataTable dtbClass;
        /// <summary>
        /// Source of the unassigned-student grid. A row leaves that grid's filter when its
        /// TestScheduleID becomes non-null.
        /// </summary>
        private DataTable dtbStudent;
        /// <summary>
        /// Room slots of the chosen subject and test order. Edited rows carry IsEdit = 1, and
        /// ScheduleID2 is the key that student rows point at.
        /// </summary>
        private DataTable dtbTestSchedule;
        /// <summary>
        /// Independent copy of dtbStudent backing the assigned grid. Only its rows carry the real
        /// TestScheduleID link and the IsEdit mark that SaveData acts on.
        /// </summary>
        private DataTable dtbData;

        /// <summary>
        /// Start of the school year, used as day zero for week numbers in
        /// gvTestSchedule_ValidateRow. It stays at today's date until LoadEditData finds the year.
        /// </summary>
        private DateTime dtmFromDateOfYear = DateTime.Now.Date;
        /// <summary>
        /// Whether the user may change students for the current subject group. LoadEditData
        /// recomputes it, and every transfer, code and save button state is ANDed with it.
        /// </summary>
        private bool bolHavePermissionEdit = false;

        #endregion

        #region Constructor

        public frmMakeExamSchedule()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Shows the shared Instance through FormManager, modally or not as requested.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Sets button states and grid row filters from the current user's permissions; runs once
        /// on Load.
        /// </summary>
        private void CheckPermission()
        {
            // Both btnAdd and the mnuItemAdd transfer menu item take the MANAGER result.
            btnAdd.Enabled = mnuItemAdd.Enabled 
                = UserSession.HasPermission(PERMISSION_MANAGER);
            // The whole room and teacher context menu of gcTestSchedule is usable only by
            // managers.
            mnuPopupTestSchedule.Enabled = btnAdd.Enabled;
            // Only the caption changes between an edit label and a view label; btnEdit opens the
            // detail tab in both cases.
            btnEdit.Text = mnuItemEditList.Text
                = UserSession.HasPermission(PERMISSION_MANAGER)
                || UserSession.HasPermission(PERMISSION_STUDENT_EDIT)
                ? "Sửa"
                : "Xem";
            
            // Limits the search subject-group control and each grid to the sciences or subject
            // groups that the user's permissions cover. For example, gvClass shows only classes of
            // sciences the user may edit students in.
            uSubjectGroupSearch.ScienceFilter
                = UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
            gvList.RowFilter = UserSession.GetSubjectGroupFilter(PERMISSION_VIEW);
            gvClass.RowFilter = UserSession.GetScienceFilter(PERMISSION_STUDENT_EDIT);
            gvData.RowFilter = UserSession.GetScienceFilter(PERMISSION_VIEW);
        }

        /// <summary>
        /// Load reference data for controls 
        /// </summary>
        public void LoadReferenceData()
        {
            // Load starts this method on a worker thread. Because it touches controls, it
            // re-enters itself on the UI thread through Invoke and returns once that synchronous
            // call finishes.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)LoadReferenceData);
                return;
            }
            uSubjectGroup.InitData();
            uExamDate.InitData();
            uSubjectGroupSearch.InitData();
            uYearSemesterSearch.InitData(true);
            // Fills the lookup repositories used by the schedule grid's teacher, room and session
            // columns, so that ID cells show readable entries.
            SIM_TeacherService.InitRepositoryLookUpEdit(repositoryTeacherID1);
            SIM_TeacherService.InitRepositoryLookUpEdit(repositoryTeacherID2);
            SIM_RoomService.InitRepositoryLookUpEdit(repositoryRoomID);
            SIM_RoomService.InitRepositoryLookUpEdit(repositoryRoomID2);
            SIM_TestSessionService.InitRepositoryLookUpEdit(repositoryTestSessionID);
        }

        /// <summary>
        /// Refresh reference data for controls 
        /// </summary>
        private void RefreshReferenceData()
        {
            // Sets HaveNewData on every service that LoadReferenceData draws from, then reruns it.
            // Called from F5 and the list refresh item.
            SIM_ScienceService.HaveNewData = true;
            SIM_SubjectGroupService.HaveNewData = true;
            SIM_YearService.HaveNewData = true;
            SIM_TeacherService.HaveNewData = true;
            SIM_RoomService.HaveNewData = true;
            SIM_TestSessionService.HaveNewData = true;
            LoadReferenceData();
        }

        /// <summary>
        /// Rebuilds the subject lookup from the exam date's year and semester plus the detail
        /// science and subject group. Search takes alternating parameter names and values. Without
        /// both year and semester, the lookup loses its data source.
        /// </summary>
        private void LoadSubject()
        {
            if (uExamDate.YearSemesterEditor.YearIDEditValue != null
                && uExamDate.YearSemesterEditor.SemesterEditValue != null)
            {
                SIM_Subject s = new SIM_Subject();
                DataTable dtbDataSource = s.Search(new object[]{
                    "@YearID",uExamDate.YearSemesterEditor.YearIDEditValue,
                    "@Semester",uExamDate.YearSemesterEditor.SemesterEditValue,
                    "@ScienceID",uSubjectGroup.ScienceEditValue,
                    "@SubjectGroupID",uSubjectGroup.SubjectGroupEditValue
                });
                // The lookup stores SubjectID and shows SubjectName; the string array pairs each
                // field with its column caption.
                lookupSubjectID.InitData(dtbDataSource, "--Chọn môn--"
                    , "SubjectID"
                    , "SubjectName"
                    , new string[] { 
                        "SubjectID","Mã môn",
                        "SubjectName","Tên môn"
                    }
                );
            }
            else
            {
                lookupSubjectID.DataSource = null;
            }
        }

        /// <summary>
        /// Checks whether valid data
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid data; otherwise, <c>false</c>.
        /// </returns>
        private bool IsValidData()
        {
            // Only the search year and semester are required before LoadData runs from the search
            // button.
            return uYearSemesterSearch.IsValidData();
        }

        /// <summary>
        ///   Loads the data.
        /// </summary>
        private void LoadData()
        {
            // Loads the list tab. The test order goes to the query as the combo text, "1", "2" or
            // "3".
            SIM_TestSchedule s = new SIM_TestSchedule();
            DataTable dtbDataSource = s.SearchExamSchedule(new object[]{
                "@YearID",uYearSemesterSearch.YearIDEditValue,
                "@Semester",uYearSemesterSearch.SemesterEditValue,
                "@ScienceID",uSubjectGroupSearch.ScienceEditValue,
                "@SubjectGroupID",uSubjectGroupSearch.SubjectGroupEditValue,
                "@TestOrder",cbxTestOrderSearch.Text    
            });
            if (dtbDataSource != null)
            {
                gcList.DataSource = dtbDataSource;
                // Reapplies the Order setting after rebinding, as this form does after every sort
                // and transfer.
                gvList.SetOrder("Order");
                gvList.BestFitColumns();
                // Re-selects the row of the subject currently in the detail lookup, so the list
                // keeps its place after leaving the detail tab.
                gvList.SearchAndSelectRow("SubjectID", lookupSubjectID.EditValueString);
                
                // Editing needs a focused row, so an empty result disables the edit button and
                // menu item.
                mnuItemEditList.Enabled = btnEdit.Enabled = gvList.GetFocusedDataRow() != null;
            }
            else
            {
                // A null table means the query failed, not that it found nothing; the old list
                // stays bound.
                ErrorManager.Error("Việc lấy dự liệu lịch thi bị lỗi!");
            }
        }


        /// <summary>
        /// Loads the edit data.
        /// </summary>
        public void LoadEditData()
        {
            //clear grid
            if (lookupSubjectID.EditValue == null)
            {
                // With no subject chosen, all four tables and grids are cleared and edit
                // permission is withdrawn. btnAdd relies on this by nulling the subject before
                // entering the detail tab.
                dtbClass = null;
                dtbStudent = null;
                dtbTestSchedule = null;
                dtbData = null;
                gcClass.DataSource = dtbClass;
                gcStudent.DataSource = dtbStudent;
                gcTestSchedule.DataSource = dtbTestSchedule;
                gcData.DataSource = dtbData;
                bolHavePermissionEdit = false;
                return;
            }
            // Edit rights are checked against the subject group shown in the detail control, which
            // lookupSubjectID_EditValueChanged keeps in step with the chosen subject.
            bolHavePermissionEdit = UserSession.HasPermissionForSubjectGroup(PERMISSION_STUDENT_EDIT,
                uSubjectGroup.SubjectGroupEditValue);
            SIM_Class cla = new SIM_Class();
            // Classes of the subject in the exam date's year and semester, with ClassType 0.
            dtbClass = cla.SearchSimpleList(
                "@SubjectID", lookupSubjectID.EditValue,
                "@YearID", uExamDate.YearSemesterEditor.YearIDEditValue,
                "@Semester", uExamDate.YearSemesterEditor.SemesterEditValue,
                "@ClassType", 0
            );

            SIM_Student s = new SIM_Student();
            // Every student of the subject for this test order, assigned or not; the filters in
            // FilterStudent and FilterData later split them between the two grids.
            dtbStudent = s.SearchForMakeExamSchedule(
                "@SubjectID", lookupSubjectID.EditValue,
                "@YearID", uExamDate.YearSemesterEditor.YearIDEditValue,
                "@Semester", uExamDate.YearSemesterEditor.SemesterEditValue,
                "@TestOrder", cbxTestOrder.Text
            );

            SIM_TestSchedule testSchedule = new SIM_TestSchedule();
            // Unlike the student query, the slot query is also narrowed to the chosen exam date.
            dtbTestSchedule = testSchedule.SearchForMakeExamSchedule(
                "@SubjectID", lookupSubjectID.EditValue,
                "@YearID", uExamDate.YearSemesterEditor.YearIDEditValue,
                "@Semester", uExamDate.YearSemesterEditor.SemesterEditValue,
                "@ExamDateID", uExamDate.ExamDateID,
                "@TestOrder", cbxTestOrder.Text
            );
            // Slots with no room are hidden. Clearing a room or deleting a slot sets RoomID to
            // null, which hides the row until SaveTestSchedule deletes it from the database.
            gvTestSchedule.RowFilter = "RoomID is not null";

            // All three tables must load before anything is rebound; otherwise the grids keep
            // their previous data.
            if (dtbStudent != null && dtbClass != null && dtbTestSchedule != null)
            {
                gcClass.DataSource = dtbClass;
                gcStudent.DataSource = dtbStudent;
                gcTestSchedule.DataSource = dtbTestSchedule;


                // The copy is what lets one student show in one grid or the other: gvStudent
                // filters dtbStudent on a null TestScheduleID, and gvData filters dtbData on the
                // focused slot. The copy has to be taken after dtbStudent is final.
                dtbData = dtbStudent.Copy();
                gcData.DataSource = dtbData;

                // FilterStudent applies the class selection. FilterData applies the focused slot
                // and recomputes the delete, code and add-all buttons.
                FilterStudent();
                FilterData();

                // Column layouts are loaded by key; the two grids use different layout keys.
                SYS_GridColumnService.InitGridColumn(gvStudent, "SIM_ReRegister_StudentList");
                SYS_GridColumnService.InitGridColumn(gvData, "SIM_ExamSchedule_StudentList");

                gvStudent.BestFitColumns();
                gvData.BestFitColumns();
                gvTestSchedule.BestFitColumns();

                // Export depends on all rows of dtbData, not only those shown for the focused
                // slot.
                mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                
                // A fresh load has nothing pending, so saving stays off until a change is made.
                btnSave.Enabled = mnuItemSave.Enabled = false;

                //Lấy ngày bắt đầu của 1 niên khoá
                BO.SIM_Year year = new SIM_YearDAO().Get((int)uExamDate.YearSemesterEditor.YearIDEditValueInt32);
                // When the year record exists, its StartAt becomes the base date for week numbers;
                // otherwise the previous base is kept.
                if (year != null)
                {
                    this.dtmFromDateOfYear = (DateTime)year.StartAt;
                }
                    
            }
            else
            {
                // Reached when any of the three queries returned null; none of the tables is
                // bound.
                ErrorManager.Error("Việc lấy thông tin sổ điểm bị lỗi!");
            }
        }


        /// <summary>
        /// Loads the edit data.
        /// </summary>
        public void ReLoadEditData()
        {
            // Reloads only the student side after a save or on F5. Classes and slots stay as they
            // are, and both student tables are rebuilt from what the database now holds.
            SIM_Student s = new SIM_Student();
            dtbStudent = s.SearchForMakeExamSchedule(
                "@SubjectID", lookupSubjectID.EditValue,
                "@YearID", uExamDate.YearSemesterEditor.YearIDEditValue,
                "@Semester", uExamDate.YearSemesterEditor.SemesterEditValue,
                "@TestOrder", cbxTestOrder.Text
            );

            if (dtbStudent != null)
            {

                // Taking a new copy drops any unsaved IsEdit marks in dtbData.
                dtbData = dtbStudent.Copy();
                gcStudent.DataSource = dtbStudent;
                gcData.DataSource = dtbData;

                FilterStudent();
                FilterData();
                
                gvStudent.BestFitColumns();
                gvData.BestFitColumns();

                mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;

                // All three save controls are switched off, because the reload leaves no pending
                // changes.
                btnSave.Enabled = mnuItemSave.Enabled 
                    = mnuItemSaveSchedule.Enabled = false;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin sổ điểm bị lỗi!");
            }
        }

        /// <summary>
        /// Returns false only when the user cancels or a save fails; callers then stay where they
        /// are. Pending changes are detected from the enabled state of the save controls. Answering
        /// No returns true without saving. An invalid exam date skips the prompt entirely.
        /// </summary>
        public bool ConfirmCommitEdit()
        {
            if (uExamDate.IsValidData())
            {
                if (btnSave.Enabled || mnuItemSaveSchedule.Enabled
                    || mnuItemSave.Enabled)
                {
                    DialogResult result = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi?");
                    if (result == DialogResult.Cancel)
                        return false;
                    if (result == DialogResult.Yes)
                    {
                        // One transaction covers both saves. SaveTestSchedule must run first,
                        // because it writes the new database IDs of added slots into dtbData's
                        // TestScheduleID, and SaveData then stores those IDs with each student.
                        JalvoZo.IData db = JalvoZo.Data.CreateData();
                        db.BeginTransaction();
                        // With no slots loaded, only the student changes are saved.
                        if (dtbTestSchedule != null)
                        {
                            if (!SaveTestSchedule(db))
                            {
                                db.RollBackTransaction();
                                return false;
                            }
                        }
                        if (!SaveData(db))
                        {
                            db.RollBackTransaction();
                            return false;
                        }
                        db.CommitTransaction();
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Rebuilds the unassigned-grid filter from the checked classes. For classes A1 and B2,
        /// test order 1 and the allow box unchecked, the filter is "(1=1  or HaveExamRegister = 1)
        /// and (TestScheduleID is null and ClassID in ('A1','B2') and TestOrder = 1) ". With the
        /// box checked, the first part becomes AllowExam = 1.
        /// </summary>
        private void FilterStudent()
        {
            if (dtbStudent != null && dtbClass != null)
            {
                strClassIDList = "";
                foreach (DataRow drw in dtbClass.Rows)
                {
                    if (Convert.ToBoolean(drw["IsSelected"]))
                        strClassIDList += ",'" + drw["ClassID"].ToString() + "'";
                }
                // The leading comma is dropped only when at least one class is checked.
                if (strClassIDList != "")
                {
                    strClassIDList = strClassIDList.Substring(1);
                    string filter = "1=1 ";
                    if (chkIsAllowExam.Checked)
                        filter = "AllowExam = 1";
                    filter = "(" + filter + " or HaveExamRegister = 1) and ("
                        + "TestScheduleID is null and "
                        + "ClassID in (" + strClassIDList + ") and "
                        + "TestOrder = " + cbxTestOrder.Text
                        + ") ";
                    // The user's STUDENT_EDIT science filter is ANDed in when it is non-empty.
                    string scienceFilter = UserSession.GetScienceFilter(PERMISSION_STUDENT_EDIT);
                    if (scienceFilter != "")
                        filter += " and (" + scienceFilter + " )";
                    gvStudent.RowFilter = filter;
                }
                else
                    gvStudent.RowFilter = "StudentID='-1'";

                // Adding all needs visible students, a focused slot to receive them, and edit
                // rights.
                btnAddAll.Enabled = mnuItemAddAll.Enabled 
                    = dtbStudent.DefaultView.Count > 0 
                    && gvTestSchedule.GetFocusedDataRow() != null
                    && bolHavePermissionEdit;
                gvStudent.SetOrder("Order");
            }
        }

        /// <summary>
        /// Shows the students linked to the focused slot. The match is on ScheduleID2, which equals
        /// ScheduleID for saved slots and is the temporary key for slots added in this session, so
        /// unsaved slots can already hold students.
        /// </summary>
        private void FilterData()
        {
            if (dtbData != null)
            {
                DataRow drw = gvTestSchedule.GetFocusedDataRow();
                if (drw != null)
                {
                    // ScheduleID2 is inserted as a bare number, so it must be numeric.
                    string filter = "TestScheduleID ="
                        + drw["ScheduleID2"].ToString();
                    string scienceFilter = UserSession.GetScienceFilter(PERMISSION_VIEW);
                    if (scienceFilter != "")
                        filter += " and (" + scienceFilter + " )";
                    gvData.RowFilter = filter;
                }
                else
                    gvData.RowFilter = "StudentID='-1'";

                // One count drives delete-all and create-code, since both act on the rows shown
                // for the focused slot.
                btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled 
                    = btnCreateExamCode.Enabled = dtbData.DefaultView.Count > 0 
                    && bolHavePermissionEdit;

                btnAddAll.Enabled = mnuItemAddAll.Enabled
                    = dtbStudent.DefaultView.Count > 0
                    && gvTestSchedule.GetFocusedDataRow() != null
                    && bolHavePermissionEdit;
                gvData.SetOrder("Order");
            }
        }

        #endregion

        #region Save method

        /// <summary>
        /// Saves the data.
        /// </summary>
        /// <returns></returns>
        private bool SaveData(IData objIData)
        {
            // Writes changed rows of dtbData as exam-schedule records. With objIData it joins the
            // caller's transaction, which the caller commits; otherwise it opens and commits its
            // own.
            SIM_ExamSchedule s = new SIM_ExamSchedule();
            if (objIData != null)
                s.IDB = objIData;
            else
                s.BeginTransaction();
            foreach (DataRow drw in dtbData.Rows)
            {
                // Only rows marked by AddData, DelData, CreateExamCode or SaveTestSchedule are
                // written.
                if (drw["IsEdit"].ToString() == "1")
                {
                    SIM_ExamSchedule item = new SIM_ExamSchedule();
                    item.IDB = s.IDB;
                    if (item.Parse(drw))
                    {
                        // The outcome comes from the row's two IDs. No record and a slot means
                        // insert. A record and no slot means the student was removed, so delete.
                        // Both means update, for example a new exam code. Neither means the
                        // student was added and removed again before saving, so the row is
                        // skipped.
                        if (item.ExamScheduleID == null && item.TestScheduleID != null)
                        {
                            item.CreatedUser = UserSession.Username;
                            if (!item.Add())
                            {
                                ErrorManager.Error("Việc thêm dữ liệu tổ chức thi bị lỗi!: "
                                    + ErrorManager.TranslationMessage(item.ErrorException));
                                return false;
                            }
                        }
                        else if (item.ExamScheduleID != null)
                        {
                            if (item.TestScheduleID == null)
                            {
                                if (!item.Delete())
                                {
                                    ErrorManager.Error("Việc gỡ bỏ tổ chức thi của sinh viên bị lỗi!");
                                    return false;
                                }
                            }
                            else
                            {
                                item.UpdatedUser = UserSession.Username;
                                if (!item.Update())
                                {
                                    ErrorManager.Error("Việc cập nhật dữ liệu tổ chức thi bị lỗi!: "
                                    + ErrorManager.TranslationMessage(item.ErrorException));
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Parse failure stops the loop.
                        ErrorManager.Error("Việc chuyển dữ liệu từ lưới để lưu bị lỗi!");
                        s.RollBackTransaction();
                        return false;
                    }
                }
            }
            // Commits only a transaction this method opened itself.
            if (objIData == null)
                s.CommitTransaction();
            return true;
        }

        /// <summary>
        /// Records the order in which students will be printed for scanning. First it adds a header
        /// with the test order, then one detail per row of dtbData's default view. Each detail gets
        /// OrderIndex 0, 1, 2 and so on, plus that row's SubjectMarkID. It returns the header ID
        /// that the report prints, or null when an insert fails.
        /// </summary>
        private long? SaveForScan(int examOrder)
        {
            SIM_ScanMark scanMark = new SIM_ScanMark();
            SIM_ScanMarkDetail scanMarkDetail = new SIM_ScanMarkDetail();
            scanMark.BeginTransaction();
            scanMarkDetail.IDB = scanMark.IDB;
            scanMark.ExamOrder = examOrder;
            scanMark.CreatedUser = UserSession.Username;
            if (!scanMark.Add())
            {
                ErrorManager.Error("Việc tạo file scan bị lỗi!");
                return null;
            }
            scanMarkDetail.ScanMarkID = scanMark.ScanMarkID;
            int i = 0;
            // This local table takes its rows from dtbData and hides the dtbStudent field inside
            // this method.
            DataTable dtbStudent = dtbData.DefaultView.ToTable();
            for (int iRow = 0; iRow < dtbStudent.Rows.Count; iRow++)
            {
                DataRow drw = dtbStudent.Rows[iRow];
                scanMarkDetail.OrderIndex = i++;
                scanMarkDetail.SubjectMarkID = Convert.ToInt64(drw["SubjectMarkID"]);
                if (!scanMarkDetail.Add())
                {
                    ErrorManager.Error("Việc tạo nội dung file scan bị lỗi!");
                    return null;
                }
            }
            scanMark.CommitTransaction();
            return scanMark.ScanMarkID;
        }

        #endregion

        #region Data grid method

        /// <summary>
        /// Sets the check column on the rows currently visible in the unassigned grid; RowCount
        /// counts filtered rows only.
        /// </summary>
        private void CheckAllStudent(bool bolValue)
        {
            for (int i = 0; i < gvStudent.RowCount; i++)
            {
                DataRow row = gvStudent.GetDataRow(i);
                row["IsSelected"] = bolValue;
            }
        }

        private void CheckAllData(bool bolValue)
        {
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow row = gvData.GetDataRow(i);
                row["IsSelected"] = bolValue;
            }
        }


        /// <summary>
        /// Moves checked or highlighted students, or all visible students, from the unassigned grid
        /// to the focused slot. Nothing happens when no slot is focused.
        /// </summary>
        private void AddData(bool isAddAll)
        {
            DataRow drwSchedule = gvTestSchedule.GetFocusedDataRow();
            if (drwSchedule == null)
                return;
            // The loop runs bottom-up because each moved row leaves gvStudent's
            // null-TestScheduleID filter, and removing a row only shifts the handles below it.
            for (int i = gvStudent.RowCount - 1; i >= 0; i--)
            {
                DataRow drw = gvStudent.GetDataRow(i);
                if (isAddAll || Convert.ToBoolean(drw["IsSelected"])
                    || gvStudent.IsRowSelected(i))
                {
                    // A placeholder value in dtbStudent is enough to hide the row from the
                    // unassigned grid; the real link is written into the dtbData copy.
                    drw["IsSelected"] = false;
                    drw["TestScheduleID"] = "1";

                    // The copy is found by StudentID, written unquoted, and ClassID, written
                    // quoted. dtbData was copied from dtbStudent, so the match exists.
                    DataRow[] rs = dtbData.Select("StudentID="
                        + drw["StudentID"].ToString() + " and "
                        + "ClassID ='" + drw["ClassID"].ToString() + "'");
                    rs[0]["IsEdit"] = 1;

                    // Linking to ScheduleID2 makes FilterData show the student under the focused
                    // slot right away, even before the slot is saved.
                    rs[0]["TestScheduleID"] = drwSchedule["ScheduleID2"];
                }
            }
            // After adding all, nothing is left to move, so both add controls turn off. After a
            // partial move, add-all depends on what remains.
            if (isAddAll)
            {
                btnAddStudent.Enabled = mnuItemAdd.Enabled
                = mnuItemAddAll.Enabled = btnAddAll.Enabled = false;
            }
            else
            {
                btnAddStudent.Enabled = mnuItemAdd.Enabled = false;
                btnAddAll.Enabled = mnuItemAddAll.Enabled = dtbStudent.DefaultView.Count > 0
                    && bolHavePermissionEdit;
            }

            btnDeleteAll.Enabled = btnCreateExamCode.Enabled
                = mnuItemDeleteAll.Enabled = dtbData.DefaultView.Count > 0
                && bolHavePermissionEdit;
            // A change is now pending, so saving is enabled when the user has edit rights.
            btnSave.Enabled = mnuItemSave.Enabled = bolHavePermissionEdit;

            gvStudent.SetOrder("Order");
            gvData.SetOrder("Order");
        }


        /// <summary>
        /// Reverses AddData for checked, highlighted or all assigned rows. Each row is checked
        /// against STUDENT_EDIT for its own science. Rows that fail produce a warning and stay
        /// assigned.
        /// </summary>
        private void DelData(bool isDelAll)
        {
            DataRow drwSchedule = gvTestSchedule.GetFocusedDataRow();
            if (drwSchedule == null)
                return;
            // Bottom-up for the same reason as AddData: each cleared row leaves gvData's slot
            // filter.
            for (int i = gvData.RowCount - 1; i >= 0; i--)
            {
                DataRow drw = gvData.GetDataRow(i);
                if (isDelAll || Convert.ToBoolean(drw["IsSelected"])
                    || gvData.IsRowSelected(i))
                {
                    if (UserSession.HasPermission(PERMISSION_STUDENT_EDIT, drw["ScienceID"].ToString()))
                    {
                        drw["IsSelected"] = false;
                        // A null slot with IsEdit marked makes SaveData delete the student's
                        // exam-schedule record if one exists.
                        drw["TestScheduleID"] = DBNull.Value;
                        drw["IsEdit"] = 1;

                        DataRow[] rs = dtbStudent.Select("StudentID="
                            + drw["StudentID"].ToString() + " and "
                            + "ClassID ='" + drw["ClassID"].ToString() + "'");
                        // Clearing the dtbStudent copy returns the student to the unassigned grid,
                        // as long as the student's class is still checked.
                        rs[0]["TestScheduleID"] = DBNull.Value;
                    }
                    else
                        MessageManager.Warning("Bạn không có quyền gỡ bỏ sinh viên '" 
                            + drw["StudentCode"].ToString() + "' của khoa '" 
                            + drw["ScienceID"].ToString() + "'!");
                }
            }
            if (isDelAll)
            {
                btnCreateExamCode.Enabled = btnDeleteStudent.Enabled = mnuItemDelete.Enabled 
                    = btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = false;
            }
            else
            {
                btnDeleteStudent.Enabled = mnuItemDelete.Enabled = false;
                btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = dtbData.DefaultView.Count > 0
                    && bolHavePermissionEdit;
                btnCreateExamCode.Enabled = btnDeleteAll.Enabled; 
            }

            btnAddAll.Enabled = mnuItemAddAll.Enabled = dtbStudent.DefaultView.Count > 0
                && bolHavePermissionEdit;
            btnSave.Enabled = mnuItemSave.Enabled = bolHavePermissionEdit;

            gvStudent.SetOrder("Order");
            gvData.SetOrder("Order");
        }

        /// <summary>
        /// Fills ExamCode for every visible row of the focused slot and copies the grid's Order
        /// into OrderIndex. The student-code mode reuses each StudentCode. The other mode numbers
        /// rows from the start value, padded with zeros to the number of characters typed.
        /// </summary>
        private void CreateExamCode()
        {
            if (chkIsUseStudentCode.Checked)
            {
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow drw = gvData.GetDataRow(i);
                    drw["ExamCode"] = drw["StudentCode"];
                    drw["OrderIndex"] = drw["Order"];
                    drw["IsEdit"] = 1;
                }
            }
            else
            {
                // The start value must parse as an integer; otherwise the user is warned and no
                // codes change.
                if (!txtStartExamCode.EditValueInt32.HasValue)
                {
                    MessageManager.Warning("Phải nhập số bắt đầu đúng định dạng. Ví dụ 005");
                    txtStartExamCode.Focus();
                    return;
                }
                // The padding width comes from the typed text, so leading zeros count. With start
                // "005" and prefix "K", the first row is padded from "...0005" to "005", giving
                // "K005", then "K006" and "K007".
                int numberOfChars = txtStartExamCode.Text.Length;
                int startExamCode = (int)txtStartExamCode.EditValueInt32;
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow drw = gvData.GetDataRow(i);
                    string examCode = "000000000000000" + (startExamCode + i).ToString();
                    drw["ExamCode"] = txtPrefixExamCode.TextTrim 
                        + examCode.Substring(examCode.Length - numberOfChars);
                    drw["OrderIndex"] = drw["Order"];
                    drw["IsEdit"] = 1;
                }
            }
            btnSave.Enabled = mnuItemSave.Enabled = bolHavePermissionEdit;
            gvData.BestFitColumns();
        }


        #endregion

        #region Delete method


        /// <summary>
        /// Deletes Data List
        /// </summary>
        private bool DeleteDataList()
        {
            // Deletes the chosen subject's schedules for each selected list row, keyed by year,
            // semester, test order and subject, all in one transaction. Rows whose subject group
            // the user cannot manage get a warning instead of a delete.
            SIM_TestSchedule s = new SIM_TestSchedule();
            s.BeginTransaction();
            int[] index = gvList.GetSelectedRows();
            for (int j = index.Length - 1; j >= 0; j--)
            {
                DataRow drw = gvList.GetDataRow(index[j]);
                if (UserSession.HasPermissionForSubjectGroup(PERMISSION_MANAGER, drw["SubjectGroupID"].ToString()))
                {
                    s.YearID = Convert.ToInt32(drw["YearID"]);
                    s.Semester = Convert.ToInt32(drw["Semester"]);
                    s.TestOrder = Convert.ToInt32(drw["TestOrder"]);
                    s.SubjectID = drw["SubjectID"].ToString();
                    if (!s.DeleteForExamSchedule())
                    {
                        ErrorManager.Error("Việc xoá lịch thi bị lỗi!");
                        return false;
                    }
                }
                else
                    MessageManager.Warning("Bạn không có quyền xóa trên bộ môn '" + drw["SubjectGroupName"].ToString() + "'!");
            }
            // Selected rows leave the grid only after the loop finishes.
            gvList.DeleteSelectedRows();
            s.CommitTransaction();
            return true;
        }

        /// <summary>
        /// Opens the shared single-select teacher dialog. ItemSelected is reset to null first, so
        /// closing the dialog without a choice leaves the row unchanged.
        /// </summary>
        private void SelectTeacher(DataRow drw, String fieldName)
        {
            frmSelectTeacher frm = frmSelectTeacher.Instance;
            frm.ItemSelected = null;
            frm.ISMultiSelect = false;
            frm.SubjectID = null;
            frm.ShowDialog();
            BO.SIM_Teacher obj = frm.ItemSelected;
            if (obj != null)
            {
                // The chosen teacher goes into whichever column the caller named, and the row is
                // marked for SaveTestSchedule.
                drw[fieldName] = obj.TeacherID;
                drw["IsEdit"] = 1;
                mnuItemSave.Enabled = btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the shared room dialog with every filter cleared and single selection. The chosen
        /// room goes into the named column, and the row is marked for saving.
        /// </summary>
        private void SelectRoom(DataRow drw, String fieldName)
        {
            DeclarationManager.School.frmSelectRoom frm = DeclarationManager.School.frmSelectRoom.Instance;
            frm.ItemSelected = null;
            frm.SubjectID = null;
            frm.IsPractice = null;
            frm.IsPracticeRoom = null;
            frm.SizeForLearning = null;
            frm.SizeForTesting = null;
            frm.ISMultiSelect = false;
            frm.ShowDialog();
            BO.SIM_Room obj = frm.ItemSelected;
            if (obj != null)
            {
                drw[fieldName] = obj.RoomID;
                drw["IsEdit"] = 1;
                mnuItemSave.Enabled = btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Saves slot rows marked IsEdit = 1 and does nothing when there are none. A slot with a
        /// room must have a date and a Week above 0, and is updated or added depending on
        /// ScheduleID. A saved slot without a room is deleted, and its students are detached.
        /// </summary>
        private bool SaveTestSchedule(IData objIData)
        {
            DataRow[] drws = dtbTestSchedule.Select("IsEdit = 1");
            if (!(drws.Length > 0))
                return true;
            SIM_TestSchedule s = new SIM_TestSchedule();
            if (objIData != null)
                s.IDB = objIData;
            else
                s.BeginTransaction();
            foreach (DataRow drw in drws)
            {
                SIM_TestSchedule item = new SIM_TestSchedule();
                item.IDB = s.IDB;
                if (item.Parse(drw))
                {
                    if (item.RoomID != null)
                    {
                        // Week comes from gvTestSchedule_ValidateRow, so a slot added by menu and
                        // never edited still has no Week or Date and fails this check.
                        if (item.Week != null && item.Week > 0 && item.Date != null && item.RoomID != null)
                        {
                            //Chuyển từ Week nhập vào thành Week lưu trong CSDL
                            item.Week = item.Week - 1;

                            // Only the parsed item is shifted, so a grid week of 3 is stored as 2
                            // and the row keeps showing 3.
                            if (item.ScheduleID != null)
                            {
                                if (!item.Update())
                                {
                                    ErrorManager.Error("Việc cập nhật lịch thi bị lỗi!");
                                    return false;
                                }
                            }
                            else
                            {
                                item.CreatedUser = UserSession.Username;
                                if (!item.Add())
                                {
                                    ErrorManager.Error("Việc thêm lịch thi bị lỗi!");
                                    return false;
                                }
                                // A new slot's temporary key is replaced by its database ID in
                                // every linked dtbData row and in ScheduleID2. SaveData then
                                // stores the real ID, and FilterData keeps matching. Callers copy
                                // ScheduleID2 into ScheduleID after a successful save.
                                DataRow[] rs = dtbData.Select("TestScheduleID="
                                    + drw["ScheduleID2"].ToString());
                                foreach (DataRow drwC in rs)
                                    drwC["TestScheduleID"] = item.ScheduleID;
                                drw["CreatedDate"] = DateTime.Now;
                                drw["ScheduleID2"] = item.ScheduleID;
                            }
                        }
                        else
                        {
                            ErrorManager.Error("Bạn chưa chọn đầy đủ thông tin cho lịch thi!");
                            if (objIData == null)
                                s.RollBackTransaction();
                            return false;
                        }
                    }
                    else
                    {
                        if (item.ScheduleID != null)
                        {
                            if (!item.Delete())
                            {
                                ErrorManager.Error("Việc xoá lịch thi bị lỗi!");
                                return false;
                            }
                            // Students of the deleted slot get a null slot and IsEdit, so a
                            // following SaveData deletes their records. Their dtbStudent copies
                            // also lose the slot and return to the unassigned grid.
                            DataRow[] rs = dtbData.Select("TestScheduleID=" + item.ScheduleID);
                            foreach (DataRow drwC in rs)
                            {
                                drwC["IsEdit"] = 1;
                                drwC["TestScheduleID"] = DBNull.Value;
                            }
                            rs = dtbStudent.Select("TestScheduleID=" + item.ScheduleID);
                            foreach (DataRow drwC in rs)
                                drwC["TestScheduleID"] = DBNull.Value;
                        }
                    }
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin lịch thi để cập nhật bị lỗi!");
                    if (objIData == null)
                        s.RollBackTransaction();
                    return false;
                }
            }
            if (objIData == null)
                s.CommitTransaction();
            return true;
        }
        #endregion

        /// <summary>
        /// The focused column picks the teacher field; any column other than the two teacher
        /// columns targets the first one.
        /// </summary>
        private void mnuItemSelectTeacher_Click(object sender, EventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                switch (gvTestSchedule.FocusedColumn.FieldName)
                {
                    case "TeacherID1":
                    case "TeacherID2":
                        this.SelectTeacher(drw, gvTestSchedule.FocusedColumn.FieldName);
                        break;
                    default:
                        this.SelectTeacher(drw, "TeacherID1");
                        break;
                }
            }
        }

        /// <summary>
        /// The focused column picks the room field; any column other than the two room columns
        /// targets the first one.
        /// </summary>
        private void mnuItemSelectRoom_Click(object sender, EventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                switch (gvTestSchedule.FocusedColumn.FieldName)
                {
                    case "RoomID":
                    case "RoomID2":
                        this.SelectRoom(drw, gvTestSchedule.FocusedColumn.FieldName);
                        break;
                    default:
                        this.SelectRoom(drw, "RoomID");
                        break;
                }
            }
        }

        /// <summary>
        /// Clears the focused teacher field, or the first one, and marks the row changed.
        /// </summary>
        private void mnuItemDeleteTeacher_Click(object sender, EventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                switch (gvTestSchedule.FocusedColumn.FieldName)
                {
                    case "TeacherID1":
                    case "TeacherID2":
                        drw[gvTestSchedule.FocusedColumn.FieldName] = "";
                        break;
                    default:
                        drw["TeacherID1"] = "";
                        break;
                }
                drw["IsEdit"] = true;
                mnuItemSave.Enabled = btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Clearing the first room hides the row through the RoomID filter and marks it, so
        /// SaveTestSchedule will treat it as a deletion.
        /// </summary>
        private void mnuItemDeleteRoom_Click(object sender, EventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                switch (gvTestSchedule.FocusedColumn.FieldName)
                {
                    case "RoomID":
                    case "RoomID2":
                        drw[gvTestSchedule.FocusedColumn.FieldName] = DBNull.Value;
                        break;
                    default:
                        drw["RoomID"] = DBNull.Value;
                        break;
                }
                drw["IsEdit"] = true;
                mnuItemSave.Enabled = btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the slots alone in their own transaction. Each surviving row then gets ScheduleID
        /// set from ScheduleID2, so a newly added slot is updated rather than added again. Rows in
        /// Deleted state are skipped because their fields cannot be read.
        /// </summary>
        private void mnuItemSaveSchedule_Click(object sender, EventArgs e)
        {
            if (SaveTestSchedule(null))
            {
                mnuItemSaveSchedule.Enabled = false;
                foreach (DataRow drw in dtbTestSchedule.Rows)
                {
                    if (drw.RowState != DataRowState.Deleted)
                    {
                        drw["ScheduleID"]
                            = drw["ScheduleID2"];
                        drw["IsEdit"] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// For managers only, double-clicking a teacher or room cell opens the matching picker for
        /// that cell; other columns do nothing.
        /// </summary>
        private void gvTestSchedule_DoubleClick(object sender, EventArgs e)
        {
            if (UserSession.HasPermission(PERMISSION_MANAGER))
            {
                DataRow drw = gvTestSchedule.GetFocusedDataRow();
                if (drw != null)
                {
                    switch (gvTestSchedule.FocusedColumn.FieldName)
                    {
                        case "TeacherID1":
                        case "TeacherID2":
                            this.SelectTeacher(drw, gvTestSchedule.FocusedColumn.FieldName);
                            break;
                        case "RoomID":
                        case "RoomID2":
                            this.SelectRoom(drw, gvTestSchedule.FocusedColumn.FieldName);
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one slot row per room chosen in the multi-select dialog. Each row gets a temporary
        /// ScheduleID2 from the current time's binary form, increased by one per room so keys
        /// within a batch differ. ScheduleID stays empty, so SaveTestSchedule adds the row.
        /// </summary>
        private void mnuItemAddRoom_Click(object sender, EventArgs e)
        {
            DeclarationManager.School.frmSelectRoom frm = DeclarationManager.School.frmSelectRoom.Instance;
            frm.SubjectID = null;
            frm.IsPractice = null;
            frm.IsPracticeRoom = null;
            frm.ISMultiSelect = true;
            frm.ShowDialog();
            List<BO.SIM_Room> lst = frm.ListSelected;
            if (lst != null)
            {
                long lngTempKey = DateTime.Now.ToBinary();
                foreach (BO.SIM_Room item in lst)
                {
                    DataRow drw = dtbTestSchedule.NewRow();
                    drw["RoomID"] = item.RoomID;
                    drw["ScheduleID2"] = lngTempKey++;
                    drw["YearID"] = uExamDate.YearSemesterEditor.YearIDEditValueInt32;
                    drw["Semester"] = uExamDate.YearSemesterEditor.SemesterEditValueInt32;
                    drw["SubjectID"] = lookupSubjectID.EditValueString;
                    // Year, semester, subject, test order and exam date come from the detail
                    // controls; date and session are left for the user to fill in the grid.
                    drw["TestOrder"] = Convert.ToInt32(cbxTestOrder.Text);
                    drw["ExamDateID"] = uExamDate.ExamDateID;
                    drw["IsEdit"] = 1;
                    dtbTestSchedule.Rows.Add(drw);
                }
            }
        }

        private void mnuItemAddTestSchedule_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when a slot row is committed in the grid. It demands a date, a session and a room,
        /// then derives Day and Week from the date. Day is the DayOfWeek number, with Sunday as 0.
        /// Week is whole days since the year start divided by 7, plus 1: 20 days gives 3, and 10
        /// days before the start gives 0, which is raised to 1.
        /// </summary>
        private void gvTestSchedule_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                SIM_TestSchedule item = new SIM_TestSchedule();
                if (item.Parse(drw))
                {
                    if (item.Date == null || item.TestSessionID == null || item.RoomID == null)
                    {
                        ErrorManager.Error("Bạn phải chọn đầy đủ dữ liệu!");
                        e.Valid = false;
                        return;
                    }

                    if (drw["Date"].ToString() != "")
                    {
                        DateTime dt = Convert.ToDateTime(drw["Date"]);
                        drw["Day"] = Convert.ToInt64(dt.DayOfWeek).ToString();
                        TimeSpan t = dt - this.dtmFromDateOfYear;
                        int WeekNumber = t.Days / 7 + 1;
                        if (WeekNumber < 1) WeekNumber = 1;
                        drw["Week"] = WeekNumber;
                    }

                    // The row is marked changed and all three save controls are enabled.
                    drw["IsEdit"] = true;
                    mnuItemSaveSchedule.Enabled = mnuItemSave.Enabled = btnSave.Enabled = true;
                }
                else
                {
                    ErrorManager.Error("Dòng dữ liệu bị lỗi!");
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// Suppresses the grid's own invalid-row handling; ValidateRow has already shown its
        /// message.
        /// </summary>
        private void gvTestSchedule_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Changing the focused slot re-filters the assigned grid to that slot's students.
        /// </summary>
        private void gvTestSchedule_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            FilterData();
        }

        /// <summary>
        /// Permissions and tooltips are set on the UI thread. Lookup data loads on a worker thread,
        /// which hands control work back through Invoke. The form opens on the list tab.
        /// </summary>
        private void frmMakeExamSchedule_Load(object sender, EventArgs e)
        {
            CheckPermission();
            SetToolTip();
            new Thread(LoadReferenceData).Start();
            tcData.SelectedTabPage = tpList;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData())
                LoadData();
        }


        /// <summary>
        /// Saves slots, then students, in one transaction after confirmation. On success the
        /// students are reloaded, slot rows are marked saved by copying ScheduleID2 into
        /// ScheduleID, and the list tab is refreshed. Either failure rolls everything back.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?") == DialogResult.Yes)
            {
                IData db = Data.CreateData();
                db.BeginTransaction();
                if (SaveTestSchedule(db))
                {
                    if (SaveData(db))
                    {
                        db.CommitTransaction();
                        ReLoadEditData();
                        foreach (DataRow drw in dtbTestSchedule.Rows)
                        {
                            if (drw.RowState != DataRowState.Deleted)
                            {
                                drw["ScheduleID"]
                                    = drw["ScheduleID2"];
                                drw["IsEdit"] = 0;
                            }
                        }
                        LoadData();
                    }
                    else
                        db.RollBackTransaction();
                }
                else
                    db.RollBackTransaction();
            }
        }

        /// <summary>
        /// The branch depends on the focused column of the class grid, gvClass, not of gvData.
        /// Outside the IsSelected column it enables saving; inside it, it updates the single-remove
        /// controls.
        /// </summary>
        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (gvClass.FocusedColumn.FieldName != "IsSelected")
                btnSave.Enabled = mnuItemSave.Enabled = bolHavePermissionEdit;
            else
            {
                btnDeleteStudent.Enabled = mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0
                    && bolHavePermissionEdit;
            }
        }


        /// <summary>
        /// Assigned rows that have no ExamScheduleID yet, meaning they are not yet saved, are
        /// painted light sky blue.
        /// </summary>
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(e.RowHandle);
            if (drw != null)
            {
                if (drw["ExamScheduleID"].ToString() == "")
                    e.Appearance.BackColor = Color.LightSkyBlue;
            }
        }

        /// <summary>
        /// Cell editing in the assigned grid needs both STUDENT_EDIT on the row's science and edit
        /// rights for the subject group.
        /// </summary>
        private void gvData_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(gvData.FocusedRowHandle);
            if (drw != null)
            {
                e.Cancel = !UserSession.HasPermission(PERMISSION_STUDENT_EDIT,
                    drw["ScienceID"].ToString())
                    || !bolHavePermissionEdit;
            }
        }

        private void mnuItemCheckAll_Click(object sender, EventArgs e)
        {
            this.CheckAllData(true);
        }

        private void mnuItemUnCheckAll_Click(object sender, EventArgs e)
        {
            this.CheckAllData(false);
        }

        /// <summary>
        /// Finds the chosen subject in the lookup table and copies its SubjectGroupID into the
        /// detail control, so LoadEditData checks edit rights against that group. The subject ID is
        /// placed inside a quoted filter.
        /// </summary>
        private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            DataRow[] drw = (lookupSubjectID.DataSource as DataTable).Select("SubjectID='" + lookupSubjectID.EditValueString + "'");
            if (drw.Length > 0)
            {
                uSubjectGroup.SubjectGroupEditValue = drw[0]["SubjectGroupID"].ToString();
            }
            LoadEditData();
        }

        /// <summary>
        /// Year and semester come from the exam date, so both the subject list and the loaded data
        /// are rebuilt.
        /// </summary>
        private void uExamDate_EditValueChanged(object sender, EventArgs arg)
        {
            this.LoadSubject();
            LoadEditData();
        }


        /// <summary>
        /// Committing a row in the unassigned grid recomputes the single-add controls.
        /// </summary>
        private void gvStudent_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            btnAddStudent.Enabled = mnuItemAdd.Enabled = gvStudent.SelectedRowsCount > 0
                && bolHavePermissionEdit;
        }

        /// <summary>
        /// The "&gt;&gt;" button and its menu item move every visible student; the "&gt;" pair
        /// below moves only the checked or highlighted ones.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            this.AddData(true);
        }

        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            this.AddData(false);
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            this.DelData(true);
        }

        private void btnDeleteStudent_Click(object sender, EventArgs e)
        {
            this.DelData(false);
        }

        /// <summary>
        /// Closes only when there is nothing pending, or pending changes were saved or discarded.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
                this.Close();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Adding one student needs a selection, a focused slot and edit rights.
        /// </summary>
        private void gvStudent_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            btnAddStudent.Enabled = mnuItemAdd.Enabled = gvStudent.SelectedRowsCount > 0
                && gvTestSchedule.GetFocusedDataRow() != null
                && bolHavePermissionEdit;
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            btnDeleteStudent.Enabled = mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0 
                && bolHavePermissionEdit;
        }

        private void mnuItemCheckAll1_Click(object sender, EventArgs e)
        {
            this.CheckAllStudent(true);
        }

        private void mnuItemUnCheckAll1_Click(object sender, EventArgs e)
        {
            this.CheckAllStudent(false);
        }

        /// <summary>
        /// Reapplies the Order setting after every sort, in both student grids.
        /// </summary>
        private void gvStudent_EndSorting(object sender, EventArgs e)
        {
            gvStudent.SetOrder("Order");
        }

        private void gvData_EndSorting(object sender, EventArgs e)
        {
            gvData.SetOrder("Order");
        }

        /// <summary>
        /// A new science or subject group only rebuilds the subject list.
        /// </summary>
        private void uSubjectGroup_EditValueChanged(object sender, EventArgs arg)
        {
            this.LoadSubject();
        }

        /// <summary>
        /// Checking or unchecking a class re-filters the unassigned grid.
        /// </summary>
        private void gvClass_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.FilterStudent();
        }

        /// <summary>
        /// Prefix and start number apply only to numbered codes, so they are disabled while student
        /// codes are used.
        /// </summary>
        private void chkIsUseStudentCode_CheckedChanged(object sender, EventArgs e)
        {
            txtPrefixExamCode.Enabled = txtStartExamCode.Enabled = !chkIsUseStudentCode.Checked;
        }

        private void btnCreateExamCode_Click(object sender, EventArgs e)
        {
            this.CreateExamCode();
        }

        /// <summary>
        /// The student and slot queries both take the test order, so changing it reloads the detail
        /// data.
        /// </summary>
        private void cbxTestOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEditData();
        }

        /// <summary>
        /// Blocks opening the detail tab while not editing, and the list tab while editing.
        /// Programmatic switches pass because callers set bolIsEditing first.
        /// </summary>
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (!bolIsEditing && e.Page == tpDetail)
                e.Cancel = true;
            else
                if (bolIsEditing && e.Page == tpList)
                    e.Cancel = true;
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before its controls. F5 refreshes the
        /// list outside edit mode, and reference data plus students in edit mode. F6 saves only
        /// while editing, and Escape cancels editing.
        /// </summary>
        private void frmMakeExamSchedule_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    this.ShowToolTip();
                    break;
                case Keys.F2:
                    if (!bolIsEditing)
                        this.btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                    if (!bolIsEditing)
                        this.btnSearch_Click(sender, null);
                    break;
                case Keys.F4:
                    if (btnDeleteStudent.Enabled && !bolIsEditing)
                        this.btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing)
                        this.mnuItemRefreshList_Click(sender, null);
                    else
                    {
                        RefreshReferenceData();
                        ReLoadEditData();
                    }
                    break;
                case Keys.F6:
                    if (btnSave.Enabled && bolIsEditing)
                        this.btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnDelete.Enabled && !bolIsEditing)
                        this.btnDelete_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (bolIsEditing)
                        this.btnCancel_Click(sender, null);
                    break;
            }
        }

        /// <summary>
        /// Asks about pending changes before returning to the list; answering Cancel keeps the user
        /// on the detail tab.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
            {
                bolIsEditing = false;
                tcData.SelectedTabPage = tpList;
            }
        }

        /// <summary>
        /// Starts a new arrangement. The detail subject groups are limited to the user's MANAGER
        /// sciences, and the subject is cleared so LoadEditData empties the grids before the detail
        /// tab opens.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            uSubjectGroup.ScienceFilter = UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_MANAGER);
            lookupSubjectID.EditValue = null;
            LoadEditData();
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
        }

        /// <summary>
        /// Handles the Click event of the btnDelete control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // After the deletes, the edit controls follow whether a list row is still focused.
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                this.DeleteDataList();
                mnuItemEditList.Enabled = btnEdit.Enabled = gvList.GetFocusedDataRow() != null;
            }
        }

        /// <summary>
        /// Copies the focused list row into the detail controls. They are set in dependency order:
        /// LoadSubject builds the subject list from the subject group and exam date, and
        /// lookupSubjectID_EditValueChanged looks the subject up in that list.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow drw = gvList.GetFocusedDataRow();
            if (drw != null)
            {
                uSubjectGroup.ScienceFilter = UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
                uSubjectGroup.SubjectGroupEditValue = drw["SubjectGroupID"].ToString();
                uExamDate.ExamDateID = Convert.ToInt32(drw["ExamDateID"]);
                cbxTestOrder.Text = drw["TestOrder"].ToString();
                lookupSubjectID.EditValue = drw["SubjectID"];
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
            }
        }

        /// <summary>
        /// Reloads the lookup data, then repeats the search.
        /// </summary>
        private void mnuItemRefreshList_Click(object sender, EventArgs e)
        {
            RefreshReferenceData();
            this.btnSearch_Click(sender, e);
        }

        private void mnuItemExportExcelList_Click(object sender, EventArgs e)
        {
            gvList.QuickExportToExcel();
        }

        /// <summary>
        /// The three detail refresh items behave the same way: they offer to save pending changes,
        /// then reload the detail data.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
                LoadEditData();
        }

        private void mnuItemRefresh1_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
                LoadEditData();
        }

        private void mnuItemRefreshTestSchedule_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
                LoadEditData();
        }

        /// <summary>
        /// Clears the room of each selected slot instead of removing the row. The row drops out of
        /// the RoomID filter, and SaveTestSchedule later deletes it and detaches its students.
        /// Handles are sorted and walked from the end, as in AddData.
        /// </summary>
        private void mnuItemDeleteTestSchedule_Click(object sender, EventArgs e)
        {
            int[] index = gvTestSchedule.GetSelectedRows();
            Array.Sort(index);
            if (index.Length > 0)
            {
                for (int j = index.Length - 1; j >= 0; j--)
                {
                    DataRow drw = gvTestSchedule.GetDataRow(index[j]);
                    drw["RoomID"] = DBNull.Value;
                    drw["IsEdit"] = 1;
                }
                // The focused slot may have changed, so the assigned grid is re-filtered.
                FilterData();
                btnSave.Enabled = mnuItemSave.Enabled = mnuItemSaveSchedule.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by the search subject group, year-semester and test-order controls. The list
        /// reloads automatically once both year and semester are chosen.
        /// </summary>
        private void uSubjectGroupSearch_EditValueChanged(object sender, EventArgs arg)
        {
            if (uYearSemesterSearch.YearIDEditValue != null && uYearSemesterSearch.SemesterEditValue != null)
                LoadData();
        }

        /// <summary>
        /// Rejects an exam code or order number that gvData.SearchRow finds when given the focused
        /// row handle. The check runs only on values that already passed the editor's own
        /// validation.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            switch (gvData.FocusedColumn.FieldName)
            {
                case "ExamCode":
                    if (e.Valid)
                    {
                        if (gvData.SearchRow("ExamCode", e.Value, gvData.FocusedRowHandle) >= 0)
                        {
                            e.ErrorText = "Đã tồn tại số báo danh này!";
                            e.Valid = false;
                        }
                    }
                    break;
                case "OrderIndex":
                    if (e.Valid)
                    {
                        if (gvData.SearchRow("OrderIndex", e.Value, gvData.FocusedRowHandle) >= 0)
                        {
                            e.ErrorText = "Đã tồn tại số thứ tự này!";
                            e.Valid = false;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Exports the assigned grid into the room template found under the application folder.
        /// Placeholders are filled with the focused slot's room, the subject, year, semester and
        /// test order, and the "Mã SV" column is used as the template's key column. Without a
        /// focused slot, only a warning is shown.
        /// </summary>
        private void mnuItemExportTemplateExcel_Click(object sender, EventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                Hashtable htbParameter = new Hashtable();
                htbParameter.Add("{Phòng}", drw["RoomID"].ToString());
                htbParameter.Add("{Môn}", lookupSubjectID.Text);
                htbParameter.Add("{Niên}", uExamDate.YearSemesterEditor.YearEditValueText);
                htbParameter.Add("{Kì}", uExamDate.YearSemesterEditor.SemesterEditValue);
                htbParameter.Add("{Lần}", cbxTestOrder.Text);
                if (!gvData.ExportTemplateExcel("Mã SV", htbParameter,
                    Application.StartupPath + "/Report/StudentManager/Learning/"
                    + "DanhSachDuThiTheoPhong.xls", null, null))
                    MessageManager.Warning("File mẫu chưa đúng định dạng hoặc chưa có cột ''Mã SV''!");
            }
            else
                MessageManager.Warning("Không có lịch thi để xuất!");
        }

        /// <summary>
        /// Prints the rows of dtbData's default view with the class-list template, in a non-modal
        /// viewer.
        /// </summary>
        private void mnuItemPrint1_Click(object sender, EventArgs e)
        {
            string template = "Report/StudentManager/Learning/Leaning_DSThi_QC14.repx";
            DataTable dtb = dtbData.DefaultView.ToTable();
            frmReportView reportViewer = new frmReportView(dtb, template, false);
            reportViewer.Show();
        }

        /// <summary>
        /// Print Danh sách dự thi theo Phòng
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuItemPrint2_Click(object sender, EventArgs e)
        {
            // The room comes from the focused slot, or stays empty when none is focused.
            string room = "";
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                room = drw["RoomID"].ToString();
            }
            string template = "Report/StudentManager/Learning/Leaning_DSThi_TheoPhong_QC14.repx";
            DataTable dtb = dtbData.DefaultView.ToTable();
            frmReportView reportViewer = new frmReportView(dtb, template, false);
            reportViewer.SetParameter("par_Room", room);
            reportViewer.Show();
        }

        /// <summary>
        /// Saves a scan record of the current rows first and passes its ID to the report as
        /// par_Recognize. The report is skipped when that save fails or no rows remain.
        /// </summary>
        private void mnuItemPrintForScan_Click(object sender, EventArgs e)
        {
            string room = "";
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                room = drw["RoomID"].ToString();
            }
            long? recognize = this.SaveForScan(Convert.ToInt32(cbxTestOrder.Text));
            if (recognize != null)
            {
                DataTable dtb = dtbData.DefaultView.ToTable();
                if (dtb.Rows.Count == 0)
                    return;
                // The first row's RegulationID picks the template. 22, 40 and 46 share one
                // template, and 14 or any other value uses the other.
                int regulationID = Convert.ToInt32(dtb.Rows[0]["RegulationID"]);
                string template = "";
                switch (regulationID)
                {
                    case 14:
                        template = "Report/StudentManager/Learning/Leaning_DSThi_QC14_Scan.repx";
                        break;
                    case 22:
                    case 40:
                    case 46:
                        template = "Report/StudentManager/Learning/Leaning_DSThi_QC40_Scan.repx";
                        break;
                    default:
                        template = "Report/StudentManager/Learning/Leaning_DSThi_QC14_Scan.repx";
                        break;
                }
                
                frmReportView reportViewer = new frmReportView(dtb, template, false);
                reportViewer.SetParameter("par_Recognize", recognize);
                reportViewer.SetParameter("par_OrderTest", Convert.ToInt32(cbxTestOrder.Text));
                // Class name is taken from the first row only.
                reportViewer.SetParameter("par_Class", dtb.Rows[0]["ClassName"].ToString());
                reportViewer.SetParameter("par_Room", room);
                reportViewer.SetParameter("par_Semester", uExamDate.YearSemesterEditor.SemesterEditValue);
                reportViewer.SetParameter("par_Year", uExamDate.YearSemesterEditor.YearEditValueText);
                reportViewer.SetParameter("par_PrintDate", DateTime.Now.ToString("dd / MM / yyyy"));
                reportViewer.Show();
            }
        }

        /// <summary>
        /// Toggling the allow-only filter rebuilds the unassigned-grid filter.
        /// </summary>
        private void chkIsAllowExam_CheckedChanged(object sender, EventArgs e)
        {
            FilterStudent();
        }

        /// <summary>
        /// Prints the rows of dtbData's default view with the room of the focused slot, the slot's
        /// date (or null when none is focused) and the exam-date name as report parameters.
        /// </summary>
        private void mnuItemPrint_DSDuThiSatHach_Click(object sender, EventArgs e)
        {
            string room = "";
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                room = drw["RoomID"].ToString();
            }
            string template = "Report/Exam/Leaning_DSThi_QC14_SatHach.repx";
            DataTable dtb = dtbData.DefaultView.ToTable();
            frmReportView reportViewer = new frmReportView(dtb, template, false);
            reportViewer.SetParameter("par_Room", room);
            reportViewer.SetParameter("pDate", drw != null ? drw["Date"] : null);
            reportViewer.SetParameter("pExamDate",this.uExamDate.ExamDateName);
            reportViewer.Show();
        }
    }
}
