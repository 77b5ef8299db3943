/*
 * Searches class schedule-checking records using the filters in the left dock panel and shows them
 * in the grid. Users with the review permission can mark records reviewed or unreviewed and save
 * them in one transaction, and the loaded table can be printed or exported. Filter reference data
 * loads on a worker thread at form load and is marshalled back to the UI thread through Invoke.
 * btnSearch_Click picks the stored procedure, query name and report, then LoadData fills dtbData,
 * which saving, reviewing and printing all share. Edited rows carry IsEdit = 1, and SaveReview
 * writes only those rows.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace StudentManager.ScheduleChecking
{
    public partial class frmScheduleCheckingSummary : Global.FormBase, Global.IForm
    {
        public const string PERMISSION_VIEW = "SIM_ScheduleCheckingList_View";
        /// <summary>
        /// Decides whether the grid is editable in CheckPermission, which in turn gates the review
        /// menu items in gvData_SelectionChanged.
        /// </summary>
        public const string PERMISSION_REVIEW = "SIM_ScheduleCheckingList_Review";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cached form returned by Instance, so Run shows the same form each time rather than a new
        /// one.
        /// </summary>
        private static frmScheduleCheckingSummary _instance = null;
        /// <summary>
        /// Set by Refresh or by a change of query name. When true, LoadReferenceData reloads the
        /// lookups and LoadData rebuilds the grid columns; LoadData clears it after a successful
        /// load.
        /// </summary>
        private bool bolIsRefresh = false;
        /// <summary>
        /// These four fields are set together by btnSearch_Click before LoadData runs.
        /// </summary>
        private string strStore = "";
        private string strQueryName = "";
        private string strReport = "";
        private string strReportTitle = "";
        /// <summary>
        /// Query name the grid columns were last built for; when it differs from strQueryName, the
        /// columns are rebuilt.
        /// </summary>
        private string strPrevQueryName = "";
        /// <summary>
        /// Read from the Portal_URL setting; when empty, viewing a file only shows a warning.
        /// </summary>
        private string strPortalURL = "";

        /// <summary>
        /// Result of the last search, bound to gcData and used by saving, reviewing and both
        /// reports.
        /// </summary>
        private DataTable dtbData = null;

        public static frmScheduleCheckingSummary Instance
        {
            get { if (_instance == null) _instance = new frmScheduleCheckingSummary(); return frmScheduleCheckingSummary._instance; }
        }

        public frmScheduleCheckingSummary()
        {
            InitializeComponent();
        }

        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }

        void CheckPermission()
        {
            // Without the review permission, no cell can be edited and the review menu items stay
            // disabled.
            gvData.OptionsBehavior.Editable = Libs.UserSession.HasPermission(PERMISSION_REVIEW);
        }

        public void LoadReferenceData()
        {
            // Called from the worker thread started at load; Invoke reruns this method on the UI
            // thread and waits for it, because the controls may only be touched there.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // The filter is set before uClass loads, so its class list uses it.
                uClass.ClassFilter = "ClassType = 0";

                if (bolIsRefresh)
                {
                    uClass.RefrehData();
                    Service.SIM_OfficeService.HaveNewData = true;
                }
                else
                {
                    uClass.InitData();
                }

                Service.SIM_OfficeService.InitLookUpEdit(lookupOfficeID);

                strPortalURL = SystemService.SYS_SettingService.GetStringValue("Portal_URL");
            }
        }

        public void LoadData()
        {
            if (this.InvokeRequired) this.Invoke(new MethodInvoker(LoadData));
            else
            {
                // Every filter comes from uClass, the two date editors and the office lookup;
                // strStore is the procedure chosen by btnSearch_Click.
                dtbData = new SimsObject.SIM_Class().GetDataTable(strStore,
                    "@ScienceID", uClass.ScienceIDEditValue,
                    "@CourseID", uClass.CourseIDEditValue,
                    "@TrainingLevelID", uClass.TrainingLevelIDEditValue,
                    "@TrainingType", uClass.TrainingTypeEditValue,
                    "@BranchID", uClass.BranchEditValue,
                    "@SpecialBranchID", uClass.SpecialBranchIDEditValue,
                    "@ClassID", uClass.ClassIDEditValue,
                    "@ClassSubjectID", uClass.ClassSubjectIDEditValue,
                    "@YearID", uClass.YearID,
                    "@Semester", uClass.Semester,
                    "@FromDate", dtmFromDate.EditValueDate,
                    "@ToDate", dtmToDate.EditValueDate,
                    "@OfficeIDOfRoom", lookupOfficeID.EditValue);

                // A null table is treated as a failed query, while an empty table still binds.
                if (dtbData != null)
                {
                    // The first search compares an empty previous name with
                    // SIM_ScheduleChecking_SearchSummary, so the columns are built; later searches
                    // keep them unless Refresh sets the flag.
                    if (strPrevQueryName != strQueryName)
                    {
                        strPrevQueryName = strQueryName;
                        bolIsRefresh = true;
                    }

                    gcData.DataSource = dtbData;
                    SystemService.SYS_GridColumnService.InitGridColumn(gvData, strQueryName, bolIsRefresh);

                    mnuItemExportToExcel.Enabled = mnuItemPrint.Enabled = true;
                    // Freshly loaded data has no pending edits, so saving is disabled.
                    btnSaveReview.Enabled = mnuItemSaveReview.Enabled = false;

                    bolIsRefresh = false;
                }
                else
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Cập nhật duyệt
        /// </summary>
        /// <returns></returns>
        private bool SaveReview()
        {
            SimsObject.SIM_ScheduleChecking objScheduleChecking = new SimsObject.SIM_ScheduleChecking();
            // One object and one transaction cover every edited row, so the save is all or
            // nothing.
            objScheduleChecking.BeginTransaction();
            try
            {
            foreach (DataRow objRow in dtbData.Rows)
            {
                if (objRow["IsEdit"].ToString() == "1")
                {
                    // Rows without a ScheduleCheckingID have no record to update and are skipped
                    // even if flagged.
                    if (objRow["ScheduleCheckingID"].ToString() != "")
                    {
                        objScheduleChecking.ScheduleCheckingID = Convert.ToInt64(objRow["ScheduleCheckingID"]);
                        // An empty IsReviewed, such as a DB null, is saved as false.
                        objScheduleChecking.IsReviewed = objRow["IsReviewed"].ToString() != "" && Convert.ToBoolean(objRow["IsReviewed"]);
                        objScheduleChecking.ReviewComment = objRow["ReviewComment"].ToString();
                        objScheduleChecking.ReviewUser = Libs.UserSession.Username;
                        objScheduleChecking.UpdatedUser = Libs.UserSession.Username;

                        // The first failed update rolls back all earlier updates in this save and
                        // returns before the flags are cleared, so the edits can be saved again.
                        if (!objScheduleChecking.UpdateReview())
                        {
                            objScheduleChecking.RollBackTransaction();
                            Libs.ErrorManager.Error("Việc cập nhật duyệt bị lỗi!");
                            return false;
                        }
                    }
                }
            }
            objScheduleChecking.CommitTransaction();
            }
            catch (Exception)
            {
                // Catches exceptions such as failed conversions and undoes the whole transaction.
                objScheduleChecking.RollBackTransaction();
                Libs.ErrorManager.Error("Việc cập nhật duyệt bị lỗi!");
                return false;
            }

            //Đặt lại cờ
            foreach (DataRow objRow in dtbData.Rows)
                objRow["IsEdit"] = 0;

            // IsEdit flags are cleared only after a successful commit.
            return true;
        }

        /// <summary>
        /// Đặt duyệt
        /// </summary>
        /// <param name="value"></param>
        private void SetReview(bool value)
        {
            // Multi-select is on, so every selected row is processed.
            int[] arrSelectedRows = gvData.GetSelectedRows();
            for (int i = 0; i < arrSelectedRows.Length; i++)
            {
                int intSelectedRow = arrSelectedRows[i];
                DataRow objRow = gvData.GetDataRow(intSelectedRow);
                if (objRow != null && objRow["ScheduleCheckingID"].ToString() != "")
                {
                    // Example: with value false, a row whose IsReviewed is empty is still set to
                    // false and flagged, while a row already true is changed; a row already false
                    // is left alone.
                    if (objRow["IsReviewed"].ToString() == "" || Convert.ToBoolean(objRow["IsReviewed"]) != value)
                    {
                        objRow["IsReviewed"] = value;
                        objRow["IsEdit"] = 1;
                    }
                }
            }

            // Saving is enabled even when no selected row changed.
            btnSaveReview.Enabled = mnuItemSaveReview.Enabled = true;
        }

        //Events [frmScheduleCheckingSummary]

        private void frmScheduleCheckingSummary_Load(object sender, EventArgs e)
        {
            // Permission is applied before the reference data starts loading on the worker thread.
            CheckPermission();
            base.SetToolTip();

            //Load dữ liệu đầu vào
            System.Threading.Thread objThread = new System.Threading.Thread(LoadReferenceData);
            objThread.Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The range is checked only when both dates are filled; a from date later than the to
            // date blocks the search.
            if (dtmFromDate.EditValue != null && dtmToDate.EditValue != null
                && dtmFromDate.EditValueDateTime > dtmToDate.EditValueDateTime)
            {
                Libs.MessageManager.Warning("Bạn phải chọn ngày bắt đầu nhỏ hơn ngày kết thúc!");
                dtmFromDate.Focus();
            }
            else
            {
                //Set store
                strStore = "SIM_ScheduleChecking_SearchSummary";
                strQueryName = "SIM_ScheduleChecking_SearchSummary";
                strReport = "Report/Schedule/ScheduleCheckingList.repx";
                strReportTitle = "SỔ LÊN LỚP";

                // Columns whose values the grid footer totals.
                gvData.SummaryCollection = "TheoryQuantity,PracticeQuantity,TestQuantity,OffStudentCount";
                LoadData();
            }
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void mnuItemClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuItemPrint_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Reference data reloads on the UI thread, then the search reruns with the flag still
            // set, so LoadData rebuilds the columns.
            bolIsRefresh = true;
            this.LoadReferenceData();
            btnSearch_Click(null, null);
        }

        private void mnuItemView_ContentFile_Click(object sender, EventArgs e)
        {
            DataRow objRow = gvData.GetFocusedDataRow();
            if (objRow != null)
            {
                // The file name is appended to the portal's ScheduleChecking media path and the
                // resulting URL is passed to Process.Start.
                string strFileName = objRow["ContentFile"].ToString();
                if (strFileName != "")
                {
                    if (strPortalURL == "")
                    {
                        Libs.MessageManager.Warning("Chưa cấu hình đường dẫn web cổng thông tin (khóa giá trị: Portal_URL)!");
                        return;
                    }

                    System.Diagnostics.Process.Start(strPortalURL + "/Media/Data/ScheduleChecking/" + strFileName);
                }
            }
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the focused row's file, the same as the menu item.
            mnuItemView_ContentFile_Click(null, null);
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            //Nếu có quyền duyệt
            mnuItemCheck_Review.Enabled = mnuItemUnCheck_Review.Enabled = gvData.SelectedRowsCount > 0 && gvData.OptionsBehavior.Editable;
        }

        private void btnSaveReview_Click(object sender, EventArgs e)
        {
            if (SaveReview())
            {
                //Hủy kích hoạt duyệt
                btnSaveReview.Enabled = mnuItemSaveReview.Enabled = false;
            }
        }

        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // ValidateRow fires when an edited row is committed, so the focused row is flagged for
            // SaveReview.
            DataRow objRow = gvData.GetFocusedDataRow();
            if (objRow != null)
            {
                objRow["IsEdit"] = 1;
                btnSaveReview.Enabled = mnuItemSaveReview.Enabled = true;
            }
        }

        private void mnuItemCheck_Review_Click(object sender, EventArgs e)
        {
            SetReview(true);
        }

        private void mnuItemUnCheck_Review_Click(object sender, EventArgs e)
        {
            SetReview(false);
        }

        //Chỉ cho phép sửa khi có nội dung
        private void gvData_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the two review columns need an existing record; other columns are not checked
            // here.
            DataRow objRow = gvData.GetFocusedDataRow();
            if (objRow != null)
            {
                string strFieldName = gvData.FocusedColumn.FieldName;
                if (strFieldName == "IsReviewed" || strFieldName == "ReviewComment")
                {
                    if (objRow["ScheduleCheckingID"].ToString() == "")
                    {
                        Libs.MessageManager.Warning("Chưa có nội dung để duyệt!");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void mnuItemPrint_SoLenLop_Click(object sender, EventArgs e)
        {
            if (strReport == null)
            {
                Libs.MessageManager.Warning("Chưa có mẫu in!");
            }
            else
            {
                //Gọi report
                SystemManager.Report.frmReportView objReport = new SystemManager.Report.frmReportView(
                    dtbData, strReport, false);

                // Course, class and subject come from uClass; the teacher comes from the first row
                // and is set only when rows exist.
                objReport.SetParameter("pCourse", uClass.CourseName);
                objReport.SetParameter("pClass", uClass.ClassName);
                objReport.SetParameter("pSubject", uClass.SubjectName);
                if (dtbData.Rows.Count > 0)
                    objReport.SetParameter("pTeacher", dtbData.Rows[0]["TeacherName"].ToString());
                objReport.SetParameter("pReportTitle", strReportTitle);
                objReport.SetParameter("pFromdate", dtmFromDate.EditValueDate);
                objReport.SetParameter("pTodate", dtmToDate.EditValueDateTime);

                objReport.Show();
            }
        }

        private void mnuItemPrint_KiemTraTienDoGiangDay_Click(object sender, EventArgs e)
        {
            // This local shadows the strReport field, so this report does not depend on the last
            // search.
            string strReport = "Report/Schedule/KiemTraTienDoGiangDay.repx";

            //Gọi report
            SystemManager.Report.frmReportView objReport = new SystemManager.Report.frmReportView(dtbData, strReport, false);
            objReport.SetParameter("pFromdate", dtmFromDate.EditValueDate);
            objReport.SetParameter("pTodate", dtmToDate.EditValueDateTime);
            // The office name is passed only when an office is chosen.
            if (lookupOfficeID.EditValue != null)
                objReport.SetParameter("pOffice", lookupOfficeID.Text);

            objReport.Show();
        }
    }
}
