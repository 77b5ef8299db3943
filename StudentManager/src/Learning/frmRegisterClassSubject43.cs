/*
 * Builds a WinForms screen for registering students into class subjects for a chosen training
 * level, type, year and semester. LoadData fills four DataTables (classes, students, class
 * subjects and existing registrations), and the Filter methods narrow their default views from the
 * left-hand panel and from the focused class-subject row. AddStudent and DelStudent change only
 * the in-memory dtbData by setting IsDel, and edits set IsEdit. SaveData then turns those flags
 * into inserts, updates and deletes inside one transaction. btnSave.Enabled is the pending-changes
 * flag shared by the search, save and close handlers, and ShowButtonList recomputes the move
 * buttons after each selection or change.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Libs;
using Control;
using SimsObject;
using Service;
using DeclarationManager.Education;
using DevExpress.XtraGrid.Views.Grid;
using Global;
 
namespace StudentManager.Learning
{
    public partial class frmRegisterClassSubject43 : FormBase, IForm
    {
        #region Khai bao bien
        /// <summary>
        /// Read by CheckPermission, which sets grid editability, and again by SaveData before
        /// anything is written.
        /// </summary>
        public const string PERMISSION_EDIT = "SIM_RegisterClassSubject43_Edit";
        public const string PERMISSION_VIEW = "SIM_RegisterClassSubject43_View";

        private IContainer components = null;
        /// <summary>
        /// Backing field for Instance; it stays null until the first access.
        /// </summary>
        private static frmRegisterClassSubject43 _instance = null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DgButton btnSearch;
        private DgButton btnSave;
        private DgButton btnClose;
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemSave;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        /// <summary>
        /// Holds the checked class IDs in the form ",ID1,ID2," that GetListClassID rebuilds. An
        /// empty string means no class is checked, and both the student query in LoadData and
        /// FilterStudentData receive it as is.
        /// </summary>
        private string strClassIDList = "";

        /// <summary>
        /// Registration rows for the loaded subjects, year and semester. Removed rows stay here
        /// with IsDel = 1 until SaveData runs. It is null before the first successful load and
        /// after a load that finds no class subject, and FilterStudentData, FilterSubjectMarkData
        /// and ShowButtonList check for that first.
        /// </summary>
        private DataTable dtbData;
        /// <summary>
        /// Students of every class found by LoadData. The class check list narrows it only through
        /// DefaultView.RowFilter, and its IsSelected column drives the add buttons.
        /// </summary>
        private DataTable dtbStudent;
        /// <summary>
        /// Class subjects for the chosen level, type, year and semester. AddStudent reads
        /// IsSelected, SubjectID, ClassSubjectID and TotalFee from these rows.
        /// </summary>
        private DataTable dtbClassSubject;
        private DgGridControl gcData;
        private DgGridView gvData;
        private ToolStripMenuItem mnuItemCheckAll;
        private ToolStripMenuItem mnuItemUnCheckAll;
        private ToolStripSeparator toolStripSeparator4;
        private UYearSemester uYearSemester;

        private int intYearID;
        private int intSemester;
        private DgGridControl gcStudent;
        private DgGridView gvStudent;
        private DgButton btnDelete;
        private DgButton btnAdd;
        private DgButton btnDeleteAll;
        private DgButton btnAddAll;
        private ContextMenuStrip mnuPopupGrid1;
        private ToolStripMenuItem mnuItemCheckAll1;
        private ToolStripMenuItem mnuItemUnCheckAll1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuItemRefresh1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuItemExportExcel1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem mnuItemClose1;
        private ToolStripMenuItem mnuItemAddAll;
        private ToolStripMenuItem mnuItemAdd;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnuItemDeleteAll;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripSeparator toolStripSeparator9;
        private USpecialBranch uSpecialBranch;
        private UScienceCourseTypeLevelV uScienceCourseTypeLevel;
        private CheckedListBoxControl clbClass;
        private DgGridControl gcClassSubject;
        private DgGridView gvClassSubject;
        private SplitContainerControl splitContainerControl1;
        private DgCheckEdit chkShowAllClassSubject;
        private SplitContainerControl splitContainerControl2;
        #endregion

        #region Khoi tao
        /// <summary>
        /// Only builds the controls. Reference lists fill in the Load handler, and grid data
        /// arrives only when a search runs.
        /// </summary>
        public frmRegisterClassSubject43()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a left dock panel holding the filter controls, the class check list and the
        /// buttons, and a fill panel split into the student grid with its move buttons and, beside
        /// it, the class-subject grid above the registration grid. Context-menu items reuse the
        /// button click handlers. The class-subject and registration grids share mnuPopupGrid. Save
        /// and the four move buttons start disabled until LoadData, ShowButtonList or an edit
        /// enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegisterClassSubject43));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode7 = new DevExpress.XtraGrid.GridLevelNode();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.clbClass = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.uSpecialBranch = new DeclarationManager.Education.USpecialBranch();
            this.uScienceCourseTypeLevel = new DeclarationManager.Education.UScienceCourseTypeLevelV();
            this.btnSave = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.btnSearch = new Control.DgButton();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcStudent = new Control.DgGridControl();
            this.mnuPopupGrid1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemCheckAll1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnCheckAll1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemAddAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportExcel1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gvStudent = new Control.DgGridView();
            this.btnAddAll = new Control.DgButton();
            this.btnAdd = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.btnDeleteAll = new Control.DgButton();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chkShowAllClassSubject = new Control.DgCheckEdit();
            this.gcClassSubject = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvClassSubject = new Control.DgGridView();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clbClass)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStudent)).BeginInit();
            this.mnuPopupGrid1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllClassSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClassSubject)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvClassSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(248, 200);
            this.dockPanel1.Size = new System.Drawing.Size(248, 541);
            this.dockPanel1.Text = "THÔNG TIN TÌM KIẾM";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.clbClass);
            this.dockPanel1_Container.Controls.Add(this.uSpecialBranch);
            this.dockPanel1_Container.Controls.Add(this.uScienceCourseTypeLevel);
            this.dockPanel1_Container.Controls.Add(this.btnSave);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.uYearSemester);
            this.dockPanel1_Container.Controls.Add(this.btnSearch);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(240, 514);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // clbClass
            // 
            this.clbClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbClass.Location = new System.Drawing.Point(4, 208);
            this.clbClass.MultiColumn = true;
            this.clbClass.Name = "clbClass";
            this.clbClass.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.clbClass.Size = new System.Drawing.Size(232, 141);
            this.clbClass.TabIndex = 5;
            this.clbClass.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbClass_ItemCheck);
            // 
            // uSpecialBranch
            // 
            this.uSpecialBranch.BranchEditValue = null;
            this.uSpecialBranch.BranchFilter = "";
            this.uSpecialBranch.EditorLeft = 85;
            this.uSpecialBranch.Location = new System.Drawing.Point(4, 104);
            this.uSpecialBranch.Name = "uSpecialBranch";
            this.uSpecialBranch.ReadOnly = false;
            this.uSpecialBranch.Size = new System.Drawing.Size(232, 46);
            this.uSpecialBranch.SpecialBranchEditValue = null;
            this.uSpecialBranch.SpecialBranchFilter = "";
            this.uSpecialBranch.TabIndex = 41;
            // 
            // uScienceCourseTypeLevel
            // 
            this.uScienceCourseTypeLevel.CourseIDEditValue = null;
            this.uScienceCourseTypeLevel.EditorLeft = 85;
            this.uScienceCourseTypeLevel.Location = new System.Drawing.Point(4, 3);
            this.uScienceCourseTypeLevel.Name = "uScienceCourseTypeLevel";
            this.uScienceCourseTypeLevel.ReadOnly = false;
            this.uScienceCourseTypeLevel.ScienceFilter = "";
            this.uScienceCourseTypeLevel.ScienceIDEditValue = null;
            this.uScienceCourseTypeLevel.Size = new System.Drawing.Size(232, 98);
            this.uScienceCourseTypeLevel.TabIndex = 40;
            this.uScienceCourseTypeLevel.TrainingLevelIDEditValue = null;
            this.uScienceCourseTypeLevel.TrainingTypeEditValue = null;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::StudentManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(83, 397);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(162, 397);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 85;
            this.uYearSemester.Location = new System.Drawing.Point(4, 156);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(232, 46);
            this.uYearSemester.TabIndex = 39;
            this.uYearSemester.YearIDEditValue = null;
            this.uYearSemester.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester_EditValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::StudentManager.Properties.Resources.Search;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(4, 397);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("5702986f-33f0-4dca-8fbc-e2d48a1e6fbd");
            this.dockPanel2.Location = new System.Drawing.Point(248, 0);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.ShowAutoHideButton = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(736, 200);
            this.dockPanel2.Size = new System.Drawing.Size(753, 541);
            this.dockPanel2.Text = "DỮ LIỆU ĐĂNG KÝ";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dockPanel2_Container.Controls.Add(this.splitContainerControl1);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(745, 514);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gcStudent);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnAddAll);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnAdd);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnDelete);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnDeleteAll);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(745, 514);
            this.splitContainerControl1.SplitterPosition = 314;
            this.splitContainerControl1.TabIndex = 38;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gcStudent
            // 
            this.gcStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcStudent.ContextMenuStrip = this.mnuPopupGrid1;
            gridLevelNode5.RelationName = "Level1";
            this.gcStudent.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5});
            this.gcStudent.Location = new System.Drawing.Point(0, 6);
            this.gcStudent.MainView = this.gvStudent;
            this.gcStudent.Name = "gcStudent";
            this.gcStudent.Size = new System.Drawing.Size(280, 500);
            this.gcStudent.TabIndex = 34;
            this.gcStudent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStudent});
            // 
            // mnuPopupGrid1
            // 
            this.mnuPopupGrid1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemCheckAll1,
            this.mnuItemUnCheckAll1,
            this.toolStripSeparator6,
            this.mnuItemAddAll,
            this.mnuItemAdd,
            this.toolStripSeparator5,
            this.mnuItemRefresh1,
            this.toolStripSeparator7,
            this.mnuItemExportExcel1,
            this.toolStripSeparator8,
            this.mnuItemClose1});
            this.mnuPopupGrid1.Name = "mnuPopupGrid";
            this.mnuPopupGrid1.Size = new System.Drawing.Size(168, 182);
            // 
            // mnuItemCheckAll1
            // 
            this.mnuItemCheckAll1.Image = global::StudentManager.Properties.Resources.CheckIcon;
            this.mnuItemCheckAll1.Name = "mnuItemCheckAll1";
            this.mnuItemCheckAll1.Size = new System.Drawing.Size(167, 22);
            this.mnuItemCheckAll1.Text = "Chọn hết";
            this.mnuItemCheckAll1.Click += new System.EventHandler(this.mnuItemCheckAll1_Click);
            // 
            // mnuItemUnCheckAll1
            // 
            this.mnuItemUnCheckAll1.Image = global::StudentManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnCheckAll1.Name = "mnuItemUnCheckAll1";
            this.mnuItemUnCheckAll1.Size = new System.Drawing.Size(167, 22);
            this.mnuItemUnCheckAll1.Text = "Bỏ chọn hết";
            this.mnuItemUnCheckAll1.Click += new System.EventHandler(this.mnuItemUnCheckAll1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemAddAll
            // 
            this.mnuItemAddAll.Name = "mnuItemAddAll";
            this.mnuItemAddAll.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAddAll.Text = ">> Chuyển hết";
            this.mnuItemAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = ">    Chuyển";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefresh1
            // 
            this.mnuItemRefresh1.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh1.Image")));
            this.mnuItemRefresh1.Name = "mnuItemRefresh1";
            this.mnuItemRefresh1.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh1.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefresh1.Text = "Nạp lại";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportExcel1
            // 
            this.mnuItemExportExcel1.Name = "mnuItemExportExcel1";
            this.mnuItemExportExcel1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportExcel1.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportExcel1.Text = "Xuất excel";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemClose1
            // 
            this.mnuItemClose1.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose1.Image")));
            this.mnuItemClose1.Name = "mnuItemClose1";
            this.mnuItemClose1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose1.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose1.Text = "Đóng";
            this.mnuItemClose1.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvStudent
            // 
            this.gvStudent.GridControl = this.gcStudent;
            this.gvStudent.IsSelecting = false;
            this.gvStudent.Name = "gvStudent";
            this.gvStudent.OptionsMenu.EnableColumnMenu = false;
            this.gvStudent.OptionsMenu.EnableFooterMenu = false;
            this.gvStudent.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvStudent.OptionsSelection.MultiSelect = true;
            this.gvStudent.OptionsView.ColumnAutoWidth = false;
            this.gvStudent.OptionsView.ShowAutoFilterRow = true;
            this.gvStudent.OptionsView.ShowGroupPanel = false;
            this.gvStudent.OptionsView.ShowViewCaption = true;
            this.gvStudent.ResetGridColumn = true;
            this.gvStudent.RowFilter = "";
            this.gvStudent.ViewCaption = "Danh sách sinh viên";
            this.gvStudent.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvStudent_SelectionChanged);
            this.gvStudent.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvStudent_ValidateRow);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddAll.Enabled = false;
            this.btnAddAll.Location = new System.Drawing.Point(284, 118);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(27, 23);
            this.btnAddAll.TabIndex = 21;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.ToolTip = "Tự động gán các cột tương ứng qua";
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(284, 147);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(27, 23);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = ">";
            this.btnAdd.ToolTip = "Gắn cột đang chọn qua";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(284, 187);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(27, 23);
            this.btnDelete.TabIndex = 24;
            this.btnDelete.Text = "<";
            this.btnDelete.ToolTip = "Bỏ gắn tất cả";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteAll.Enabled = false;
            this.btnDeleteAll.Location = new System.Drawing.Point(284, 216);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(27, 23);
            this.btnDeleteAll.TabIndex = 23;
            this.btnDeleteAll.Text = "<<";
            this.btnDeleteAll.ToolTip = "Bỏ gắn dòng đang chọn";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.chkShowAllClassSubject);
            this.splitContainerControl2.Panel1.Controls.Add(this.gcClassSubject);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.gcData);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(426, 514);
            this.splitContainerControl2.SplitterPosition = 193;
            this.splitContainerControl2.TabIndex = 42;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // chkShowAllClassSubject
            // 
            this.chkShowAllClassSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAllClassSubject.Location = new System.Drawing.Point(282, 8);
            this.chkShowAllClassSubject.Name = "chkShowAllClassSubject";
            this.chkShowAllClassSubject.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkShowAllClassSubject.Properties.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.chkShowAllClassSubject.Properties.Appearance.Options.UseBackColor = true;
            this.chkShowAllClassSubject.Properties.Caption = "Tất cả lớp học phần";
            this.chkShowAllClassSubject.Size = new System.Drawing.Size(125, 19);
            this.chkShowAllClassSubject.TabIndex = 35;
            this.chkShowAllClassSubject.CheckedChanged += new System.EventHandler(this.chkShowAllClassSubject_CheckedChanged);
            // 
            // gcClassSubject
            // 
            this.gcClassSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcClassSubject.ContextMenuStrip = this.mnuPopupGrid;
            gridLevelNode6.RelationName = "Level1";
            this.gcClassSubject.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode6});
            this.gcClassSubject.Location = new System.Drawing.Point(3, 3);
            this.gcClassSubject.MainView = this.gvClassSubject;
            this.gcClassSubject.Name = "gcClassSubject";
            this.gcClassSubject.Size = new System.Drawing.Size(417, 186);
            this.gcClassSubject.TabIndex = 34;
            this.gcClassSubject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClassSubject});
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemCheckAll,
            this.mnuItemUnCheckAll,
            this.toolStripSeparator4,
            this.mnuItemDeleteAll,
            this.mnuItemDelete,
            this.toolStripSeparator9,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 210);
            // 
            // mnuItemCheckAll
            // 
            this.mnuItemCheckAll.Image = global::StudentManager.Properties.Resources.CheckIcon;
            this.mnuItemCheckAll.Name = "mnuItemCheckAll";
            this.mnuItemCheckAll.Size = new System.Drawing.Size(167, 22);
            this.mnuItemCheckAll.Text = "Chọn hết";
            this.mnuItemCheckAll.Click += new System.EventHandler(this.mnuItemCheckAll_Click);
            // 
            // mnuItemUnCheckAll
            // 
            this.mnuItemUnCheckAll.Image = global::StudentManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnCheckAll.Name = "mnuItemUnCheckAll";
            this.mnuItemUnCheckAll.Size = new System.Drawing.Size(167, 22);
            this.mnuItemUnCheckAll.Text = "Bỏ chọn hết";
            this.mnuItemUnCheckAll.Click += new System.EventHandler(this.mnuItemUnCheckAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemDeleteAll
            // 
            this.mnuItemDeleteAll.Name = "mnuItemDeleteAll";
            this.mnuItemDeleteAll.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeleteAll.Text = "<< Chuyển hết";
            this.mnuItemDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "<    Chuyển";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(164, 6);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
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
            // mnuItemExportToExcel
            // 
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
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvClassSubject
            // 
            this.gvClassSubject.GridControl = this.gcClassSubject;
            this.gvClassSubject.IsSelecting = false;
            this.gvClassSubject.Name = "gvClassSubject";
            this.gvClassSubject.OptionsMenu.EnableColumnMenu = false;
            this.gvClassSubject.OptionsMenu.EnableFooterMenu = false;
            this.gvClassSubject.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvClassSubject.OptionsSelection.MultiSelect = true;
            this.gvClassSubject.OptionsView.ColumnAutoWidth = false;
            this.gvClassSubject.OptionsView.ShowAutoFilterRow = true;
            this.gvClassSubject.OptionsView.ShowGroupPanel = false;
            this.gvClassSubject.OptionsView.ShowViewCaption = true;
            this.gvClassSubject.ResetGridColumn = true;
            this.gvClassSubject.RowFilter = "";
            this.gvClassSubject.ViewCaption = "Danh sách lớp học phần";
            this.gvClassSubject.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvClassSubject_SelectionChanged);
            this.gvClassSubject.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvClassSubject_FocusedRowChanged);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            gridLevelNode7.RelationName = "Level1";
            this.gcData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode7});
            this.gcData.Location = new System.Drawing.Point(3, 4);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(417, 302);
            this.gcData.TabIndex = 33;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsMenu.EnableColumnMenu = false;
            this.gvData.OptionsMenu.EnableFooterMenu = false;
            this.gvData.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.OptionsView.ShowViewCaption = true;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.ViewCaption = "Danh sách sinh viên đăng ký";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            this.gvData.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvData_ShowingEditor);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            // 
            // frmRegisterClassSubject43
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 541);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel1);
            this.Name = "frmRegisterClassSubject43";
            this.ShowIcon = false;
            this.Text = "Đăng ký học phần tín chỉ";
            this.Load += new System.EventHandler(this.frmRegisterClassSubject43_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRegisterClassSubject43_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clbClass)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStudent)).EndInit();
            this.mnuPopupGrid1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllClassSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcClassSubject)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvClassSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }
        //singleton
        public static frmRegisterClassSubject43 Instance
        {
            get
            {
                // One shared form is created on first access and reused by Run.
                if (_instance == null)
                    _instance = new frmRegisterClassSubject43();
                return _instance;
            }
        }
        /// <summary>
        /// Always passes the shared Instance rather than this, so every caller works with the one
        /// form and its loaded data.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(frmRegisterClassSubject43.Instance, isShowDialog);
        }
        #endregion

        #region Phuong thuc

        /// <summary>
        /// phan quyen
        /// </summary>
        private void CheckPermission()
        {
            // gvData's editability depends on the edit permission. SaveData checks it as well.
            gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Fills the lists of the three filter controls. It runs once from the Load handler, so a
        /// search can be made straight after the form opens.
        /// </summary>
        public void LoadReferenceData()
        {
            uScienceCourseTypeLevel.InitData();
            uSpecialBranch.InitData();
            uYearSemester.InitData(true);
        }

        /// <summary>
        /// Lay danh sach ClassID dang duoc chon
        /// </summary>
        private void GetListClassID()
        {
            // Reset first so that classes unticked since the last call drop out of the list.
            strClassIDList = "";
            for (int i = 0; i < clbClass.ItemCount; i++)
            {
                if (clbClass.GetItemChecked(i))
                {
                    // Builds ",ID1,ID2,", with a comma before every ID and one after the last.
                    // FilterStudentData's string cutting depends on this exact form. With nothing
                    // checked the list stays "".
                    strClassIDList += "," + clbClass.GetItemValue(i).ToString();;
                }
            }
            // The trailing comma is added only when at least one class was found checked. For
            // example, ticked classes A1 and B2 give ",A1,B2,", while none ticked gives "".
            if(strClassIDList != "")
                strClassIDList += ",";
        }

        /// <summary>
        /// Called by btnSearch_Click before any query. LoadData does not check these values itself.
        /// </summary>
        private bool IsValidData()
        {
            // Training level and type are required. Branch, course and science may be left empty
            // and are passed on as null.
            if (uScienceCourseTypeLevel.TrainingLevelIDEditValue == null
                || uScienceCourseTypeLevel.TrainingTypeEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn bậc - loại đào tạo!");
                return false;
            }
            if (!uYearSemester.IsValidData())
                return false;
            return true;
        }

        /// <summary>
        /// nap du lieu
        /// </summary>
        public void LoadData()
        {
            SIM_Class objClass = new SIM_Class();
            // The class list uses the branch, level, type, course and science filters but not the
            // year or semester.
            DataTable dtbClass = objClass.SearchSimpleList("@SpecialBranchID", uSpecialBranch.SpecialBranchEditValue, "@TrainingLevelID", uScienceCourseTypeLevel.TrainingLevelIDEditValue, "@TrainingType", uScienceCourseTypeLevel.TrainingTypeEditValue, "@CourseID", uScienceCourseTypeLevel.CourseIDEditValue, "@ScienceID", uScienceCourseTypeLevel.ScienceIDEditValue, "@ClassType", 0, "@IsRegulation43", true);
            if (dtbClass == null)
            {
                ErrorManager.Error("Việc lấy danh sách lớp học bị lỗi!");
                return;
            }
            // The class ID serves as both the stored value and the shown text. All classes are
            // ticked, so the first view shows students of every class found.
            clbClass.DataSource = dtbClass;
            clbClass.ValueMember = "ClassID";
            clbClass.DisplayMember = "ClassID";
            clbClass.CheckAll();
            
            // luu danh sach ClassID
            GetListClassID();
            
            // Danh sach sinh vien
            SIM_Student objStudent = new SIM_Student();
            // Students are fetched once for all ticked classes. Later ticking or unticking in
            // clbClass only filters this table locally.
            dtbStudent = objStudent.SearchSimpleList("@ListClassID", strClassIDList);
            if (dtbStudent == null)
            {
                ErrorManager.Error("Việc lấy danh sách sinh viên bị lỗi!");
                return;
            }
            gcStudent.DataSource = dtbStudent;
            // Column layout comes from a shared service keyed by the given name, and it is applied
            // after the grid is bound so the columns exist.
            Service.SYS_GridColumnService.InitGridColumn(gvStudent, "SIM_Student_Register43");

            // Lay danh sach lop hoc phan
            SIM_Class_Subject objClassSubject = new SIM_Class_Subject();
            // Only level, type, year and semester go to the server here. Branch and course are
            // applied afterwards in FilterClassSubjectData, where the show-all box can lift them.
            dtbClassSubject = objClassSubject.SearchForRegister43("@TrainingLevelID", uScienceCourseTypeLevel.TrainingLevelIDEditValue, "@TrainingType", uScienceCourseTypeLevel.TrainingTypeEditValue, "@YearID", uYearSemester.YearIDEditValue, "@Semester", uYearSemester.SemesterEditValue);
            if (dtbClassSubject == null)
            {
                ErrorManager.Error("Việc lấy danh sách lớp học phần bị lỗi!");
                return;
            }

            // Hien listgrid lop hoc phan
            gcClassSubject.DataSource = dtbClassSubject;
            Service.SYS_GridColumnService.InitGridColumn(gvClassSubject, "SIM_Class_Subject_Register43");
            // Lay danh sach sinh vien da dang ky
            string strClassSubjectIDList = "";
            // The list is built from SubjectID, not ClassSubjectID, so registrations for every
            // class of a listed subject come back. For example, rows with subjects S1 and S2 give
            // ",S1,S2", and the call below appends the closing comma to make ",S1,S2,".
            foreach (DataRow dr in dtbClassSubject.Rows)
                strClassSubjectIDList += "," + dr["SubjectID"].ToString();
            // An empty list means no class subject matched, and the else branch clears the
            // registration grid.
            if (strClassSubjectIDList != "")
            {
                SIM_SubjectMark objSubjectMark = new SIM_SubjectMark();
                // Registrations are matched by subject, year and semester. FilterSubjectMarkData
                // then narrows them to the focused class subject.
                dtbData = objSubjectMark.SearchForRegister43("@SubjectListID", strClassSubjectIDList + ",", "@YearID", uYearSemester.YearIDEditValue, "@Semester", uYearSemester.SemesterEditValue);
                if (dtbData == null)
                {
                    ErrorManager.Error("Việc lấy danh sách sinh viên đã đăng ký học phần bị lỗi!");
                    return;
                }
                gcData.DataSource = dtbData;
                Service.SYS_GridColumnService.InitGridColumn(gvData, "SIM_SubjectMark_Register43");
                // loc lai
                FilterClassSubjectData();
                FilterStudentData();
                FilterSubjectMarkData();
                gvStudent.BestFitColumns();
                gvClassSubject.BestFitColumns();
                gvData.BestFitColumns();
                // Export is enabled from the total row count of dtbData, including rows hidden by
                // the current filter.
                mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                // btnSave.Enabled doubles as the unsaved-changes flag checked by btnSearch_Click
                // and btnClose_Click. A fresh load starts with none.
                btnSave.Enabled = mnuItemSave.Enabled = false;
            }
            else
            {
                // The rows of the previous load are cleared along with their pending changes.
                dtbData = null;
                gcData.DataSource = null;
                btnSave.Enabled = mnuItemSave.Enabled = false;
                MessageManager.Warning("Không có lớp học phần để đăng ký!");
                return;
            }
        }

        /// <summary>
        /// Loc danh sach sinh vien theo cac ClassID tu clbClass 
        /// </summary>
        private void FilterStudentData()
        {
            // Runs only after LoadData has set dtbData. Before that, the student view is left
            // unfiltered.
            if (dtbData != null)
            {
                // loc sv theo lop
                if (strClassIDList != "")
                {
                    string strClassID = strClassIDList;
                    strClassID = strClassID.Replace(",", "' or ClassID='");
                    // Relies on the leading and trailing commas from GetListClassID. For ",X1,X2,"
                    // the Replace gives "' or ClassID='X1' or ClassID='X2' or ClassID='".
                    // Substring(4) drops the leading "' or", and cutting 12 characters drops the
                    // trailing "or ClassID='". That leaves " ClassID='X1' or ClassID='X2' ".
                    strClassID = strClassID.Substring(4);
                    strClassID = strClassID.Substring(0, strClassID.Length - 12);
                    dtbStudent.DefaultView.RowFilter = strClassID;
                }
                else
                    dtbStudent.DefaultView.RowFilter = "StudentID='-1'";
                // Delete-all follows the rows visible in the registration view. Add-all needs at
                // least one visible student and a class subject picked either by grid selection or
                // by its IsSelected value.
                btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = dtbData.DefaultView.Count > 0;
                btnAddAll.Enabled = mnuItemAddAll.Enabled = dtbStudent.DefaultView.Count > 0 && (gvClassSubject.SelectedRowsCount > 0 || dtbClassSubject.Select("IsSelected =1").Length>0);
            }
        }
        /// <summary>
        /// Narrows the class-subject view by the branch and course filters when the show-all box is
        /// clear. A checked box removes the filter.
        /// </summary>
        private void FilterClassSubjectData()
        {
            if (dtbClassSubject != null)
            {
                if (chkShowAllClassSubject.Checked)
                    dtbClassSubject.DefaultView.RowFilter = "";
                else
                {
                    string strRowFilter = "";
                    if (uSpecialBranch.SpecialBranchEditValue != null)
                        strRowFilter += " and SpecialBranchID ='" + uSpecialBranch.SpecialBranchEditValue + "'";
                    if (uScienceCourseTypeLevel.CourseIDEditValue != null)
                        strRowFilter += " and CourseID='" + uScienceCourseTypeLevel.CourseIDEditValue + "'";
                    // Each condition starts with " and ", and Substring(4) drops the first " and".
                    // For example, branch B1 and course K1 give " and SpecialBranchID ='B1' and
                    // CourseID='K1'", which becomes " SpecialBranchID ='B1' and CourseID='K1'".
                    if (strRowFilter != "")
                        dtbClassSubject.DefaultView.RowFilter = strRowFilter.Substring(4);
                }
            }
        }
        /// <summary>
        /// Ties the registration grid to the focused class-subject row, so it must run again
        /// whenever that focus or the class-subject filter changes.
        /// </summary>
        private void FilterSubjectMarkData()
        {
            if (dtbData != null)
            {
                // With no focused class-subject row, for example when the filtered view is empty,
                // the else branch filters on StudentID '-1' instead.
                DataRow drv = gvClassSubject.GetFocusedDataRow();
                if (drv != null)
                {
                    // Deleted rows stay in dtbData but are hidden here. Only the focused class
                    // subject's rows are shown.
                    dtbData.DefaultView.RowFilter = "IsDel = 0 and ClassSubjectID='" + drv["ClassSubjectID"].ToString() + "'";
                }
                else
                    dtbData.DefaultView.RowFilter = "StudentID='-1'";
            }
        }

        /// <summary>
        /// Lưu dữ liệu
        /// </summary>
        private bool SaveData()
        {
            // The permission is checked here as well as in CheckPermission, because the search and
            // close handlers also call SaveData.
            if (!UserSession.HasPermission(PERMISSION_EDIT))
            {
                MessageManager.Warning("Bạn không có quyền cập nhật dữ liệu!");
                return false;
            }
            // This object opens the transaction and owns its connection. The per-row objects below
            // borrow its IDB and do not begin one of their own.
            SIM_SubjectMark objSubjectMark = new SIM_SubjectMark();
            objSubjectMark.BeginTransaction();
            try
            {
                // Goes through every row of dtbData, including rows hidden by the current
                // class-subject filter, so changes made under several class subjects are saved
                // together. A stored row with IsDel 1 is deleted, a stored row with IsEdit 1 is
                // updated, and a new row with IsDel 0 is inserted. A new row already marked
                // removed, or a stored row with neither flag, writes nothing.
                foreach (DataRow dr in dtbData.Rows)
                {
                    //Nếu là record cũ và bị xóa
                    if (dr["SubjectMarkID"].ToString() != "" && dr["IsDel"].ToString()== "1")
                    {
                        SIM_SubjectMark objDeleteSubject = new SIM_SubjectMark();
                        // Every command takes the IDB of objSubjectMark so it runs in the
                        // transaction begun above.
                        objDeleteSubject.IDB = objSubjectMark.IDB;
                        // SubjectMarkID is non-empty on this branch, so the conversion is not
                        // given an empty value here.
                        objDeleteSubject.SubjectMarkID = Convert.ToInt64(dr["SubjectMarkID"]);
                        if (!objDeleteSubject.Delete())
                        {
                            ErrorManager.Error("Việc gỡ bỏ đăng ký học phần bị lỗi!");
                            // Returns before CommitTransaction. The callers then skip the reload,
                            // so the grids keep their pending flags.
                            return false;
                        }
                    }
                    else
                    //Nếu là record cũ và có sửa đổi
                    if (dr["SubjectMarkID"].ToString() != "" && dr["IsEdit"].ToString()== "1")
                    {
                        SIM_SubjectMark objUpdate = new SIM_SubjectMark();
                        objUpdate.IDB = objSubjectMark.IDB;
                        objUpdate.SubjectMarkID = Convert.ToInt64(dr["SubjectMarkID"]);
                        objUpdate.StudentID = Convert.ToInt64(dr["StudentID"]);
                        objUpdate.SubjectID = dr["SubjectID"].ToString();
                        objUpdate.OrderLearning = 1;
                        objUpdate.ClassSubjectID = Convert.ToInt64(dr["ClassSubjectID"]);
                        // Keeps the original creator from the loaded row and records the current
                        // user only as the updater.
                        objUpdate.CreatedUser = dr["CreatedUser"].ToString();
                        objUpdate.UpdatedUser = UserSession.Username;
                        objUpdate.Money = Convert.ToDecimal(dr["Money"]);
                        objUpdate.IsPayment = Convert.ToBoolean(dr["IsPayment"]);
                        if (!objUpdate.Update())
                        {
                            ErrorManager.Error("Việc cập nhật bị lỗi!");
                            return false;
                        }
                    }
                    else
                    //Nếu là record mới và không bị xóa
                    if (dr["SubjectMarkID"].ToString() == "" && dr["IsDel"].ToString() == "0")
                    {
                        SIM_SubjectMark objInsert = new SIM_SubjectMark();
                        objInsert.IDB = objSubjectMark.IDB;
                        objInsert.StudentID = Convert.ToInt64(dr["StudentID"]);
                        objInsert.SubjectID = dr["SubjectID"].ToString();
                        objInsert.OrderLearning = 1;
                        objInsert.ClassSubjectID = Convert.ToInt64(dr["ClassSubjectID"]);
                        objInsert.CreatedUser = UserSession.Username;
                        objInsert.Money = Convert.ToDecimal(dr["Money"]);
                        objInsert.IsPayment = Convert.ToBoolean(dr["IsPayment"]);
                        if (!objInsert.Add())
                        {
                            ErrorManager.Error("Việc đăng ký học phần bị lỗi!");
                            return false;
                        }
                        // The insert writes OrderLearning = 1, then UpdateIsOrderLearning runs on
                        // the same object within the same transaction.
                        if (!objInsert.UpdateIsOrderLearning())
                        {
                            ErrorManager.Error("Việc cập nhật lần học bị lỗi!");
                            return false;
                        }
                    }
                }
            }
            catch
            {
                // A row that cannot be read (e.g. a class subject without a fee) ends the save:
                // the rows written so far are rolled back and the connection is released.
                objSubjectMark.RollBackTransaction();
                ErrorManager.Error("Việc đăng ký học phần bị lỗi!");
                return false;
            }
            // Reached only when every row succeeded. Only then do the callers reload the grids
            // from the database.
            objSubjectMark.CommitTransaction();
            return true;
        }
        private void ModifyGrid()
        {
        }
        /// <summary>
        /// gvStudent.RowCount covers only the students visible under the class filter, so hidden
        /// students keep their IsSelected value.
        /// </summary>
        private void CheckAllStudentData(bool bolValue)
        {
            for (int i = 0; i < gvStudent.RowCount; i++)
            {
                DataRow drv = gvStudent.GetDataRow(i);
                drv["IsSelected"] = bolValue;
            }
        }
        /// <summary>
        /// Only rows shown for the focused class subject with IsDel = 0 are visited, so ticks on
        /// other class subjects are untouched.
        /// </summary>
        private void CheckAllSubjectMark(bool bolValue)
        {
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow drv = gvData.GetDataRow(i);
                // Rows that already have a FinalSummary are never ticked, matching DelStudent,
                // which cannot remove them.
                if (drv["FinalSummary"].ToString() == "")
                    drv["IsSelected"] = bolValue;
            }
        }

        /// <summary>
        /// Pairs each picked student with each picked class subject, reviving or creating rows in
        /// dtbData only. Nothing is written until SaveData runs.
        /// </summary>
        private void AddStudent(bool isAddAll)
        {
            // A student qualifies by the IsSelected column or by grid selection. With isAddAll,
            // every student visible under the class filter is used. Each qualifying student is
            // paired with every ticked or selected class subject.
            for (int sv = gvStudent.RowCount - 1; sv >= 0; sv--)
            {
                DataRow drV = gvStudent.GetDataRow(sv); // Student : sinh vien
                if (isAddAll || Convert.ToBoolean(drV["IsSelected"]) == true
                    || gvStudent.IsRowSelected(sv))
                {
                    // gvClassSubject.RowCount counts only rows passing the class-subject filter,
                    // so a hidden class subject is never registered, even with IsSelected set.
                    for (int csv = 0; csv < gvClassSubject.RowCount; csv++)
                    {
                        DataRow drCsv = gvClassSubject.GetDataRow(csv); // ClassSubject : lop hoc phan
                        // A class subject counts when its IsSelected value is true or its grid row
                        // is selected, so both picking methods can be mixed.
                        if (Convert.ToBoolean(drCsv["IsSelected"]) == true
                            || gvClassSubject.IsRowSelected(csv))
                        {
                            //Cho phep tao 
                            DataRow[] arrDr
                                = dtbData.Select("StudentID='"
                                    + drV["StudentID"].ToString() + "' And SubjectID='"
                                    + drCsv["SubjectID"].ToString() + "'");
                            if (arrDr.Length > 0)
                            {
                                // The match is on StudentID and SubjectID, not ClassSubjectID, and
                                // it also finds rows hidden with IsDel = 1. Such a row is revived
                                // with its own ClassSubjectID kept, so this never adds a second
                                // row for the same student and subject.
                                arrDr[0]["IsDel"] = 0;
                            }
                            else //Them moi
                            {
                                // SubjectMarkID and IsEdit are not set here. An empty
                                // SubjectMarkID is what SaveData reads as a new row to insert and
                                // what gvData_RowCellStyle colours as unsaved.
                                DataRow drTemp = this.dtbData.NewRow();
                                drTemp["IsDel"] = 0; ;
                                drTemp["IsSelected"] = false;
                                drTemp["StudentID"] = drV["StudentID"];
                                drTemp["StudentCode"] = drV["StudentCode"];
                                drTemp["StudentFirstName"] = drV["StudentFirstName"];
                                drTemp["StudentLastName"] = drV["StudentLastName"];
                                drTemp["GenderText"] = drV["GenderText"];
                                drTemp["BirthDateText"] = drV["BirthDateText"];
                                // ClassOfStudent holds the student's own class, not the class
                                // subject.
                                drTemp["ClassOfStudent"] = drV["ClassID"];
                                // The row belongs to this class subject. If another class subject
                                // is focused, the new row stays hidden by FilterSubjectMarkData
                                // until that class subject is focused.
                                drTemp["ClassSubjectID"] = drCsv["ClassSubjectID"];
                                drTemp["SubjectID"] = drCsv["SubjectID"];
                                // The fee is copied from the class subject's TotalFee at the time
                                // of adding. Payment starts as false.
                                drTemp["Money"] = drCsv["TotalFee"];
                                drTemp["IsPayment"] = false;
                                this.dtbData.Rows.Add(drTemp);
                            }
                        }
                    }
                }
            }
            // ShowButtonList runs first, and the assignments below then override it. Single add is
            // always switched off afterwards, and add-all is switched off only after an add-all.
            ShowButtonList();
            if (isAddAll)
            {
                btnAddAll.Enabled = mnuItemAddAll.Enabled = false; ;
            }
            btnAdd.Enabled = mnuItemAdd.Enabled = false;
            
            // Save is enabled even if no row changed, so the search and close handlers will ask
            // about saving.
            btnSave.Enabled = mnuItemSave.Enabled = true;
        }

        /// <summary>
        /// Marks the picked registration rows as removed. A row added in this session and not yet
        /// saved just disappears, because SaveData neither inserts nor deletes a new row with IsDel
        /// = 1.
        /// </summary>
        private void DelStudent(bool isDelAll)
        {
            // Setting IsDel = 1 drops the row out of the "IsDel = 0" filter and shrinks
            // gvData.RowCount. The loop runs from the last handle down so the remaining handles
            // still point at the same rows.
            for (int sv = gvData.RowCount - 1; sv >= 0; sv--)
            {
                DataRow drV = gvData.GetDataRow(sv);
                if (isDelAll || Convert.ToBoolean(drV["IsSelected"]) == true
                    || gvData.IsRowSelected(sv))
                {
                    /// neu chua sua diem va khong bi loi ten la co the go bo 
                    if (drV["FinalSummary"].ToString() == "" && drV["SubjectID"].ToString() != "")
                    {
                        drV["IsSelected"] = false;
                        // The row stays in dtbData with IsDel = 1 instead of being removed, so
                        // SaveData can still find its SubjectMarkID and delete the stored record.
                        // Rows with a FinalSummary are skipped without a message.
                        drV["IsDel"] = 1;
                    }
                }
            }
            ShowButtonList();
            if (isDelAll)
            {
                btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = false;
            }
            btnDelete.Enabled = mnuItemDelete.Enabled = false;
            
            btnSave.Enabled = mnuItemSave.Enabled = true;
        }

        /// <summary>
        /// Hien thi cac nut Them, Xoa, Luu, dua tren danh sach thi sinh, thi sinh da dang ky
        /// </summary>
        private void ShowButtonList()
        {
            //Nếu khởi tạo xong
            if (dtbStudent != null && dtbClassSubject != null)
            {
                // Add needs at least one student and one class subject, each picked by grid
                // selection or by IsSelected. Add-all needs only a visible student and a picked
                // class subject.
                btnAdd.Enabled = mnuItemAdd.Enabled = (gvStudent.SelectedRowsCount > 0 || dtbStudent.Select("IsSelected =1").Length > 0) && (gvClassSubject.SelectedRowsCount > 0 || dtbClassSubject.Select("IsSelected =1").Length > 0);
                btnAddAll.Enabled = mnuItemAddAll.Enabled = gvStudent.RowCount > 0 && (gvClassSubject.SelectedRowsCount > 0 || dtbClassSubject.Select("IsSelected =1").Length > 0);
            }
            // Delete counts IsSelected rows across all of dtbData, including rows hidden under
            // other class subjects, while delete-all needs only a visible row.
            if(dtbData != null)
            {
                btnDelete.Enabled = mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0 || dtbData.Select("IsSelected=1").Length > 0;
                
                btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = gvData.RowCount > 0;
            }
        }
        #endregion

        #region su kien
        /// <summary>
        /// Permission is applied before any data is loaded, so the registration grid is read-only
        /// from the start for users without the edit permission.
        /// </summary>
        private void frmRegisterClassSubject43_Load(object sender, EventArgs e)
        {
            CheckPermission();
            SetToolTip();
            LoadReferenceData();
        }
        
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!IsValidData())
                return;
            // Yes saves and then reloads. No reloads and discards pending changes. Cancel keeps
            // them. A failed save stops the reload.
            if (btnSave.Enabled)
            {
                DialogResult dlg = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi nạp lại dữ liệu?");
                if (dlg == DialogResult.Cancel)
                    return;
                if (dlg == DialogResult.Yes)
                    if (!SaveData())
                        return;
            }
            LoadData();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // This second confirmation comes on top of the one in btnSearch_Click and
            // btnClose_Click, which run only when leaving with changes pending.
            DialogResult Result = MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?");
            // Reloads only after a successful save. On failure the pending changes stay on screen.
            if (Result == DialogResult.Yes)
            {
                if (SaveData())
                {
                    LoadData();
                }
            }
        }
        private void uClass_EditValueChanged(object sender, EventArgs arg)
        {
            FilterStudentData();
        }

        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow drFocus = gvData.GetFocusedDataRow();
            if (drFocus != null)
            {
                // Only grid selection is checked here. ShowButtonList also counts IsSelected rows
                // when the selection changes.
                btnDelete.Enabled = mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0;
                // Any committed edit flags the focused row so SaveData updates it, and it enables
                // saving.
                drFocus["IsEdit"] = 1;//Set record to update
                btnSave.Enabled = mnuItemSave.Enabled = true;
            }           
        }

        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DataRow drv = gvData.GetDataRow(e.RowHandle);
            if(drv != null)
            {
                // Pink marks rows with a final mark. Sky blue marks rows added but not yet saved.
                if (drv["FinalSummary"].ToString() != "")
                    e.Appearance.BackColor = Color.LightPink;
                else
                {
                    if (drv["SubjectMarkID"].ToString() == "")
                        e.Appearance.BackColor = Color.LightSkyBlue;
                }
            }
        }

        /// <summary>
        /// Runs before any cell editor opens. Together with CheckPermission, this decides which
        /// registration cells can change and so trigger gvData_ValidateRow.
        /// </summary>
        private void gvData_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow drv = gvData.GetDataRow(gvData.FocusedRowHandle);
            if (drv != null)
            {
                // neu co dai thi khong cho xoa (da co diem )
                if (drv["FinalSummary"].ToString() != ""
                    || drv["SubjectID"].ToString() == "")
                    e.Cancel = true;
            }
        }


        private void mnuItemCheckAll_Click(object sender, EventArgs e)
        {
            CheckAllSubjectMark(true);
        }

        private void mnuItemUnCheckAll_Click(object sender, EventArgs e)
        {
            CheckAllSubjectMark(false);
        }

        private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            FilterClassSubjectData();
            FilterStudentData();
        }

        private void uYearSemester_EditValueChanged(object sender, EventArgs arg)
        {
        }

        /// <summary>
        /// Reflects only the student selection. The class-subject condition is added when
        /// ShowButtonList next runs.
        /// </summary>
        private void gvStudent_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            btnAdd.Enabled = mnuItemAdd.Enabled = gvStudent.SelectedRowsCount > 0;
        }

        /// <summary>
        /// Shared by the add-all button and its context-menu item, so both go through the same
        /// AddStudent path and button updates.
        /// </summary>
        private void btnAddAll_Click(object sender, EventArgs e)
        {
            AddStudent(true);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddStudent(false);
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            DelStudent(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DelStudent(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing goes ahead only when the year and semester are valid. After a Yes or No
            // answer, the data is reloaded before closing.
            if(uYearSemester.IsValidData())
            {
                if (btnSave.Enabled)
                {
                    DialogResult dlg = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi đóng màn hình?");
                    if (dlg == DialogResult.Cancel)
                        return;
                    if (dlg == DialogResult.Yes)
                        if (!SaveData())
                            return;
                    LoadData();
                }
                Close();
            }
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void mnuItemCheckAll1_Click(object sender, EventArgs e)
        {
            CheckAllStudentData(true);
        }

        private void mnuItemUnCheckAll1_Click(object sender, EventArgs e)
        {
            CheckAllStudentData(false);
        }

        private void cbxStudentTypeView_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterStudentData();
        }

        /// <summary>
        /// No query runs here. The class ID list is rebuilt from the current ticks and the already
        /// loaded students are filtered again.
        /// </summary>
        private void clbClass_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            GetListClassID();
            FilterStudentData();
        }

        /// <summary>
        /// The order matters. The class-subject filter changes first, the registration view follows
        /// the new focused row, and the buttons are then recomputed from both.
        /// </summary>
        private void chkShowAllClassSubject_CheckedChanged(object sender, EventArgs e)
        {
            FilterClassSubjectData();
            FilterSubjectMarkData();
            ShowButtonList();
        }

        private void gvStudent_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowButtonList();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowButtonList();
        }

        private void gvClassSubject_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowButtonList();
        }

        /// <summary>
        /// Each change of focused class subject swaps the visible registration rows, so the delete
        /// buttons and add conditions are recomputed.
        /// </summary>
        private void gvClassSubject_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            FilterSubjectMarkData();
            ShowButtonList();
        }

        /// <summary>
        /// F1 shows tooltips, F3 and F5 run the search with its unsaved-changes prompt, and F12
        /// resets the three filter controls.
        /// </summary>
        private void frmRegisterClassSubject43_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    {
                        ShowToolTip();
                        break;
                    }
                case Keys.F3:
                    {
                        // F3 and F5 both go through btnSearch_Click with null EventArgs, so that
                        // handler must not read e.
                        btnSearch_Click(sender, null); break;
                    }
                case Keys.F5:
                    {
                        btnSearch_Click(sender, null); break;
                    }
                case Keys.F7:
                    {

                        break;
                    }
                case Keys.F12:
                    {
                        // Clears the filter controls only. The loaded grids are not reloaded.
                        uScienceCourseTypeLevel.Reset();
                        uSpecialBranch.Reset();
                        uYearSemester.Reset();
                        break;
                    }
                case Keys.F2:
                    {

                        break;
                    }
                case Keys.F4:
                    {
                        break;
                    }
                case Keys.F6:
                    {

                        break;
                    }
            }
        }
        #endregion
    }
}
