/*
 * Searches schedule-checking records for one class subject within an optional date range and shows
 * them in a banded grid, from which the user can print, export to Excel or open a row's attached
 * file through the portal. Load starts LoadReferenceData on a worker thread, and that method
 * re-enters itself on the UI thread before filling the class selector and reading the portal
 * setting. btnSearch_Click sets the procedure, query name, report path and title, then calls
 * LoadData to fill dtbData, which printing reads. bolIsRefresh is shared state: it picks
 * RefrehData over InitData and makes the grid columns rebuild, and each successful LoadData clears
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using Libs;
using Global;
using SystemService;
using SimsService;
using GeneralService;
using DevExpress.Utils;
using SimsObject;
using SystemManager.Report;



namespace StudentManager.ScheduleChecking
{
    public partial class frmScheduleCheckingList : FormBase, IForm
    {
        #region Khai báo biến
        /// <summary>
        /// Set by the refresh menu or by a change of query name, and cleared only after a load
        /// succeeds.
        /// </summary>
        bool bolIsRefresh = false;
        private string strStore = "";
        private string strQueryName = "";
        private string strReport = "";
        private string strReportTitle = "";
        /// <summary>
        /// Holds the last loaded query name, so the grid columns are rebuilt only when it changes.
        /// </summary>
        private string strPrevQueryName = "";
        /// <summary>
        /// Stays empty until LoadReferenceData reads the setting; until then, viewing a file shows
        /// a warning.
        /// </summary>
        private string strPortalURL = "";
        private DataTable dtbData = null;
        public const string PERMISSION_VIEW = "SIM_ScheduleCheckingList_View";
        /// <summary>
        /// Created on the first read of Instance, and that same object is returned on every later
        /// read.
        /// </summary>
        private static frmScheduleCheckingList _instance = null;
        #endregion

        #region Khởi tạo Form
        public frmScheduleCheckingList()
        {
            InitializeComponent();
        }

        public static frmScheduleCheckingList Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new frmScheduleCheckingList();
                }
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            // Passes the shared Instance to FormManager, not necessarily this object.
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Phương thức dùng chung

        /// <summary>
        /// Load dữ liệu về các đối tượng lên combobox
        /// </summary>
        public void LoadReferenceData()
        {
            // Load calls this from a worker thread, so Invoke runs it again on the UI thread and
            // the controls are touched only there.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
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
                strPortalURL = SystemService.SYS_SettingService.GetStringValue("Portal_URL");
            }
        }

        /// <summary>
        /// Để nạp dữ liệu cho datatable dtbData
        /// </summary>
        public void LoadData()
        {
            // Uses the same pattern, so a call from another thread still updates the grid on the
            // UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadData));
            }
            else
            {
				SIM_Class cls = new SIM_Class();
				// Parameters are name/value pairs, and either date may be null when the user
				// leaves it empty.
				dtbData = cls.GetDataTable(strStore, new object[] { "@ClassSubjectID", uClass.ClassSubjectIDEditValue, "@FromDate", dtmFromDate.EditValueDate, "@ToDate", dtmToDate.EditValueDate });
                // Null means the query failed; an empty table still counts as success and just
                // disables printing and export.
                if (dtbData != null)
                {
                    // On the first search, "" differs from "SIM_ScheduleChecking_SearchForWin", so
                    // the columns are built.
                    if (strPrevQueryName != strQueryName)
                    {
                        strPrevQueryName = strQueryName;
                        bolIsRefresh = true;
                    }
                    gcData.DataSource = dtbData;
                    SYS_GridColumnService.InitGridColumn(gvData, strQueryName, bolIsRefresh);
                    // This chained assignment enables all three commands only when at least one
                    // row came back.
                    mnuItemExportToExcel.Enabled =
                    mnuItemPrint.Enabled = btnPrint.Enabled = dtbData.Rows.Count > 0;
                    bolIsRefresh = false;
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        private void CheckPermission()
        {
        }
        #endregion

        #region Các sự kiện của Form
        private void frmScheduleCheckingList_Load(object sender, EventArgs e)
        {
            CheckPermission();
            // Reference data loads on a worker thread so the form can show before the class
            // selector is filled.
            SetToolTip();
            (new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadReferenceData))).Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!uClass.IsValidData()) return;
            // Dates are compared only when both are set, so leaving either one empty skips the
            // check.
            if ((dtmFromDate.EditValue != null) && (dtmToDate.EditValue != null) && dtmFromDate.EditValueDateTime > dtmToDate.EditValueDateTime)
            {
                MessageManager.Warning("Bạn phải chọn ngày bắt đầu nhỏ hơn!");
                dtmFromDate.Focus();
                return;
            }

            strStore = "SIM_ScheduleChecking_SearchForWin";
            strQueryName = "SIM_ScheduleChecking_SearchForWin";
            strReport = "Report/Schedule/ScheduleCheckingList.repx";
            strReportTitle = "SỔ ĐẦU BÀI";
            gvData.SummaryCollection = "TheoryQuantity,PracticeQuantity,TestQuantity,OffStudentCount";
            LoadData();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void mnuItemClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (strReport == null)
            {
                MessageManager.Warning("Chưa có mẫu in!");
                return;
            }
            // The report is bound to the rows from the last search.
            frmReportView frm = new frmReportView(dtbData, strReport, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pClass", uClass.ClassName);
            frm.SetParameter("pSubject", uClass.SubjectName);
            if (dtbData.Rows.Count > 0)
            {
                // Only the first row's teacher is used for the whole report.
                frm.SetParameter("pTeacher", dtbData.Rows[0]["TeacherName"].ToString());
            }
            frm.SetParameter("pReportTitle", strReportTitle);
            // The start date prints as month/year, but the end date prints as the full day.
            frm.SetParameter("pFromdate", Convert.ToDateTime(dtmFromDate.EditValueDateTime).ToString("MM/yyyy"));
            frm.SetParameter("pTodate", Convert.ToDateTime(dtmToDate.EditValueDateTime).ToString("dd/MM/yyyy"));
            frm.Show();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Makes both the class selector reload and the grid columns rebuild; the flag stays
            // set until the next successful load.
            bolIsRefresh = true;
            LoadReferenceData();
            btnSearch_Click(null, null);
        }

        private void mnuItemView_ContentFile_Click(object sender, EventArgs e)
        {
            // Only the focused row is used, even when several rows are selected.
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                string strFilename = row["ContentFile"].ToString();
                if (strFilename != "")
                {
                    if (strPortalURL == "")
                    {
                        MessageManager.Warning("Chưa cấu hình đường dẫn web cổng thông tin (khóa giá trị: Portal_URL)!");
                        return;
                    }
                    // The file name is appended to the portal's fixed media path, and the
                    // resulting URL is opened by the shell.
                    System.Diagnostics.Process.Start(strPortalURL + "/Media/Data/ScheduleChecking/" + strFilename);
                }
            }
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking reuses the menu handler, which ignores its arguments.
            mnuItemView_ContentFile_Click(null, null);
        }

        #endregion
    }
}
