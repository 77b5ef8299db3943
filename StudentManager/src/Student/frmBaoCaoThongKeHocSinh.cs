/*
 * A student statistics report form: the user picks science, course, level and training-type
 * filters, a year and a date range, then one of two statistic buttons chooses the stored
 * procedure, grid layout name, report template and title before LoadData fills the grid. Reference
 * lists are loaded on a worker thread when the form loads, and both loaders re-enter themselves on
 * the UI thread through Invoke. The bolIsRefresh flag is shared state: it makes the reference
 * controls refresh instead of initialise and makes the grid rebuild its columns, and LoadData
 * clears it after each successful load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using SystemManager.Report;
using Libs;
using SystemService;
using SimsObject;
namespace StudentManager.Student
{
    /// <summary>
    /// Description	    :   Báo cáo thống kê học sinh 
    /// </summary>
    public partial class frmBaoCaoThongKeHocSinh : Global.FormBase, Global.IForm
    {
        #region Singleton

        /// <summary>
        /// Created on the first read of Instance and reused after that, so every Run call shows the
        /// same form object.
        /// </summary>
        private static frmBaoCaoThongKeHocSinh _instance = null;

        public static frmBaoCaoThongKeHocSinh Instance
        {
            get
            {
                if (_instance == null) _instance = new frmBaoCaoThongKeHocSinh();
                return frmBaoCaoThongKeHocSinh._instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Constants
        /// <summary>
        /// View permission
        /// </summary>
        public const string PERMISSION_VIEW = "SIM_DateCheckingStatistic_View";

        #endregion

        #region Properties

        /// <summary>
        /// Has data been reloaded?
        /// </summary>
        private bool bolIsRefresh = false;

        /// <summary>
        /// The two statistic buttons set these before calling LoadData; strPrevQueryName holds the
        /// query name whose grid layout was applied last.
        /// </summary>
        private string strStore = "";
        private string strQueryName = "";
        private string strReport = "";
        private string strReportTitle = "";
        private string strPrevQueryName = "";

        #endregion

        #region Variables
        /// <summary>
        /// Holds the last result that loaded without error; printing passes this table to the
        /// report viewer.
        /// </summary>
        DataTable dtbData = null;
        #endregion

        #region Constructor
        public frmBaoCaoThongKeHocSinh()
        {
            InitializeComponent();
        }

        #endregion

        #region DataBinding, SetGrid, LoadData
        /// <summary>
        /// Load reference data
        /// </summary>
        public void LoadReferenceData()
        {
            // LoadReferenceData is started on a worker thread from the Load handler, so it
            // re-invokes itself here to touch the controls on the UI thread.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // At form load the flag is still false, so the controls run InitData; after a
                // refresh it is true and they run RefrehData.
                if (bolIsRefresh)
                {
                    uClass.RefrehData();
                    uYearID.RefrehData();
                }
                else
                {
                    uClass.InitData();
                    uYearID.InitData();
                }
            }
        }

        /// <summary>
        /// Load data into grid
        /// </summary>
        public void LoadData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadData));
            else
            {
                //bind data
                dtbData = new SIM_Class().GetDataTable(strStore,
                    "@ScienceIDList", uClass.ScienceIDEditValue,
                    "@CourseIDList", uClass.CourseIDEditValue,
                    "@TrainingLevelIDList", uClass.TrainingLevelIDEditValue,
                    "@TrainingType", uClass.TrainingTypeEditValue,
                    "@YearID", uYearID.YearIDEditValue,
                    "@FromDate", dtmFromDate.EditValueDateTime,
                    "@ToDate", dtmToDate.EditValueDateTime);
                // A null table is treated as a failed query: an error is shown and the grid keeps
                // whatever it displayed before.
                if (dtbData != null)
                {
                    // Switching statistics forces a column rebuild. For example, a fee/level query
                    // run after a gender/ethnicity query has a different name, so InitGridColumn
                    // receives true and the old columns are not reused.
                    if (strPrevQueryName != strQueryName)
                    {
                        strPrevQueryName = strQueryName;
                        bolIsRefresh = true;
                    }
                    gcData.DataSource = dtbData;
                    SYS_GridColumnService.InitGridColumn(gvData, strQueryName, bolIsRefresh);
                    // An empty result disables both export and print.
                    mnuItemExportToExcel.Enabled = btnPrint.Enabled = (dtbData.Rows.Count > 0);
                    // Cleared so that reloading the same query keeps the current column layout.
                    bolIsRefresh = false;
                }
                else
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        #endregion

        #region CheckPermission

        /// <summary>
        /// check permission
        /// </summary>
        private void CheckPermission()
        {
            
        }

        #endregion

        #region Events UI handle

        /// <summary>
        /// Form load & show
        /// </summary>
        private void frmBaoCaoThongKeHocSinh_Load(object sender, EventArgs e)
        {
            // Permission and tooltips run first on the UI thread; reference data then loads in the
            // background.
            CheckPermission();
            //Initial local form event
            SetToolTip();
            //Call another thread to load reference data
            new Thread(new ThreadStart(LoadReferenceData)).Start();
        }

        /// <summary>
        /// btnSearch click event handle
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // F5 refresh sets the flag before both calls, so the reference controls refresh and
            // the grid columns are rebuilt for the current query.
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData();
        }

        /// <summary>
        /// Export to excel
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Close form
        /// </summary>
        private void mnuItemClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only the fee/level statistic sets strReport to null, so printing it shows this
            // warning.
            if (strReport == null)
                MessageManager.Warning("Chưa có mẫu in!");
            else
            {
                frmReportView frm = new frmReportView(dtbData, strReport, false);
                //Report parameters
                frm.SetParameter("pReportTitle", strReportTitle);
                // The from-date prints only month and year, for example 03/yyyy for a date in
                // March, while the to-date prints the full day.
                frm.SetParameter("pFromdate", Convert.ToDateTime(dtmFromDate.EditValueDateTime).ToString("MM/yyyy"));
                frm.SetParameter("pTodate", Convert.ToDateTime(dtmToDate.EditValueDateTime).ToString("dd/MM/yyyy"));
                // Day and month are written without padding, so the fifth day appears as 5, not
                // 05.
                frm.SetParameter("pPrint", ", Ngày " + Convert.ToString(DateTime.Today.Day) + " tháng " + Convert.ToString(DateTime.Today.Month) + " năm " + Convert.ToString(DateTime.Today.Year));

                frm.Show();
            }
        }

        #endregion

        private void btnTK_Nghe_GioiTinh_DanToc_Click(object sender, EventArgs e)
        {
            // The order check runs only when both dates are set; equal dates are accepted.
            if (dtmFromDate.EditValue != null && dtmToDate.EditValue != null && (dtmFromDate.EditValueDateTime > dtmToDate.EditValueDateTime))
            {
                MessageManager.Warning("Bạn phải chọn ngày bắt đầu nhỏ hơn!");
                dtmFromDate.Focus();
                return;
            }
            strStore = "SIM_Student_ThongKeHocVien_TheoNghe";
            strQueryName = "SIM_Student_ThongKeHocVien_TheoNghe";
            strReport = "Report/StudentManager/Student/SIM_Student_ThongKeHocVien_TheoNghe.repx";
            strReportTitle = "THỐNG KÊ SINH VIÊN THEO NGHỀ, GIỚI TÍNH, DÂN TỘC";
            // These are the column names summed in the grid footer for this statistic.
            gvData.SummaryCollection = "TongSo,TuyenMoi,TotNghiep,Nu,DanTocThieuSo,NguoiNongThon";
            LoadData();
        }

        private void btnTK_Nghe_HocPhi_TrinhDo_Click(object sender, EventArgs e)
        {
            if (dtmFromDate.EditValue != null && dtmToDate.EditValue != null && (dtmFromDate.EditValueDateTime > dtmToDate.EditValueDateTime))
            {
                MessageManager.Warning("Bạn phải chọn ngày bắt đầu nhỏ hơn!");
                dtmFromDate.Focus();
                return;
            }
            strStore = "SIM_Student_ThongKeHocVien_TheoNghe_HocPhi_TrinhDo";
            strQueryName = "SIM_Student_ThongKeHocVien_TheoNghe_HocPhi_TrinhDo";
            // No print template exists for this statistic, so btnPrint_Click will warn instead of
            // opening the viewer.
            strReport = null;
            strReportTitle = "THỐNG KÊ SINH VIÊN THEO NGHỀ, HỌC PHÍ, TRÌNH ĐỘ";
            gvData.SummaryCollection = "TongSo,TongSo_DongTien,TongSo_SoCap,TongSo_TrenSoCap";
            LoadData();
        }
    }
}
