/*
 * Lets a user assign students to logic classes for one school year and semester, then save those
 * assignments. Search checks the filters and loads four sets of data: the classes, which are all
 * ticked at first; the students of the ticked classes; the logic classes of the year and semester;
 * and the existing registrations. Each set is bound to a grid. Moving students between the student
 * grid and the registration grid only changes the IsDel, IsEdit and IsSelected flags in memory, or
 * adds rows. DataView RowFilter strings hide the rows that have been moved. SaveData writes the
 * flagged registration rows inside one transaction, and LoadData then reads everything again. The
 * Enabled state of the Save button is the marker for unsaved changes, which Search and Close check
 * before they reload or close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Libs;
using SystemService;
using SimsService;
using SimsObject;
using Control;
using SystemObject;
using SystemManager;
using SystemManager.Report;
using GeneralObject;
using DevExpress.XtraGrid.Columns;
using Global;
using DevExpress.XtraGrid.Views.Grid;

namespace StudentManager.Learning
{
	///<summary>
	/// Đăng ký lớp ảo
	/// </summary>
	public class frmRegisterLogicClass : FormBase, IForm
	{
		#region Variables

		/// <summary>
		/// Permission key read by CheckPermission, AddStudent and DelStudent. Without it the
		/// registration grid cannot be edited, and the add and delete moves return without doing
		/// anything.
		/// </summary>
		public const string PERMISSION_EDIT = "frmRegisterLogicClass_Edit";
		public const string PERMISSION_VIEW = "frmRegisterLogicClass_View";

		/// <summary>
		/// Backing field for Instance, created the first time Instance is read.
		/// </summary>
		private static frmRegisterLogicClass _instance = null; //static cho form
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set to true by the two refresh menu items and passed to InitGridColumn. LoadData clears
		/// it only on the path where it loads everything successfully.
		/// </summary>
		bool bolIsRefresh = false;
		string strClassIDList = "";

		/// <summary>
		/// Registration rows for the whole year and semester, covering every logic class. Pending
		/// changes live here as IsDel and IsEdit flags until SaveData runs.
		/// </summary>
		private DataTable dtbData;
		/// <summary>
		/// Students of the ticked classes. A row with IsDel = 1 is hidden from the student grid.
		/// </summary>
		private DataTable dtbStudent;
		private DataTable dtbLogicClass;
		/// <summary>
		/// Year and semester are captured by LoadData and reused by SaveData. A save therefore
		/// writes to the period of the last load, even if the editors now show a different one.
		/// </summary>
		private int intYearID;
		private int intSemester;

		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
		private Control.DgButton btnSearch;
		private Control.DgButton btnSave;
		private Control.DgButton btnClose;
		private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
		private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
		private Control.DgGridControl gcData;
		private Control.DgGridView gvData;
		private System.Windows.Forms.ToolStripMenuItem mnuItemCheckAll;
		private System.Windows.Forms.ToolStripMenuItem mnuItemUnCheckAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private DeclarationManager.Education.UYearSemester uYearSemester;
		private Control.DgGridControl gcStudent;
		private Control.DgGridView gvStudent;
		private Control.DgButton btnDelete;
		private Control.DgButton btnAdd;
		private Control.DgButton btnDeleteAll;
		private Control.DgButton btnAddAll;
		private System.Windows.Forms.ContextMenuStrip mnuPopupGrid1;
		private System.Windows.Forms.ToolStripMenuItem mnuItemCheckAll1;
		private System.Windows.Forms.ToolStripMenuItem mnuItemUnCheckAll1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem mnuItemExportExcel1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem mnuItemClose1;
		private System.Windows.Forms.ToolStripMenuItem mnuItemAddAll;
		private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem mnuItemDeleteAll;
		private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private DeclarationManager.Education.USpecialBranch uSpecialBranch;
		private DeclarationManager.Education.UScienceCourseTypeLevelV uScienceCourseTypeLevel;
		private DevExpress.XtraEditors.CheckedListBoxControl clbClass;
		private Control.DgGridControl gcLogicClass;
		private Control.DgGridView gvLogicClass;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private Control.DgCheckEdit chkShowAllLogicClass;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private System.Windows.Forms.ToolStripMenuItem mnuPrint1;
		private System.Windows.Forms.ToolStripMenuItem mnuPrint2;

		#endregion

		#region Constructor and Destructor

		public frmRegisterLogicClass()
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

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout. The left dock panel holds the filter controls, the class checklist and
		/// the Search, Save and Close buttons. The right panel splits the student grid and its move
		/// buttons from a vertical split that puts the logic-class grid above the registration
		/// grid. Context-menu items are wired to the same handlers as the buttons; for example
		/// mnuItemAdd goes to btnAdd_Click. Save and all four move buttons start disabled.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegisterLogicClass));
			dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
			dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			clbClass = new DevExpress.XtraEditors.CheckedListBoxControl();
			uSpecialBranch = new DeclarationManager.Education.USpecialBranch();
			uScienceCourseTypeLevel = new DeclarationManager.Education.UScienceCourseTypeLevelV();
			btnSave = new Control.DgButton();
			btnClose = new Control.DgButton();
			uYearSemester = new DeclarationManager.Education.UYearSemester();
			btnSearch = new Control.DgButton();
			dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
			dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			gcStudent = new Control.DgGridControl();
			mnuPopupGrid1 = new System.Windows.Forms.ContextMenuStrip(components);
			mnuItemCheckAll1 = new System.Windows.Forms.ToolStripMenuItem();
			mnuItemUnCheckAll1 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			mnuItemAddAll = new System.Windows.Forms.ToolStripMenuItem();
			mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			mnuItemRefresh1 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			mnuPrint1 = new System.Windows.Forms.ToolStripMenuItem();
			mnuItemExportExcel1 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			mnuItemClose1 = new System.Windows.Forms.ToolStripMenuItem();
			gvStudent = new Control.DgGridView();
			btnAddAll = new Control.DgButton();
			btnAdd = new Control.DgButton();
			btnDelete = new Control.DgButton();
			btnDeleteAll = new Control.DgButton();
			splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			chkShowAllLogicClass = new Control.DgCheckEdit();
			gcLogicClass = new Control.DgGridControl();
			mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(components);
			mnuItemCheckAll = new System.Windows.Forms.ToolStripMenuItem();
			mnuItemUnCheckAll = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			mnuItemDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
			mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
			gvLogicClass = new Control.DgGridView();
			gcData = new Control.DgGridControl();
			gvData = new Control.DgGridView();
			mnuPrint2 = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(dockManager1)).BeginInit();
			dockPanel1.SuspendLayout();
			dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(clbClass)).BeginInit();
			dockPanel2.SuspendLayout();
			dockPanel2_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
			splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gcStudent)).BeginInit();
			mnuPopupGrid1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gvStudent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).BeginInit();
			splitContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(chkShowAllLogicClass.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gcLogicClass)).BeginInit();
			mnuPopupGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gvLogicClass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gcData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvData)).BeginInit();
			SuspendLayout();
			// 
			// dockManager1
			// 
			dockManager1.Form = this;
			dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
				dockPanel1,
				dockPanel2});
			dockManager1.TopZIndexControls.AddRange(new string[] {
				"DevExpress.XtraBars.BarDockControl",
				"DevExpress.XtraBars.StandaloneBarDockControl",
				"System.Windows.Forms.StatusBar",
				"DevExpress.XtraBars.Ribbon.RibbonStatusBar",
				"DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// dockPanel1
			// 
			dockPanel1.Controls.Add(dockPanel1_Container);
			dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			dockPanel1.ID = new System.Guid("02219bdd-a6dc-4a42-8ac7-960bcb8240ce");
			dockPanel1.Location = new System.Drawing.Point(0, 0);
			dockPanel1.Name = "dockPanel1";
			dockPanel1.Options.ShowCloseButton = false;
			dockPanel1.OriginalSize = new System.Drawing.Size(248, 200);
			dockPanel1.Size = new System.Drawing.Size(248, 541);
			dockPanel1.Text = "THÔNG TIN TÌM KIẾM";
			// 
			// dockPanel1_Container
			// 
			dockPanel1_Container.Controls.Add(clbClass);
			dockPanel1_Container.Controls.Add(uSpecialBranch);
			dockPanel1_Container.Controls.Add(uScienceCourseTypeLevel);
			dockPanel1_Container.Controls.Add(btnSave);
			dockPanel1_Container.Controls.Add(btnClose);
			dockPanel1_Container.Controls.Add(uYearSemester);
			dockPanel1_Container.Controls.Add(btnSearch);
			dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			dockPanel1_Container.Name = "dockPanel1_Container";
			dockPanel1_Container.Size = new System.Drawing.Size(240, 514);
			dockPanel1_Container.TabIndex = 0;
			// 
			// clbClass
			// 
			clbClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			clbClass.Location = new System.Drawing.Point(4, 208);
			clbClass.MultiColumn = true;
			clbClass.Name = "clbClass";
			clbClass.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			clbClass.Size = new System.Drawing.Size(232, 141);
			clbClass.TabIndex = 5;
			clbClass.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(clbClass_ItemCheck);
			// 
			// uSpecialBranch
			// 
			uSpecialBranch.BranchEditValue = null;
			uSpecialBranch.BranchFilter = "";
			uSpecialBranch.EditorLeft = 85;
			uSpecialBranch.Location = new System.Drawing.Point(4, 104);
			uSpecialBranch.Name = "uSpecialBranch";
			uSpecialBranch.ReadOnly = false;
			uSpecialBranch.Size = new System.Drawing.Size(232, 46);
			uSpecialBranch.SpecialBranchEditValue = null;
			uSpecialBranch.SpecialBranchFilter = "";
			uSpecialBranch.TabIndex = 41;
			// 
			// uScienceCourseTypeLevel
			// 
			uScienceCourseTypeLevel.CourseIDEditValue = null;
			uScienceCourseTypeLevel.EditorLeft = 85;
			uScienceCourseTypeLevel.Location = new System.Drawing.Point(4, 3);
			uScienceCourseTypeLevel.Name = "uScienceCourseTypeLevel";
			uScienceCourseTypeLevel.ReadOnly = false;
			uScienceCourseTypeLevel.ScienceFilter = "";
			uScienceCourseTypeLevel.ScienceIDEditValue = null;
			uScienceCourseTypeLevel.Size = new System.Drawing.Size(232, 98);
			uScienceCourseTypeLevel.TabIndex = 40;
			uScienceCourseTypeLevel.TrainingLevelIDEditValue = null;
			uScienceCourseTypeLevel.TrainingTypeEditValue = null;
			// 
			// btnSave
			// 
			btnSave.Enabled = false;
			btnSave.Image = global::StudentManager.Properties.Resources.Save;
			btnSave.Location = new System.Drawing.Point(83, 397);
			btnSave.Name = "btnSave";
			btnSave.Size = new System.Drawing.Size(74, 23);
			btnSave.TabIndex = 17;
			btnSave.Text = "Cập nhật";
			btnSave.Click += new System.EventHandler(btnSave_Click);
			// 
			// btnClose
			// 
			btnClose.Image = global::StudentManager.Properties.Resources.Cancel;
			btnClose.Location = new System.Drawing.Point(162, 397);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(74, 23);
			btnClose.TabIndex = 27;
			btnClose.Text = "Đóng";
			btnClose.Click += new System.EventHandler(btnClose_Click);
			// 
			// uYearSemester
			// 
			uYearSemester.EditorLeft = 85;
			uYearSemester.Location = new System.Drawing.Point(4, 156);
			uYearSemester.Name = "uYearSemester";
			uYearSemester.ReadOnly = false;
			uYearSemester.SemesterEditValue = null;
			uYearSemester.Size = new System.Drawing.Size(232, 46);
			uYearSemester.TabIndex = 39;
			uYearSemester.YearIDEditValue = null;
			uYearSemester.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(uYearSemester_EditValueChanged);
			// 
			// btnSearch
			// 
			btnSearch.Image = global::StudentManager.Properties.Resources.Search;
			btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnSearch.Location = new System.Drawing.Point(4, 397);
			btnSearch.Name = "btnSearch";
			btnSearch.Size = new System.Drawing.Size(74, 23);
			btnSearch.TabIndex = 23;
			btnSearch.Text = "Tìm kiếm";
			btnSearch.Click += new System.EventHandler(btnSearch_Click);
			// 
			// dockPanel2
			// 
			dockPanel2.Controls.Add(dockPanel2_Container);
			dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			dockPanel2.ID = new System.Guid("5702986f-33f0-4dca-8fbc-e2d48a1e6fbd");
			dockPanel2.Location = new System.Drawing.Point(248, 0);
			dockPanel2.Name = "dockPanel2";
			dockPanel2.Options.ShowAutoHideButton = false;
			dockPanel2.Options.ShowCloseButton = false;
			dockPanel2.OriginalSize = new System.Drawing.Size(736, 200);
			dockPanel2.Size = new System.Drawing.Size(753, 541);
			dockPanel2.Text = "DỮ LIỆU ĐĂNG KÝ";
			// 
			// dockPanel2_Container
			// 
			dockPanel2_Container.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			dockPanel2_Container.Controls.Add(splitContainerControl1);
			dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
			dockPanel2_Container.Name = "dockPanel2_Container";
			dockPanel2_Container.Size = new System.Drawing.Size(745, 514);
			dockPanel2_Container.TabIndex = 0;
			// 
			// splitContainerControl1
			// 
			splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			splitContainerControl1.Name = "splitContainerControl1";
			splitContainerControl1.Panel1.Controls.Add(gcStudent);
			splitContainerControl1.Panel1.Controls.Add(btnAddAll);
			splitContainerControl1.Panel1.Controls.Add(btnAdd);
			splitContainerControl1.Panel1.Controls.Add(btnDelete);
			splitContainerControl1.Panel1.Controls.Add(btnDeleteAll);
			splitContainerControl1.Panel1.Text = "Panel1";
			splitContainerControl1.Panel2.Controls.Add(splitContainerControl2);
			splitContainerControl1.Panel2.Text = "Panel2";
			splitContainerControl1.Size = new System.Drawing.Size(745, 514);
			splitContainerControl1.SplitterPosition = 314;
			splitContainerControl1.TabIndex = 38;
			splitContainerControl1.Text = "splitContainerControl1";
			// 
			// gcStudent
			// 
			gcStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			gcStudent.ContextMenuStrip = mnuPopupGrid1;
			gcStudent.EnterMoveNextControl = true;
			gcStudent.Location = new System.Drawing.Point(0, 6);
			gcStudent.MainView = gvStudent;
			gcStudent.Name = "gcStudent";
			gcStudent.Size = new System.Drawing.Size(280, 500);
			gcStudent.TabIndex = 34;
			gcStudent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				gvStudent});
			// 
			// mnuPopupGrid1
			// 
			mnuPopupGrid1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				mnuItemCheckAll1,
				mnuItemUnCheckAll1,
				toolStripSeparator6,
				mnuItemAddAll,
				mnuItemAdd,
				toolStripSeparator5,
				mnuItemRefresh1,
				toolStripSeparator7,
				mnuPrint1,
				mnuItemExportExcel1,
				toolStripSeparator8,
				mnuItemClose1});
			mnuPopupGrid1.Name = "mnuPopupGrid";
			mnuPopupGrid1.Size = new System.Drawing.Size(192, 204);
			// 
			// mnuItemCheckAll1
			// 
			mnuItemCheckAll1.Image = global::StudentManager.Properties.Resources.CheckIcon;
			mnuItemCheckAll1.Name = "mnuItemCheckAll1";
			mnuItemCheckAll1.Size = new System.Drawing.Size(191, 22);
			mnuItemCheckAll1.Text = "Chọn hết";
			mnuItemCheckAll1.Click += new System.EventHandler(mnuItemCheckAll1_Click);
			// 
			// mnuItemUnCheckAll1
			// 
			mnuItemUnCheckAll1.Image = global::StudentManager.Properties.Resources.UnCheckIcon;
			mnuItemUnCheckAll1.Name = "mnuItemUnCheckAll1";
			mnuItemUnCheckAll1.Size = new System.Drawing.Size(191, 22);
			mnuItemUnCheckAll1.Text = "Bỏ chọn hết";
			mnuItemUnCheckAll1.Click += new System.EventHandler(mnuItemUnCheckAll1_Click);
			// 
			// toolStripSeparator6
			// 
			toolStripSeparator6.Name = "toolStripSeparator6";
			toolStripSeparator6.Size = new System.Drawing.Size(188, 6);
			// 
			// mnuItemAddAll
			// 
			mnuItemAddAll.Name = "mnuItemAddAll";
			mnuItemAddAll.Size = new System.Drawing.Size(191, 22);
			mnuItemAddAll.Text = ">> Chuyển hết";
			mnuItemAddAll.Click += new System.EventHandler(btnAddAll_Click);
			// 
			// mnuItemAdd
			// 
			mnuItemAdd.Name = "mnuItemAdd";
			mnuItemAdd.Size = new System.Drawing.Size(191, 22);
			mnuItemAdd.Text = ">    Chuyển";
			mnuItemAdd.Click += new System.EventHandler(btnAdd_Click);
			// 
			// toolStripSeparator5
			// 
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new System.Drawing.Size(188, 6);
			// 
			// mnuItemRefresh1
			// 
			mnuItemRefresh1.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh1.Image")));
			mnuItemRefresh1.Name = "mnuItemRefresh1";
			mnuItemRefresh1.ShortcutKeys = System.Windows.Forms.Keys.F5;
			mnuItemRefresh1.Size = new System.Drawing.Size(191, 22);
			mnuItemRefresh1.Text = "Nạp lại";
			mnuItemRefresh1.Click += new System.EventHandler(mnuItemRefresh1_Click);
			// 
			// toolStripSeparator7
			// 
			toolStripSeparator7.Name = "toolStripSeparator7";
			toolStripSeparator7.Size = new System.Drawing.Size(188, 6);
			// 
			// mnuPrint1
			// 
			mnuPrint1.Name = "mnuPrint1";
			mnuPrint1.Size = new System.Drawing.Size(191, 22);
			mnuPrint1.Text = "In danh sách sinh viên";
			mnuPrint1.Click += new System.EventHandler(mnuPrint1_Click);
			// 
			// mnuItemExportExcel1
			// 
			mnuItemExportExcel1.Name = "mnuItemExportExcel1";
			mnuItemExportExcel1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			mnuItemExportExcel1.Size = new System.Drawing.Size(191, 22);
			mnuItemExportExcel1.Text = "Xuất excel";
			// 
			// toolStripSeparator8
			// 
			toolStripSeparator8.Name = "toolStripSeparator8";
			toolStripSeparator8.Size = new System.Drawing.Size(188, 6);
			// 
			// mnuItemClose1
			// 
			mnuItemClose1.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose1.Image")));
			mnuItemClose1.Name = "mnuItemClose1";
			mnuItemClose1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			mnuItemClose1.Size = new System.Drawing.Size(191, 22);
			mnuItemClose1.Text = "Đóng";
			mnuItemClose1.Click += new System.EventHandler(btnClose_Click);
			// 
			// gvStudent
			// 
			gvStudent.GridControl = gcStudent;
			gvStudent.IndicatorWidth = 35;
			gvStudent.IsSelecting = false;
			gvStudent.LanguageID = 1;
			gvStudent.Name = "gvStudent";
			gvStudent.OptionsMenu.EnableColumnMenu = false;
			gvStudent.OptionsMenu.EnableFooterMenu = false;
			gvStudent.OptionsMenu.EnableGroupPanelMenu = false;
			gvStudent.OptionsSelection.MultiSelect = true;
			gvStudent.OptionsView.ColumnAutoWidth = false;
			gvStudent.OptionsView.ShowAutoFilterRow = true;
			gvStudent.OptionsView.ShowGroupPanel = false;
			gvStudent.OptionsView.ShowViewCaption = true;
			gvStudent.ResetGridColumn = true;
			gvStudent.RowFilter = "";
			gvStudent.SummaryCollection = "";
			gvStudent.ViewCaption = "Danh sách sinh viên";
			gvStudent.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gvStudent_SelectionChanged);
			gvStudent.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gvStudent_ValidateRow);
			// 
			// btnAddAll
			// 
			btnAddAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnAddAll.Enabled = false;
			btnAddAll.Location = new System.Drawing.Point(284, 118);
			btnAddAll.Name = "btnAddAll";
			btnAddAll.Size = new System.Drawing.Size(27, 23);
			btnAddAll.TabIndex = 21;
			btnAddAll.Text = ">>";
			btnAddAll.ToolTip = "Tự động gán các cột tương ứng qua";
			btnAddAll.Click += new System.EventHandler(btnAddAll_Click);
			// 
			// btnAdd
			// 
			btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnAdd.Enabled = false;
			btnAdd.Location = new System.Drawing.Point(284, 147);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new System.Drawing.Size(27, 23);
			btnAdd.TabIndex = 22;
			btnAdd.Text = ">";
			btnAdd.ToolTip = "Gắn cột đang chọn qua";
			btnAdd.Click += new System.EventHandler(btnAdd_Click);
			// 
			// btnDelete
			// 
			btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnDelete.Enabled = false;
			btnDelete.Location = new System.Drawing.Point(284, 187);
			btnDelete.Name = "btnDelete";
			btnDelete.Size = new System.Drawing.Size(27, 23);
			btnDelete.TabIndex = 24;
			btnDelete.Text = "<";
			btnDelete.ToolTip = "Bỏ gắn tất cả";
			btnDelete.Click += new System.EventHandler(btnDelete_Click);
			// 
			// btnDeleteAll
			// 
			btnDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			btnDeleteAll.Enabled = false;
			btnDeleteAll.Location = new System.Drawing.Point(284, 216);
			btnDeleteAll.Name = "btnDeleteAll";
			btnDeleteAll.Size = new System.Drawing.Size(27, 23);
			btnDeleteAll.TabIndex = 23;
			btnDeleteAll.Text = "<<";
			btnDeleteAll.ToolTip = "Bỏ gắn dòng đang chọn";
			btnDeleteAll.Click += new System.EventHandler(btnDeleteAll_Click);
			// 
			// splitContainerControl2
			// 
			splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainerControl2.Horizontal = false;
			splitContainerControl2.Location = new System.Drawing.Point(0, 0);
			splitContainerControl2.Name = "splitContainerControl2";
			splitContainerControl2.Panel1.Controls.Add(chkShowAllLogicClass);
			splitContainerControl2.Panel1.Controls.Add(gcLogicClass);
			splitContainerControl2.Panel1.Text = "Panel1";
			splitContainerControl2.Panel2.Controls.Add(gcData);
			splitContainerControl2.Panel2.Text = "Panel2";
			splitContainerControl2.Size = new System.Drawing.Size(426, 514);
			splitContainerControl2.SplitterPosition = 193;
			splitContainerControl2.TabIndex = 42;
			splitContainerControl2.Text = "splitContainerControl2";
			// 
			// chkShowAllLogicClass
			// 
			chkShowAllLogicClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			chkShowAllLogicClass.EnterMoveNextControl = true;
			chkShowAllLogicClass.Location = new System.Drawing.Point(282, 8);
			chkShowAllLogicClass.Name = "chkShowAllLogicClass";
			chkShowAllLogicClass.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			chkShowAllLogicClass.Properties.Appearance.BackColor2 = System.Drawing.Color.Transparent;
			chkShowAllLogicClass.Properties.Appearance.Options.UseBackColor = true;
			chkShowAllLogicClass.Properties.Caption = "Tất cả lớp ảo";
			chkShowAllLogicClass.Size = new System.Drawing.Size(125, 19);
			chkShowAllLogicClass.TabIndex = 35;
			chkShowAllLogicClass.CheckedChanged += new System.EventHandler(chkShowAllLogicClass_CheckedChanged);
			// 
			// gcLogicClass
			// 
			gcLogicClass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			gcLogicClass.ContextMenuStrip = mnuPopupGrid;
			gcLogicClass.EnterMoveNextControl = true;
			gcLogicClass.Location = new System.Drawing.Point(3, 3);
			gcLogicClass.MainView = gvLogicClass;
			gcLogicClass.Name = "gcLogicClass";
			gcLogicClass.Size = new System.Drawing.Size(417, 186);
			gcLogicClass.TabIndex = 34;
			gcLogicClass.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				gvLogicClass});
			// 
			// mnuPopupGrid
			// 
			mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				mnuItemCheckAll,
				mnuItemUnCheckAll,
				toolStripSeparator4,
				mnuItemDeleteAll,
				mnuItemDelete,
				toolStripSeparator9,
				mnuItemSave,
				toolStripSeparator3,
				mnuItemRefresh,
				toolStripSeparator1,
				mnuPrint2,
				mnuItemExportToExcel,
				toolStripSeparator2,
				mnuItemClose});
			mnuPopupGrid.Name = "mnuPopupGrid";
			mnuPopupGrid.Size = new System.Drawing.Size(192, 254);
			// 
			// mnuItemCheckAll
			// 
			mnuItemCheckAll.Image = global::StudentManager.Properties.Resources.CheckIcon;
			mnuItemCheckAll.Name = "mnuItemCheckAll";
			mnuItemCheckAll.Size = new System.Drawing.Size(191, 22);
			mnuItemCheckAll.Text = "Chọn hết";
			mnuItemCheckAll.Click += new System.EventHandler(mnuItemCheckAll_Click);
			// 
			// mnuItemUnCheckAll
			// 
			mnuItemUnCheckAll.Image = global::StudentManager.Properties.Resources.UnCheckIcon;
			mnuItemUnCheckAll.Name = "mnuItemUnCheckAll";
			mnuItemUnCheckAll.Size = new System.Drawing.Size(191, 22);
			mnuItemUnCheckAll.Text = "Bỏ chọn hết";
			mnuItemUnCheckAll.Click += new System.EventHandler(mnuItemUnCheckAll_Click);
			// 
			// toolStripSeparator4
			// 
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new System.Drawing.Size(188, 6);
			// 
			// mnuItemDeleteAll
			// 
			mnuItemDeleteAll.Name = "mnuItemDeleteAll";
			mnuItemDeleteAll.Size = new System.Drawing.Size(191, 22);
			mnuItemDeleteAll.Text = "<< Chuyển hết";
			mnuItemDeleteAll.Click += new System.EventHandler(btnDeleteAll_Click);
			// 
			// mnuItemDelete
			// 
			mnuItemDelete.Name = "mnuItemDelete";
			mnuItemDelete.Size = new System.Drawing.Size(191, 22);
			mnuItemDelete.Text = "<    Chuyển";
			mnuItemDelete.Click += new System.EventHandler(btnDelete_Click);
			// 
			// toolStripSeparator9
			// 
			toolStripSeparator9.Name = "toolStripSeparator9";
			toolStripSeparator9.Size = new System.Drawing.Size(188, 6);
			// 
			// mnuItemSave
			// 
			mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
			mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			mnuItemSave.Name = "mnuItemSave";
			mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
			mnuItemSave.Size = new System.Drawing.Size(191, 22);
			mnuItemSave.Text = "Lưu";
			mnuItemSave.Visible = false;
			mnuItemSave.Click += new System.EventHandler(btnSave_Click);
			// 
			// toolStripSeparator3
			// 
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new System.Drawing.Size(188, 6);
			// 
			// mnuItemRefresh
			// 
			mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
			mnuItemRefresh.Name = "mnuItemRefresh";
			mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
			mnuItemRefresh.Size = new System.Drawing.Size(191, 22);
			mnuItemRefresh.Text = "Nạp lại";
			mnuItemRefresh.Click += new System.EventHandler(mnuItemRefresh_Click);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
			// 
			// mnuItemExportToExcel
			// 
			mnuItemExportToExcel.Name = "mnuItemExportToExcel";
			mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			mnuItemExportToExcel.Size = new System.Drawing.Size(191, 22);
			mnuItemExportToExcel.Text = "Xuất excel";
			mnuItemExportToExcel.Click += new System.EventHandler(mnuItemExportToExcel_Click);
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new System.Drawing.Size(188, 6);
			// 
			// mnuItemClose
			// 
			mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
			mnuItemClose.Name = "mnuItemClose";
			mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			mnuItemClose.Size = new System.Drawing.Size(191, 22);
			mnuItemClose.Text = "Đóng";
			mnuItemClose.Click += new System.EventHandler(btnClose_Click);
			// 
			// gvLogicClass
			// 
			gvLogicClass.GridControl = gcLogicClass;
			gvLogicClass.IndicatorWidth = 35;
			gvLogicClass.IsSelecting = false;
			gvLogicClass.LanguageID = 1;
			gvLogicClass.Name = "gvLogicClass";
			gvLogicClass.OptionsMenu.EnableColumnMenu = false;
			gvLogicClass.OptionsMenu.EnableFooterMenu = false;
			gvLogicClass.OptionsMenu.EnableGroupPanelMenu = false;
			gvLogicClass.OptionsView.ColumnAutoWidth = false;
			gvLogicClass.OptionsView.ShowAutoFilterRow = true;
			gvLogicClass.OptionsView.ShowGroupPanel = false;
			gvLogicClass.OptionsView.ShowViewCaption = true;
			gvLogicClass.ResetGridColumn = true;
			gvLogicClass.RowFilter = "";
			gvLogicClass.SummaryCollection = "";
			gvLogicClass.ViewCaption = "Danh sách lớp ảo";
			gvLogicClass.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gvLogicClass_SelectionChanged);
			gvLogicClass.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvLogicClass_FocusedRowChanged);
			// 
			// gcData
			// 
			gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			gcData.ContextMenuStrip = mnuPopupGrid;
			gcData.EnterMoveNextControl = true;
			gcData.Location = new System.Drawing.Point(3, 4);
			gcData.MainView = gvData;
			gcData.Name = "gcData";
			gcData.Size = new System.Drawing.Size(417, 302);
			gcData.TabIndex = 33;
			gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				gvData});
			// 
			// gvData
			// 
			gvData.GridControl = gcData;
			gvData.IndicatorWidth = 35;
			gvData.IsSelecting = false;
			gvData.LanguageID = 1;
			gvData.Name = "gvData";
			gvData.OptionsMenu.EnableColumnMenu = false;
			gvData.OptionsMenu.EnableFooterMenu = false;
			gvData.OptionsMenu.EnableGroupPanelMenu = false;
			gvData.OptionsSelection.MultiSelect = true;
			gvData.OptionsView.ColumnAutoWidth = false;
			gvData.OptionsView.ShowAutoFilterRow = true;
			gvData.OptionsView.ShowGroupPanel = false;
			gvData.OptionsView.ShowViewCaption = true;
			gvData.ResetGridColumn = true;
			gvData.RowFilter = "";
			gvData.SummaryCollection = "";
			gvData.ViewCaption = "Danh sách sinh viên đăng ký";
			gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gvData_RowCellStyle);
			gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gvData_SelectionChanged);
			gvData.ShowingEditor += new System.ComponentModel.CancelEventHandler(gvData_ShowingEditor);
			gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gvData_ValidateRow);
			// 
			// mnuPrint2
			// 
			mnuPrint2.Name = "mnuPrint2";
			mnuPrint2.Size = new System.Drawing.Size(191, 22);
			mnuPrint2.Text = "In danh sách sinh viên";
			mnuPrint2.Click += new System.EventHandler(mnuPrint1_Click);
			// 
			// frmRegisterLogicClass
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1001, 541);
			Controls.Add(dockPanel2);
			Controls.Add(dockPanel1);
			Name = "frmRegisterLogicClass";
			ShowIcon = false;
			Text = "Đăng ký lớp ảo";
			Load += new System.EventHandler(frmRegisterLogicClass_Load);
			KeyDown += new System.Windows.Forms.KeyEventHandler(frmRegisterLogicClass_KeyDown);
			((System.ComponentModel.ISupportInitialize)(dockManager1)).EndInit();
			dockPanel1.ResumeLayout(false);
			dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(clbClass)).EndInit();
			dockPanel2.ResumeLayout(false);
			dockPanel2_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
			splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gcStudent)).EndInit();
			mnuPopupGrid1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gvStudent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(splitContainerControl2)).EndInit();
			splitContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(chkShowAllLogicClass.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gcLogicClass)).EndInit();
			mnuPopupGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gvLogicClass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gcData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvData)).EndInit();
			ResumeLayout(false);
		}

		#endregion

		#region Methods

		public static frmRegisterLogicClass Instance
		{
			get
			{
				// A single shared instance is created on first use and reused by Run.
				if (_instance == null) _instance = new frmRegisterLogicClass();
				return _instance;
			}
		}

		public void Run(bool isShowDialog)
		{
			FormManager.Run(Instance, isShowDialog);
		}

		private void CheckPermission()
		{
			// The edit permission governs the registration grid's editing. AddStudent and
			// DelStudent check it as well.
			this.gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
		}

		/// <summary>
		/// Fills the three filter controls. It runs once from the Load handler, so nothing is
		/// queried until the first Search.
		/// </summary>
		public void LoadReferenceData()
		{
			uScienceCourseTypeLevel.InitData();
			uSpecialBranch.InitData();
			uYearSemester.InitData(true);
		}

		private void GetListClassID()
		{
			// Builds a list with a leading and a trailing comma, e.g. ticked K1 and K2 give
			// ",K1,K2,". When nothing is ticked it stays "".
			strClassIDList = "";
			for (int i = 0; i < clbClass.ItemCount; i++)
			{
				if (clbClass.GetItemChecked(i))
				{
					// GetItemValue returns the ClassID because LoadData sets ValueMember to
					// "ClassID".
					strClassIDList += "," + clbClass.GetItemValue(i).ToString();
				}
			}
			// FilterStudentData strips exactly these outer commas, so the format must not change.
			if (strClassIDList != "") strClassIDList += ",";
		}

		/// <summary>
		/// Only training level and training type are required, together with whatever uYearSemester
		/// checks. Science, course and special branch may stay null and are passed to the class
		/// query as null.
		/// </summary>
		private bool IsValidData()
		{
			if (uScienceCourseTypeLevel.TrainingLevelIDEditValue == null || uScienceCourseTypeLevel.TrainingTypeEditValue == null)
			{
				MessageManager.Warning("Bạn phải chọn bậc - loại đào tạo!");
				return false;
			}
			else if (!uYearSemester.IsValidData()) return false;

			return true;
		}

		/// <summary>
		/// Runs in this fixed order: classes, then tick all, then students, then logic classes,
		/// then registrations, then the filters. If a query returns null, an error is shown and the
		/// method returns at that point. The grids for the later steps keep whatever data they were
		/// bound to before.
		/// </summary>
		public void LoadData()
		{
			// The caller must have passed IsValidData first. Value throws
			// InvalidOperationException when the year or semester is empty.
			intYearID = uYearSemester.YearIDEditValueInt32.Value;
			intSemester = uYearSemester.SemesterEditValueInt32.Value;
			SIM_Class clsClass = new SIM_Class();

			//Load danh sách lớp học
			DataTable dtbClass = clsClass.SearchSimpleList("@ScienceID", uScienceCourseTypeLevel.ScienceIDEditValue, "@CourseID", uScienceCourseTypeLevel.CourseIDEditValue,
				"@TrainingLevelID", uScienceCourseTypeLevel.TrainingLevelIDEditValue, "@TrainingType", uScienceCourseTypeLevel.TrainingTypeEditValue,
				"@SpecialBranchID", uSpecialBranch.SpecialBranchEditValue, "@ClassType", 0);
			if (dtbClass == null)
			{
				ErrorManager.Error("Việc lấy danh sách lớp học bị lỗi!");
				return;
			}
			// The class checklist is rebound on every load, so ticks chosen by hand before a
			// reload are replaced by CheckAll below.
			clbClass.DataSource = dtbClass;
			clbClass.ValueMember = "ClassID";
			clbClass.DisplayMember = "ClassID";
			// Every class found starts ticked, so the first student query covers all of them.
			clbClass.CheckAll();

			// This must run after CheckAll, because strClassIDList feeds the student query below.
			GetListClassID();

			//Lấy danh sách sinh viên của lớp học
			dtbStudent = clsClass.GetDataTable("SIM_Student_SearchForRegisterLogicClass", "@ListClassID", strClassIDList, "@YearID", intYearID, "@Semester", intSemester);
			if (dtbStudent == null)
			{
				ErrorManager.Error("Việc lấy danh sách sinh viên bị lỗi!");
				return;
			}
			gcStudent.DataSource = dtbStudent;

			// bolIsRefresh is passed through so a refresh can rebuild the grid columns.
			SYS_GridColumnService.InitGridColumn(gvStudent, "SIM_Student_SearchForRegisterLogicClass", bolIsRefresh);

			//Lấy danh sách lớp ảo
			dtbLogicClass = clsClass.GetDataTable("SIM_Class_SearchLogicClass", "@YearID", intYearID, "@Semester", intSemester);
			if (dtbLogicClass == null)
			{
				ErrorManager.Error("Việc lấy danh sách lớp ảo bị lỗi!");
				return;
			}
			// Logic classes are queried by year and semester only. FilterLogicClassData then
			// narrows them in memory by branch and course.
			gcLogicClass.DataSource = dtbLogicClass;

			SYS_GridColumnService.InitGridColumn(gvLogicClass, "SIM_Class_SearchLogicClass", bolIsRefresh);

			// Without any logic class, the registrations are cleared and the save buttons are
			// disabled. bolIsRefresh is left as it was.
			if (dtbLogicClass.Rows.Count > 0)
			{
				//Lấy danh sách sinh viên đã đăng ký
				dtbData = clsClass.GetDataTable("SIM_RegisterLogicClass_SearchForRegister", "@YearID", intYearID, "@Semester", intSemester);
				if (dtbData == null)
				{
					ErrorManager.Error("Việc lấy danh sách sinh viên đã đăng ký bị lỗi!");
					return;
				}
				// Registrations are loaded for all logic classes. FilterRegisterData then shows
				// only the rows of the focused logic class.
				gcData.DataSource = dtbData;

				SYS_GridColumnService.InitGridColumn(gvData, "SIM_RegisterLogicClass_SearchForRegister", bolIsRefresh);

				// Logic classes are filtered first because FilterRegisterData reads the focused
				// logic-class row.
				FilterLogicClassData();
				FilterStudentData();
				FilterRegisterData();

				gvStudent.BestFitColumns();
				gvLogicClass.BestFitColumns();
				gvData.BestFitColumns();

				// Export depends on the full table's row count, so it stays enabled even when the
				// focused logic class has no rows.
				mnuItemExportToExcel.Enabled = (dtbData.Rows.Count > 0);
				// The freshly loaded tables have no pending changes, so Save starts disabled.
				btnSave.Enabled = mnuItemSave.Enabled = false;
				// The refresh flag is cleared only after a full, successful load.
				bolIsRefresh = false;
			}
			else
			{
				// Empties the registration table that is still bound from an earlier load. On the
				// first load dtbData is null and this step is skipped.
				if (dtbData != null) dtbData.Clear();
				btnSave.Enabled = mnuItemSave.Enabled = false;
				// Recomputes the move buttons against the new student and logic-class tables.
				ShowButtonList();
				MessageManager.Warning("Không có lớp ảo nào để đăng ký! Thử kiểm tra danh mục lớp hoặc phân môn học lớp cho lớp ảo vào niên kỳ đang chọn!");
				return;
			}


		}

		private void FilterStudentData()
		{
			// The whole filter depends on dtbData. Before a load that reaches the registration
			// query, the student view keeps its earlier filter.
			if (dtbData != null)
			{
				if (strClassIDList != "")
				{
					// Turns ",K1,K2," into a RowFilter clause. Replace gives "' or ClassID='K1' or
					// ClassID='K2' or ClassID='". Substring(4) drops the leading "' or". Cutting
					// the last 12 characters drops "or ClassID='", which leaves " ClassID='K1' or
					// ClassID='K2' ".
					string strClassIDFilter = strClassIDList;
					strClassIDFilter = strClassIDFilter.Replace(",", "' or ClassID='");
					strClassIDFilter = strClassIDFilter.Substring(4);
					strClassIDFilter = strClassIDFilter.Substring(0, strClassIDFilter.Length - 12);
					// IsDel = 0 hides students already moved into a logic class.
					dtbStudent.DefaultView.RowFilter = "IsDel = 0 and (" + strClassIDFilter + ")";
				}
				else dtbStudent.DefaultView.RowFilter = "StudentID='-1'";
				btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = dtbData.DefaultView.Count > 0;
				// Add-all needs at least one visible student and a chosen logic class, either
				// through grid selection or through the IsSelected column.
				btnAddAll.Enabled = mnuItemAddAll.Enabled = dtbStudent.DefaultView.Count > 0 && (gvLogicClass.SelectedRowsCount > 0 || dtbLogicClass.Select("IsSelected =1").Length > 0);
			}
		}

		private void FilterLogicClassData()
		{
			if (dtbLogicClass != null)
			{
				if (chkShowAllLogicClass.Checked) dtbLogicClass.DefaultView.RowFilter = "";
				else
				{
					// Example: branch B1 and course C2 build " and SpecialBranchID ='B1' and
					// CourseID='C2'", which is then trimmed to " SpecialBranchID ='B1' and
					// CourseID='C2'".
					string strFilter = "";
					if (uSpecialBranch.SpecialBranchEditValue != null)
						strFilter += " and SpecialBranchID ='" + uSpecialBranch.SpecialBranchEditValue + "'";
					if (uScienceCourseTypeLevel.CourseIDEditValue != null)
						strFilter += " and CourseID='" + uScienceCourseTypeLevel.CourseIDEditValue + "'";
					// Substring(4) removes the leading " and". If neither branch nor course is
					// chosen, the previous RowFilter stays in place.
					if (strFilter != "") dtbLogicClass.DefaultView.RowFilter = strFilter.Substring(4);
				}
			}
		}

		private void FilterRegisterData()
		{
			if (dtbData != null)
			{
				// The focused logic-class row, not its selection, decides which registrations are
				// shown. The same focused row is where AddStudent puts students.
				DataRow drCur = gvLogicClass.GetFocusedDataRow();
				if (drCur != null)
				{
					// Shows only the live registrations of the focused logic class. Rows marked
					// IsDel stay in dtbData until SaveData.
					dtbData.DefaultView.RowFilter = "IsDel = 0 and LogicClassID='" + drCur["ClassID"].ToString() + "'";
				}
				else dtbData.DefaultView.RowFilter = "StudentID='-1'";
			}
		}

		/// <summary>
		/// Lưu dữ liệu
		/// </summary>
		private bool SaveData()
		{
			// All adds, updates and deletes share this object's IDB, so they run in one
			// transaction. Any failure returns before CommitTransaction.
			SIM_RegisterLogicClass objRegisterLogicClass = new SIM_RegisterLogicClass();
			objRegisterLogicClass.BeginTransaction();
			// Walks every row of dtbData, not just the filtered view, so changes in every logic
			// class are written. A row with no RegisterLogicClassID and IsDel = 1, meaning it was
			// added and then removed before saving, matches none of the three branches and is
			// skipped. So is a saved row with IsDel = 0 and IsEdit = 0.
			foreach (DataRow drv in dtbData.Rows)
			{
				// The delete test comes first, so a saved row that was removed is deleted even if
				// it is also marked IsEdit.
				if (drv["RegisterLogicClassID"].ToString() != "" && drv["IsDel"].ToString() == "1")
				{
					SIM_RegisterLogicClass objSIM_RegisterLogicClass = new SIM_RegisterLogicClass();
					objSIM_RegisterLogicClass.IDB = objRegisterLogicClass.IDB;
					// The stored key is converted to Int64; only the key is set for a delete.
					objSIM_RegisterLogicClass.RegisterLogicClassID = Convert.ToInt64(drv["RegisterLogicClassID"]);

					if (!objSIM_RegisterLogicClass.Delete())
					{
						ErrorManager.Error("Việc gỡ bỏ đăng ký lớp ảo bị lỗi!");
						return false;
					}
				}
				else if (drv["RegisterLogicClassID"].ToString() != "" && drv["IsEdit"].ToString() == "1")
				{
					SIM_RegisterLogicClass objSIM_RegisterLogicClass = new SIM_RegisterLogicClass();
					objSIM_RegisterLogicClass.IDB = objRegisterLogicClass.IDB;
					objSIM_RegisterLogicClass.RegisterLogicClassID = Convert.ToInt64(drv["RegisterLogicClassID"]);
					objSIM_RegisterLogicClass.StudentID = Convert.ToInt64(drv["StudentID"]);
					// LogicClassID in the grid row becomes ClassID on the saved record. This is
					// what moves a registration into another logic class.
					objSIM_RegisterLogicClass.ClassID = drv["LogicClassID"].ToString();
					objSIM_RegisterLogicClass.YearID = intYearID;
					objSIM_RegisterLogicClass.Semester = intSemester;
					objSIM_RegisterLogicClass.GroupSmallClassRegister = MyConvert.ToInt32(drv["GroupSmallClassRegister"]);
					// A missing group value is stored as 0.
					if (objSIM_RegisterLogicClass.GroupSmallClassRegister == null) objSIM_RegisterLogicClass.GroupSmallClassRegister = 0;

					// The original creator is kept and only UpdatedUser changes.
					objSIM_RegisterLogicClass.CreatedUser = drv["CreatedUser"].ToString();
					objSIM_RegisterLogicClass.UpdatedUser = UserSession.Username;
					if (!objSIM_RegisterLogicClass.Update())
					{
						ErrorManager.Error("Việc cập nhật bị lỗi!");
						return false;
					}
				}
				else if (drv["RegisterLogicClassID"].ToString() == "" && drv["IsDel"].ToString() == "0")
				{
					SIM_RegisterLogicClass objSIM_RegisterLogicClass = new SIM_RegisterLogicClass();
					objSIM_RegisterLogicClass.IDB = objRegisterLogicClass.IDB;
					objSIM_RegisterLogicClass.StudentID = Convert.ToInt64(drv["StudentID"]);
					objSIM_RegisterLogicClass.ClassID = drv["LogicClassID"].ToString();
					objSIM_RegisterLogicClass.YearID = intYearID;
					objSIM_RegisterLogicClass.Semester = intSemester;
					objSIM_RegisterLogicClass.GroupSmallClassRegister = MyConvert.ToInt32(drv["GroupSmallClassRegister"]);
					if (objSIM_RegisterLogicClass.GroupSmallClassRegister == null) objSIM_RegisterLogicClass.GroupSmallClassRegister = 0;

					// A new record gets the current user as CreatedUser and no UpdatedUser.
					objSIM_RegisterLogicClass.CreatedUser = UserSession.Username;
					if (!objSIM_RegisterLogicClass.Add())
					{
						ErrorManager.Error("Việc đăng ký học phần bị lỗi!");
						return false;
					}
				}
			}
			// Commit happens only after every flagged row has been written successfully.
			objRegisterLogicClass.CommitTransaction();
			return true;
		}

		void ModifyGrid()
		{
		}

		/// <summary>
		/// Sets IsSelected on the rows currently visible through the grid's filter only.
		/// </summary>
		private void CheckAllStudentData(bool bolValue)
		{
			for (int i = 0; i < gvStudent.RowCount; i++)
			{
				DataRow drCur = gvStudent.GetDataRow(i);
				drCur["IsSelected"] = bolValue;
			}
		}

		/// <summary>
		/// gvData shows only the live rows of the focused logic class, so only those rows are
		/// ticked. The IsSelected value set here also decides what mnuPrint1_Click prints.
		/// </summary>
		private void CheckAllRegisterData(bool bolValue)
		{
			for (int i = 0; i < gvData.RowCount; i++)
			{
				DataRow drCur = gvData.GetDataRow(i);
				drCur["IsSelected"] = bolValue;
			}
		}

		/// <summary>
		/// Moves the chosen students into the focused logic class in memory. Example: student 5
		/// already has a registration row with IsDel = 1 in class A, and is added to class B. That
		/// row is revived with IsDel = 0, IsEdit = 1 and LogicClassID B, so SaveData updates it
		/// instead of inserting a new one.
		/// </summary>
		private void AddStudent(bool isAddAll)
		{
			if (!UserSession.HasPermission(PERMISSION_EDIT)) return;
			// Loops from the end because setting IsDel drops the row out of the filtered view,
			// which shifts the later row indexes.
			for (int i = gvStudent.RowCount - 1; i >= 0; i--)
			{
				DataRow drCur = gvStudent.GetDataRow(i);
				// A row counts as chosen by its IsSelected column or by grid selection. Add-all
				// takes every visible row.
				if (isAddAll || Convert.ToBoolean(drCur["IsSelected"]) || gvStudent.IsRowSelected(i))
				{
					drCur["IsSelected"] = false;
					drCur["IsDel"] = 1;

					// This needs a focused logic-class row, since drMpc is used without a null
					// check.
					DataRow drMpc = gvLogicClass.GetFocusedDataRow();
					// StudentID is compared as a number, without quotes, so it must be numeric
					// text.
					DataRow[] drFind = dtbData.Select("StudentID=" + drCur["StudentID"].ToString());
					// An existing registration for the student is reused and moved to the focused
					// logic class, so only the first match is touched.
					if (drFind.Length > 0)
					{
						drFind[0]["IsDel"] = 0;
						drFind[0]["IsEdit"] = 1;
						drFind[0]["LogicClassID"] = drMpc["ClassID"];
					}
					else
					{
						// New rows have no RegisterLogicClassID, which makes SaveData insert them
						// and gvData_RowCellStyle colour them.
						DataRow drIns = dtbData.NewRow();
						drIns["IsDel"] = 0;
						drIns["IsEdit"] = 1;
						drIns["IsSelected"] = false;
						drIns["StudentID"] = drCur["StudentID"];
						drIns["StudentCode"] = drCur["StudentCode"];
						drIns["StudentFirstName"] = drCur["StudentFirstName"];
						drIns["StudentLastName"] = drCur["StudentLastName"];
						drIns["GenderText"] = drCur["GenderText"];
						drIns["BirthDateText"] = drCur["BirthDateText"];
						drIns["ClassOfStudent"] = drCur["ClassID"];
						drIns["LogicClassID"] = drMpc["ClassID"];
						dtbData.Rows.Add(drIns);
					}
				}
			}
			// ShowButtonList runs first, then Add (and Add-all when it was used) is forced off.
			// Save is switched on to mark the unsaved change.
			ShowButtonList();
			if (isAddAll) btnAddAll.Enabled = mnuItemAddAll.Enabled = false;
			btnAdd.Enabled = mnuItemAdd.Enabled = false;
			btnSave.Enabled = mnuItemSave.Enabled = true;
		}

		/// <summary>
		/// Removing a registration leaves its row in dtbData with IsDel = 1. SaveData deletes it if
		/// it has a RegisterLogicClassID and skips it if it was never saved.
		/// </summary>
		private void DelStudent(bool isDelAll)
		{
			if (!UserSession.HasPermission(PERMISSION_EDIT)) return;
			// Loops from the end for the same reason as AddStudent: IsDel = 1 removes the row from
			// the filtered view.
			for (int i = gvData.RowCount - 1; i >= 0; i--)
			{
				DataRow drCur = gvData.GetDataRow(i);
				if (isDelAll || Convert.ToBoolean(drCur["IsSelected"]) || gvData.IsRowSelected(i))
				{
					drCur["IsSelected"] = false;
					drCur["IsDel"] = 1;

					// The student is matched by ID across the whole student table, including rows
					// hidden by the class filter.
					DataRow[] drFind = dtbStudent.Select("StudentID=" + drCur["StudentID"].ToString());
					// The student row is revived if it still exists. Otherwise it is rebuilt from
					// the registration. It shows again only if its class is ticked.
					if (drFind.Length > 0)
					{
						drFind[0]["IsDel"] = 0;
					}
					else
					{
						DataRow drIns = dtbStudent.NewRow();
						drIns["IsDel"] = 0;
						drIns["IsSelected"] = false;
						drIns["StudentID"] = drCur["StudentID"];
						drIns["StudentCode"] = drCur["StudentCode"];
						drIns["StudentFirstName"] = drCur["StudentFirstName"];
						drIns["StudentLastName"] = drCur["StudentLastName"];
						drIns["GenderText"] = drCur["GenderText"];
						drIns["BirthDateText"] = drCur["BirthDateText"];
						// ClassOfStudent holds the student's own class and maps back to ClassID in
						// the student list.
						drIns["ClassID"] = drCur["ClassOfStudent"];
						dtbStudent.Rows.Add(drIns);
					}
				}
			}
			ShowButtonList();
			if (isDelAll) btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = false;
			btnDelete.Enabled = mnuItemDelete.Enabled = false;
			btnSave.Enabled = mnuItemSave.Enabled = true;
		}

		private void ShowButtonList()
		{
			if (dtbStudent != null && dtbLogicClass != null)
			{
				// Adding needs both a chosen student and a chosen logic class, either through grid
				// selection or through the IsSelected column.
				btnAdd.Enabled = mnuItemAdd.Enabled = (gvStudent.SelectedRowsCount > 0 || dtbStudent.Select("IsSelected =1").Length > 0) && (gvLogicClass.SelectedRowsCount > 0 || dtbLogicClass.Select("IsSelected =1").Length > 0);
				btnAddAll.Enabled = mnuItemAddAll.Enabled = gvStudent.RowCount > 0 && (gvLogicClass.SelectedRowsCount > 0 || dtbLogicClass.Select("IsSelected =1").Length > 0);
			}
			if (dtbData != null)
			{
				// Delete needs only a chosen registration row, because the target is always the
				// student list.
				btnDelete.Enabled = mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0 || dtbData.Select("IsSelected=1").Length > 0;
				btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = gvData.RowCount > 0;
			}
		}

		#endregion
		#region Event

		/// <summary>
		/// Sets up permission, tooltips and filter lists. No data is loaded until Search runs.
		/// </summary>
		private void frmRegisterLogicClass_Load(object sender, EventArgs e)
		{
			CheckPermission();
			SetToolTip();
			LoadReferenceData();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			if (IsValidData())
			{
				// An enabled Save button is the only marker of unsaved changes. Cancel aborts, Yes
				// saves and stops if the save fails, and No discards the changes by reloading.
				if (btnSave.Enabled)
				{
					DialogResult drResult = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi nạp lại dữ liệu?");
					if (drResult == DialogResult.Cancel) return;
					if (drResult == DialogResult.Yes) if (!SaveData()) return;
				}
				LoadData();
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// If SaveData fails, nothing is reloaded. The in-memory flags stay, and Save remains
			// enabled so the user can try again.
			if (MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?") == DialogResult.Yes)
			{
				if (SaveData())
				{
					// Reloading after a save fetches the new RegisterLogicClassID values and
					// clears the edit flags.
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
			DataRow drCur = gvData.GetFocusedDataRow();
			if (drCur != null)
			{
				btnDelete.Enabled = mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0;
				// Any edit in the grid marks the row, so SaveData sends it as an update.
				drCur["IsEdit"] = 1;
				btnSave.Enabled = mnuItemSave.Enabled = true;
			}
		}

		private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			DataRow drCur = gvData.GetDataRow(e.RowHandle);
			if (drCur != null)
			{
				// Rows with no RegisterLogicClassID are not yet saved.
				if (drCur["RegisterLogicClassID"].ToString() == "") e.Appearance.BackColor = Color.LightSkyBlue;
			}

		}

		private void gvData_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		private void mnuItemCheckAll_Click(object sender, EventArgs e)
		{
			CheckAllRegisterData(true);
		}

		private void mnuItemUnCheckAll_Click(object sender, EventArgs e)
		{
			CheckAllRegisterData(false);
		}

		private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
		{
			FilterLogicClassData();
			FilterStudentData();
		}

		private void uYearSemester_EditValueChanged(object sender, EventArgs arg)
		{

		}

		private void gvStudent_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			btnAdd.Enabled = mnuItemAdd.Enabled = gvStudent.SelectedRowsCount > 0;
		}

		/// <summary>
		/// The buttons and their context-menu items share these four handlers. Only the
		/// all-or-chosen argument differs.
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
			// Closing only happens when the year and semester are valid.
			if (uYearSemester.IsValidData())
			{
				if (btnSave.Enabled)
				{
					DialogResult drResult = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi trước khi đóng màn hình?");
					if (drResult == DialogResult.Cancel) return;
					if (drResult == DialogResult.Yes) if (!SaveData()) return;
					// Whenever there were pending changes, LoadData runs before Close, whether the
					// user saved or discarded them.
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

		private void clbClass_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			GetListClassID();
			FilterStudentData();
		}

		/// <summary>
		/// Logic classes are filtered first, so FilterRegisterData reads the focused row after the
		/// visible set has changed.
		/// </summary>
		private void chkShowAllLogicClass_CheckedChanged(object sender, EventArgs e)
		{
			FilterLogicClassData();
			FilterRegisterData();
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

		private void gvLogicClass_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			ShowButtonList();
		}

		/// <summary>
		/// Changing the focused logic class swaps the registration view and rechecks the move
		/// buttons.
		/// </summary>
		private void gvLogicClass_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			FilterRegisterData();
			ShowButtonList();
		}

		private void frmRegisterLogicClass_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyData)
			{
				case Keys.F1:
					ShowToolTip();
					break;
				case Keys.F3:
					// F3 and F5 both run the search. F5 does not set bolIsRefresh, unlike the
					// refresh menu items.
					btnSearch_Click(sender, null);
					break;
				case Keys.F5:
					btnSearch_Click(sender, null);
					break;
				case Keys.F7:
					break;
				case Keys.F12:
					// F12 only clears the filter controls; the loaded data stays as it is.
					uScienceCourseTypeLevel.Reset();
					uSpecialBranch.Reset();
					uYearSemester.Reset();
					break;
				case Keys.F2:
						break;
				case Keys.F4:
					break;
				case Keys.F6:
					break;
			}
		}

		private void mnuItemRefresh1_Click(object sender, EventArgs e)
		{
			// Setting this flag makes the next LoadData rebuild grid columns via InitGridColumn.
			bolIsRefresh = true;
			btnSearch_Click(null, null);
		}

		/// <summary>
		/// Does the same as mnuItemRefresh1_Click, but for the context menu of the logic-class and
		/// registration grids.
		/// </summary>
		private void mnuItemRefresh_Click(object sender, EventArgs e)
		{
			bolIsRefresh = true;
			btnSearch_Click(null, null);
		}



		/// <summary>
		/// Both print menu items call this handler. Each prints registration rows from every logic
		/// class whose IsSelected is ticked, because the copy's filter replaces the one used on
		/// screen.
		/// </summary>
		private void mnuPrint1_Click(object sender, EventArgs e)
		{
			// Works on a copy so the print filter does not change the filter of the grid on
			// screen.
			DataTable dtbData_Tmp = dtbData.Copy();
			// Only rows ticked through IsSelected are printed.
			dtbData_Tmp.DefaultView.RowFilter = "IsSelected = 1";
			DataTable dtbPrint = dtbData_Tmp.DefaultView.ToTable();

			frmReportView rpt = new frmReportView(dtbPrint, "Report/StudentManager/Student/Student_InDanhSachSinhVien6.repx", false);
			rpt.Show();
		}

		#endregion	
	}
}
