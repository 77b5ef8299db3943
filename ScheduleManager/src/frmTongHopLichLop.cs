/*
 * Shows a class's monthly timetable in a grid, built from a selected class, school year and a week
 * or date range, and can print it or export it to Excel. Loading the form starts a background
 * thread that calls LoadReferenceData, which hands itself back to the UI thread to fill the class
 * and year pickers. The search button checks the inputs, works out the report title and the stored
 * procedure, query and report names, then calls LoadData. LoadData fills the grid from those
 * names. The refresh menu item reuses whatever names the last search set. The print path reuses
 * the rows that LoadData last fetched.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using SystemManager;
using Global;
using SimsObject;
using DataAccess;
using Libs;

namespace ScheduleManager
{
    public partial class frmTongHopLichLop : FormBase, IForm
    {
        // Constants

        #region Constants

        public const string PERMISSION_VIEW = "frmTongHopLichLop_View";
        
        #endregion

        // Variables

        #region Variables

        // Singleton object
        private static frmTongHopLichLop _instance = null;
        /// <summary>
        /// Tells LoadReferenceData to refresh the pickers instead of initialising them, and tells
        /// InitGridColumn to rebuild the grid columns; LoadData sets it back to false after each
        /// successful load.
        /// </summary>
        private bool bolIsRefresh = false;
        private string strStore = "";
        private string strQueryName = "";
        private string strReport = "";
        private string strReportTitle = "";
        /// <summary>
        /// Query name that the grid columns were last built for; when a load uses a different query
        /// name, the columns are rebuilt.
        /// </summary>
        private string strPrevQueryName = "";
        /// <summary>
        /// Starts at -1 so that the first search always reads the year's start date.
        /// </summary>
        private int intCurrentYear = -1;
        /// <summary>
        /// Start date of the year in intCurrentYear; the title date is counted from it when no
        /// from-date is given.
        /// </summary>
        private DateTime dtmStartDate;
        private DataTable dtbData = null;        

        #endregion

        // Singleton

        #region Singleton Instance Pattern

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static frmTongHopLichLop Instance
        {
            // Created on first access and then reused, so Run always shows the same form object.
            get
            {
                if (_instance == null)
                    _instance = new frmTongHopLichLop();
                return _instance;
            }
        }

        #endregion

        // Methods

        #region IForm Members

        public void Run(bool isShowDialog)
        {
            // FormManager receives the singleton, not a new form, so repeated calls reach one
            // window.
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Get reference data. Using Thread method
        /// </summary>
        public void LoadReferenceData()
        {
            // On the loader thread started in Load, the work is marshalled to the UI thread
            // because it touches controls.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                // The first call initialises the pickers; after a refresh request, the pickers
                // reload their data instead.
                if (bolIsRefresh)
                {
                    uClass.RefrehData();
                    uYear.RefrehData();
                }
                else
                {
                    uClass.InitData();
                    uYear.InitData();
                }
            }
        }

        public void LoadData()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadData));
            }
            else
            {
                // Parameters are passed as alternating name and value entries; the week boxes and
                // date boxes are all sent, including empty dates.
                dtbData = new SIM_Class().GetDataTable(strStore, new object[] { "@YearID",uYear.YearIDEditValue,
                                                                    "@ClassID",uClass.ClassIDEditValue,
                                                                    "@FromWeek",txtFromWeek.EditValue,
                                                                    "@ToWeek",txtToWeek.EditValue,
                                                                    "@FromDate",dtmFromDate.EditValueDate,
                                                                    "@ToDate",dtmToDate.EditValueDate});
                if (dtbData != null)
                {
                    // A new query name forces a column rebuild, even if no refresh was requested.
                    if (strPrevQueryName != strQueryName)
                    {
                        strPrevQueryName = strQueryName;
                        bolIsRefresh = true;
                    }
                    gcData.DataSource = dtbData;
                    // The grid columns are built for strQueryName; a rebuild happens only when
                    // bolIsRefresh is true.
                    SystemService.SYS_GridColumnService.InitGridColumn(this.gvData, strQueryName, bolIsRefresh);
                    // Printing and export are turned on only when at least one row came back, so
                    // an empty result leaves them disabled.
                    mnuItemExportToExcel.Enabled = 
                        btnPrint.Enabled = 
                        mnuItemPrint.Enabled = (dtbData.Rows.Count > 0);
                    ModifiedGrid();
                    bolIsRefresh = false;
                }
                else
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        private void CheckPermission()
        {
        }

        /// <summary>
        /// Modified grid
        /// </summary>
        private void ModifiedGrid()
        { 
            Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit;

            // Each column gets its own memo editor instance, so long cell text can wrap across
            // lines.
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gvData.Columns)
            {
                repositoryItemMyMemoEdit = new Control.RepositoryItemMyMemoEdit();
                item.ColumnEdit = repositoryItemMyMemoEdit;
            }
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Occurs when user is loading the main form
        /// </summary>
        private void frmTongHopLichLop_Load(object sender, EventArgs e)
        {
            CheckPermission();
            SetToolTip();
            // Reference data loads off the UI thread, so the form appears before the pickers are
            // filled.
            new Thread(new ThreadStart(LoadReferenceData)).Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // With the refresh flag set, the pickers are refreshed and then the grid reloads with
            // the last search's procedure, so its columns are rebuilt too.
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData();
        }
       
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void mnuItemClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if(strReport == null)
                Libs.MessageManager.Warning("Chưa có mẫu in!");
            else
            {
                DataTable dt; 
                // Reads class details for the report header; if no row comes back, class size and
                // teacher are simply not set.
                dt = new SIM_Branch().GetDataTable("SIM_Class_GetInfo",
                            new object[] { "@ClassID", uClass.ClassIDEditValue });

                // The report receives the rows already in the grid rather than a fresh query.
                SystemManager.Report.frmReportView frmExport = new SystemManager.Report.frmReportView(dtbData, strReport, false);
                frmExport.SetParameter("pReportTitle", strReportTitle);
                frmExport.SetParameter("pScience", uClass.ScienceName);
                frmExport.SetParameter("pClass", uClass.ClassName);

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    frmExport.SetParameter("pClassSize", dr["StudentCount"]);
                    frmExport.SetParameter("pTeacher", dr["TeacherText"]);
                }
                // Shown modeless, so several report windows can stay open.
                frmExport.Show();
            }
        }

        private void btnTongHopLichHoc_Click(object sender, EventArgs e)
        {
            // A class is required; the year is checked only after a class is chosen.
            if (uClass.ClassIDEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn lớp học!");
                uClass.Focus();
            }
            else if (uYear.IsValidData())
            {
                // The year's start date is read only when the selected year differs from the
                // cached one.
                if (intCurrentYear != uYear.YearIDEditValueInt32.Value)
                {
                    intCurrentYear = uYear.YearIDEditValueInt32.Value;
                    dtmStartDate = new SIM_YearDAO().Get(intCurrentYear).StartAt.Value;
                }
                DateTime? dtmDate = dtmFromDate.EditValueDate;
                if (!dtmDate.HasValue && txtFromWeek.EditValue != null)
                {
                    // With no from-date, the title date is counted from the year start using the
                    // from-week box. Week 3 gives StartAt plus 3 * 7 - 7 = 14 days.
                    dtmDate = dtmStartDate.AddDays(txtFromWeek.EditValueInt32.Value * 7 - 7);
                }
                else if (!dtmDate.HasValue)
                    dtmDate = dtmStartDate;
                

                // If no to-date is given, the title ends with "ĐẾN" followed by nothing.
                string strEndDate = ""; 
                if(dtmToDate.EditValueDate.HasValue)
                    strEndDate = dtmToDate.EditValueDate.Value.ToString("dd/MM/yyyy");
                strStore = "SIM_Schedule_TongHopLichLop";
                strQueryName = "SIM_Schedule_TongHopLichLop";
                strReport = "Report/Schedule/TongHopLichLop.repx";
                // The month comes from the title date, so a from-date in March gives "THÁNG 3".
                strReportTitle = "THỜI KHÓA BIỂU THÁNG " + dtmDate.Value.Month.ToString()
                    + " ÁP DỤNG TỪ " + dtmDate.Value.ToString("dd/MM/yyyy") + " ĐẾN " + strEndDate;
                // Clears the footer summary setting before the grid is refilled.
                gvData.SummaryCollection = "";
                LoadData();

            }
        }
        #endregion
        
    }
}
