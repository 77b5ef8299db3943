/*
 * Shows a salary-history grid with one row per employee, fixed employee and summary bands on the
 * left, and a three-column band for each year. The form is one shared object reached through
 * Instance and shown by Run. On load, a worker thread fills the filter lookups, and the work is
 * handed back to the UI thread. Each search runs LoadData, which fetches contracts, years and
 * matching employees, then calls RepairGrid, RepairDataAndGrid and FillData in that order before
 * binding dtbData. The three DataTable fields carry state between these steps, and the YearIndex
 * column in dtbYear links each contract to its columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using Libs;
using Global;
using SystemService;
using TelmeNix;
using SystemObject;
using TalmeMex;

namespace ValneFen.Salary
{
    public class frmTheSalary : FormBase, IForm
    {
        #region Constants

        /// <summary>
        /// CheckPermission checks this key, and holding it makes the grid cells editable.
        /// </summary>
        public const string PERMISSION_EDIT = "SIM_GraduationSummary_Edit";
        public const string PERMISSION_VIEW = "SIM_GraduationSummary_View";

        #endregion

        #region Instance

        /// <summary>
        /// One shared form, created on first access through Instance. Run always shows this same
        /// object.
        /// </summary>
        private static frmTheSalary _instance = null;

        /// <summary>
        /// Later reads return the object made on the first read, so its fields, such as the last
        /// search's tables, stay between showings.
        /// </summary>
        public static frmTheSalary Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmTheSalary();


                return _instance;
            }
        }
        /// <summary>
        /// Hàm chạy form
        /// </summary>
        /// <param name="isShowDialog">Xác định chạy form theo kiểu ShowDialog (modal)</param>
        public void Run(bool isShowDialog)
        {
            // Passes the shared Instance rather than this, so calling Run on any frmTheSalary
            // object shows the one shared form.
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        /// <summary>
        /// Holds dockManager1 and mnuPopupGrid, which InitializeComponent creates with this
        /// container, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// dtbData holds the employee rows and gets the year columns added. dtbYear lists the years
        /// in column order and gets YearIndex. dtbContract holds the contract rows. LoadData
        /// replaces all three on each search.
        /// </summary>
        private DataTable dtbData, dtbYear, dtbContract;

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private Control.DgButton btnSearch;
        private Control.DgButton btnClose;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.DgGridControl gcData;
        private Control.DgAdvBandedGridView gvData;
        private Control.UGridLookUpEdit lookupEmployeeTypeID;
        private Control.UGridLookUpEdit lookupEmployeeStatusID;
        private Control.UGridLookUpEdit lookupDepartmentID;
        private Control.UTextEdit txtKeyWork;

        #region Contructor

        /// <summary>
        /// Khởi tạo
        /// </summary>
        public frmTheSalary()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The designer starts the view as read-only, and this call is the only place in the class
        /// that switches editing on or off.
        /// </summary>
        private void CheckPermission()
        {
            // Editable becomes true only when the current user holds PERMISSION_EDIT, and false
            // otherwise.
            gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Load starts this method on a worker thread. The Invoke runs it again on the UI thread,
        /// because the lookup editors must be filled from the thread that created them. The worker
        /// then returns without doing the work twice.
        /// </summary>
        public void LoadReferenceData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }

            // Each service fills one lookup editor. The values chosen in them later become the
            // search parameters in LoadData.
            SYS_DepartmentService.InitLookUpEdit(lookupDepartmentID);
            HRS_EmployeeStatusService.InitLookUpEdit(lookupEmployeeStatusID);
            HRS_EmployeeTypeService.InitLookUpEdit(lookupEmployeeTypeID);
        }

        /// <summary>
        /// Rebuilds the whole grid on each search. The order matters. RepairGrid clears the old
        /// bands and columns, and RepairDataAndGrid then adds the year columns to dtbData and
        /// numbers the years. FillData needs both of those steps done. The grid is bound only after
        /// filling, so it sees the final column set.
        /// </summary>
        public void LoadData()
        {
            // The same marshalling as LoadReferenceData, so LoadData can also be called from a
            // worker thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadData));
                return;
            }

            // Each call creates new data objects, so nothing from an earlier search is reused
            // here.
            HRS_Contract obj = new HRS_Contract();
            HRS_Contract objYearContract = new HRS_Contract();
            HRS_Employee objEmployee = new HRS_Employee();
            // FillData reads EmployeeID, YearID, SalaryRatio, SalaryLevel and MonthID from these
            // rows, so the result must have those columns.
            dtbContract = obj.GetDataTable("HRS_Contract_SEARCH3");
            // Each row needs a YearID. Row order decides the order of the year bands and the
            // number suffixes of their columns.
            dtbYear = objYearContract.GetDataTable("HRS_Contract_SEARCH2");
            // dtbYear is fetched fresh just above, so this column is added once per load and never
            // duplicated.
            if (dtbYear != null)
                dtbYear.Columns.Add("YearIndex", typeof(int));
            // Parameters are passed as name and value pairs: the trimmed keyword, then the three
            // lookup IDs. The rows must have EmployeeID and every FieldName that RepairGrid binds.
            dtbData = objEmployee.Search("@Keyword", txtKeyWork.TextTrim,
                "@DepartmentID", lookupDepartmentID.EditValueInt32,
                "@EmployeeStatusID", lookupEmployeeStatusID.EditValueInt32,
                "@EmployeeTypeID", lookupEmployeeTypeID.EditValueInt32);

            // On failure the grid keeps whatever the previous search showed, and only an error
            // message is given.
            if (dtbData != null && dtbYear != null && dtbContract != null)
            {
                // RepairGrid clears the bands. Running it after RepairDataAndGrid would wipe out
                // the year bands just added.
                RepairGrid();
                RepairDataAndGrid();
                FillData();
                // A new DataTable is bound on each successful search, so the grid shows the
                // columns added to it in this pass.
                gcData.DataSource = dtbData;
                // Widths are fitted to the loaded values, so this call has to come after the grid
                // is bound to the filled table.
                gvData.BestFitColumns();
            }
            else
            {
                // This is reached if any of the three fetches returns null. Nothing is rebuilt or
                // rebound.
                ErrorManager.Error("Việc lấy thông tin điểm bị lỗi!");
            }
        }
        /// <summary>
        /// Adds three columns to dtbData for each year row, plus a matching band under one shared
        /// "QUÁ TRÌNH LƯƠNG" band. Columns are numbered by position, starting at 1 in dtbYear row
        /// order, not by the year value. For example, the second year row gives SalaryRatio2,
        /// SalaryLevel2 and ContractDate2.
        /// </summary>
        private void RepairDataAndGrid()
        {
            // Stays null until the first year row, so the shared parent band is made at most once
            // per call.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbYear = null;
            // The suffixes run from 1 to N for N year rows. For example, three years give 9 new
            // columns, named SalaryRatio1 through ContractDate3.
            int index=1;
            foreach (DataRow row in dtbYear.Rows)
            {
                // This index must be stored before FillData runs, because FillData looks it up to
                // find the column suffix.
                row["YearIndex"] = index;
                // The year text is used only for captions and control names. Field names use the
                // index instead.
                string cap = row["YearID"].ToString();

                // Each year adds a double ratio column and a string level column. The names differ
                // only by index, so they do not clash with each other.
                dtbData.Columns.Add("SalaryRatio" + index, typeof(double));
                dtbData.Columns.Add("SalaryLevel" + index, typeof(string));
                // The "T Gian" column is filled from the contract's MonthID, so it is typed int.
                dtbData.Columns.Add("ContractDate" + index, typeof(int));

                // The parent band is created only when at least one year row exists. With no
                // years, no salary band is added at all.
                if (gbYear == null)
                {
                    // Created here instead of before the loop, so an empty dtbYear adds no parent
                    // band.
                    gbYear = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    gbYear.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    gbYear.AppearanceHeader.Options.UseFont = true;
                    gbYear.AppearanceHeader.Options.UseTextOptions = true;
                    gbYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gbYear.Caption = "QUÁ TRÌNH LƯƠNG";
                    gbYear.Name = "gbYear";
                    gvData.Bands.Add(gbYear);
                }

                // One child band per year, with the same bold, centred header style as the parent.
                DevExpress.XtraGrid.Views.BandedGrid.GridBand gbColumn = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                gbColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                gbColumn.AppearanceHeader.Options.UseFont = true;
                gbColumn.AppearanceHeader.Options.UseTextOptions = true;
                gbColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gbColumn.Caption = cap;
                // Band and column names use the year caption, while field names use the index.
                // Renaming either side must keep FieldName in step with the dtbData column names.
                gbColumn.Name = "gbYear" + cap;
                // Each year band is set 375 wide to hold its three columns.
                gbColumn.Width = 375;

                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSalaryRatio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolSalaryRatio.AppearanceHeader.Options.UseTextOptions = true;
                gcolSalaryRatio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolSalaryRatio.Caption = "Hệ số";
                gcolSalaryRatio.FieldName = "SalaryRatio" + index;
                gcolSalaryRatio.Name = "gcolSalaryRatio_" + cap;
                gcolSalaryRatio.Visible = true;

                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSalaryLevel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolSalaryLevel.AppearanceHeader.Options.UseTextOptions = true;
                gcolSalaryLevel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolSalaryLevel.Caption = "Bậc";
                gcolSalaryLevel.FieldName = "SalaryLevel" + index;
                gcolSalaryLevel.Name = "gcolSalaryLevel_" + cap;
                gcolSalaryLevel.Visible = true;

                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolContractDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                gcolContractDate.AppearanceHeader.Options.UseTextOptions = true;
                gcolContractDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcolContractDate.Caption = "T Gian";
                gcolContractDate.FieldName = "ContractDate" + index;
                gcolContractDate.Name = "gcolContractDate_" + cap;
                gcolContractDate.Visible = true;

                // Columns join the view first and the band second, the same two steps RepairGrid
                // uses for its fixed columns.
                gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
                gcolSalaryRatio,
                gcolSalaryLevel,
                gcolContractDate});

                gbColumn.Columns.Add(gcolSalaryRatio);
                gbColumn.Columns.Add(gcolSalaryLevel);
                gbColumn.Columns.Add(gcolContractDate);
                // Nests the year band under the shared parent. For example, two year rows give two
                // child bands under one salary band.
                gbYear.Children.Add(gbColumn);

                // The index goes up once for every year row, so it stays equal to the YearIndex
                // value stored for that row.
                index++;
            }
        }
        /// <summary>
        /// Rebuilds the fixed left part of the grid: an employee band with four columns, and a
        /// summary band whose two child bands hold the other five columns. It also sets the view
        /// options again.
        /// </summary>
        private void RepairGrid()
        {
            // Clearing both collections keeps year bands from a previous search from piling up
            // next to the new ones.
            this.gvData.Bands.Clear();
            this.gvData.Columns.Clear();

            // New band and column objects are made on every call, because the Clear calls above
            // removed the earlier ones from the view.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbEmployee = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolEmployeeCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolFirstName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolLastName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSummary = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbBirthDateText = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolGenderText1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolGenderText2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSummaryLearning = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolWorkingDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSalaryQuotaCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolLevelCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();

            // 
            // gvData
            // 
            this.gvData.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            gbEmployee,
            gbSummary});
            // Registers all nine fixed columns with the view. Each is later placed in exactly one
            // band.
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            gcolOrder,
            gcolEmployeeCode,
            gcolFirstName,
            gcolLastName,
            gcolGenderText1,
            gcolGenderText2,
            gcolWorkingDate,
            gcolSalaryQuotaCode,
            gcolLevelCount});
            // These repeat the designer settings for the view, so the rebuilt grid behaves the
            // same as the designed one.
            this.gvData.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            // Links the rebuilt view back to gcData, as the designer code does.
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsCustomization.AllowBandMoving = false;
            this.gvData.OptionsCustomization.AllowColumnMoving = false;
            this.gvData.OptionsCustomization.AllowGroup = false;
            this.gvData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvData.OptionsSelection.InvertSelection = true;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            // A separator height of 1 draws a thin line between rows. The designer sets the same
            // value.
            this.gvData.RowSeparatorHeight = 1;
            // 
            // gbEmployee
            // 
            gbEmployee.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbEmployee.AppearanceHeader.Options.UseFont = true;
            gbEmployee.AppearanceHeader.Options.UseTextOptions = true;
            gbEmployee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbEmployee.Caption = "CÁN BỘ";
            gbEmployee.Columns.Add(gcolOrder);
            gbEmployee.Columns.Add(gcolEmployeeCode);
            gbEmployee.Columns.Add(gcolFirstName);
            gbEmployee.Columns.Add(gcolLastName);
            gbEmployee.Name = "gbEmployee";
            // The employee band is 300 wide, shared by its four columns.
            gbEmployee.Width = 300;
            // 
            // gcolOrder
            // 
            gcolOrder.AppearanceHeader.Options.UseTextOptions = true;
            gcolOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolOrder.Caption = "STT";
            // STT is read from an Order field in the search result. It is not counted here.
            gcolOrder.FieldName = "Order";
            gcolOrder.Name = "gcolOrder";
            gcolOrder.Visible = true;
            // 
            // gcolEmployeeCode
            // 
            gcolEmployeeCode.AppearanceHeader.Options.UseTextOptions = true;
            gcolEmployeeCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolEmployeeCode.Caption = "Mã số";
            gcolEmployeeCode.FieldName = "EmployeeCode";
            gcolEmployeeCode.Name = "gcolEmployeeCode";
            gcolEmployeeCode.Visible = true;
            // 
            // gcolFirstName
            // 
            gcolFirstName.AppearanceHeader.Options.UseTextOptions = true;
            gcolFirstName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolFirstName.Caption = "Họ đệm";
            gcolFirstName.FieldName = "FirstName";
            gcolFirstName.Name = "gcolFirstName";
            gcolFirstName.Visible = true;
            // 
            // gcolLastName
            // 
            gcolLastName.AppearanceHeader.Options.UseTextOptions = true;
            gcolLastName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolLastName.Caption = "Tên";
            gcolLastName.FieldName = "LastName";
            gcolLastName.Name = "gcolLastName";
            gcolLastName.Visible = true;
            // 
            // gbSummary
            // 
            gbSummary.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbSummary.AppearanceHeader.Options.UseFont = true;
            gbSummary.AppearanceHeader.Options.UseTextOptions = true;
            gbSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSummary.Caption = "THÔNG TIN";
            gbSummary.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            gbBirthDateText,
            gbSummaryLearning});
            gbSummary.Name = "gbSummary";
            // The summary band is 300 wide, which matches its two child bands at 150 each.
            gbSummary.Width = 300;
            // 
            // gbBirthDateText
            // 
            gbBirthDateText.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbBirthDateText.AppearanceHeader.Options.UseFont = true;
            gbBirthDateText.AppearanceHeader.Options.UseTextOptions = true;
            gbBirthDateText.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbBirthDateText.Caption = "Năm sinh";
            // The band captioned Năm sinh holds the GenderText1 and GenderText2 columns, captioned
            // Nam and Nữ.
            gbBirthDateText.Columns.Add(gcolGenderText1);
            gbBirthDateText.Columns.Add(gcolGenderText2);
            gbBirthDateText.Name = "gbBirthDateText";
            gbBirthDateText.Width = 150;
            // 
            // gcolGenderText1
            // 
            gcolGenderText1.AppearanceHeader.Options.UseTextOptions = true;
            gcolGenderText1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolGenderText1.Caption = "Nam";
            gcolGenderText1.FieldName = "GenderText1";
            gcolGenderText1.Name = "gcolGenderText1";
            gcolGenderText1.Visible = true;
            // 
            // gcolGenderText2
            // 
            gcolGenderText2.AppearanceHeader.Options.UseTextOptions = true;
            gcolGenderText2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolGenderText2.Caption = "Nữ";
            gcolGenderText2.FieldName = "GenderText2";
            gcolGenderText2.Name = "gcolGenderText2";
            gcolGenderText2.Visible = true;
            // 
            // gbSummaryLearning
            // 
            gbSummaryLearning.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gbSummaryLearning.AppearanceHeader.Options.UseFont = true;
            gbSummaryLearning.AppearanceHeader.Options.UseTextOptions = true;
            gbSummaryLearning.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSummaryLearning.Caption = "Lương";
            gbSummaryLearning.Columns.Add(gcolWorkingDate);
            gbSummaryLearning.Columns.Add(gcolSalaryQuotaCode);
            gbSummaryLearning.Columns.Add(gcolLevelCount);
            gbSummaryLearning.Name = "gbSummaryLearning";
            // The band captioned Lương holds three columns in 150 width.
            gbSummaryLearning.Width = 150;
            // 
            // gcolWorkingDate
            // 
            gcolWorkingDate.AppearanceHeader.Options.UseTextOptions = true;
            gcolWorkingDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolWorkingDate.Caption = "Ngày làm";
            gcolWorkingDate.FieldName = "WorkingDate";
            gcolWorkingDate.Name = "gcolWorkingDate";
            gcolWorkingDate.Visible = true;
            // 
            // gcolSalaryQuotaCode
            // 
            gcolSalaryQuotaCode.AppearanceHeader.Options.UseTextOptions = true;
            gcolSalaryQuotaCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcolSalaryQuotaCode.Caption = "Ngạch";
            gcolSalaryQuotaCode.FieldName = "SalaryQuotaCode";
            gcolSalaryQuotaCode.Name = "gcolSalaryQuotaCode";
            gcolSalaryQuotaCode.Visible = true;
            // 
            // gcolLevelCount
            // 
            gcolLevelCount.AppearanceHeader.Options.UseTextOptions = true;
            gcolLevelCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The numeric format type lets the "#,#" mask below be applied to the value.
            gcolLevelCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // "#,#" adds group separators, so 1234 shows as "1,234" in a culture that uses commas.
            // A value of 0 shows as an empty cell.
            gcolLevelCount.DisplayFormat.FormatString = "#,#";
            gcolLevelCount.Caption = "Bậc";
            gcolLevelCount.FieldName = "LevelCount";
            gcolLevelCount.Name = "gcolLevelCount";
            gcolLevelCount.Visible = true;

            // Pinning both bands to the left keeps employee and summary information visible while
            // the year bands scroll sideways.
            gbEmployee.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gbSummary.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }
        /// <summary>
        /// Copies each contract into its employee's row, under the columns for that contract's
        /// year. If an employee has several contracts in the same year, each one overwrites the
        /// last, so the last one in dtbContract order is shown. Contracts whose year is not in
        /// dtbYear are skipped, and that year's cells stay empty.
        /// </summary>
        private void FillData()
        {
            // Each employee row is matched to its contracts by EmployeeID through a
            // DataTable.Select filter.
            foreach (DataRow drEmployee in dtbData.Rows)
            {
                // For example, EmployeeID 15 gives the filter "EmployeeID='15'".
                string fil = "EmployeeID='" + drEmployee["EmployeeID"].ToString() + "'";
                // Runs one filtered scan of dtbContract per employee. An employee with no
                // contracts has no matching rows, so all of that employee's year cells stay empty.
                DataRow[] rows = dtbContract.Select(fil);
                foreach (DataRow drContract in rows)
                {
                    // The YearID is compared as quoted text in the filter, so its string form has
                    // to match the one in dtbYear.
                    string year = drContract["YearID"].ToString();
                    // Only the first matching year row is used. If a YearID appeared twice in
                    // dtbYear, the later index would never get data.
                    DataRow[] rowYear = dtbYear.Select("YearID='" + year + "'");
                    if (rowYear.Length > 0)
                    {
                        // YearIndex is the suffix that RepairDataAndGrid used in the column names.
                        // It links a YearID to its set of three columns.
                        string ind = rowYear[0]["YearIndex"].ToString();
                        // Values are copied as they are, so a null in the contract row gives an
                        // empty cell in the grid.
                        drEmployee["SalaryRatio" + ind] = drContract["SalaryRatio"];
                        drEmployee["SalaryLevel" + ind] = drContract["SalaryLevel"];
                        // The MonthID value goes into the int column that RepairDataAndGrid typed
                        // for it.
                        drEmployee["ContractDate" + ind] = drContract["MonthID"];
                    }
                }
            }

        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// InitializeComponent wires this handler to the form's Load event.
        /// </summary>
        private void frmTheSalary_Load(object sender, EventArgs e)
        {
            // Editability is decided once, at load, and only by PERMISSION_EDIT. Rebuilding the
            // grid on search does not change it.
            CheckPermission();
            SetToolTip();
            // Reference data loads in the background so the form can appear first. A search
            // started before it finishes runs with whatever the lookups hold at that moment.
            new Thread(LoadReferenceData).Start();
        }

        /// <summary>
        /// This handler is wired to the grid menu's export item, which also has the Ctrl+E
        /// shortcut.
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports from gvData, so the export has the bands and columns built by the latest
            // search.
            gvData.QuickExportToExcel();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The grid menu's close item is wired to this handler as well.
            this.Close();
        }

        /// <summary>
        /// Searching rebuilds every band and column, not just the rows.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Click handlers run on the UI thread, so InvokeRequired is false inside LoadData and
            // the work runs directly.
            LoadData();
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it
            // exists. The base class then disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the static layout: a left search panel and a right panel holding the grid. The
        /// view gets no bands or columns here, so the grid stays empty until the first search runs
        /// RepairGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTheSalary));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookupEmployeeTypeID = new Control.UGridLookUpEdit();
            this.btnClose = new Control.DgButton();
            this.lookupEmployeeStatusID = new Control.UGridLookUpEdit();
            this.btnSearch = new Control.DgButton();
            this.lookupDepartmentID = new Control.UGridLookUpEdit();
            this.txtKeyWork = new Control.UTextEdit();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgAdvBandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.dockPanel2});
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
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(249, 200);
            this.dockPanel1.Size = new System.Drawing.Size(249, 469);
            this.dockPanel1.Text = "THÔNG TIN TÌM KIẾM";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lookupEmployeeTypeID);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.lookupEmployeeStatusID);
            this.dockPanel1_Container.Controls.Add(this.btnSearch);
            this.dockPanel1_Container.Controls.Add(this.lookupDepartmentID);
            this.dockPanel1_Container.Controls.Add(this.txtKeyWork);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(241, 442);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lookupEmployeeTypeID
            // 
            this.lookupEmployeeTypeID.Caption = "Phân hệ:";
            this.lookupEmployeeTypeID.EditorLeft = 100;
            this.lookupEmployeeTypeID.Location = new System.Drawing.Point(8, 29);
            this.lookupEmployeeTypeID.Name = "lookupEmployeeTypeID";
            this.lookupEmployeeTypeID.RowFilter = "";
            this.lookupEmployeeTypeID.Size = new System.Drawing.Size(226, 21);
            this.lookupEmployeeTypeID.TabIndex = 89;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Location = new System.Drawing.Point(8, 411);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(226, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lookupEmployeeStatusID
            // 
            this.lookupEmployeeStatusID.Caption = "Trạng thái:";
            this.lookupEmployeeStatusID.EditorLeft = 100;
            this.lookupEmployeeStatusID.Location = new System.Drawing.Point(8, 56);
            this.lookupEmployeeStatusID.Name = "lookupEmployeeStatusID";
            this.lookupEmployeeStatusID.RowFilter = "";
            this.lookupEmployeeStatusID.Size = new System.Drawing.Size(226, 21);
            this.lookupEmployeeStatusID.TabIndex = 90;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(8, 379);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(226, 26);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lookupDepartmentID
            // 
            this.lookupDepartmentID.Caption = "Phòng ban:";
            this.lookupDepartmentID.EditorLeft = 100;
            this.lookupDepartmentID.Location = new System.Drawing.Point(8, 83);
            this.lookupDepartmentID.Name = "lookupDepartmentID";
            this.lookupDepartmentID.RowFilter = "";
            this.lookupDepartmentID.Size = new System.Drawing.Size(226, 21);
            this.lookupDepartmentID.TabIndex = 87;
            // 
            // txtKeyWork
            // 
            this.txtKeyWork.Caption = "Từ khoá:";
            this.txtKeyWork.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtKeyWork.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtKeyWork.EditorLeft = 100;
            this.txtKeyWork.Location = new System.Drawing.Point(8, 3);
            this.txtKeyWork.MaxLength = 0;
            this.txtKeyWork.Name = "txtKeyWork";
            this.txtKeyWork.PasswordChar = ((char)(0));
            this.txtKeyWork.Size = new System.Drawing.Size(226, 21);
            this.txtKeyWork.TabIndex = 88;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel2.ID = new System.Guid("5702986f-33f0-4dca-8fbc-e2d48a1e6fbd");
            this.dockPanel2.Location = new System.Drawing.Point(249, 0);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.ShowAutoHideButton = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(680, 200);
            this.dockPanel2.Size = new System.Drawing.Size(735, 469);
            this.dockPanel2.Text = "DANH SÁCH SINH VIÊN";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dockPanel2_Container.Controls.Add(this.gcData);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(727, 442);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(-1, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(729, 443);
            this.gcData.TabIndex = 6;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 104);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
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
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvData
            // 
            this.gvData.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.gvData.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Transparent;
            this.gvData.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvData.Appearance.RowSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gvData.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvData.CustomizationFormBounds = new System.Drawing.Rectangle(1048, 450, 223, 215);
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsCustomization.AllowBandMoving = false;
            this.gvData.OptionsCustomization.AllowColumnMoving = false;
            this.gvData.OptionsCustomization.AllowGroup = false;
            this.gvData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvData.OptionsSelection.InvertSelection = true;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.RowSeparatorHeight = 1;
            this.gvData.SummaryCollection = "";
            // 
            // frmTheSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 469);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel1);
            this.Name = "frmTheSalary";
            this.ShowIcon = false;
            this.Text = "QUÁ TRÌNH LƯƠNG";
            this.Load += new System.EventHandler(this.frmTheSalary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
