/*
 * Loads the students of the course, office and class chosen in uClass into the grid and checks
 * each one's eligibility in memory. It also writes the changed results back in one transaction,
 * clears saved passes for the selected rows, and prints lists filtered on the Passed column.
 * dtbData is the shared working table: LoadData replaces it, ReviewData edits it, and SaveData and
 * the print handlers read it. Search runs validation, then LoadData, then Review. Save checks the
 * course lock again, saves, and reloads on a worker thread. LoadData and LoadReferenceData use
 * Invoke so their work always runs on the UI thread.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Control;
using Global;
using Libs;

namespace StudentManager.Student
{
    public partial class frmReviewStudentList : FormBase, IForm
    {
        #region On/Off Instance
        /// <summary>
        /// Creates the form on first access and returns that same object afterwards; Run passes
        /// this shared instance to FormManager.
        /// </summary>
        public static frmReviewStudentList Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmReviewStudentList();
                return frmReviewStudentList._instance;
            }
        }
        /// <summary>
        /// The view key gives the office filter for uClass. The edit key controls whether the grid
        /// is editable and whether review and delete are enabled.
        /// </summary>
        public const string PERMISSION_EDIT = "SIM_ReviewStudentList_Edit";
        public const string PERMISSION_VIEW = "SIM_ReviewStudentList_View";
        private static frmReviewStudentList _instance = null;
        public void Run(bool isShowDialog) { FormManager.Run(frmReviewStudentList.Instance, isShowDialog); }
        #endregion

        #region Define
        private string sReport = "";
        /// <summary>
        /// Null until the first successful LoadData. Each load replaces it, which also drops any
        /// row states left over from a review.
        /// </summary>
        private DataTable dtbData;

        /// <summary>
        /// Set only by the refresh menu. It makes LoadReferenceData refresh instead of init, is
        /// passed to InitGridColumn, and is cleared after a successful load.
        /// </summary>
        private bool bolIsRefresh = false;
        #endregion

        public frmReviewStudentList()
        {
            InitializeComponent();
            
        }

        private void CheckPermission()
        {
            string officeFilter = UserSession.GetOfficeFilter(PERMISSION_VIEW);
            uClass.OfficeFilter = officeFilter;
            gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }
        public void LoadReferenceData()
        {
            // Load calls this on a worker thread. Invoke re-enters the method on the UI thread, so
            // the else branch never touches uClass from the worker.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                if (bolIsRefresh)
                {
                    uClass.RefrehData();
                }
                else
                {
                    uClass.InitData();
                }
            }
        }
        /// <summary>
        /// Needs both an office and a course. CourseEdit.Get reloads the course so IsLocked1 is
        /// current for LoadData and the menus, and lblStatus is updated as a side effect.
        /// </summary>
        private bool IsValidData()
        {
            if (uClass.OfficeID == null)
            {
                MessageManager.Warning("Bạn phải chọn cơ sở!");
                uClass.Focus();
                return false;
            }
            if (!uClass.CourseID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn khoá học!");
                uClass.Focus();
                return false;
            }
            uClass.CourseEdit.Get();
            if (uClass.CourseEdit.IsLocked1)
                lblStatus.Text = "Đã khoá báo cáo số 1!";
            else
                lblStatus.Text = "";
            return true;
        }
        public void LoadData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadData));
            else
            {
                // Branch, special branch and class are passed exactly as uClass holds them, so
                // unset ones go through as null.
                dtbData = new SimsObject.SIM_GraduationExamReview().GetDataTable("SIM_Student_SearchForReview", "@CourseID", uClass.CourseID, "@BranchID", uClass.BranchEditValue, "@SpecialBranchID", uClass.SpecialBranchIDEditValue, "@OfficeID", uClass.OfficeID, "@ClassID", uClass.ClassIDEditValue);
                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;
                    // Grid columns are set up after binding, so the column layout applies to the
                    // newly bound table.
                    SystemService.SYS_GridColumnService.InitGridColumn(gvData, "SIM_Student_SearchForReview", bolIsRefresh);

                    // btnReview is assigned again on the next line, so this value only matters for
                    // the print and export menus.
                    mnuItemPrint.Enabled = mnuItemExportToExcel.Enabled = btnReview.Enabled = (dtbData.Rows.Count > 0);

                    // Review needs rows, edit permission, and a course that is not locked; the
                    // lock comes from the Get in IsValidData.
                    btnReview.Enabled = (dtbData.Rows.Count > 0) && UserSession.HasPermission(PERMISSION_EDIT) && !uClass.CourseEdit.IsLocked1;
                    // A fresh load has no reviewed changes, so saving stays off until a review
                    // runs.
                    btnSave.Enabled = mnuItemSave.Enabled = false;
                    bolIsRefresh = false;
                }
                else
                    ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }
        /// <summary>
        /// Evaluates rows in memory only. The checks run in order and the first failure sets the
        /// result. Example: Yearsold 17 with RequestMinYearsold 18 and a certificate present gives
        /// Passed false and the text "Chưa đủ 18 tuổi". Writing these columns marks rows Modified,
        /// which SaveData depends on. The method always returns true.
        /// </summary>
        private bool ReviewData()
        {
            foreach (DataRow row in dtbData.Rows)
            {
                // Rows with Status 2 or higher are left unchanged; the grid colours them pink. A
                // DBNull Status makes Convert.ToInt32 throw.
                if (Convert.ToInt32(row["Status"]) < 2)
                {
                    if (Convert.ToBoolean(row["IsRequestGCNKNCM"]) && row["GCNKNCM"].ToString() == "")
                    {
                        row["Passed"] = false;
                        row["ResultReviewLearning"] = "Chưa có GCNKNCM/CCCM";
                    }
                    else
                        if (Convert.ToInt32(row["Yearsold"]) < Convert.ToInt32(row["RequestMinYearsold"]))
                    {
                        row["Passed"] = false;
                        row["ResultReviewLearning"] = "Chưa đủ " + row["RequestMinYearsold"].ToString() + " tuổi";
                    }
                    else
                        if (Convert.ToInt32(row["LenWorking"]) < Convert.ToInt32(row["RequestMinLenWorking"]))
                        {
                            row["Passed"] = false;
                            row["ResultReviewLearning"] = "Chưa đủ thăm niên " + row["RequestMinLenWorking"].ToString() + " tháng";
                        }
                        else
                        {
                            row["Passed"] = true;
                            row["ResultReviewLearning"] = "Đủ điều kiện";
                        }
                }
            }
            return true;
        }

        #region Event

        /// <summary>
        /// Permissions are applied before the reference data loads. That load runs on a new thread
        /// and marshals back through Invoke.
        /// </summary>
        private void frmReviewStudentList_Load(object sender, EventArgs e)
        {
            this.CheckPermission();
            this.SetToolTip();
            new Thread(new ThreadStart(LoadReferenceData)).Start();
        }

        /// <summary>
        /// When review is allowed, a search goes straight into review, so the grid shows evaluated
        /// results and Save becomes enabled.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                LoadData();
                if (btnReview.Enabled)
                    btnReview_Click(null, null);
            }
        }

        /// <summary>
        /// ReviewData never returns false, so every review enables both save controls.
        /// </summary>
        private void btnReview_Click(object sender, EventArgs e)
        {
            if (ReviewData())
                btnSave.Enabled = mnuItemSave.Enabled = true;
        }

        /// <summary>
        /// Reloads the course just before writing, so a lock set after the search still blocks the
        /// save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            uClass.CourseEdit.Get();
            if (uClass.CourseEdit.IsLocked1)
            {
                lblStatus.Text = "Đã khoá báo cáo số 1!";
                MessageManager.Warning("Đã khoá báo cáo số 1!");
                return;
            }
            else
                lblStatus.Text = "";
            // On failure there is no reload, so the reviewed values stay in the grid.
            if (!SaveData())
                return;
            // Reloading on a worker thread still ends up on the UI thread through Invoke, and it
            // resets the Save controls.
            new Thread(new ThreadStart(LoadData)).Start();
        }

        /// <summary>
        /// One SIM_Student object and one transaction cover every row. Only rows marked Modified
        /// are sent, with Passed true stored as Status 1 and false as 0. The first failed update
        /// returns false before CommitTransaction is called.
        /// </summary>
        private bool SaveData()
        {
            SimsObject.SIM_Student objStudent = new SimsObject.SIM_Student();
            objStudent.BeginTransaction();
            foreach (DataRow row in dtbData.Rows)
            {
                if (row.RowState == DataRowState.Modified)
                {
                    objStudent.StudentID = Convert.ToInt32(row["StudentID"]);
                    objStudent.Status = Convert.ToInt32(Convert.ToBoolean(row["Passed"]));
                    objStudent.ResultReviewLearning = row["ResultReviewLearning"].ToString();
                    objStudent.UpdatedUser = UserSession.Username;
                    if (!objStudent.UpdateStatus())
                    {
                        ErrorManager.Error("Cập nhật thông tin hồ sơ học viên thất bại");
                        return false;
                    }
                }
            }
            objStudent.CommitTransaction();
            return true;
        }
        /// <summary>
        /// Works on the grid's current selection, not on the whole table, and shares SaveData's
        /// one-transaction, stop-at-first-failure pattern.
        /// </summary>
        private bool DeleteData()
        {
            SimsObject.SIM_Student objStudent = new SimsObject.SIM_Student();
            objStudent.BeginTransaction();
            foreach (int rowHandle in gvData.GetSelectedRows())
            {
                DataRow row = gvData.GetDataRow(rowHandle);
                // Selected handles without a backing DataRow are skipped.
                if (row == null)
                    continue;
                // Clearing resets only rows at Status 1, meaning passed, back to 0 with an empty
                // result. This applies only to such rows among the selected grid rows, and failed
                // or higher-status rows stay as they are.
                if (Convert.ToInt32(row["Status"]) == 1)
                {
                    objStudent.StudentID = Convert.ToInt32(row["StudentID"]);
                    objStudent.Status = 0;
                    objStudent.ResultReviewLearning = "";
                    objStudent.UpdatedUser = UserSession.Username;
                    if (!objStudent.UpdateStatus())
                    {
                        ErrorManager.Error("Cập nhật thông tin hồ sơ học viên thất bại");
                        return false;
                    }
                }
            }
            objStudent.CommitTransaction();
            return true;
        }
        /// <summary>
        /// The base template is chosen first. Special branch "T1" or "M1" switches to a variant,
        /// and IsCCCM is checked last, so it overrides both. Only rows with Passed = 1 are printed,
        /// taken from a copy so dtbData and the grid stay unfiltered.
        /// </summary>
        private void mnuItemPrintBC1_Click(object sender, EventArgs e)
        {
            string sFileReport = Application.StartupPath + @"/Report/Student/Student/DsHocVienThamGiaDuHoc-BC1.repx";
            if (Convert.ToString(uClass.SpecialBranchIDEditValue) == "T1" || Convert.ToString(uClass.SpecialBranchIDEditValue) == "M1")
                sFileReport = Application.StartupPath + @"/Report/Student/Student/DsHocVienThamGiaDuHoc-BC1-TDVH.repx";
            if (uClass.IsCCCM)
                sFileReport = Application.StartupPath + @"/Report/Student/Student/DsHocVienThamGiaDuHoc-BC1-ChungChi.repx";
            if (dtbData == null || dtbData.Rows.Count <= 0)
                return;
            DataTable dtbDataPrint = dtbData.Copy();
            dtbDataPrint.DefaultView.RowFilter = "Passed = 1";
            dtbDataPrint = dtbDataPrint.DefaultView.ToTable();
            SystemManager.Report.frmReportView.OfficeID = uClass.OfficeID;
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbDataPrint, sFileReport, false);

            // The print date is the day before the course starts. AddDays handles rollover, so a
            // start on the 1st prints the previous month's last day.
            DateTime date = (DateTime)uClass.CourseEdit.StartAt;
            date = date.AddDays(-1);
            string sPrint = SystemManager.Report.frmReportView.Report_Place + ", ngày " + date.Day.ToString() + " tháng " +
                            date.Month.ToString() + " năm " + date.Year.ToString();
            frm.SetParameter("pPrint", sPrint);
            frm.SetParameter("pStartAt", uClass.CourseEdit.StartAt);
            frm.SetParameter("pFinishAt", uClass.CourseEdit.FinishAt);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pClass", uClass.ClassName);
            frm.Show();
        }
        /// <summary>
        /// Same flow as the report-1 print, but with the general template set and only rows where
        /// Passed = 0. Rows whose Passed is DBNull match neither filter.
        /// </summary>
        private void mnuItemPrintNotPassed_Click(object sender, EventArgs e)
        {
            string sFileReport = Application.StartupPath + @"/Report/Student/Student/DsHocVienThamGiaDuHoc.repx";
            if (Convert.ToString(uClass.SpecialBranchIDEditValue) == "T1" || Convert.ToString(uClass.SpecialBranchIDEditValue) == "M1")
                sFileReport = Application.StartupPath + @"/Report/Student/Student/DsHocVienThamGiaDuHoc-TDVH.repx";
            if (uClass.IsCCCM)
                sFileReport = Application.StartupPath + @"/Report/Student/Student/DsHocVienThamGiaDuHoc-ChungChi.repx";
            if (dtbData == null || dtbData.Rows.Count <= 0)
                return;
            DataTable dtbDataPrint = dtbData.Copy();
            dtbDataPrint.DefaultView.RowFilter = "Passed = 0";
            dtbDataPrint = dtbDataPrint.DefaultView.ToTable();
            SystemManager.Report.frmReportView.OfficeID = uClass.OfficeID;
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbDataPrint, sFileReport, false);

            DateTime date = (DateTime)uClass.CourseEdit.StartAt;
            date = date.AddDays(-1);
            string sPrint = SystemManager.Report.frmReportView.Report_Place + ", ngày " + date.Day.ToString() + " tháng " +
                            date.Month.ToString() + " năm " + date.Year.ToString();
            frm.SetParameter("pPrint", sPrint);
            frm.SetParameter("pStartAt", uClass.CourseEdit.StartAt);
            frm.SetParameter("pFinishAt", uClass.CourseEdit.FinishAt);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pClass", uClass.ClassName);
            frm.Show();
        }
        /// <summary>
        /// Colours only the result column. Status above 1 is always pink. Otherwise an empty result
        /// is left uncoloured, the exact pass text ReviewData writes is green, and any other text
        /// is orange.
        /// </summary>
        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "ResultReviewLearning")
            {
                System.Data.DataRow row = gvData.GetDataRow(e.RowHandle); ;
                if (row != null)
                {
                    if (Convert.ToInt32(row["Status"]) > 1)
                        e.Appearance.BackColor = System.Drawing.Color.LightPink;
                    else
                        if (e.CellValue == null || e.CellValue.ToString() == "")
                            return;
                        else
                            if (e.CellValue.ToString() == "Đủ điều kiện")
                                e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                            else
                                e.Appearance.BackColor = System.Drawing.Color.Orange;
                }
            }
        }

        /// <summary>
        /// Sets the flag first so LoadReferenceData refreshes, which runs directly here on the UI
        /// thread. The repeated search then validates, reloads and clears the flag.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadReferenceData();
            btnSearch_Click(null, null);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Checks IsLocked1 as of the last CourseEdit.Get rather than reloading the course.
            mnuItemDelete.Enabled = (gvData.SelectedRowsCount > 0) && UserSession.HasPermission(PERMISSION_EDIT) && !uClass.CourseEdit.IsLocked1;
        }

        /// <summary>
        /// After a successful clear, the search runs again to reload and re-review. The new review
        /// results are only in memory until Save.
        /// </summary>
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá dữ liệu xét đang chọn?") == DialogResult.Yes)
                if (DeleteData())
                    btnSearch_Click(sender, e);
        }

        /// <summary>
        /// Prints the whole table without a Passed filter, using the same template choice as the
        /// not-passed list.
        /// </summary>
        private void mnuItemPrintAll_Click(object sender, EventArgs e)
        {
            string sFileReport = Application.StartupPath + @"/Report/Student/Student/DsHocVienThamGiaDuHoc.repx";
            if (Convert.ToString(uClass.SpecialBranchIDEditValue) == "T1" || Convert.ToString(uClass.SpecialBranchIDEditValue) == "M1")
                sFileReport = Application.StartupPath + @"/Report/Student/Student/DsHocVienThamGiaDuHoc-TDVH.repx";
            if (uClass.IsCCCM)
                sFileReport = Application.StartupPath + @"/Report/Student/Student/DsHocVienThamGiaDuHoc-ChungChi.repx";
            if (dtbData == null || dtbData.Rows.Count <= 0)
                return;
            SystemManager.Report.frmReportView.OfficeID = uClass.OfficeID;
            SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtbData, sFileReport, false);

            DateTime date = (DateTime)uClass.CourseEdit.StartAt;
            date = date.AddDays(-1);
            string sPrint = SystemManager.Report.frmReportView.Report_Place + ", ngày " + date.Day.ToString() + " tháng " +
                            date.Month.ToString() + " năm " + date.Year.ToString();
            frm.SetParameter("pPrint", sPrint);
            frm.SetParameter("pStartAt", uClass.CourseEdit.StartAt);
            frm.SetParameter("pFinishAt", uClass.CourseEdit.FinishAt);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pClass", uClass.ClassName);
            frm.Show();
        }
        #endregion
    }

}
