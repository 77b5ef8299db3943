/*
 * Shows a class's whole-course subject programme in a banded grid, lets the user edit it and save
 * it, and prints mark sheets and class logs per subject. The search panel picks a class, and
 * LoadData fetches that class's subject rows. ModifyData then pivots each row's unit count into
 * per-year semester columns and appends three total rows. RepairGrid rebuilds the bands from the
 * years found, and TotalSummary fills the total rows. Cell edits are mirrored into the pivot
 * columns, ValidateRow recomputes the totals and enables saving, and SaveData writes all modified
 * rows in one transaction. The call order matters: ModifyData must run before RepairGrid and
 * TotalSummary, because it fills lstYearID and adds the rows those two rely on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using Global;
using Libs;
using Core;
using BO;
using DataAccess;
using SimsObject;
using Control;
using SystemManager.Report;
using Service;

namespace TrainingPlan.FramePlan
{
    public class frmClass_SubjectDetail : FormBase, IForm
    {
        #region CONSTANTS
        /// <summary>
        /// Within this form only PERMISSION_EDIT is read, by CheckPermission, where it decides
        /// whether the grid accepts edits at all.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_SpecialBranch_SubjectDetail_Add";
        public const string PERMISSION_DELETE = "SIM_SpecialBranch_SubjectDetail_Delete";
        public const string PERMISSION_EDIT = "SIM_SpecialBranch_SubjectDetail_Edit";
        public const string PERMISSION_VIEW = "SIM_SpecialBranch_SubjectDetail_View";
        #endregion

        private Control.DgButton btnSave;
        private Control.DgButton btnSearch;
        private Control.DgButton btnClose;

        private ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;

        /// <summary>
        /// gcData is bound to dtbData, and gvData's bands and columns are cleared and rebuilt by
        /// RepairGrid on every load, so designer columns never survive a search.
        /// </summary>
        private DgGridControl gcData;
        private DgAdvBandedGridView gvData;

        /// <summary>
        /// uClass supplies the selected class: ClassIDEditValue is the search and print key, and
        /// its name properties and RegulationID feed the report parameters.
        /// </summary>
        private UClass1 uClass;
        private DockManager dockManager1;
        private DockPanel dockPanel2;
        private ControlContainer dockPanel2_Container;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;

        #region PRIVATE VARIABLES
        /// <summary>
        /// Backing field for Instance; the first access creates the form, and every later access
        /// returns that same object, so its fields persist between runs.
        /// </summary>
        private static frmClass_SubjectDetail _instance = null;
        private IContainer components = null;

        private System.Windows.Forms.ToolStripMenuItem mnuItemSelect;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnSelect;
        private ToolStripMenuItem mnuItemPrint;
        private ToolStripMenuItem mnuItemPrint_BangDiemChiTiet;
        private ToolStripMenuItem mnuItemPrint2;
        /// <summary>
        /// Holds the loaded subject rows, the string-typed SemesterN{YearID} pivot columns and the
        /// three trailing total rows; LoadData replaces it on every search.
        /// </summary>
        private DataTable dtbData = null;
        /// <summary>
        /// Twelve statistic rows built by SummaryStatistic. The table is created on first use and
        /// only cleared afterwards, and PrintBangDiem reads its rows by index.
        /// </summary>
        private DataTable dtbSummary = null;
        /// <summary>
        /// Distinct YearID values in the grid's sort order. It is null until ModifyData first runs,
        /// and RepairGrid and TotalSummary loop over it to know which semester columns exist.
        /// </summary>
        private List<string> lstYearID;
        #endregion

        /// <summary>
        /// Releases the designer container, which owns the context menu and the dock manager,
        /// before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a left dock panel holds the class search control and the buttons, and a
        /// right panel filled by the grid. Save, select, unselect, print and export start disabled;
        /// load, edit and selection handlers switch them on later.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClass_SubjectDetail));
            this.btnSave = new Control.DgButton();
            this.btnSearch = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint_BangDiemChiTiet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgAdvBandedGridView();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.uClass = new UClass1();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::TrainingPlan.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(125, 378);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.Image = global::TrainingPlan.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(8, 378);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Image = global::TrainingPlan.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(9, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(226, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSave,
            this.mnuItemRefresh,
            this.toolStripSeparator3,
            this.mnuItemSelect,
            this.mnuItemUnSelect,
            this.toolStripSeparator1,
            this.mnuItemPrint,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 198);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.mnuItemSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemSelect
            // 
            this.mnuItemSelect.Enabled = false;
            this.mnuItemSelect.Name = "mnuItemSelect";
            this.mnuItemSelect.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSelect.Text = "Chọn";
            this.mnuItemSelect.Click += new System.EventHandler(this.mnuItemSelect_Click);
            // 
            // mnuItemUnSelect
            // 
            this.mnuItemUnSelect.Enabled = false;
            this.mnuItemUnSelect.Name = "mnuItemUnSelect";
            this.mnuItemUnSelect.Size = new System.Drawing.Size(167, 22);
            this.mnuItemUnSelect.Text = "Bỏ chọn";
            this.mnuItemUnSelect.Click += new System.EventHandler(this.mnuItemUnSelect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemPrint_BangDiemChiTiet,
            this.mnuItemPrint2});
            this.mnuItemPrint.Enabled = false;
            this.mnuItemPrint.Image = global::TrainingPlan.Properties.Resources.print1;
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPrint.Text = "In";
            // 
            // mnuItemPrint_BangDiemChiTiet
            // 
            this.mnuItemPrint_BangDiemChiTiet.Name = "mnuItemPrint_BangDiemChiTiet";
            this.mnuItemPrint_BangDiemChiTiet.Size = new System.Drawing.Size(170, 22);
            this.mnuItemPrint_BangDiemChiTiet.Text = "Bảng điểm chi tiết";
            this.mnuItemPrint_BangDiemChiTiet.Click += new System.EventHandler(this.mnuItemPrint_BangDiemChiTiet_Click);
            // 
            // mnuItemPrint2
            // 
            this.mnuItemPrint2.Name = "mnuItemPrint2";
            this.mnuItemPrint2.Size = new System.Drawing.Size(170, 22);
            this.mnuItemPrint2.Text = "In sổ lên lớp";
            this.mnuItemPrint2.Click += new System.EventHandler(this.mnuItemPrint2_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Enabled = false;
            this.mnuItemExportToExcel.Image = global::TrainingPlan.Properties.Resources.excel;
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
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(726, 430);
            this.gcData.TabIndex = 5;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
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
            this.gvData.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Order", null, "")});
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.OptionsCustomization.AllowBandMoving = false;
            this.gvData.OptionsCustomization.AllowColumnMoving = false;
            this.gvData.OptionsCustomization.AllowGroup = false;
            this.gvData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvData.OptionsCustomization.AllowSort = false;
            this.gvData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvData.OptionsSelection.InvertSelection = true;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.RowSeparatorHeight = 1;
            this.gvData.SummaryCollection = "";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            this.gvData.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvData_ShowingEditor);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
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
            this.dockPanel1.ID = new System.Guid("a32a0aff-f2af-4ad6-9825-e147422f6a0a");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(250, 200);
            this.dockPanel1.Size = new System.Drawing.Size(250, 457);
            this.dockPanel1.Text = "TÌM KIẾM";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.uClass);
            this.dockPanel1_Container.Controls.Add(this.btnSearch);
            this.dockPanel1_Container.Controls.Add(this.btnSave);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(242, 430);
            this.dockPanel1_Container.TabIndex = 0;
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
            this.uClass.EditorLeft = 90;
            this.uClass.IsRegulation43 = false;
            this.uClass.Location = new System.Drawing.Point(3, 13);
            this.uClass.Name = "uClass";
            this.uClass.OfficeIDEditValue = null;
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(236, 202);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.SpecialBranchSubjectIDEditValue = null;
            this.uClass.TabIndex = 5;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("a65715f9-3019-44fc-a21c-b550592199c3");
            this.dockPanel2.Location = new System.Drawing.Point(250, 0);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.ShowAutoHideButton = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(734, 200);
            this.dockPanel2.Size = new System.Drawing.Size(734, 457);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.gcData);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(726, 430);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // frmClass_SubjectDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 457);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel1);
            this.KeyPreview = true;
            this.Name = "frmClass_SubjectDetail";
            this.ShowIcon = false;
            this.Text = "Chương trình đào tạo toàn khóa của lớp";
            this.Load += new System.EventHandler(this.frmClass_SubjectDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClass_SubjectDetail_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region IForm Members
        /// <summary>
        /// Lazily creates the single shared form, so Run always works on the same object.
        /// </summary>
        public static frmClass_SubjectDetail Instance { get { if (_instance == null) _instance = new frmClass_SubjectDetail(); return _instance; } }
        /// <summary>
        /// Hands the shared instance to FormManager, shown modally or not according to the flag.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        public frmClass_SubjectDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the permission.
        /// </summary>
        private void CheckPermission()
        {
            // When the user lacks the edit permission, the view is not editable, so no cell editor
            // opens whatever gvData_ShowingEditor allows.
            gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        public void LoadData()
        {
            // btnSearch_Click starts this on a worker thread, but InvokeRequired sends the whole
            // method back to the UI thread, so the database query also runs there.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadData));
            else
            {
                // Fetches every subject row of the selected class; the class id is passed as the
                // @ClassID parameter.
                dtbData = new SIM_Class_SubjectDAO().Search("@ClassID", uClass.ClassIDEditValue);
                gcData.DataSource = dtbData;
                // ModifyData must come first: it adds the SemesterN{YearID} columns and lstYearID
                // that RepairGrid binds to, and it adds the three total rows that TotalSummary
                // expects as the last grid rows.
                ModifyData();
                RepairGrid();
                TotalSummary();

                // Fresh data has no pending edits, so saving is switched off. After ModifyData the
                // table holds at least the three total rows, so this count is above zero whenever
                // the load completes.
                mnuItemSave.Enabled = btnSave.Enabled = false;
                mnuItemPrint.Enabled = mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
            }
        }

        /// <summary>
        /// Loads the reference data 
        /// </summary>
        public void LoadReferenceData()
        {
            // Started on a worker thread by the Load handler; Invoke moves the work onto the UI
            // thread that owns uClass.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {                
                // The class list filter is assigned before InitData. It keeps classes whose
                // ClassType is 0 or 3 and whose IsCollecting is 0.
                uClass.ClassFilter = "(ClassType = 0 or ClassType = 3) and IsCollecting = 0 ";
                uClass.InitData();
            }
        }

        /// <summary>
        /// Refreshes the reference data.
        /// </summary>
        public void RefreshReferenceData()
        {
            // Runs on the caller's thread without Invoke; its only caller here is the refresh menu
            // handler on the UI thread.
            uClass.RefrehData();
        }

        /// <summary>
        /// Determines whether [is valid data].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is valid data]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsValidData()
        {
            // The only precondition for searching is that a class is chosen; a null
            // ClassIDEditValue means none is.
            if (uClass.ClassIDEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn lớp học!");
                return false;
            }            
            return true;
        }
        /// <summary>
        /// Saves the data.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [save data] [the specified change log]; otherwise, <c>false</c>.
        /// </returns>
        private bool SaveData()
        {
            // One connection and one transaction cover every updated row. Any exception rolls back
            // all of them, and finally disconnects on both the success and the failure path.
            DataFactory factory = new DataFactory();
            factory.Connect();
            try
            {
                factory.BeginTransaction();
                SIM_Class_SubjectDAO dao = new SIM_Class_SubjectDAO(factory);
                BO.SIM_Class_Subject itemNew = new BO.SIM_Class_Subject();
                
                // Walks every grid row handle, including the three total rows. Those were added
                // after AcceptChanges, so their RowState stays Added, never Modified, and they are
                // skipped.
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow dtRow = gvData.GetDataRow(i);
                    // Only rows edited since the load pass: ModifyData's pivot writes were
                    // accepted, so untouched subject rows are Unchanged. Ticking IsSelected or
                    // editing a quantity makes a row Modified.
                    if (dtRow.RowState == DataRowState.Modified)
                    {
                        itemNew = BO.SIM_Class_Subject.Parse(dtRow);
                        // Each written row is stamped with the current session user.
                        itemNew.ModifiedBy = UserSession.Username;
                        dao.Update(itemNew);
                    }
                }                                   
                // A true result lets btnSave_Click disable saving and reload, and it lets the
                // search and close prompts continue.
                factory.CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                // Rollback happens before the message and the log entry. The false result makes
                // btnSearch_Click and btnClose_Click stop instead of discarding the edits.
                factory.RollbackTransaction();
                ErrorManager.Error("Cập nhật thông tin môn học lớp toàn khóa!");
                SYS_ErrorLogService.Write(Libs.Enums.ActionType.Update, "frmClass_SubjectDetail->SaveData", ex, 0);
                return false;
            }
            finally
            {
                factory.Disconnect();
            }
        }

        private void WriteLog(BO.SIM_SpecialBranch_Subject itemOld, BO.SIM_SpecialBranch_Subject itemNew)
        {
            
        }

        /// <summary>
        /// Rebuilds the view from scratch. A fixed left band holds ten subject columns, then one
        /// band per entry in lstYearID holds K1 and K2 columns bound to Semester1{YearID} and
        /// Semester2{YearID}. For example, a YearID of 7 yields the columns Semester17 and
        /// Semester27.
        /// </summary>
        private void RepairGrid()
        {
            gvData.Bands.Clear();
            gvData.Columns.Clear();

            GridBand gbSubject = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            gbSubject.Caption = "MÔN HỌC";
            gbSubject.AppearanceHeader.Options.UseFont = true;
            gbSubject.AppearanceHeader.Options.UseTextOptions = true;
            gbSubject.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gbSubject.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.0F, FontStyle.Bold);
            gbSubject.Name = "gbSubject";
            // Pinning the subject band to the left keeps subject names visible while the user
            // scrolls across many year bands.
            gbSubject.Fixed = FixedStyle.Left;

            BandedGridColumn gcolIsSelected = new BandedGridColumn();
            gcolIsSelected.Caption = "Chọn";
            gcolIsSelected.FieldName = "IsSelected";
            gcolIsSelected.Name = "gcolIsSelected";
            gcolIsSelected.MinWidth = 50;
            gcolIsSelected.Visible = true;
            gcolIsSelected.AppearanceHeader.Options.UseFont = true;
            gcolIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            gcolIsSelected.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolIsSelected.AppearanceCell.Options.UseTextOptions = true;
            gcolIsSelected.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            // AllowEdit only permits editing; gvData_ShowingEditor decides which cells actually
            // open an editor, and it rejects all three total rows.
            gcolIsSelected.OptionsColumn.AllowEdit = true;

            BandedGridColumn gcolSubjectID = new BandedGridColumn();
            gcolSubjectID.Caption = "Mã môn";
            gcolSubjectID.FieldName = "SubjectID";
            gcolSubjectID.Name = "gcolSubjectID";
            gcolSubjectID.MinWidth = 80;
            gcolSubjectID.Visible = true;
            gcolSubjectID.AppearanceHeader.Options.UseTextOptions = true;
            gcolSubjectID.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolIsSelected.AppearanceCell.Options.UseTextOptions = true;
            gcolIsSelected.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcolSubjectID.OptionsColumn.AllowEdit = false;

            BandedGridColumn gcolSubjectShortName = new BandedGridColumn();
            gcolSubjectShortName.Caption = "Kí hiệu";
            gcolSubjectShortName.FieldName = "SubjectShortName";
            gcolSubjectShortName.Name = "gcolSubjectShortName";
            gcolSubjectShortName.MinWidth = 70;
            gcolSubjectShortName.Visible = true;
            gcolSubjectShortName.AppearanceHeader.Options.UseTextOptions = true;
            gcolSubjectShortName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolSubjectShortName.OptionsColumn.AllowEdit = false;

            BandedGridColumn gcolSubjectName = new BandedGridColumn();
            gcolSubjectName.Caption = "Tên môn học";
            gcolSubjectName.FieldName = "SubjectName";
            gcolSubjectName.Name = "gcolSubjectName";
            gcolSubjectName.MinWidth = 200;
            gcolSubjectName.Visible = true;
            gcolSubjectName.AppearanceHeader.Options.UseTextOptions = true;
            gcolSubjectName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolSubjectName.OptionsColumn.AllowEdit = false;

            // UnitText sets no AllowEdit, so whether it can be edited is decided solely by
            // gvData_ShowingEditor, which allows it on subject rows.
            BandedGridColumn gcolUnitText = new BandedGridColumn();
            gcolUnitText.Caption = "ĐVHT";
            gcolUnitText.FieldName = "UnitText";
            gcolUnitText.Name = "gcolUnitText";
            gcolUnitText.Width = 50;
            gcolUnitText.Visible = true;
            gcolUnitText.AppearanceHeader.Options.UseFont = true;
            gcolUnitText.AppearanceHeader.Options.UseTextOptions = true;
            gcolUnitText.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolUnitText.AppearanceCell.Options.UseTextOptions = true;
            gcolUnitText.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            BandedGridColumn gcolTheoryQuantity = new BandedGridColumn();
            gcolTheoryQuantity.Caption = "LT";
            gcolTheoryQuantity.FieldName = "TheoryQuantity";
            gcolTheoryQuantity.Name = "gcolTheoryQuantity";
            gcolTheoryQuantity.Width = 50;
            gcolTheoryQuantity.Visible = true;
            gcolTheoryQuantity.AppearanceHeader.Options.UseFont = true;
            gcolTheoryQuantity.AppearanceHeader.Options.UseTextOptions = true;
            gcolTheoryQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolTheoryQuantity.AppearanceCell.Options.UseTextOptions = true;
            gcolTheoryQuantity.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            // The "#,###" pattern renders 0 as an empty cell, so zero quantities show blank, and
            // 1500 shows as 1,500.
            gcolTheoryQuantity.DisplayFormat.FormatString = "#,###";
            gcolTheoryQuantity.DisplayFormat.FormatType = FormatType.Numeric;

            BandedGridColumn gcolPracticeQuantity = new BandedGridColumn();
            gcolPracticeQuantity.Caption = "TH";
            gcolPracticeQuantity.FieldName = "PracticeQuantity";
            gcolPracticeQuantity.Name = "gcolPracticeQuantity";
            gcolPracticeQuantity.Width = 50;
            gcolPracticeQuantity.Visible = true;
            gcolPracticeQuantity.AppearanceHeader.Options.UseFont = true;
            gcolPracticeQuantity.AppearanceHeader.Options.UseTextOptions = true;
            gcolPracticeQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolPracticeQuantity.AppearanceCell.Options.UseTextOptions = true;
            gcolPracticeQuantity.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcolPracticeQuantity.DisplayFormat.FormatString = "#,###";
            gcolPracticeQuantity.DisplayFormat.FormatType = FormatType.Numeric;

            BandedGridColumn gcolTestQuantity = new BandedGridColumn();
            gcolTestQuantity.Caption = "KT";
            gcolTestQuantity.FieldName = "TestQuantity";
            gcolTestQuantity.Name = "gcolTestQuantity";
            gcolTestQuantity.Width = 50;
            gcolTestQuantity.Visible = true;
            gcolTestQuantity.AppearanceHeader.Options.UseFont = true;
            gcolTestQuantity.AppearanceHeader.Options.UseTextOptions = true;
            gcolTestQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolTestQuantity.AppearanceCell.Options.UseTextOptions = true;
            gcolTestQuantity.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcolTestQuantity.DisplayFormat.FormatString = "#,###";
            gcolTestQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            // IsDone and DoneQuantity stay coupled through gvData_ValidatingEditor: changing
            // either one rewrites the other on the same row.
            BandedGridColumn gcolIsDone = new BandedGridColumn();
            gcolIsDone.Caption = "Đã học";
            gcolIsDone.FieldName = "IsDone";
            gcolIsDone.Name = "gcolIsDone";
            gcolIsDone.Width = 50;
            gcolIsDone.Visible = true;
            gcolIsDone.AppearanceHeader.Options.UseFont = true;
            gcolIsDone.AppearanceHeader.Options.UseTextOptions = true;
            gcolIsDone.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolIsDone.AppearanceCell.Options.UseTextOptions = true;
            gcolIsDone.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            BandedGridColumn gcolDoneQuantity = new BandedGridColumn();
            gcolDoneQuantity.Caption = "Số tiết đã học";
            gcolDoneQuantity.FieldName = "DoneQuantity";
            gcolDoneQuantity.Name = "gcolDoneQuantity";
            gcolDoneQuantity.Width = 50;
            gcolDoneQuantity.Visible = true;
            gcolDoneQuantity.AppearanceHeader.Options.UseFont = true;
            gcolDoneQuantity.AppearanceHeader.Options.UseTextOptions = true;
            gcolDoneQuantity.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gcolDoneQuantity.AppearanceCell.Options.UseTextOptions = true;
            gcolDoneQuantity.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gcolDoneQuantity.DisplayFormat.FormatString = "#,###";
            gcolDoneQuantity.DisplayFormat.FormatType = FormatType.Numeric;
            // The band is added to the view before columns are attached to it, and the columns are
            // registered with the view before they are placed into the band.
            gvData.Bands.Add(gbSubject);

            gvData.Columns.AddRange(new BandedGridColumn[] { gcolIsSelected, gcolSubjectID, gcolSubjectShortName, gcolSubjectName, gcolUnitText, 
                                                             gcolTheoryQuantity, gcolPracticeQuantity, gcolTestQuantity, gcolIsDone, gcolDoneQuantity });
            gbSubject.Columns.Add(gcolIsSelected);
            gbSubject.Columns.Add(gcolSubjectID);
            gbSubject.Columns.Add(gcolSubjectShortName);
            gbSubject.Columns.Add(gcolSubjectName);
            gbSubject.Columns.Add(gcolUnitText);
            gbSubject.Columns.Add(gcolTheoryQuantity);
            gbSubject.Columns.Add(gcolPracticeQuantity);
            gbSubject.Columns.Add(gcolTestQuantity);
            gbSubject.Columns.Add(gcolIsDone);
            gbSubject.Columns.Add(gcolDoneQuantity);

            // Needs ModifyData to have filled lstYearID; with no subject rows the list is empty
            // and only the subject band is built.
            foreach (string strYearID in lstYearID)
            {               
                GridBand gbYear = new GridBand();
                gbYear.Caption = "Năm học " + strYearID;
                gbYear.AppearanceHeader.Options.UseFont = true;
                gbYear.AppearanceHeader.Options.UseTextOptions = true;
                gbYear.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                gbYear.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.0F, FontStyle.Bold);
                gbYear.Name = "gbYear" + strYearID;

                BandedGridColumn gcolSemester1 = new BandedGridColumn();
                gcolSemester1.Caption = "K1";
                // The FieldName must match the column name ModifyData added for this year, or the
                // column shows nothing.
                gcolSemester1.FieldName = "Semester1" + strYearID;
                gcolSemester1.Name = "gcolSemester1" + strYearID;
                gcolSemester1.Width = 50;
                gcolSemester1.Visible = true;
                gcolSemester1.DisplayFormat.FormatString = "#,###";
                gcolSemester1.DisplayFormat.FormatType = FormatType.Numeric;
                gcolSemester1.AppearanceHeader.Options.UseTextOptions = true;
                gcolSemester1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                BandedGridColumn gcolSemester2 = new BandedGridColumn();
                gcolSemester2.Caption = "K2";
                gcolSemester2.FieldName = "Semester2" + strYearID;
                gcolSemester2.Name = "gcolSemester2" + strYearID;
                gcolSemester2.Width = 50;
                gcolSemester2.Visible = true;
                gcolSemester2.DisplayFormat.FormatString = "#,###";
                gcolSemester2.DisplayFormat.FormatType = FormatType.Numeric;
                gcolSemester2.AppearanceHeader.Options.UseTextOptions = true;
                gcolSemester2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                gvData.Bands.Add(gbYear);
                gvData.Columns.AddRange(new BandedGridColumn[] { gcolSemester1, gcolSemester2});
                gbYear.Columns.Add(gcolSemester1);
                gbYear.Columns.Add(gcolSemester2);
                
            }
        }

        /// <summary>
        /// Pivots the data for display. It adds an OrderInGrid column that stays null on subject
        /// rows and sorts the default view with OrderInGrid first. DataView sorts nulls before
        /// values, so subject rows come first and the total rows with OrderInGrid 1, 2 and 3 land
        /// at the end. The grid reads the table through this view, and sorting is disabled in the
        /// view, so the last three row handles are always the totals.
        /// </summary>
        private void ModifyData()
        {
            dtbData.Columns.Add("OrderInGrid", typeof(int));
            dtbData.DefaultView.Sort = "OrderInGrid ASC, YearID ASC, Semester ASC, OrderIndex ASC";
            lstYearID = new List<string>();
            // The first time a YearID appears, two columns are added for it, created with no type
            // and so string-typed; later rows of the same year reuse them.
            foreach (DataRowView dr in dtbData.DefaultView)
            {
                if (!lstYearID.Contains(dr["YearID"].ToString()))
                {
                    lstYearID.Add(dr["YearID"].ToString());
                    dtbData.Columns.Add("Semester1" + dr["YearID"].ToString());
                    dtbData.Columns.Add("Semester2" + dr["YearID"].ToString());
                }
                // Copies the row's UnitText into the column for its own semester and year;
                // Semester 2 with YearID 7 writes Semester27. Only Semester1 and Semester2 exist
                // per year, so this lookup needs Semester to be 1 or 2.
                dr["Semester" + dr["Semester"].ToString() + dr["YearID"].ToString()] = dr["UnitText"];
            }
            // Accepting here marks the pivot writes as unchanged, so SaveData does not treat the
            // display transformation as user edits.
            dtbData.AcceptChanges();
            // IsSelected is set to 0 on the total rows, which keeps them out of the print menus'
            // Select("IsSelected = 1"); OrderInGrid places them after every subject row.
            DataRow newrow = dtbData.NewRow();
            newrow["IsSelected"] = 0;
            newrow["SubjectName"] = "Tổng ĐVHT";
            newrow["OrderInGrid"] = 1;
            dtbData.Rows.Add(newrow);
            newrow = dtbData.NewRow();
            newrow["IsSelected"] = 0;
            newrow["SubjectName"] = "Tổng số tiết";
            newrow["OrderInGrid"] = 2;
            dtbData.Rows.Add(newrow);
            newrow = dtbData.NewRow();
            newrow["IsSelected"] = 0;
            newrow["SubjectName"] = "Tổng tiết kiểm tra";
            newrow["OrderInGrid"] = 3;
            dtbData.Rows.Add(newrow);
        }

        /// <summary>
        /// Sums one column over the subject rows only, stopping three handles before the end. A
        /// null yearID sums every row; with a year, a null semester sums the whole year, and a
        /// value limits it to that semester. Blank cells are skipped, so TheoryQuantity values 30,
        /// 15 and blank give 45.
        /// </summary>
        private int SummaryColumn(string columnName, string yearID, int? semester)
        {
            int result = 0;
            for (int i = 0; i < gvData.RowCount - 3; i++)
            {
                DataRow dr = gvData.GetDataRow(i);
                if (yearID == null || (dr["YearID"].ToString() == yearID && (!semester.HasValue || TypeParse.ToInt32(dr["Semester"]) == semester)))
                {                    
                    // DBNull and empty strings both render as "", so this test skips them before
                    // Convert.ToInt32, which accepts numeric strings such as the pivot columns'
                    // "3".
                    if (dr[columnName].ToString() != "")
                        result += Convert.ToInt32(dr[columnName]);
                }
            }
            return result;
        }

        /// <summary>
        /// Called from LoadData on the UI thread and from ValidateRow on a worker thread; Invoke
        /// brings the latter back before the grid rows are touched. The first total row gets unit
        /// sums, and the second gets theory, practice and test totals plus per-semester
        /// theory+practice. The third gets per-semester test totals. For example, year Y semester 1
        /// rows with LT 30 TH 15 and LT 20 TH 10 put 75 in Semester1Y of the second row.
        /// </summary>
        private void TotalSummary()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(TotalSummary));
            else
            {
                // These handles are the total rows only because ModifyData's sort puts OrderInGrid
                // 1, 2 and 3 after every null.
                DataRow drSumUnit = gvData.GetDataRow(gvData.RowCount - 3);
                DataRow drSumPeri = gvData.GetDataRow(gvData.RowCount - 2);
                DataRow drSumTest = gvData.GetDataRow(gvData.RowCount - 1);
                drSumUnit["UnitText"] = SummaryColumn("UnitText", null, null);
                drSumPeri["TheoryQuantity"] = SummaryColumn("TheoryQuantity", null, null);
                drSumPeri["PracticeQuantity"] = SummaryColumn("PracticeQuantity", null, null);
                // The overall test total goes into the second row's TestQuantity cell, while
                // per-semester test totals go into the third row.
                drSumPeri["TestQuantity"] = SummaryColumn("TestQuantity", null, null);
                foreach (string strYearID in lstYearID)
                {
                    for (int i = 1; i <= 2; i++)
                    {
                        string columnName1 = "Semester" + i.ToString() + strYearID;

                        drSumUnit[columnName1] = SummaryColumn("UnitText", strYearID, i);
                        int sumPeri = SummaryColumn("TheoryQuantity", strYearID, i) + SummaryColumn("PracticeQuantity", strYearID, i);
                        drSumPeri[columnName1] = sumPeri;
                        int sumTest = SummaryColumn("TestQuantity", strYearID, i);
                        drSumTest[columnName1] = sumTest;
                    }
                }
            }
        }
        #region EVENTS

        /// <summary>
        /// Handles the Load event of the frmClass_SubjectDetail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmClass_SubjectDetail_Load(object sender, EventArgs e)
        {
            // The permission is applied before any data arrives; reference data loads on a worker
            // thread that LoadReferenceData marshals back to the UI.
            CheckPermission();
            this.SetToolTip();
            new Thread(LoadReferenceData).Start();
        }

        /// <summary>
        /// Handles the KeyDown event of the frmClass_SubjectDetail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void frmClass_SubjectDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the grid does. F6 saves only while
            // saving is enabled, and F7 is accepted but does nothing.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;

                case Keys.F3:
                    btnSearch_Click(sender, null);
                    break;

                case Keys.F5:
                    mnuItemRefresh_Click(sender, null);
                    break;

                case Keys.F6:
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;

                case Keys.F7:
                    break;

                default: break;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An enabled save button means there are unsaved edits. Cancel aborts, Yes saves first
            // and aborts if that fails, and No reloads, discarding the edits.
            if (IsValidData())
            {
                if (btnSave.Enabled)
                {
                    DialogResult result = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi nạp lại dữ liệu?");
                    if (result == DialogResult.Cancel)
                        return;
                    else if (result == DialogResult.Yes)
                        if (!SaveData())
                            return;
                }
                // LoadData runs on a new thread, but its Invoke moves the actual work onto the UI
                // thread.
                new Thread(LoadData).Start();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is disabled before btnSearch_Click is called, so the reload does not prompt
            // to save the same changes a second time.
            if (MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?") == DialogResult.Yes)
            {
                if (SaveData())
                {
                    mnuItemSave.Enabled = btnSave.Enabled = false;
                    btnSearch_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Same unsaved-edits prompt as the search: Cancel keeps the form open, and a failed
            // save also keeps it open so the edits are not lost.
            if (btnSave.Enabled)
            {
                DialogResult result = MessageManager.Confirm("Bạn muốn lưu lại thông tin thay đổi trước khi đóng màn hình?");
                if (result == DialogResult.Cancel) return; // Đánh dấu việc tắt form không hợp lệ
                else if (result == DialogResult.Yes)
                {
                    if (!SaveData()) return;
                }
            }
            this.Close();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Reference data is refreshed first, so the reload's class check and search use the
            // refreshed selection control.
            RefreshReferenceData();
            btnSearch_Click(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {            
            // Exports the view as displayed, including the pivot columns and the three total rows.
            gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Handles the ValidatingEditor event of the gvData control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs"/> instance containing the event data.</param>
        private void gvData_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Editor validation on the three total rows is ignored; only subject rows are kept in
            // sync.
            if (gvData.FocusedRowHandle < gvData.RowCount - 3)
            {
                DataRow dr = gvData.GetDataRow(gvData.FocusedRowHandle);
                if (gvData.FocusedColumn.FieldName == "UnitText")
                {
                    // e.Value is the value being committed, so the semester pivot cell follows the
                    // edited unit count before the row is validated and the totals recomputed.
                    dr["Semester" + dr["Semester"].ToString() + dr["YearID"].ToString()] = e.Value;
                }
                else if (gvData.FocusedColumn.FieldName == "IsDone")
                {
                    // Ticking "done" sets the periods taught to theory plus practice, so LT 30 and
                    // TH 15 give 45, and an empty quantity counts as 0. Unticking resets the count
                    // to 0.
                    if (Convert.ToBoolean(e.Value))
                        dr["DoneQuantity"] = (TypeParse.ToInt32(dr["TheoryQuantity"]) ?? 0) + (TypeParse.ToInt32(dr["PracticeQuantity"]) ?? 0);
                    else
                        dr["DoneQuantity"] = 0;
                }
                else if (gvData.FocusedColumn.FieldName == "DoneQuantity")
                {
                    // A positive period count marks the subject as done; blank, null or 0 clears
                    // the flag, so 12 sets IsDone and 0 unsets it.
                    if ((e.Value != null && e.Value.ToString() != "" && Convert.ToInt32(e.Value) > 0))
                        dr["IsDone"] = true;
                    else
                        dr["IsDone"] = false;
                }
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's default response to an invalid row.
        /// </summary>
        private void gvData_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Fires when a row edit is committed. Totals are recomputed through a worker thread that
        /// TotalSummary marshals back, and enabling save records that there are pending edits.
        /// </summary>
        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            new Thread(TotalSummary).Start();
            mnuItemSave.Enabled = btnSave.Enabled = true;
        }

        /// <summary>
        /// Only the seven listed columns open an editor, and only on subject rows. Every other
        /// cell, including all pivot columns and any cell on the total rows, is cancelled.
        /// </summary>
        private void gvData_ShowingEditor(object sender, CancelEventArgs e)
        {
            string strFieldName = gvData.FocusedColumn.FieldName;
            int currentFocused = gvData.FocusedRowHandle;
            int totalRowGrid = gvData.RowCount;
            if (currentFocused < totalRowGrid - 3)
            {
                if (strFieldName == "IsSelected" ||
                    strFieldName == "UnitText" ||
                    strFieldName == "TheoryQuantity" ||
                    strFieldName == "PracticeQuantity" ||
                    strFieldName == "TestQuantity" ||
                    strFieldName == "IsDone" ||
                    strFieldName == "DoneQuantity"
                    ) return;
            }            
            e.Cancel = true;
        }

        /// <summary>
        /// The three total rows are grey. Pivot cells holding a non-zero value are light blue, and
        /// other cells on odd row handles get a pale stripe.
        /// </summary>
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            string strFieldName = e.Column.FieldName;
            int currentFocused = e.RowHandle;
            int totalRowGrid = gvData.RowCount;
            if (currentFocused >= totalRowGrid - 3)
            {
                e.Appearance.BackColor = Color.LightGray;
            }
            else
            {
                // Only the pivot columns contain "Semester" in their field names; none of the ten
                // fixed subject columns does.
                if (strFieldName.Contains("Semester"))
                {
                    // Pivot columns are string-typed, so zero is tested as the text "0" alongside
                    // blank and null.
                    if (e.CellValue != null && e.CellValue.ToString() != "" && e.CellValue.ToString() != "0")
                        e.Appearance.BackColor = Color.LightBlue;
                }
                else
                {
                    if (currentFocused % 2 == 1)
                        e.Appearance.BackColor = Color.GhostWhite;
                }
            }
        }

        /// <summary>
        /// Select and unselect stay available only while at least one grid row is selected.
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {            
            mnuItemSelect.Enabled = mnuItemUnSelect.Enabled = gvData.SelectedRowsCount > 0; 
        }

        private void mnuItemSelect_Click(object sender, EventArgs e)
        {
            gvData.CheckSelected();
        }

        private void mnuItemUnSelect_Click(object sender, EventArgs e)
        {
            gvData.UnCheckSelected();
        }

        /// <summary>
        /// Tallies one mark-sheet table into twelve counts indexed like title. A row with Exam1
        /// counts its best of Exam1 to Exam3 toward index 10 (5 or more) or 11. Exempt rows go to 8
        /// and rows with no FinalSummary to 9; otherwise Passed picks 6 or 7 and the grade picks a
        /// band. For example, 8.4 and passed gives 1, and 8.4 not passed gives 5. Percent is
        /// rounded to a whole number.
        /// </summary>
        private void SummaryStatistic(DataTable dtbPrint)
        {
            string[] title =
            {
                "Xuất sắc",
                "Giỏi",
                "Khá",
                "TB Khá",
                "TB",
                "Yếu kém",
                "Đạt",
                "Không đạt",
                "Miễn",
                "Chưa có điểm",
				"Thi >=5",
                "Thi <5",
            };
            int[] count = new int[13];
            
            foreach (DataRow dr in dtbPrint.Rows)
            {
                if (dr["Exam1"].ToString() != "")
                {
                    Double grade = Convert.ToDouble(dr["Exam1"]);
                    // Exam2 and Exam3 only replace the grade when they are present and higher, so
                    // 4, 6 and blank give 6.
                    if (dr["Exam2"].ToString() != "" && Convert.ToDouble(dr["Exam2"]) > grade) grade = Convert.ToDouble(dr["Exam2"]);
                    if (dr["Exam3"].ToString() != "" && Convert.ToDouble(dr["Exam3"]) > grade) grade = Convert.ToDouble(dr["Exam3"]);
                    if (grade >= 5) count[10]++; else count[11]++;
                }
                // A blank IsIgnore is written back as false so the following Convert.ToBoolean
                // never sees DBNull; this changes the table that is later handed to the report.
                if (dr["IsIgnore"].ToString() == "") dr["IsIgnore"] = false;
                if (Convert.ToBoolean(dr["IsIgnore"])) count[8] += 1;
                else if (dr["FinalSummary"].ToString() == "") count[9]++;
                else
                {
                    Double grade = Convert.ToDouble(dr["FinalSummary"]);
                    bool passed = false;
                    if (dr["Passed"].ToString() != "") passed = Convert.ToBoolean(dr["Passed"]);
                    if (passed) count[6]++; else count[7]++;
                    if (grade >= 9 && passed)
                    {
                        count[0]++;
                    }
                    else if (grade >= 8 && passed)
                    {
                        count[1]++;
                    }
                    else if (grade >= 7 && passed)
                    {
                        count[2]++;
                    }
                    else if (grade >= 6 && passed)
                    {
                        count[3]++;
                    }
                    else if (grade >= 5 && passed)
                    {
                        count[4]++;
                    }
                    else count[5]++;
                }
            }
            // total is a double, so the percent is floating-point: 7 of 30 gives 23.33, rounded to
            // 23. An empty table makes it 0, and 0/0.0 gives NaN.
            double total = dtbPrint.Rows.Count;
            // The table is built once; later calls clear only its rows and keep the three columns.
            if (dtbSummary == null)
            {
                dtbSummary = new System.Data.DataTable();
                dtbSummary.Columns.Add("Title", typeof(string));
                dtbSummary.Columns.Add("Quantity", typeof(int));
                dtbSummary.Columns.Add("Percent", typeof(double));
            }
            else dtbSummary.Clear();
            for (int i = 0; i < 12; i++)
            {
                DataRow dr = dtbSummary.NewRow();
                dr["Title"] = title[i];
                dr["Quantity"] = count[i];
                dr["Percent"] = Math.Round(count[i] / total * 100, 0);
                dtbSummary.Rows.Add(dr);
            }
        }
        /// <summary>
        /// Loads the students' marks for one class subject, blanks exam values of exempt students,
        /// and computes dtbSummary. It then chooses a template by regulation, fills the header and
        /// statistic parameters, and shows the report, or prints and closes it when autoPrint is
        /// set.
        /// </summary>
        private void PrintBangDiem(DataRow drwPrint, string reportTemplate, bool autoPrint = false)
        {
            SIM_SubjectMark objPrint = new SIM_SubjectMark();
            DataTable tbl = objPrint.SearchForEdit("@ClassID", uClass.ClassIDEditValue, "@ClassSubjectID", drwPrint["ClassSubjectID"],
                                                    "@IsGraduationSubject", drwPrint["IsGraduationSubject"], "@SubjectID", drwPrint["SubjectID"]);
            // A null table signals a failed load; the loader's ErrorException message is appended
            // to the warning.
            if (tbl == null)
            {
                MessageManager.Warning("Việc tải dữ liệu bị lỗi! " + objPrint.ErrorException.Message);
                return;
            }

            foreach (DataRow dr in tbl.Rows)
            {
                if (dr["IsIgnore"].ToString() != "" && Convert.ToBoolean(dr["IsIgnore"]))
                {
                    // Exempt rows lose their exam marks and get -1 summaries. SummaryStatistic
                    // still counts them under index 8 through IsIgnore, and the blank exams keep
                    // them out of indexes 10 and 11.
                    dr["Exam1"] = dr["Exam2"] = dr["Exam3"] = DBNull.Value;
                    dr["FinalSummary"] = dr["Summary1"] = dr["Summary2"] = dr["Summary3"] = (int)-1;
                }
            }
            // tong ket
            SummaryStatistic(tbl);
            string lstFilePath = "";
            // Regulation 22, 40 and 46 share the QC22 layout, and 99 uses the credit-based QC09
            // variant. 9 and any unlisted regulation fall back to QC09.
            switch (uClass.RegulationID)
            {
                case 14:
                    lstFilePath = reportTemplate + "_QC14.repx";
                    break;
                case 22:
                case 40:
                case 46:
                    lstFilePath = reportTemplate + "_QC22.repx";
                    break;
                case 43:
                    lstFilePath = reportTemplate + "_QC43.repx";
                    break;
				case 25:
                    lstFilePath = reportTemplate + "_QC25.repx";
                    break;
                case 9:
                    lstFilePath = reportTemplate + "_QC09.repx";
                    break;
                case 99:
                    lstFilePath = reportTemplate + "_QC09_TinChi.repx";
                    break;
                default:
                    lstFilePath = reportTemplate + "_QC09.repx";
                    break;
            }
            
            frmReportView frm = new frmReportView(tbl, lstFilePath, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pTrainingType", uClass.TrainingTypeName);
            frm.SetParameter("pBranch", uClass.BranchName);
            frm.SetParameter("pSpecialBranch", uClass.SpecialBranchName);
            frm.SetParameter("pClass", uClass.ClassName);
            frm.SetParameter("pSemester", drwPrint["Semester"]);
            frm.SetParameter("pYearID", drwPrint["YearText"]);
            frm.SetParameter("pSubject", drwPrint["SubjectName"].ToString());
            frm.SetParameter("pClassShortName", drwPrint["ClassShortName"].ToString());
            frm.SetParameter("pUnitText", drwPrint["UnitText"].ToString());
            frm.SetParameter("pTheo", drwPrint["TheoryQuantity"].ToString());
            frm.SetParameter("pPrac", drwPrint["PracticeQuantity"].ToString());
            DataRow dtTemp;
            // The grade bands 0 to 5 go to pStatistic0..5, with percents in doubled names such as
            // pStatistic33 for i=3. Rows 6 to 9 are not passed to the report.
            for (int i = 0; i <= 5; i++)
            {
                dtTemp = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + i.ToString(), dtTemp["Quantity"].ToString());
                frm.SetParameter("pStatistic" + i.ToString() + i.ToString(), dtTemp["Percent"].ToString() + " %");
            }
            // The exam tallies at rows 10 and 11 are renumbered as pStatistic6/66 and
            // pStatistic7/77 to follow the grade bands.
            int kInx = 6;
            for (int i = 10; i <= 11; i++)
            {
                dtTemp = dtbSummary.Rows[i];
                frm.SetParameter("pStatistic" + kInx.ToString(), dtTemp["Quantity"].ToString());
                frm.SetParameter("pStatistic" + kInx.ToString() + kInx.ToString(), dtTemp["Percent"].ToString() + " %");
                kInx++;
            }
            frm.Show();
            // With autoPrint the viewer is shown, printed and closed at once, so printing several
            // subjects does not leave one window per subject.
            if (autoPrint)
            {
                frm.Print();
                frm.Close();
            }
        }

        /// <summary>
        /// The template is chosen from the clicked item's Name; a name that matches no case leaves
        /// the template empty.
        /// </summary>
        private void mnuItemPrint_BangDiemChiTiet_Click(object sender, EventArgs e)
        {
            string rTemplate = "";
            string oName = (sender as ToolStripMenuItem).Name;
            switch (oName)
            {
                case "mnuItemPrint_BangDiemChiTiet":
                    rTemplate = "Report/StudentManager/Learning/Leaning_BangDiem_So";
                    break;
                case "mnuItemPrint_BangDiemTongKet":
                    rTemplate = "Report/StudentManager/Learning/Leaning_BangDiemTongKet";
                    break;
            }
            
            // Select runs on the table, not the grid, so it ignores the view's sort. The total
            // rows have IsSelected 0 and are never included; with more than one tick every report
            // is auto-printed.
            DataRow[] rows = dtbData.Select("IsSelected = 1");
            if (rows.Length > 0)
            {
                foreach (DataRow dtr in rows)
                {
                    PrintBangDiem(dtr, rTemplate, rows.Length > 1);
                }
                if (rows.Length > 1)
                    MessageManager.Info("Đã chuyển dữ liệu lên máy in! Số lượng bảng điểm: " + rows.Length);
            }
            else
            {
                // With nothing ticked, the focused row is printed, but only if it has a
                // ClassSubjectID. The total rows have none, so focusing them produces the warning.
                DataRow drwPrint = gvData.GetFocusedDataRow();
                if (drwPrint != null && drwPrint["ClassSubjectID"].ToString() != "")
                {
                    PrintBangDiem(drwPrint, rTemplate);
                }
                else
                {
                    MessageManager.Warning("Bạn phải tích chọn dữ liệu cần in!");
                }
            }
        }

        /// <summary>
        /// Loads the schedule-check rows for one class subject and joins their distinct teacher
        /// names with " + "; rows naming A, B, A give "A + B". The test is a substring check, so a
        /// name contained in an already listed longer name is also skipped.
        /// </summary>
        private void PrintSoLenLop(DataRow drwPrint, string reportTemplate, bool autoPrint = false)
        {
            string strTeacher = "";
            DataTable dt = new SimsObject.SIM_Class().GetDataTable("SIM_ScheduleChecking_SearchForWin", "@ClassSubjectID", drwPrint["ClassSubjectID"]);
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (strTeacher == "") strTeacher = dr["TeacherName"].ToString();
                    else
                    {
                        string tempTeacher = dr["TeacherName"].ToString();
                        if (!strTeacher.Contains(tempTeacher))
                            strTeacher += " + " + dr["TeacherName"].ToString();
                    }
                }
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
            // The template path is used as given, since this report has no per-regulation
            // variants.
            frmReportView frm = new frmReportView(dt, reportTemplate, false);
            frm.SetParameter("pCourse", uClass.CourseName);
            frm.SetParameter("pTrainingType", uClass.TrainingTypeName);
            frm.SetParameter("pBranch", uClass.BranchName);
            frm.SetParameter("pSpecialBranch", uClass.SpecialBranchName);
            frm.SetParameter("pClass", uClass.ClassName);
            frm.SetParameter("pSemester", drwPrint["Semester"]);
            frm.SetParameter("pYearID", drwPrint["YearText"]);
            frm.SetParameter("pSubject", drwPrint["SubjectName"].ToString());
            // The joined teacher string is the only parameter this report has that the mark sheet
            // lacks.
            frm.SetParameter("pGiaoVien", strTeacher);
            frm.SetParameter("pUnitText", drwPrint["UnitText"].ToString());
            frm.SetParameter("pTheo", drwPrint["TheoryQuantity"].ToString());
            frm.SetParameter("pPrac", drwPrint["PracticeQuantity"].ToString());
            frm.Show();
            // Same show, print and close sequence as the mark sheet, used when several subjects
            // are ticked.
            if (autoPrint)
            {
                frm.Print();
                frm.Close();
            }
        }
        private void mnuItemPrint2_Click(object sender, EventArgs e)
        {
            string rTemplate = "";
            // Unlike the mark-sheet templates, this path already carries its .repx extension
            // because no regulation suffix is appended.
            rTemplate = "Report/StudentManager/Learning/Leaning_SoLenLop.repx";
            
            // Same selection rule as the mark-sheet menu: ticked rows are auto-printed when there
            // are several, otherwise the focused subject row is shown.
            DataRow[] rows = dtbData.Select("IsSelected = 1");
            if (rows.Length > 0)
            {
                foreach (DataRow dtr in rows)
                {
                    PrintSoLenLop(dtr, rTemplate, rows.Length > 1);
                }
                // The count reported is the number of ticked subject rows sent to the printer, one
                // report each.
                if (rows.Length > 1)
                    MessageManager.Info("Đã chuyển dữ liệu lên máy in! Số lượng bảng điểm: " + rows.Length);
            }
            else
            {
                DataRow drwPrint = gvData.GetFocusedDataRow();
                if (drwPrint != null && drwPrint["ClassSubjectID"].ToString() != "")
                {
                    PrintSoLenLop(drwPrint, rTemplate);
                }
                else
                {
                    MessageManager.Warning("Bạn phải tích chọn dữ liệu cần in!");
                }
            }
        }
        #endregion
    }
}
