/*
 * Shows per-month class figures in a grid, filtered by department/course/level, year-semester and
 * month, and lets users edit and save them and print two reports. The form is opened through a
 * single shared instance. Loading the filter lists, searching into dtbData and saving edited rows
 * all share dtbData and the bolIsRefresh flag. Editing a row in the grid marks it with IsEdit and
 * enables saving. Save writes only the marked rows in one transaction and then reloads the grid,
 * which disables saving again.
 */
using System;
using System.Data;
using Libs;
using Control;
using SystemService;
using SimsObject;

using System.Windows.Forms;

namespace TrainingPlan.FramePlan
{
    public partial class frmClass_MonthInfo : Global.FormBase, Global.IForm
    {

        #region Singleton

        /// <summary>
        /// Created on the first read of Instance and reused by every later call to Run.
        /// </summary>
        private static frmClass_MonthInfo _instance = null;
        /// <summary>
        /// Khởi tạo đối tượng.
        /// </summary>
        public static frmClass_MonthInfo Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmClass_MonthInfo();

                return _instance;
            }
        }

        /// <summary>
        /// Khởi chạy đối tượng.
        /// </summary>
        /// <param name="isShowDialog"><b>True</b> nếu Form được Run là ShowDialog, nếu không <b>False</b>.</param>
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Constants

        /// <summary>
        /// Permission key checked in LoadData to decide whether the grid may be edited when a month
        /// is chosen.
        /// </summary>
        public const string PERMISSION_EDIT = "SIM_Class_MonthInfo_Edit";
        public const string PERMISSION_VIEW = "SIM_Class_MonthInfo_View";

        #endregion

        #region Members

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Result of the last successful search. The grid, Save and both reports read it, so it
        /// stays null until a search has succeeded.
        /// </summary>
        private DataTable dtbData;

        /// <summary>
        /// Nếu <b>True</b> Nạp lại tất cả dropdown trên form, nếu không chỉ Nạp lại danh sách.
        /// </summary>
        private bool bolIsRefresh = false;

        /// <summary>
        /// Khởi tạo đối tượng.
        /// </summary>
        public frmClass_MonthInfo()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Kiểm tra quyền.
        /// </summary>
        private void CheckPermission()
        { 
        }

        /// <summary>
        /// Nạp dữ liệu
        /// </summary>
        /// Created date: 16/02/2014
        public void LoadData() 
        {
            // The Year - Semester choice is required only when a month is given. Without a month,
            // the search runs with whatever year and semester values are set.
            if (dtmMonth.EditValueDateTime != null)
            {
                if (!uYearSemester.IsValidData())   // Bắt phải chọn Năm - Học kỳ
                {
                    return;
                }
            }
            SIM_Class_MonthInfo monthinfo = new SIM_Class_MonthInfo();
            // Each filter is passed as a named parameter. The month goes in as a nullable date, so
            // an empty month editor sends null.
            dtbData = monthinfo.Search("@ScienceIDList", uScienceCourseTypeLevel.ScienceIDEditValue
                   , "@CourseIDList", uScienceCourseTypeLevel.CourseIDEditValue
                   , "@TrainingLevelIDList", uScienceCourseTypeLevel.TrainingLevelIDEditValue
                   , "@TrainingType", uScienceCourseTypeLevel.TrainingTypeEditValue
                   , "@YearID", uYearSemester.YearIDEditValue,
                   "@Semester", uYearSemester.SemesterEditValue, "@Month", dtmMonth.EditValueDateTime);
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                // bolIsRefresh is passed on so that, after a refresh, the grid columns are rebuilt
                // from their stored settings. It is reset further down only on success.
                SYS_GridColumnService.InitGridColumn(gvData, "SIM_Class_MonthInfo", bolIsRefresh);

                // Freshly loaded data has no pending edits, so saving stays off until
                // gvData_ValidateRow marks a row.
                btnSave.Enabled = mnuItemSave.Enabled =false;

                // Editing is allowed only for a specific month and a user with PERMISSION_EDIT.
                // Without a month the grid is view-only for everyone.
                if (dtmMonth.EditValueDateTime != null)
                {
                    gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
                }
                else
                    gvData.OptionsBehavior.Editable = false;

                // Printing and export are enabled only after the first successful load, because
                // they read dtbData.
                mnuItemPrint0.Enabled = mnuItemPrint1.Enabled =
                mnuItemExportToExcel.Enabled = true;
                           
                bolIsRefresh = false;
            }
            else
                ErrorManager.Error("Việc tải thông tin bị lỗi!");
        }

        /// <summary>
        /// Nạp dữ liệu cho các danh mục.
        /// </summary>
        public void LoadReferenceData()
        {
            // On a refresh, both filter controls reload their data. On the first load they are set
            // up with InitData instead.
            if (bolIsRefresh)
            {
                uYearSemester.RefrehData();
                uScienceCourseTypeLevel.RefrehData();
            }
            else
            {
                uYearSemester.InitData(true);
                uScienceCourseTypeLevel.InitData();
            }
        }

        /// <summary>
        /// Lưu thông tin.
        /// </summary>
        private bool Save()
        {
            SIM_Class_MonthInfo obj = new SIM_Class_MonthInfo();
            // All rows are written through obj's connection, so they either commit together at the
            // end or are rolled back.
            obj.BeginTransaction();

            foreach (DataRow row in dtbData.Rows)
            {
                // Only rows that gvData_ValidateRow has set to 1 are written. If none are marked,
                // an empty transaction is committed and true is returned.
                if (row["IsEdit"].ToString() == "1")
                {
                    SIM_Class_MonthInfo monInfo = new SIM_Class_MonthInfo();
                    // Each row object reuses the connection of obj, so its Add or Update runs
                    // inside the same transaction. A failed Add or Update rolls that transaction
                    // back itself.
                    monInfo.IDB = obj.IDB;
                    if (monInfo.Parse(row))
                    {
                        // An empty ClassID means the class has no monthly record yet. The row is
                        // then inserted using the ClassID1 column of the search result, with the
                        // current user recorded as creator.
                        if (monInfo.ClassID == null || monInfo.ClassID == "")
                        {
                            monInfo.ClassID = row["ClassID1"].ToString();
                            monInfo.CreatedUser = UserSession.Username;
                            if (!monInfo.Add())
                            {
                                ErrorManager.Error("Việc thêm mới thông tin bị lỗi!");
                                return false;
                            }
                        }
                        else
                        {   
                            if (!monInfo.Update())
                            {
                                ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                                return false;
                            }
                        }
                    }
                    else
                        {
                            ErrorManager.Error("Việc lấy dữ liệu lưu bị lỗi!");
                            // A row that fails to parse is not covered by the self rollback of Add
                            // or Update, so the transaction is rolled back here before returning.
                            obj.RollBackTransaction();
                            return false;
                        }
                }
            }

            obj.CommitTransaction();
            return true;
        }

        #endregion

        #region Events

        /// <summary>
        /// Nạp form.
        /// </summary>
        private void frmClass_MonthInfo_Load(object sender, EventArgs e)
        {
            // Runs with bolIsRefresh still false, so the filter controls are set up with InitData.
            // The grid stays empty until a search is run.
            LoadReferenceData();
            CheckPermission();
            SetToolTip();
        }

        /// <summary>
        /// Đóng form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Làm mới lại thông tin.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Setting the flag before both calls makes the filter controls and the grid columns
            // reload fully, not just the rows.
            bolIsRefresh = true;
            LoadReferenceData();
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Bắt phím tắt.
        /// </summary>
        private void frmClass_MonthInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach this handler even when a child
            // control has focus.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;

                case Keys.F2:
                    break;

                case Keys.F3:
                case Keys.F4:
                    break;

                // Same steps as the Refresh menu item: a full reload of the filters followed by a
                // new search.
                case Keys.F5:
                    // Làm mới lại thông tin.
                    bolIsRefresh = true;
                    LoadReferenceData();
                    btnSearch_Click(null, null);
                    break;

                // The check on btnSave.Enabled keeps F6 from saving when no row has been marked as
                // edited.
                case Keys.F6:
                    // Lưu thông tin.
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;

                case Keys.F7:
                    break;

                case Keys.F8:
                    break;

                case Keys.Escape:
                    break;
            }
        }

        /// <summary>
        /// Tìm kiếm dữ liệu.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Xuất excel.
        /// </summary>
        private void mnuItemExportToExcel_Click_1(object sender, EventArgs e)
        {
            // Exports the rows as the grid shows them.
            gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Xuất dữ liệu.
        /// </summary>
        private void mnuItemPrint_Click(object sender, EventArgs e)
        { 
        }

        #endregion

        private void frmClass_MonthInfo_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Lưu dữ liệu
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reloading after a successful save clears the IsEdit marks and turns saving off
            // again. After a failed save the grid keeps its edits and the Save button stays
            // enabled.
            if (Save()) LoadData();
        }

        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Marks the focused row each time the grid validates a row. Save uses this mark to
            // pick the rows to write.
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                row["IsEdit"] = 1;
                btnSave.Enabled = mnuItemSave.Enabled = true;
            }
        }

        /// <summary>
        /// In báo cáo sỉ sổ lớp
        /// </summary>
        /// 05/04/2014
        private void mnuItemPrint1_Click(object sender, EventArgs e)
        {
            // Both reports need a month for their titles, so nothing is printed without one.
            if (!dtmMonth.EditValueDateTime.HasValue)
                return;
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbData, "Report/TrainingPlan/DanhSachLop.repx", false);
            // The title shows the month number without padding. For example, March 2014 gives
            // "THÁNG 3 NĂM 2014".
            frm.SetParameter("pMonth", "THÁNG " + dtmMonth.EditValueDateTime.Value.Month + " NĂM " + dtmMonth.EditValueDateTime.Value.Year);
            frm.Show();
        }

        /// <summary>
        /// Số liệu HSSV
        /// </summary>
        /// 05/04/2014
        private void mnuItemPrint2_Click(object sender, EventArgs e)
        {
            if (!dtmMonth.EditValueDateTime.HasValue)
                return;
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbData, "Report/TrainingPlan/DanhSachLop2.repx", false);
            frm.SetParameter("pMonth", "THÁNG " + dtmMonth.EditValueDateTime.Value.Month + "/" + dtmMonth.EditValueDateTime.Value.Year);
            // AddMonths(-1) moves back across year boundaries. For January this gives "Tháng 12",
            // while pMonth2 gives "Tháng 1".
            frm.SetParameter("pMonth1", "Tháng " + Convert.ToInt32(dtmMonth.EditValueDateTime.Value.AddMonths(-1).Month));
            frm.SetParameter("pMonth2", "Tháng " + dtmMonth.EditValueDateTime.Value.Month);
            // The year's display text is used here, not the YearID value that the search uses.
            frm.SetParameter("pSemester", "Học kỳ " + uYearSemester.SemesterEditValue + ", Năm học "+ uYearSemester.YearEditValueText);
            frm.Show();
        }
    }
}
