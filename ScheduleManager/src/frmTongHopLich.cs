/*
 * A WinForms screen that compiles study schedules for a chosen year and semester, optionally
 * narrowed by class and teacher filters, into a banded grid that can be printed or exported. On
 * Load, the filter controls are filled through LoadReferenceData. Each of the two layout buttons
 * sets the stored procedure, grid layout name and report template. It then calls LoadData, which
 * runs the procedure with every filter value, binds the result and has SYS_GridColumnService build
 * the columns. The second layout also caches the year's start date and week list, and
 * ModifyGrid_Mau2 turns them into month and week bands. The bolIsRefresh flag, shared by all these
 * methods, decides whether filters are refreshed or initialised and whether the grid columns are
 * rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using Libs;
using Global;
using DataAccess;
using SimsService;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data;
using SystemService;
using SimsObject;
using DevExpress.XtraGrid.Views.Grid;

namespace ScheduleManager
{
    public class frmTongHopLich : FormBase, IForm
    {
        #region Private data
        /// <summary>
        /// True makes the next LoadReferenceData refresh the filters instead of initialising them,
        /// and makes the next LoadData rebuild the grid columns. Search, a layout switch or a year
        /// or semester change sets it, and only the layout buttons clear it.
        /// </summary>
        private bool bolIsRefresh = false;
        /// <summary>
        /// Stored procedure run by LoadData; it stays empty until a layout button sets it.
        /// </summary>
        private string strStore = "";
        /// <summary>
        /// Grid layout name passed to InitGridColumn and compared with strPrevQueryName to detect a
        /// layout switch.
        /// </summary>
        private string strQueryName = "";
        /// <summary>
        /// Report template path that print uses, set together with strStore by each layout button.
        /// </summary>
        private string strReport = "";
        private string strReportTitle = "";
        /// <summary>
        /// Layout name of the last successful load.
        /// </summary>
        private string strPrevQueryName = "";
        /// <summary>
        /// Last query result, shared by the grid and the print view.
        /// </summary>
        private DataTable dtbData = null;
        /// <summary>
        /// Year and semester that the cached week data belongs to; null until the first Mau2 load,
        /// so that click always fetches.
        /// </summary>
        private int? intYearID = null;
        private int? intSemester = null;
        /// <summary>
        /// Week rows with a "Week" column; ModifyGrid_Mau2 reads its first and last rows.
        /// </summary>
        private DataTable dtbWeekList = null;
        /// <summary>
        /// Start date of the cached year, the base from which every week's dates are counted.
        /// </summary>
        private DateTime dtmStartOfYear;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private Control.DgButton btnTongHopLichHoc_Mau1;
        private Control.DgButton btnClose;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.DgGridControl gcData;
        private Control.DgAdvBandedGridView gvData;
        private Control.DgButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private TrainingPlan.FramePlan.UClass1 uClass;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private DeclarationManager.Education.UTeacher uTeacher;
        private Control.DgButton btnTongHopLichHoc_Mau2;
        #endregion

        #region Properties

        private static frmTongHopLich _instance = null;
        /// <summary>
        /// One shared form for the whole application, created on first use.
        /// </summary>
        public static frmTongHopLich Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmTongHopLich();
                return _instance;
            }
        }
        /// <summary>
        /// Passes the shared instance and the flag to FormManager, so every caller works on the
        /// same form and its state.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        //Permission
        public const string PERMISSION_VIEW = "SIM_DateCheckingStatistic_View";

        #endregion

        #region Constructor
        public frmTongHopLich()
        {
            InitializeComponent();
        }

        /// <summary>
        /// components owns the dock manager and the grid popup menu, so disposing it releases them
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds a left dock panel holding the class, teacher and year/semester filters and the
        /// buttons, with a grid filling the rest. Print and export start disabled until LoadData
        /// finds rows. The popup's Refresh item (F5) runs btnSearch_Click, and both Close entries
        /// run mnuItemClose_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.btnTongHopLichHoc_Mau2 = new Control.DgButton();
            this.uTeacher = new DeclarationManager.Education.UTeacher();
            this.uClass = new TrainingPlan.FramePlan.UClass1();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.btnPrint = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.btnTongHopLichHoc_Mau1 = new Control.DgButton();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgAdvBandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("02219bdd-a6dc-4a42-8ac7-960bcb8240ce");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(234, 200);
            this.dockPanel1.Size = new System.Drawing.Size(234, 469);
            this.dockPanel1.Text = "Thông tin tìm kiếm";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.btnTongHopLichHoc_Mau2);
            this.dockPanel1_Container.Controls.Add(this.uTeacher);
            this.dockPanel1_Container.Controls.Add(this.uClass);
            this.dockPanel1_Container.Controls.Add(this.uYearSemester);
            this.dockPanel1_Container.Controls.Add(this.btnPrint);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.btnTongHopLichHoc_Mau1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(226, 442);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // btnTongHopLichHoc_Mau2
            // 
            this.btnTongHopLichHoc_Mau2.Image = ScheduleManager.Properties.Resources.Search;
            this.btnTongHopLichHoc_Mau2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTongHopLichHoc_Mau2.Location = new System.Drawing.Point(111, 360);
            this.btnTongHopLichHoc_Mau2.Name = "btnTongHopLichHoc_Mau2";
            this.btnTongHopLichHoc_Mau2.Size = new System.Drawing.Size(105, 23);
            this.btnTongHopLichHoc_Mau2.TabIndex = 36;
            this.btnTongHopLichHoc_Mau2.Text = "Mẫu 2";
            this.btnTongHopLichHoc_Mau2.Click += new System.EventHandler(this.btnTongHopLichHoc_Mau2_Click);
            // 
            // uTeacher
            // 
            this.uTeacher.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uTeacher.EditorLeft = 85;
            this.uTeacher.Location = new System.Drawing.Point(8, 220);
            this.uTeacher.Name = "uTeacher";
            this.uTeacher.ReadOnly = false;
            this.uTeacher.ScienceEditValue = null;
            this.uTeacher.Size = new System.Drawing.Size(215, 71);
            this.uTeacher.SubjectGroupEditValue = null;
            this.uTeacher.TabIndex = 57;
            this.uTeacher.TeacherIDEditValue = null;
            // 
            // uClass
            // 
            this.uClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uClass.BranchEditValue = null;
            this.uClass.ClassEdit = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.ClassSubject = null;
            this.uClass.ClassSubjectFilter = "";
            this.uClass.ClassSubjectIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 85;
            this.uClass.IsRegulation43 = false;
            this.uClass.Location = new System.Drawing.Point(8, 14);
            this.uClass.Name = "uClass";
            this.uClass.OfficeIDEditValue = null;
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(215, 198);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.SpecialBranchSubjectIDEditValue = null;
            this.uClass.TabIndex = 36;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            // 
            // uYearSemester
            // 
            this.uYearSemester.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uYearSemester.EditorLeft = 85;
            this.uYearSemester.Location = new System.Drawing.Point(8, 301);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(215, 46);
            this.uYearSemester.TabIndex = 37;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = ScheduleManager.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(3, 389);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(102, 23);
            this.btnPrint.TabIndex = 56;
            this.btnPrint.Text = "In";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(111, 389);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 23);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.mnuItemClose_Click);
            // 
            // btnTongHopLichHoc_Mau1
            // 
            this.btnTongHopLichHoc_Mau1.Image = ScheduleManager.Properties.Resources.Search;
            this.btnTongHopLichHoc_Mau1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTongHopLichHoc_Mau1.Location = new System.Drawing.Point(3, 360);
            this.btnTongHopLichHoc_Mau1.Name = "btnTongHopLichHoc_Mau1";
            this.btnTongHopLichHoc_Mau1.Size = new System.Drawing.Size(102, 23);
            this.btnTongHopLichHoc_Mau1.TabIndex = 23;
            this.btnTongHopLichHoc_Mau1.Text = "Mẫu 1";
            this.btnTongHopLichHoc_Mau1.Click += new System.EventHandler(this.btnTongHopLichHoc_Mau1_Click);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemPrint,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 104);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ScheduleManager.Properties.Resources.Refresh;
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.Enabled = false;
            this.mnuItemPrint.Image = ScheduleManager.Properties.Resources.print1;
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPrint.Text = "In";
            this.mnuItemPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Enabled = false;
            this.mnuItemExportToExcel.Image = ScheduleManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ScheduleManager.Properties.Resources.Cancel;
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.mnuItemClose_Click);
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(234, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(907, 469);
            this.gcData.TabIndex = 34;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gvData.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            // 
            // frmTongHopLich
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 469);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.dockPanel1);
            this.Name = "frmTongHopLich";
            this.Text = "Tổng học lịch học";
            this.Load += new System.EventHandler(this.frmTongHopLich_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Kiem tra quyen
        /// </summary>
        private void CheckPermission()
        {
        }

        /// <summary>
        /// Fills or refreshes the three filter controls; btnSearch_Click also calls it directly on
        /// the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            // Load calls this from a worker thread, so the call is moved onto the UI thread before
            // any control is touched.
            if (this.InvokeRequired)
            {
                // Return after Invoke so the body runs only once, on the UI thread.
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }

            // The first load initialises the filter controls; later loads only refresh them.
            if (this.bolIsRefresh)
            {
                this.uClass.RefrehData();
                this.uYearSemester.RefrehData();
                this.uTeacher.RefrehData();
            }
            else
            {
                this.uClass.InitData();
                this.uYearSemester.InitData(true);
                this.uTeacher.InitData();
            }
        }

        /// <summary>
        /// Lấy dữ liệu
        /// </summary>
        public void LoadData()
        {
            // Same pattern as LoadReferenceData: run the body once, on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadData));
                return;
            }

            // Every filter is passed as it is; an unselected filter is passed as null.
            this.dtbData = new SIM_Class().GetDataTable(this.strStore,
                            "@YearID", this.uYearSemester.YearIDEditValue,
                            "@Semester", this.uYearSemester.SemesterEditValue,
                            "@ScienceID", this.uClass.ScienceIDEditValue,
                            "@CourseID", this.uClass.CourseIDEditValue,
                            "@TrainingLevelID", this.uClass.TrainingLevelIDEditValue,
                            "@TrainingType", this.uClass.TrainingTypeEditValue,
                            "@BranchID", this.uClass.BranchEditValue,
                            "@SpecialBranchID", this.uClass.SpecialBranchIDEditValue,
                            "@ClassID", this.uClass.ClassIDEditValue,
                            "@ScienceIDOfTeacher", this.uTeacher.ScienceEditValue,
                            "@SubjectGroupIDOfTeacher", this.uTeacher.SubjectGroupEditValue,
                            "@TeacherID", this.uTeacher.TeacherIDEditValue);

            // Null means the query failed; an empty table still binds and only leaves print and
            // export disabled.
            if (this.dtbData != null)
            {
                // Switching between the two layouts changes the query name, which forces the grid
                // columns to be rebuilt for the new result.
                if (strPrevQueryName != strQueryName)
                {
                    strPrevQueryName = strQueryName;
                    // Example: Mau1 then Mau2 with the same year and semester still sets the flag,
                    // because the names differ.
                    bolIsRefresh = true;
                }

                this.gcData.DataSource = this.dtbData;
                // Must come after DataSource is set, so the columns are built for the new table.
                SYS_GridColumnService.InitGridColumn(this.gvData, strQueryName, bolIsRefresh);
                // Week bands are added only on a rebuild, so loading again with the same year,
                // semester and layout doesn't add them twice.
                if (bolIsRefresh && strQueryName == "SIM_Schedule_TongHopLich_Mau2")
                    this.ModifyGrid_Mau2();

                //Hiển thị các button theo điều kiện 
                this.mnuItemExportToExcel.Enabled = this.mnuItemPrint.Enabled = this.btnPrint.Enabled =
                        (this.dtbData.Rows.Count > 0);
            }
            else
                Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
        }

        /// <summary>
        /// Tạo lưới
        /// </summary>
        private void ModifyGrid_Mau2()
        {
            // If the week list is null, the grid keeps only the columns built by InitGridColumn.
            if (this.dtbWeekList != null)
            {
                // The week list must hold at least one row, ordered by week; with no rows, reading
                // row Count - 1 throws. Weeks run from the first row's number to the last row's
                // number inclusive.
                int intLast = Convert.ToInt32(this.dtbWeekList.Rows[this.dtbWeekList.Rows.Count - 1]["Week"]);
                // Example: with a first week number of 3, dtmTo starts 21 days after the year's
                // start date.
                int intWeek = Convert.ToInt32(this.dtbWeekList.Rows[0]["Week"]);
                int intMonthBandIndex = 0;
                // Dates are counted from the year's start date, moving 7 days for each week,
                // starting at the first week number in the list.
                DateTime dtmTo = this.dtmStartOfYear.AddDays(7 * intWeek);
                // Each pass adds one month band and fills it with the weeks that start in that
                // month.
                while (intWeek <= intLast)
                {
                    // tao grup cua tháng dầu tiên
                    GridBand firstMonthBand = new GridBand();
                    // The month band takes its caption from the start date of its first week.
                    firstMonthBand.Caption = dtmTo.ToString("MM/yyyy");
                    firstMonthBand.AppearanceHeader.Options.UseFont = true;
                    firstMonthBand.AppearanceHeader.Options.UseTextOptions = true;
                    firstMonthBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    firstMonthBand.AppearanceHeader.Font = new Font("Tahoma", (float)9, FontStyle.Bold);
                    // The index only makes the month band names distinct within one build.
                    firstMonthBand.Name = "gbMonth" + intMonthBandIndex;
                    this.gvData.Bands.Add(firstMonthBand);

                    // Week start dates are 7 days apart, so a month holds four or five weeks. For
                    // example, weeks starting on days 3, 10, 17, 24 and 31 share a band, and the
                    // next start, day 7 of the following month, opens a new one.
                    int intMonth = dtmTo.Month;
                    // A week goes under the month of its start date, even when it ends in the next
                    // month.
                    while (dtmTo.Month == intMonth && intWeek <= intLast)
                    {
                        // Tao tuan theo thang
                        GridBand gb = new GridBand();
                        // Week numbers start at 0 in the data, so the caption adds 1: week 0 shows
                        // as "T1".
                        gb.Caption = "T" + (intWeek + 1).ToString();
                        // Names use the raw week number, unlike the caption, so they line up with
                        // the "Week_n" field.
                        gb.Name = "gbWeek" + intWeek;
                        gb.AppearanceHeader.Options.UseFont = true;
                        gb.AppearanceHeader.Options.UseTextOptions = true;
                        gb.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        gb.AppearanceHeader.Font = new Font("Tahoma", (float)9, FontStyle.Bold);

                        // Middle header level, showing the week's start day.
                        GridBand gb2 = new GridBand();
                        gb2.Caption = dtmTo.ToString("dd");
                        gb2.Name = "gbWeekFrom" + intWeek;
                        gb2.AppearanceHeader.Options.UseFont = true;
                        gb2.AppearanceHeader.Options.UseTextOptions = true;
                        gb2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


                        // The start day is already in gb2's caption; moving 6 days gives the end
                        // day for the column caption. For example, a week starting 28/08 shows
                        // "28" over "03".
                        dtmTo = dtmTo.AddDays(6);

                        // Bottom level: the data column, captioned with the week's end day.
                        BandedGridColumn col = new BandedGridColumn();
                        col.Caption = dtmTo.ToString("dd");
                        // This field name must match a "Week_n" column returned by the Mau2
                        // procedure, or the column stays empty.
                        col.FieldName = "Week_" + intWeek;
                        col.Name = "gcolWeek" + intWeek;
                        col.OptionsColumn.AllowMove = false;
                        col.OptionsColumn.AllowSize = false;
                        col.OptionsColumn.FixedWidth = true;
                        col.Visible = true;
                        col.Width = 35;
                        col.AppearanceHeader.Options.UseFont = true;
                        col.AppearanceHeader.Options.UseTextOptions = true;
                        col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        col.AppearanceCell.Options.UseTextOptions = true;
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        // With the "##" format a value of 0 shows as an empty cell, and the
                        // footer, which is shown, sums the week with no decimals.
                        col.DisplayFormat.FormatString = "##";
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        col.SummaryItem.DisplayFormat = "{0:n0}";

                        // Header nesting is month band, then week number, then start day, then the
                        // end-day column.
                        firstMonthBand.Children.Add(gb);
                        gb.Children.Add(gb2);
                        gb2.Columns.Add(col);

                        // The column is registered with the view as well as placed in its band, so
                        // it is bound to the data source.
                        this.gvData.Columns.Add(col);
                        intWeek++;
                        // Step from the end day to the next week's start, so each loop covers
                        // exactly 7 days.
                        dtmTo = dtmTo.AddDays(1);
                    }
                    // Moves to the next month band name; dtmTo already points at the first week of
                    // the new month.
                    intMonthBandIndex++;
                }
            }
        }
        #endregion

        #region Event handler
        /// <summary>
        /// Hàm load form
        /// </summary>
        private void frmTongHopLich_Load(object sender, EventArgs e)
        {
            this.CheckPermission();

            this.SetToolTip();

            // Reference data loads on a separate thread so the form can show without waiting for
            // it.
            Thread thrLoadReference = new Thread(new ThreadStart(this.LoadReferenceData));
            // LoadReferenceData invokes itself back onto the UI thread, so the filter controls are
            // filled there once Load has returned.
            thrLoadReference.Start();
        }

        /// <summary>
        /// Hàm nạp dữ liệu
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Set before LoadReferenceData so the filters are refreshed rather than initialised
            // again, and so LoadData rebuilds the grid columns.
            this.bolIsRefresh = true;

            // Refresh reruns the last chosen procedure and layout. The flag stays true afterwards,
            // so the next layout click rebuilds the columns again.
            this.LoadReferenceData();
            this.LoadData();
        }

        /// <summary>
        /// Xuất lên file Excel
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is currently laid out, including the Mau2 week bands.
            this.gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Đóng form
        /// </summary>
        private void mnuItemClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Các hàm in
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (strReport == null)
            {
                MessageManager.Warning("Chưa có mẫu in!");
                return;
            }
            // The report gets the whole last result table, not just the rows the grid is showing.
            SystemManager.Report.frmReportView frmView =
                new SystemManager.Report.frmReportView(this.dtbData, strReport, false);
            // Parameters are read from the filter controls at print time, not from the values used
            // for the last load.
            frmView.SetParameter("pScience", this.uClass.ScienceName);
            frmView.SetParameter("pClass", this.uClass.ClassName);
            frmView.SetParameter("pYear", this.uYearSemester.YearEditValueText);
            frmView.SetParameter("pSemester", this.uYearSemester.SemesterEditValue);
            frmView.SetParameter("pReportTitle", strReportTitle);

            // The report window opens without blocking, so this form stays usable.
            frmView.Show();
        }

        /// <summary>
        /// Mẫu 1
        /// </summary>
        private void btnTongHopLichHoc_Mau1_Click(object sender, EventArgs e)
        {
            // Only year and semester are checked; class and teacher filters may stay empty and are
            // then passed as null.
            if (!this.uYearSemester.IsValidData())
                return;
            
            // The procedure, grid layout name and report template for each layout are set
            // together, so print and refresh use the last layout chosen.
            strStore = "SIM_Schedule_TongHopLich";
            // This name differs from the Mau2 one, so switching layouts makes LoadData rebuild the
            // columns.
            strQueryName = "SIM_Schedule_TongHopLich";
            strReport = "Report/Schedule/LichHocTongHop.repx";
            strReportTitle = "TỔNG HỢP LỊCH HỌC";
            // Summaries are cleared before each load so the layout set by InitGridColumn applies.
            this.gvData.SummaryCollection = "";

            // LoadData reads the fields set above, so they must be assigned first.
            this.LoadData();
            // Cleared after loading so the next load with the same layout reuses the grid columns.
            this.bolIsRefresh = false;
        }

        /// <summary>
        /// Mẫu 2
        /// </summary>
        private void btnTongHopLichHoc_Mau2_Click(object sender, EventArgs e)
        {
            // Mau2 needs a valid year and semester because its week columns come from them.
            if (!this.uYearSemester.IsValidData())
                return;
            
            // The year start date and the week list are fetched again only when the year or
            // semester changes; otherwise the cached values are reused.
            if (intYearID != uYearSemester.YearIDEditValueInt32 || intSemester != uYearSemester.SemesterEditValueInt32)
            {
                // Both values are nullable ints, so a cleared filter differs from any cached
                // number and triggers a fetch.
                intYearID = uYearSemester.YearIDEditValueInt32;
                intSemester = uYearSemester.SemesterEditValueInt32;
                // This throws if the year has no record or no start date.
                dtmStartOfYear = new SIM_YearDAO().Get(intYearID.Value).StartAt.Value;
                // The rows must be ordered by week with at least one row for ModifyGrid_Mau2 to
                // build its bands.
                dtbWeekList = new SIM_WeekDetailPlanDAO().GetListWeek(intYearID, intSemester, null);
                // A new year or semester means a new set of week columns, so the grid must be
                // rebuilt.
                bolIsRefresh = true;
            }

            // These four values replace the Mau1 ones, so print and refresh now use the Mau2
            // procedure and template.
            strStore = "SIM_Schedule_TongHopLich_Mau2";
            strQueryName = "SIM_Schedule_TongHopLich_Mau2";
            strReport = "Report/Schedule/LichHocTongHop_Mau2.repx";
            strReportTitle = "TỔNG HỢP LỊCH HỌC";
            this.gvData.SummaryCollection = "";

            // When the flag is true, LoadData rebuilds the columns and then adds the week bands
            // from the cached list.
            this.LoadData();

            // Cleared after loading so the next click keeps the current grid layout unless
            // something changes.
            this.bolIsRefresh = false;
        }
        #endregion
    }
}
