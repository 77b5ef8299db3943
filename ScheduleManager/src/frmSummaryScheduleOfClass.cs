/*
 * Shows one class's lessons for a school year and semester as a grid of seven days by 18 lessons
 * with one column per week, and lets the user add, edit, delete, cut, copy and paste lessons, with
 * drag, drop and resize helpers working on the same grid. A search runs GetSetting, then ReadData,
 * which loads the schedules and builds two parallel tables through RepairDataTable, FillData,
 * FillSchoolFreeDate and HiddenData. dtbData holds the text shown in each cell, and dtbDataEdit
 * holds 'room;teacher;subject;scheduleID' for the same cell. Cell text also carries state: a
 * single digit marks an empty lesson, a leading '[' marks a holiday, a leading '_' marks a cut
 * block and a leading '.' marks a dragged or resized block. Editing methods find a block through
 * FindPosition or FindPositionOfDrop and collect its schedule ids through GetListScheduleID. They
 * then run free-time checks through the data access objects and write changes in a transaction
 * before the grid is searched again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Data;
using System.Threading;

using Global;

namespace ScheduleManager
{
    /// <summary>
    /// Lịch tổng hợp
    /// </summary>
    public partial class frmSummaryScheduleOfClass : FormBase, IForm
    {
        /// <summary>
        /// Builds the designer controls only; callers reach the form through Instance, so settings,
        /// loaded tables and clipboard state live on that one object.
        /// </summary>
        public frmSummaryScheduleOfClass()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Quyền Thêm mới
        /// </summary>
        public const string PERMISSION_ADD = "SIM_ScheduleOfClass_Add";

        /// <summary>
        /// Quyền Xóa
        /// </summary>
        public const string PERMISSION_DELETE = "SIM_ScheduleOfClass_Delete";

        /// <summary>
        /// Quyền Sửa
        /// </summary>
        public const string PERMISSION_EDIT = "SIM_ScheduleOfClass_Edit";

        /// <summary>
        /// Quyền Xem
        /// </summary>
        public const string PERMISSION_VIEW = "SIM_ScheduleOfClass_View";

        private IContainer components = null;
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemAdd;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemEdit;
        private ToolStripMenuItem mnuItemRemoveRoom;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuItemCopy;
        private ToolStripMenuItem mnuItemPaste;
        private ToolStripMenuItem mnuItemCut;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Makes GetSetting read display settings on the first search even when the settings
        /// service reports nothing new; Process clears it only after GetSetting and ReadData have
        /// both succeeded.
        /// </summary>
        private bool bolFirstSearch = true;
        private DevExpress.XtraBars.Docking.DockPanel dplClassSubject;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private Controls.UClassSubject_QuickViewStatus uClassSubject_QuickViewStatus;
        private DevExpress.XtraBars.Docking.DockPanel dplSearch;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private TrainingPlan.FramePlan.UClass uClass;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.DgButton btnSearch;
        private Control.DgButton btnClose;
        private DevExpress.XtraBars.Docking.DockPanel dplTeacherSchedule;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private Controls.UScheduleOfTeacher uScheduleOfTeacher;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.UCalcEdit txtToWeek;
        private Control.UCalcEdit txtFromWeek;
        private Control.DgCheckEdit chkIsShowEmptyRow;
        private Label lblMouse;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        /// <summary>
        /// Grid source. Before HiddenData it has 126 rows, indexed day × 18 + lesson, with columns
        /// Day, DayText, Session, LessionTime, LessionTimeText and LessionTimeLabel, then
        /// Week0..Week53 at positions 6..59. A week cell holds lesson text, a one-digit placeholder
        /// for an empty lesson, holiday text starting with '[', or text prefixed by '_' (cut) or
        /// '.' (dragged or resized).
        /// </summary>
        private System.Data.DataTable dtbData;
        /// <summary>
        /// Row-for-row twin of dtbData whose filled week cells hold
        /// 'room;teacher;subject;scheduleID', while empty ones keep the placeholder digit.
        /// HiddenData and DeleteData change both tables together, so a grid row index reads the
        /// matching ids here.
        /// </summary>
        private System.Data.DataTable dtbDataEdit;
        /// <summary>
        /// Lesson rows for the year, semester and strClassListID, which FillData turns into cell
        /// text.
        /// </summary>
        private System.Data.DataTable dtbSchedule;
        private System.Data.DataTable dtbSummaryPlan;
        /// <summary>
        /// Zero-based week numbers to show, in display order. FillData drops other weeks,
        /// ModifiedGrid hides their columns, GetRowAndColumn maps a screen column position through
        /// this list, and ExportToHTML prints only these weeks.
        /// </summary>
        private List<int> lstWeek;
        private int intYearID;
        private int? intSemester;
        private string strClassID_Selected;
        /// <summary>
        /// Comma-wrapped class list built by GetClassListID and passed to the schedule search and
        /// the class-subject panel.
        /// </summary>
        private string strClassListID;
        /// <summary>
        /// Indexed by lesson / 6 + 1: lessons 0–5 get 'S', lessons 6–11 get 'C' and lessons 12–17
        /// get 'T'. RepairDataTable does not reach the empty first entry.
        /// </summary>
        private string[] arrSession = { "", "S", "C", "T" };
        /// <summary>
        /// Background colour per session index 0, 1 or 2 (LessionTime % 18 / 6), used for the label
        /// columns and empty week cells; GetSetting replaces all three from settings.
        /// </summary>
        private Color[] arrBackColor = { Color.White, Color.FromArgb(250, 247, 240), Color.FromArgb(246, 238, 197) };
        private Color bgColorData = Color.FromArgb(193, 216, 243);
        private Color foreColorData = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// First day of the school year, or Today when the year has no start. A cell's date is
        /// dtmFromDate plus day plus week × 7, and ExportToHTML prints the week ranges from it.
        /// </summary>
        private DateTime dtmFromDate;
        private string strReport_Header = "";
        private string strReport_Place = "";
        private string strYear = "";
        /// <summary>
        /// Subjects of the selected class for the year and semester, printed by ExportToHTML as the
        /// subject table.
        /// </summary>
        private DataTable dtbClassSubject;
        private int intStartWeekOfSchedule = 1;
        /// <summary>
        /// Shared editor form; ShowEditForm fills it, shows it modally and reads IsOk to decide
        /// whether to search again.
        /// </summary>
        private frmScheduleOfClassEdit frmEdit = frmScheduleOfClassEdit.Instance;
        /// <summary>
        /// Class rows read in ReadData; GetClassListID picks from them the classes whose
        /// OriginClassID is the selected class.
        /// </summary>
        private DataTable dtbBigAndSmallClass;
        /// <summary>
        /// Comma-wrapped schedule ids from the last cut or copy, in the form GetListScheduleID
        /// builds. PasteData reads this, and CancelEdit leaves it in place.
        /// </summary>
        private string strListScheduleClipboard = null;
        /// <summary>
        /// True when the clipboard came from a cut. PasteData then deletes the source ids inside
        /// its transaction, and UnCheckClipboardInGrid disables Paste when it strips the '_' marks.
        /// </summary>
        private bool bolClipboardByCut = false;
        /// <summary>
        /// Schedule ids of the block picked up by DragData. DropData deletes them and adds the
        /// block at the drop point, and Draw_RectangleDrop draws nothing while this is empty.
        /// </summary>
        private string strListScheduleClipboardOfDrag = null;
        /// <summary>
        /// Grid row and week where the drag started; DropData refuses a drop on that same cell.
        /// </summary>
        private int intRowDrag = -1;
        private int intWeekDrag = -1;
        /// <summary>
        /// Number of lessons in the dragged block; Draw_RectangleDrop makes the drop rectangle this
        /// many 20-pixel rows tall.
        /// </summary>
        private int intLengDrag = -1;
        /// <summary>
        /// Pixel width of one week column, used for hit testing in GetRowAndColumn and GetXY and
        /// for rectangle widths; the divisions there need it to be above zero.
        /// </summary>
        private int intWidthDrag = 1;
        /// <summary>
        /// Text of the dragged block, shown inside the drop rectangle.
        /// </summary>
        private string strValueOfDrag = "";
        private bool bolIsCanScaleData = false;
        /// <summary>
        /// Schedule ids of the block being resized, set by ScaleData and rebuilt by
        /// CommitScaleData.
        /// </summary>
        private string strListScheduleClipboardOfScale = null;
        /// <summary>
        /// Row that stays put while resizing, which is the block end opposite the one grabbed. A
        /// value of -1 means no resize is in progress and stops Draw_RectangleScale.
        /// </summary>
        private int intRowOfScaleFix = -1;
        private int intWeekOfScale = -1;
        private string strValueOfScale = "";
        /// <summary>
        /// Absolute dtbData rows of the resized block (From..To) and of the free range it may grow
        /// into (Min..Max), recorded by ScaleData and checked by CommitScaleData.
        /// </summary>
        private int intRowOfScaleFrom = -1;
        private int intRowOfScaleTo = -1;
        private int intRowOfScaleMin = -1;
        private int intRowofScaleMax = -1;
        /// <summary>
        /// While true, focus changes skip LoadDataToView and leave the side panels and menu states
        /// alone.
        /// </summary>
        private bool bolIsPostBack = false;
        private static frmSummaryScheduleOfClass _instance = null;

        /// <summary>
        /// Creates the form lazily on first access and returns the same object afterwards; Run
        /// opens this shared object.
        /// </summary>
        public static frmSummaryScheduleOfClass Instance
        {
            get
            {
                if (_instance == null) _instance = new frmSummaryScheduleOfClass();
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the context menu and dock manager created
        /// with it, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The search panel is docked at the top, the class-subject panel on the
        /// right with the teacher-schedule panel auto-hidden beside it, and the grid fills the
        /// rest. The grid is read-only with merging of equal adjacent cells turned on, and its
        /// context menu and its mouse, focus and style events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummaryScheduleOfClass));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRemoveRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemShowSearchPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemShowClassSubjectPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemShowTeacherSchedulePanel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dplTeacherSchedule = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.uScheduleOfTeacher = new ScheduleManager.Controls.UScheduleOfTeacher();
            this.dplClassSubject = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.uClassSubject_QuickViewStatus = new ScheduleManager.Controls.UClassSubject_QuickViewStatus();
            this.dplSearch = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkIsShowEmptyRow = new Control.DgCheckEdit();
            this.txtToWeek = new Control.UCalcEdit();
            this.txtFromWeek = new Control.UCalcEdit();
            this.uClass = new TrainingPlan.FramePlan.UClass();
            this.lblMouse = new System.Windows.Forms.Label();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.btnSearch = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dplTeacherSchedule.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.dplClassSubject.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dplSearch.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowEmptyRow.Properties)).BeginInit();
            this.dockPanel4.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemRemoveRoom,
            this.toolStripSeparator4,
            this.mnuItemCut,
            this.mnuItemCopy,
            this.mnuItemPaste,
            this.toolStripSeparator5,
            this.toolStripMenuItem1,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemPrint,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 298);
            this.mnuPopupGrid.Opening += new System.ComponentModel.CancelEventHandler(this.mnuPopupGrid_Opening);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::ScheduleManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.mnuItemAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::ScheduleManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.mnuItemDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Enabled = false;
            this.mnuItemEdit.Image = global::ScheduleManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // mnuItemRemoveRoom
            // 
            this.mnuItemRemoveRoom.Name = "mnuItemRemoveRoom";
            this.mnuItemRemoveRoom.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRemoveRoom.Text = "Xóa phòng";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemCut
            // 
            this.mnuItemCut.Enabled = false;
            this.mnuItemCut.Image = global::ScheduleManager.Properties.Resources._16x16_cut;
            this.mnuItemCut.Name = "mnuItemCut";
            this.mnuItemCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemCut.Size = new System.Drawing.Size(167, 22);
            this.mnuItemCut.Text = "Cắt";
            this.mnuItemCut.Click += new System.EventHandler(this.mnuItemCut_Click);
            // 
            // mnuItemCopy
            // 
            this.mnuItemCopy.Enabled = false;
            this.mnuItemCopy.Image = global::ScheduleManager.Properties.Resources._16x16_copy;
            this.mnuItemCopy.Name = "mnuItemCopy";
            this.mnuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuItemCopy.Size = new System.Drawing.Size(167, 22);
            this.mnuItemCopy.Text = "Chép";
            this.mnuItemCopy.Click += new System.EventHandler(this.mnuItemCopy_Click);
            // 
            // mnuItemPaste
            // 
            this.mnuItemPaste.Enabled = false;
            this.mnuItemPaste.Image = global::ScheduleManager.Properties.Resources._16x16_past;
            this.mnuItemPaste.Name = "mnuItemPaste";
            this.mnuItemPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnuItemPaste.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPaste.Text = "Dán";
            this.mnuItemPaste.Click += new System.EventHandler(this.mnuItemPaste_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(164, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemShowSearchPanel,
            this.mnuItemShowClassSubjectPanel,
            this.mnuItemShowTeacherSchedulePanel});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem1.Text = "Hiển thị";
            // 
            // mnuItemShowSearchPanel
            // 
            this.mnuItemShowSearchPanel.Name = "mnuItemShowSearchPanel";
            this.mnuItemShowSearchPanel.Size = new System.Drawing.Size(154, 22);
            this.mnuItemShowSearchPanel.Text = "Tìm kiếm";
            this.mnuItemShowSearchPanel.Click += new System.EventHandler(this.mnuItemShowSearchPanel_Click);
            // 
            // mnuItemShowClassSubjectPanel
            // 
            this.mnuItemShowClassSubjectPanel.Name = "mnuItemShowClassSubjectPanel";
            this.mnuItemShowClassSubjectPanel.Size = new System.Drawing.Size(154, 22);
            this.mnuItemShowClassSubjectPanel.Text = "Lớp học phần";
            this.mnuItemShowClassSubjectPanel.Click += new System.EventHandler(this.mnuItemShowClassSubjectPanel_Click);
            // 
            // mnuItemShowTeacherSchedulePanel
            // 
            this.mnuItemShowTeacherSchedulePanel.Name = "mnuItemShowTeacherSchedulePanel";
            this.mnuItemShowTeacherSchedulePanel.Size = new System.Drawing.Size(154, 22);
            this.mnuItemShowTeacherSchedulePanel.Text = "Lịch giảng viên";
            this.mnuItemShowTeacherSchedulePanel.Click += new System.EventHandler(this.mnuItemShowTeacherSchedulePanel_Click);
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
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.Image = global::ScheduleManager.Properties.Resources.print1;
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuItemPrint.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPrint.Text = "In lịch";
            this.mnuItemPrint.Click += new System.EventHandler(this.mnuItemPrint_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::ScheduleManager.Properties.Resources.excel;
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
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dplClassSubject,
            this.dplSearch,
            this.dockPanel4});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.hideContainerRight.Controls.Add(this.dplTeacherSchedule);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(1161, 0);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(19, 479);
            // 
            // dplTeacherSchedule
            // 
            this.dplTeacherSchedule.Controls.Add(this.dockPanel3_Container);
            this.dplTeacherSchedule.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dplTeacherSchedule.ID = new System.Guid("777b6455-aa82-40d0-83fd-e5cd37bc2c51");
            this.dplTeacherSchedule.Location = new System.Drawing.Point(0, 0);
            this.dplTeacherSchedule.Name = "dplTeacherSchedule";
            this.dplTeacherSchedule.OriginalSize = new System.Drawing.Size(276, 240);
            this.dplTeacherSchedule.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dplTeacherSchedule.SavedIndex = 1;
            this.dplTeacherSchedule.SavedParent = this.dplClassSubject;
            this.dplTeacherSchedule.Size = new System.Drawing.Size(276, 0);
            this.dplTeacherSchedule.Text = "Lịch giảng viên";
            this.dplTeacherSchedule.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.uScheduleOfTeacher);
            this.dockPanel3_Container.Location = new System.Drawing.Point(4, 0);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(268, 0);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // uScheduleOfTeacher
            // 
            this.uScheduleOfTeacher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uScheduleOfTeacher.Location = new System.Drawing.Point(0, 0);
            this.uScheduleOfTeacher.Name = "uScheduleOfTeacher";
            this.uScheduleOfTeacher.Semester = 0;
            this.uScheduleOfTeacher.Size = new System.Drawing.Size(268, 0);
            this.uScheduleOfTeacher.TabIndex = 52;
            this.uScheduleOfTeacher.TeacherID = null;
            this.uScheduleOfTeacher.Week = 0;
            this.uScheduleOfTeacher.YearID = 0;
            // 
            // dplClassSubject
            // 
            this.dplClassSubject.Controls.Add(this.dockPanel1_Container);
            this.dplClassSubject.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dplClassSubject.ID = new System.Guid("a40764f3-932b-40d6-9a43-f27fc255a14e");
            this.dplClassSubject.Location = new System.Drawing.Point(885, 0);
            this.dplClassSubject.Name = "dplClassSubject";
            this.dplClassSubject.OriginalSize = new System.Drawing.Size(276, 200);
            this.dplClassSubject.Size = new System.Drawing.Size(276, 479);
            this.dplClassSubject.Text = "Lớp học phần";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.uClassSubject_QuickViewStatus);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(268, 452);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // uClassSubject_QuickViewStatus
            // 
            this.uClassSubject_QuickViewStatus.ClassID = null;
            this.uClassSubject_QuickViewStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uClassSubject_QuickViewStatus.ListClassID = "";
            this.uClassSubject_QuickViewStatus.Location = new System.Drawing.Point(0, 0);
            this.uClassSubject_QuickViewStatus.Name = "uClassSubject_QuickViewStatus";
            this.uClassSubject_QuickViewStatus.Semester = 0;
            this.uClassSubject_QuickViewStatus.Size = new System.Drawing.Size(268, 452);
            this.uClassSubject_QuickViewStatus.SubjectIDSelected = null;
            this.uClassSubject_QuickViewStatus.TabIndex = 57;
            this.uClassSubject_QuickViewStatus.Week = null;
            this.uClassSubject_QuickViewStatus.YearID = 0;
            // 
            // dplSearch
            // 
            this.dplSearch.Controls.Add(this.dockPanel2_Container);
            this.dplSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dplSearch.ID = new System.Guid("5ea4c232-5081-4c34-b339-97d548b237f2");
            this.dplSearch.Location = new System.Drawing.Point(0, 0);
            this.dplSearch.Name = "dplSearch";
            this.dplSearch.OriginalSize = new System.Drawing.Size(200, 112);
            this.dplSearch.Size = new System.Drawing.Size(885, 112);
            this.dplSearch.Text = "Tìm kiếm";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.chkIsShowEmptyRow);
            this.dockPanel2_Container.Controls.Add(this.txtToWeek);
            this.dockPanel2_Container.Controls.Add(this.txtFromWeek);
            this.dockPanel2_Container.Controls.Add(this.uClass);
            this.dockPanel2_Container.Controls.Add(this.lblMouse);
            this.dockPanel2_Container.Controls.Add(this.uYearSemester);
            this.dockPanel2_Container.Controls.Add(this.btnSearch);
            this.dockPanel2_Container.Controls.Add(this.btnClose);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(877, 85);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // chkIsShowEmptyRow
            // 
            this.chkIsShowEmptyRow.EnterMoveNextControl = true;
            this.chkIsShowEmptyRow.Location = new System.Drawing.Point(568, 54);
            this.chkIsShowEmptyRow.Name = "chkIsShowEmptyRow";
            this.chkIsShowEmptyRow.Properties.Caption = "Hiện thị buổi trống tiết";
            this.chkIsShowEmptyRow.Size = new System.Drawing.Size(139, 19);
            this.chkIsShowEmptyRow.TabIndex = 54;
            // 
            // txtToWeek
            // 
            this.txtToWeek.Caption = "Đến tuần:";
            this.txtToWeek.DisplayMask = "#,###";
            this.txtToWeek.EditMask = "";
            this.txtToWeek.EditorLeft = 60;
            this.txtToWeek.EditValue = ((long)(54));
            this.txtToWeek.EditValueDouble = 54D;
            this.txtToWeek.EditValueInt32 = 54;
            this.txtToWeek.EditValueInt64 = ((long)(54));
            this.txtToWeek.Location = new System.Drawing.Point(568, 27);
            this.txtToWeek.MaxLength = 0;
            this.txtToWeek.Name = "txtToWeek";
            this.txtToWeek.ReadOnly = false;
            this.txtToWeek.Size = new System.Drawing.Size(121, 21);
            this.txtToWeek.TabIndex = 2;
            // 
            // txtFromWeek
            // 
            this.txtFromWeek.Caption = "Từ tuần:";
            this.txtFromWeek.DisplayMask = "#,###";
            this.txtFromWeek.EditMask = "";
            this.txtFromWeek.EditorLeft = 60;
            this.txtFromWeek.EditValue = ((long)(1));
            this.txtFromWeek.EditValueDouble = 1D;
            this.txtFromWeek.EditValueInt32 = 1;
            this.txtFromWeek.EditValueInt64 = ((long)(1));
            this.txtFromWeek.Location = new System.Drawing.Point(568, 3);
            this.txtFromWeek.MaxLength = 0;
            this.txtFromWeek.Name = "txtFromWeek";
            this.txtFromWeek.ReadOnly = false;
            this.txtFromWeek.Size = new System.Drawing.Size(121, 21);
            this.txtFromWeek.TabIndex = 1;
            // 
            // uClass
            // 
            this.uClass.ClassEdit = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 85;
            this.uClass.EditorLeft2 = 80;
            this.uClass.EditorWidth = 280;
            this.uClass.LabelLeft2 = 300;
            this.uClass.Location = new System.Drawing.Point(12, 3);
            this.uClass.Name = "uClass";
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(545, 74);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.TabIndex = 0;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            // 
            // lblMouse
            // 
            this.lblMouse.AutoSize = true;
            this.lblMouse.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblMouse.Location = new System.Drawing.Point(689, 51);
            this.lblMouse.Name = "lblMouse";
            this.lblMouse.Size = new System.Drawing.Size(35, 13);
            this.lblMouse.TabIndex = 53;
            this.lblMouse.Text = "label1";
            this.lblMouse.Visible = false;
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 70;
            this.uYearSemester.Location = new System.Drawing.Point(700, 2);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(187, 46);
            this.uYearSemester.TabIndex = 3;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::ScheduleManager.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(730, 54);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(813, 54);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dockPanel4
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel4.ID = new System.Guid("29375e45-256f-4d69-a58a-ff51785942b6");
            this.dockPanel4.Location = new System.Drawing.Point(0, 112);
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.Options.AllowDockBottom = false;
            this.dockPanel4.Options.AllowDockLeft = false;
            this.dockPanel4.Options.AllowDockRight = false;
            this.dockPanel4.Options.AllowDockTop = false;
            this.dockPanel4.Options.FloatOnDblClick = false;
            this.dockPanel4.Options.ShowAutoHideButton = false;
            this.dockPanel4.Options.ShowCloseButton = false;
            this.dockPanel4.Options.ShowMaximizeButton = false;
            this.dockPanel4.OriginalSize = new System.Drawing.Size(980, 200);
            this.dockPanel4.Size = new System.Drawing.Size(885, 367);
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.gcData);
            this.dockPanel4_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel4_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(877, 340);
            this.dockPanel4_Container.TabIndex = 0;
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(-1, -1);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(879, 342);
            this.gcData.TabIndex = 6;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvData.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.gvData.Appearance.Row.Options.UseFont = true;
            this.gvData.Appearance.Row.Options.UseTextOptions = true;
            this.gvData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvData.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsCustomization.AllowColumnMoving = false;
            this.gvData.OptionsCustomization.AllowColumnResizing = false;
            this.gvData.OptionsCustomization.AllowFilter = false;
            this.gvData.OptionsCustomization.AllowGroup = false;
            this.gvData.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvData.OptionsCustomization.AllowSort = false;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.AllowCellMerge = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvData_FocusedRowChanged);
            this.gvData.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvData_FocusedColumnChanged);
            this.gvData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvData_MouseDown);
            this.gvData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvData_MouseUp);
            this.gvData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvData_MouseMove);
            this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // frmSummaryScheduleOfClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 479);
            this.Controls.Add(this.dockPanel4);
            this.Controls.Add(this.dplSearch);
            this.Controls.Add(this.dplClassSubject);
            this.Controls.Add(this.hideContainerRight);
            this.KeyPreview = true;
            this.Name = "frmSummaryScheduleOfClass";
            this.ShowIcon = false;
            this.Text = "Lịch tổng hợp";
            this.Load += new System.EventHandler(this.frmSummaryScheduleOfClass_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSummaryScheduleOfClass_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dplTeacherSchedule.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.dplClassSubject.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dplSearch.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel2_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowEmptyRow.Properties)).EndInit();
            this.dockPanel4.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);
        }

        #region Methods

        /// <summary>
        /// Mở form
        /// </summary>
        public void Run(bool isShowDialog)
        {
            // Hands the shared Instance to FormManager rather than this object, so every caller
            // opens the same form with whatever it last loaded.
            FormManager.Run(Instance, isShowDialog);
        }

        private void CheckPermission()
        {
            // Add is enabled only with the add permission. Without the edit permission the Edit
            // item is relabelled 'Xem', but it still opens the editor through gvData_DoubleClick.
            mnuItemAdd.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = Libs.UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        /// <summary>
        /// Không cho tương tác với người dùng khi bắt đầu tìm kiếm
        /// </summary>
        private void BeginProcess()
        {
            this.btnSearch.Enabled = this.btnClose.Enabled = false;
            mnuPopupGrid.Enabled = false;
        }

        /// <summary>
        /// Cho phép tương tác với người dùng sau khi kết thúc tìm kiếm
        /// </summary>
        private void EndProcess()
        {
            // Process calls this from its finally block, so a failed search still re-enables the
            // buttons and the grid menu.
            this.btnSearch.Enabled = this.btnClose.Enabled = true;
            mnuPopupGrid.Enabled = true;
        }

        /// <summary>
        /// Tìm kiếm dữ liệu
        /// </summary>
        public void Process()
        {
            // A search starts this on a new thread. Off the UI thread it re-enters itself through
            // Invoke and waits, so settings, database reads and grid binding all run on the UI
            // thread.
            if (this.InvokeRequired) this.Invoke(new MethodInvoker(Process));
            else
            {
                try
                {
                    // Settings load before ReadData binds the grid, so RowCellStyle already has
                    // the configured colours when the rows are first painted.
                    GetSetting();
                    ReadData();
                    HiddenLabelRectangle();
                    // Reached only if both steps succeeded, so after a failure the next search
                    // rereads the settings.
                    bolFirstSearch = false;
                }
                catch (Exception ex)
                {
                    // Any failure in settings or data loading is reported here rather than
                    // escaping the background thread.
                    Libs.ErrorManager.Error(ex);
                }
                finally
                {
                    EndProcess();
                }
            }
        }

        /// <summary>
        /// Lấy chuỗi danh sách ID lớp cần hiển thị trên tuần hiện tại
        /// </summary>
        private void GetClassListID()
        {
            //Lấy danh sách mã Id (cả lớp to và lớp nhỏ để load lịch theo lớp)
            strClassListID = "";
            // Only a normal class pulls in its small classes; any other class type lists itself
            // alone.
            if (uClass.ClassType == (int)Global.ClassType.Normal)
            {
                // Quotes in the class id are doubled so the DataTable.Select filter string stays
                // valid.
                DataRow[] arrRow = dtbBigAndSmallClass.Select("OriginClassID='" + uClass.ClassIDEditValue.ToString().Replace("'", "''") + "'");
                foreach (DataRow row in arrRow)
                {
                    strClassListID = strClassListID + "," + row["ClassID"].ToString();
                }
            }
            // The result starts and ends with a comma. For class K1 with small classes K1A and K1B
            // it is ',K1A,K1B,K1,', and for a class that is not normal it is ',K1,'.
            strClassListID = strClassListID + "," + uClass.ClassIDEditValue.ToString() + ",";
        }
        /// <summary>
        /// Lấy các thiết lập của người dùng
        /// </summary>
        private void GetSetting()
        {
            // Rereads settings only when the settings service reports new data or on the first
            // search; otherwise the values from the last read stay in use.
            if (SystemService.SYS_SettingService.HaveNewData || bolFirstSearch)
            {
                strReport_Header = SystemService.SYS_SettingService.GetStringValue("Report_Header");
                strReport_Place = SystemService.SYS_SettingService.GetStringValue("Report_Place");
                
                bgColorData = SystemService.SYS_SettingService.GetColorValue("Schedule_Data_BgColor");
                foreColorData = SystemService.SYS_SettingService.GetColorValue("Schedule_Data_ForeColor");

                // Session colours for morning, afternoon and evening, indexed by LessionTime % 18
                // / 6 in RowCellStyle.
                arrBackColor[0] = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Morning");
                arrBackColor[1] = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Afternoon");
                arrBackColor[2] = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BgColor_Evening");
                // Horizontal and vertical grid lines both take the single border colour from
                // settings.
                this.gvData.Appearance.HorzLine.BackColor = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                this.gvData.Appearance.HorzLine.Options.UseBackColor = true;
                this.gvData.Appearance.VertLine.BackColor = SystemService.SYS_SettingService.GetColorValue("Schedule_Grid_BorderColor");
                this.gvData.Appearance.VertLine.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// Tạo các cột dữ liệu cho bảng dữ liệu
        /// </summary>
        private void RepairDataTable()
        {
            // The first call builds the columns. Later calls keep the columns and only empty the
            // rows, so the week columns stay at positions 6 onward.
            if (dtbData == null)
            {
                dtbData = new DataTable();
                dtbData.Columns.Add("Day", typeof(int));
                dtbData.Columns.Add("DayText", typeof(string));
                dtbData.Columns.Add("Session", typeof(string));
                dtbData.Columns.Add("LessionTime", typeof(int));
                dtbData.Columns.Add("LessionTimeText", typeof(string));
                dtbData.Columns.Add("LessionTimeLabel", typeof(string));
                // 54 week columns Week0..Week53 with 1-based captions, so Week0 shows '1'.
                for (int i = 0; i < 54; i++)
                {
                    string strColumn = "Week" + i.ToString();
                    dtbData.Columns.Add(strColumn, typeof(string));
                    dtbData.Columns[strColumn].Caption = (i + 1).ToString();
                }
            }
            else
                dtbData.Clear();

            // Seven days of 18 lessons each, so the row for a lesson is day × 18 + lesson.
            // FillData and FillSchoolFreeDate index rows with that formula before HiddenData
            // removes any.
            for (int i = 0; i <= 6; i ++)
                for (int j = 0; j <= 17; j++)
                {
                    DataRow drow = dtbData.NewRow();
                    drow["Day"] = i;
                    // Days 0–5 show '2'..'7' and day 6 shows 'CN'.
                    if (i != 6) drow["DayText"] = (i + 2).ToString(); 
                    else drow["DayText"] = "CN";
                    drow["LessionTime"] = j;
                    // Odd days add a trailing space so that adjacent days' Session cells stay
                    // apart when merged. For example, if HiddenData drops day 0's afternoon and
                    // evening, day 0 morning 'S' sits next to day 1 morning 'S ' and the two are
                    // not merged.
                    drow["Session"] = arrSession[Convert.ToInt16(j / 6 + 1)] + (i % 2 == 0 ? "" : " ");
                    drow["LessionTime"] = j;
                    drow["LessionTimeText"] = j + 1;
                    drow["LessionTimeLabel"] = SystemService.SYS_SettingService.LessionTimeLabel[j];
                    // Each empty week cell gets lesson % 6 as a one-character placeholder. Length
                    // 1 means 'empty' for every check in this form, and adjacent placeholders
                    // differ, so cell merging and run detection do not join empty lessons.
                    for (int k = 0; k < 54; k++)
                        drow["Week" + k.ToString()] = (j % 6).ToString();
                    dtbData.Rows.Add(drow);
                }
            // The edit twin starts with the same placeholders; FillData then writes ids only into
            // lesson cells.
            dtbDataEdit = dtbData.Copy();
        }
        /// <summary>
        /// Tải dữ liệu vào bảng dữ liệu
        /// </summary>
        private void FillData()
        {
            // Block state: the curr_* variables hold the keys of the block being written, strData
            // holds its cell text, intIndex holds the last row written and intAdd counts the extra
            // rows still owed to that block after its last lesson.
            string curr_ClassID = "";
            string curr_SubjectID = "";
            string curr_Week = "";
            int curr_Day = -1;
            int curr_LessionTime = -1;
            string curr_Quantity = "";
            string curr_SchuduleContent = "";
            string strData = "";
            int intIndex = -1;
            int intAdd = 0;
            // Consecutive schedule rows with rising LessionTime and equal class, day, subject,
            // week, quantity and content form one block. Every row of a block gets the text built
            // from its first row, which lets grid merging and FindPosition treat the block as one
            // unit.
            foreach (DataRow drow in dtbSchedule.Rows)
            {         
                // Rows in weeks outside lstWeek are skipped without touching the block state.
                if (lstWeek.IndexOf(Convert.ToInt32(drow["Week"])) < 0) continue;

                string id = drow["ClassID"].ToString();
                string sub = drow["SubjectID"].ToString();
                string week = "Week" + drow["Week"].ToString();
                int day = Convert.ToInt32(drow["Day"]);
                int lession = Convert.ToInt32(drow["LessionTime"]);
                string schedule = drow["ScheduleID"].ToString();
                string teacherID = drow["TeacherID"].ToString();
                string roomID = drow["RoomID"].ToString();
                // '(Thi)' in the content is rewritten as '[Thi]', and a finished row also gets '
                // [Thi]'; RowCellStyle paints either form green.
                string schuduleContent = drow["ScheduleContent"].ToString().Replace("(Thi)", "[Thi]");

                string quantity = "";
                // Finished rows carry no quantity. Other rows show hours ('h') for practice or
                // lessons ('t') otherwise, so Quantity 3 for theory gives ' (3t)'.
                if (Convert.ToBoolean(drow["IsFinish"]))
                    schuduleContent += " [Thi]";
                else
                {
                    if (Convert.ToBoolean(drow["IsPractice"]))
                        quantity = " (" + drow["Quantity"].ToString() + "h)";
                    else
                        quantity = " (" + drow["Quantity"].ToString() + "t)";
                }
                string isReplace = "";
                if (Convert.ToBoolean(drow["IsReplace"])) isReplace = "(Dạy bù)";
                string isOff = "";
                if (Convert.ToBoolean(drow["IsOff"])) isOff = "(Báo nghỉ)";
                // A new block starts when the lesson does not follow the previous one or any key
                // differs. Lesson 4 after lesson 3 with the same class, day, subject, week,
                // quantity and content continues the block.
                if (curr_LessionTime != lession - 1 || id != curr_ClassID || day != curr_Day
                    || sub != curr_SubjectID || week!=curr_Week || quantity!= curr_Quantity
                    ||schuduleContent!=curr_SchuduleContent)
                {
                    // Before the new block starts, the previous block's AddLession extra rows
                    // below its last lesson are filled with its text; these rows get no
                    // dtbDataEdit ids.
                    for (; intAdd > 0; intAdd--)
                    {
                        intIndex++;
                        // Appends when the cell already holds real text (more than three
                        // characters), so two classes in one lesson both show; a placeholder digit
                        // is simply replaced.
                        if (dtbData.Rows[intIndex][curr_Week].ToString().Length > 3)
                            dtbData.Rows[intIndex][curr_Week] = dtbData.Rows[intIndex][curr_Week] + "\r\n" + strData;
                        else
                            dtbData.Rows[intIndex][curr_Week] = strData;
                    }
                    // A row without a class writes its ScheduleContent as is into one cell and
                    // stores its ids in the edit table. Clearing curr_ClassID makes the next class
                    // row start a new block.
                    if (id == "")
                    {
                        intIndex = day * 18 + lession;
                        dtbData.Rows[intIndex][week] = drow["ScheduleContent"].ToString();

                        dtbDataEdit.Rows[intIndex][week] =
                            roomID + ";" +
                            teacherID + ";" +
                            sub + ";" +
                            schedule;

                        curr_ClassID = "";
                        curr_SubjectID = "";
                        curr_Week = week;
                        // This continue skips the curr_LessionTime update at the end of the loop.
                        continue;
                    }
                    // A lesson length other than 45 minutes adds ' (Quantity h)' after the subject
                    // short name below.
                    int periodOfLesson = Convert.ToInt32(drow["MinuteOfLession"]);
                    // Extra rows owed after this block's last lesson, flushed when the next block
                    // starts or after the loop ends.
                    intAdd = Convert.ToInt32(drow["AddLession"]);
                    curr_ClassID = id;
                    curr_SubjectID = sub;
                    curr_Week = week;
                    curr_Day = day;
                    curr_Quantity = quantity;
                    curr_SchuduleContent = schuduleContent;

                    String roomName = drow["RoomName"].ToString();
                    String teacherShortName = drow["TeacherShortName"].ToString();
                    String fullName = drow["FullName"].ToString();
                    String subShortName = drow["SubjectShortName"].ToString();
                    String subjectName = drow["SubjectName"].ToString();
                    // Row of the block's first lesson on the full 126-row table: day 2, lesson 7
                    // is row 43.
                    intIndex = day * 18 + lession;
                    // A row without a subject shows only its content.
                    if (sub == "") strData = schuduleContent;
                    else
                    {
                        string strSummaryPlan = "";
                        if (periodOfLesson != 45) strSummaryPlan = " (" + drow["Quantity"].ToString() + "h)";
                        // The selected class shows subject, room and teacher on three lines.
                        // Another class's row of class type '1' gets a '* ' prefix, and any other
                        // row shows '(Nhóm n)' followed by one comma-separated line.
                        if (id == strClassID_Selected)
                        {
                            strData = subShortName
                                + strSummaryPlan
                                + "\r\n" + roomName + "\r\n" + teacherShortName;
                        }
                        else
                        {
                            if (drow["ClassType"].ToString() == "1")
                            {
                                strData = "* " + subShortName + strSummaryPlan
                                        + "\r\n" + roomName + "\r\n" + teacherShortName;
                            }
                            else
                            {
                                strData = "(Nhóm " + drow["GroupSmallClass"].ToString() + ") "
                                    + subShortName
                                    + strSummaryPlan
                                    + ", " + roomName + ", " + teacherShortName;
                            }
                        }
                        // A start–finish time line is added only when both times are present,
                        // formatted HH:mm, for example '07:00-09:15'.
                        if (drow["StartTime"].ToString() != ""
                            && drow["FinishTime"].ToString() != "")
                        {
                            string time = Convert.ToDateTime(drow["StartTime"]).ToString("HH:mm")
                                + "-" + Convert.ToDateTime(drow["FinishTime"]).ToString("HH:mm");
                            strData = strData + "\r\n" + time;
                        }
                        // Text order is subject lines, time, quantity, content, then the make-up
                        // and off-notice tags that RowCellStyle colours. A theory lesson of 3 with
                        // no content gives 'TOAN', 'P101' and 'GV1 (3t)' on three lines.
                        strData = strData + quantity;
                        if (schuduleContent != "") strData = strData + " " + schuduleContent;
                        strData += isReplace;
                        strData += isOff;
                    }

                    
                }
                else
                    intIndex++;

                // Writes the current row with the same append rule, whether it is a block's first
                // row or a continuation row reached after intIndex++ that reuses the block's
                // strData.
                if (dtbData.Rows[intIndex][week].ToString().Length > 3)
                    dtbData.Rows[intIndex][week] = dtbData.Rows[intIndex][week] + "\r\n" + strData;
                else
                    dtbData.Rows[intIndex][week] = strData;

                // The edit cell is overwritten, so where two classes share a lesson, only the
                // later row's ids remain here.
                dtbDataEdit.Rows[intIndex][week] =
                        roomID + ";"
                    + teacherID + ";"
                    + sub + ";"
                    + schedule;
                
                // Remembered so the next row can test whether it continues this block.
                curr_LessionTime = lession;
            }
            // Flushes the extra rows of the last block, since no later block start will do it.
            for (; intAdd > 0; intAdd--)
            {
                intIndex++;
                if (dtbData.Rows[intIndex][curr_Week].ToString().Length > 3)
                    dtbData.Rows[intIndex][curr_Week] = dtbData.Rows[intIndex][curr_Week] + "\r\n" + strData;
                else
                    dtbData.Rows[intIndex][curr_Week] = strData;
            }
        }

        /// <summary>
        /// Writes each school free date as '[ description ]' into every lesson of the matching day
        /// in the week columns. It must run on the full 126 rows, before HiddenData, because it
        /// indexes rows as day × 18 + lesson.
        /// </summary>
        private void FillSchoolFreeDate()
        {
            DataTable dtb = new DataAccess.SIM_SchoolFreeDateDAO().GetAll();
            foreach (DataRow drow in dtb.Rows)
            {
                //so sánh ngày nhà trường nghỉ lễ với lịch tổng hợp
                DateTime curDate = dtmFromDate;
                // Only month and day are compared, so a free date matches whatever its year.
                DateTime freeDate = Convert.ToDateTime(drow["Date"]);

                //Duyệt qua 54 lần (54 tuần trong 1 niên học)
                for (int i = 0; i < 54; i++)
                {
                    //Duyệt qua 6 lần (6 ngày trong 1 tuần)
                    for (int j = 0; j < 6; j++)
                    {
                        if (curDate.Month == freeDate.Month
                            && curDate.Day == freeDate.Day)
                        {
                            //Tìm được ngày nghỉ lễ, cập nhật nó vào lịch tổng hợp 
                            string columName = "Week" + i.ToString();
                            // All 18 lessons of day j in that week are replaced, including lesson
                            // text written by FillData, while dtbDataEdit keeps its ids. Day 6 has
                            // no slot in this loop.
                            for (int k = 0; k < 18; k++)
                                dtbData.Rows[j * 18 + k][columName] = "[ " + drow["Description"].ToString() + " ]";
                            // This break ends the day loop for the current week; the outer step
                            // below then adds its single day.
                            break;
                        }
                        curDate = curDate.AddDays(1);

                    }//for j

                    // The inner loop steps one day per slot, and this adds one more day for the
                    // seventh day, which has no slot here.
                    curDate = curDate.AddDays(1); //cộng thêm ngày hôm nay
                }//for i
            }//foreach dtb
        }

        /// <summary>
        /// Ẩn những hàng không có dữ liệu
        /// </summary>
        private void HiddenData()
        {

            // With the box checked, every row stays.
            if (this.chkIsShowEmptyRow.Checked)
                return;
            // Walks the rows in blocks of six (one session). i advances only when a block is kept,
            // because removing a block shifts the next one into place.
            for (int i = 0; i < dtbData.Rows.Count;)
            {
                int j = 0;
                for (; i < dtbData.Rows.Count && j < 6; j++)
                {
                    int k = 0;
                    // All 54 week columns are checked, not only those in lstWeek. '[Thi]' has no
                    // space after the bracket, so exam cells count as data.
                    for (k = 0; k < 54; k++)
                    {
                        string strData = dtbData.Rows[i + j]["Week" + k.ToString()].ToString();
                        //chuỗi có phần tử (chiều dài khác 1 vì 1 để xác định trạng thái thêm, sửa trên grid) và 
                        //chuỗi không chứa thông tin nghỉ lễ (chứa ngoặc đóng)
                        if (strData.Length > 1 && strData.Contains("[ ") == false)
                        {
                            break;
                        }
                    }
                    // k < 54 means this row had data, so the session is kept and j stays below 6.
                    if (k < 54) break;
                }
                //Ẩn các hàng không có thông tin
                if (j == 6)
                {

                    // Removes the same six rows from both tables so dtbDataEdit stays aligned with
                    // dtbData. Afterwards a row's index no longer equals day × 18 + lesson, but
                    // the rows of each kept session stay contiguous.
                    for (j = 0; j < 6; j++)
                    {
                        dtbData.Rows.RemoveAt(i);
                        dtbDataEdit.Rows.RemoveAt(i);
                    }
                }
                else i += 6;
            }
        }

        /// <summary>
        /// Thay đổi giao diện grid chi tiết lịch
        /// </summary>
        private void ModifiedGrid()
        {
            // Xử lý xóa nội dung cân khi chọn enter
            Control.RepositoryItemMyMemoEdit myMemoEdit;

            // Week columns get a memo editor for multi-line text. The label columns get fixed
            // widths and captions, and Day, LessionTime and LessionTimeLabel are hidden.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvData.Columns)
            {
                if (col.FieldName.Contains("Week"))
                {
                    myMemoEdit = new Control.RepositoryItemMyMemoEdit();
                    col.ColumnEdit = myMemoEdit;
                }
                switch (col.FieldName)
                {
                    case "Day":
                    case "LessionTime":
                        col.Visible = false;
                        break;
                    case "DayText":
                        col.Width = 40;
                        col.OptionsColumn.FixedWidth = true;
                        col.Caption = "Thứ";
                        break;
                    case "Session":
                        col.Width = 40;
                        col.OptionsColumn.FixedWidth = true;
                        col.Caption = "Buổi";
                        break;
                    case "LessionTimeText":
                        col.Width = 40;
                        col.OptionsColumn.FixedWidth = true;
                        col.Caption = "Tiết";
                        break;
                    case "LessionTimeLabel":
                        col.Visible = false;
                        break;
                }
            }
            // Only weeks in lstWeek are visible; VisibleIndex i + 5 keeps them in week order after
            // the visible label columns.
            for (int i = 0; i < 54; i++)
            {
                bool visible = false;
                string strColumn = "Week" + i.ToString();
                visible = lstWeek.IndexOf(i) >= 0;
                gvData.Columns[strColumn].Visible = visible;
                if (visible)
                {
                    gvData.Columns[strColumn].VisibleIndex = i + 5;
                    gvData.Columns[strColumn].MinWidth = 20;
                    gvData.Columns[strColumn].OptionsColumn.FixedWidth = true;
                }
            }
        }
        /// <summary>
        /// Hiển thị chuỗi kế hoạch giảng dạy tương ứng với ô lịch vừa click trong combobox
        /// </summary>
        private void LoadDataToView()
        {
            // Side panels are refreshed first; the menu items then start disabled and are enabled
            // only for a lesson cell.
            LoadDataToView_Process();
            ToolStripMenuItem cut = mnuItemCut;
            ToolStripMenuItem copy = mnuItemCopy;
            ToolStripMenuItem delete = mnuItemDelete;
            mnuItemEdit.Enabled
                = delete.Enabled
                = copy.Enabled
                = cut.Enabled
                = false;
            DataRow drow = gvData.GetFocusedDataRow();
            if (drow != null)
            {
                if (gvData.FocusedColumn.FieldName.Contains("Week"))
                {
                    string strData = drow[gvData.FocusedColumn.FieldName].ToString();
                    // Enabled for a week cell with real text that is not a holiday; cut-marked '_'
                    // cells also qualify.
                    if (strData.Length > 1 && strData.IndexOf("[") != 0)
                    {
                        mnuItemCut.Enabled = mnuItemCopy.Enabled = mnuItemDelete.Enabled
                            = mnuItemEdit.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Hiển thị chuỗi kế hoạch giảng dạy tương ứng với ô lịch vừa click
        /// </summary>
        private void LoadDataToView_Process()
        {
            string sColumn = gvData.FocusedColumn.FieldName;
            if (sColumn.Contains("Week")) //nếu đang ở các cột tuần ---> không cho click vào các cột dữ liệu ngày, buổi, tiết
            {
                if (gvData.FocusedRowHandle >= 0)
                {
                    if (dtbDataEdit.Rows.Count >0)
                    {
                        // Reads the edit twin at the focused row handle, taking it as the same row
                        // index in dtbDataEdit.
                        string strData = dtbDataEdit.Rows[gvData.FocusedRowHandle][sColumn].ToString();
                        string[] arrData = strData.Split(';');
                        // A filled cell splits into room, teacher, subject and schedule id: the
                        // teacher panel loads that teacher's week and the class-subject panel
                        // highlights the subject. A placeholder gives a single part, and the
                        // teacher panel gets null.
                        if (arrData.Length > 1)
                        {
                            int intWeek = Convert.ToInt32(sColumn.Replace("Week", ""));
                            uScheduleOfTeacher.LoadData(intWeek, arrData[1]);
                            uClassSubject_QuickViewStatus.LoadData(intYearID, intSemester, strClassID_Selected, strClassListID, intWeek);
                            uClassSubject_QuickViewStatus.SubjectIDSelected = arrData[2];
                        }
                        else
                        {
                            int intWeek = Convert.ToInt32(sColumn.Replace("Week", ""));
                            uScheduleOfTeacher.LoadData(intWeek, null);
                            uClassSubject_QuickViewStatus.LoadData(intYearID, intSemester, strClassID_Selected, strClassListID, intWeek);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Tải danh lục
        /// </summary>
        public void LoadReferenceData()
        {
            // Load starts this on a thread; it re-enters through Invoke so the class and
            // year-semester pickers initialise on the UI thread.
            if (this.InvokeRequired) this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                uClass.InitData();
                uYearSemester.InitData(true);
            }
        }

        /// <summary>
        /// Nạp lại các thiết lập và dữ liệu danh lục
        /// </summary>
        public void RefreshReferenceData()
        {
            // Same marshalling as LoadReferenceData, but reloads the two pickers instead.
            if (this.InvokeRequired) this.Invoke(new MethodInvoker(RefreshReferenceData));
            else
            {
                uClass.RefrehData();
                uYearSemester.RefrehData();
            }
        }

        /// <summary>
        /// Kiểm tra dữ liệu nhập có hợp lệ hay không
        /// </summary>
        /// <returns>true: Hợp lệ - false: Không hợp lệ</returns>
        private bool IsValidData()
        {
            // The class picker validates itself and reports its own message; a missing year is
            // reported here and the year picker gets focus.
            if (!uClass.IsValidData()) return false;
            if (this.uYearSemester.YearIDEditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn niên học!");
                this.uYearSemester.Focus();
                return false;
            }
            return true;
        }

        private void WriteLog(BO.SIM_TeachingPlan itemOld, BO.SIM_TeachingPlan itemNew)
        {
        }

        /// <summary>
        /// Escape handler. It strips the '.' marks, forgets the drag and resize state, hides the
        /// rectangle and strips the '_' marks. strListScheduleClipboard stays set, so a copied
        /// block can still be pasted.
        /// </summary>
        private void CancelEdit()
        {
            this.UnCheckClipboardInGridOfDrag();
            this.strListScheduleClipboardOfDrag = null;
            this.intRowDrag = -1;
            this.intWeekDrag = -1;
            this.strValueOfDrag = "";
            this.intRowOfScaleFix = -1;
            this.strValueOfScale = "";
            if (gcData.Controls["lblRectangle"] != null)
            {
                Label lblRectangle = gcData.Controls["lblRectangle"] as Label;
                lblRectangle.Visible = false;
            }
            this.UnCheckClipboardInGrid();
        }

        /// <summary>
        /// Converts lesson positions within the session into table rows by adding startRow.
        /// </summary>
        private string GetListScheduleID(int from, int to, int startRow, string strColumn)
        {
            return GetListScheduleID(startRow + from, startRow + to, strColumn);
        }

        /// <summary>
        /// Collects the fourth field of each filled edit cell from rowFrom to rowTo as ',id1,id2,',
        /// so cells holding ids 101 and 102 give ',101,102,'. Extra AddLession rows and
        /// placeholders have fewer than four fields and are skipped, and no ids at all gives ''.
        /// Split(',') on the result yields count + 2 parts with the first id at index 1, which the
        /// callers rely on.
        /// </summary>
        private string GetListScheduleID(int rowFrom, int rowTo, string strColumn)
        {
            string listScheduleID = "";
            if (strColumn == null) strColumn = gvData.FocusedColumn.FieldName;
            for (int i = rowFrom; i <= rowTo; i++)
            {
                //Dữ liệu lưu trên ô lịch có dạng
                //<MaPhong>;<MaGV>;<MaMonHoc>;<MaLich>
                string info = dtbDataEdit.Rows[i][strColumn].ToString();
                string[] arrInfo = info.Split(';');
                if (arrInfo.Length > 3)
                    listScheduleID += "," + arrInfo[3];
            }
            if (listScheduleID != "") listScheduleID = listScheduleID = listScheduleID + ",";
            return listScheduleID;
        }

        /// <summary>
        /// Starting from the focused week cell, finds within its six-lesson session the run of rows
        /// with identical text (from..to) and the free range around it (min..max), all as lesson
        /// numbers; startRow + lesson gives the table row. It also returns the day and week.
        /// findToPasteOfCut lets cut-marked '_' cells count as free. Returns false when no week
        /// cell is focused.
        /// </summary>
        private bool FindPosition(ref int from, ref int to, ref int min, ref int max, ref int startRow, ref int day, ref int week, bool findToPasteOfCut)
        {
            if (gvData.FocusedColumn != null && dtbData != null && gvData.FocusedRowHandle >= 0)
            {
                string strColumn = gvData.FocusedColumn.FieldName;
                if (strColumn.Contains("Week"))
                {
                    week = Convert.ToInt32(strColumn.Replace("Week", ""));
                    int rowIndex = gvData.FocusedRowHandle;
                    if (rowIndex < 0) return false;
                    DataRow row = dtbData.Rows[rowIndex];
                    day = Convert.ToInt32(row["Day"]);
                    string strData = row[strColumn].ToString();
                    int lession = Convert.ToInt32(row["LessionTime"]);
                    int curDay = Convert.ToInt32(row["Day"]);
                    // Session bounds: lesson 8 gives startindex 6 and endindex 12.
                    int startindex = (lession / 6) * 6;
                    int endindex = startindex + 6;

                    from = lession - 1;
                    // startRow need not be a real row after HiddenData, but startRow + any lesson
                    // of this session is one, because sessions are removed whole.
                    startRow = rowIndex - lession;
                    // Walks up, then down, while the text equals the focused cell's text; all rows
                    // of a lesson block carry identical text (see FillData).
                    while (from >= startindex)
                    {
                        if (dtbData.Rows[from + startRow][strColumn].ToString() != strData)
                            break;
                        from--;
                    }
                    from++;
                    to = lession + 1;
                    while (to < endindex)
                    {
                        if (dtbData.Rows[to + startRow][strColumn].ToString() != strData)
                            break;
                        to++;
                    }
                    to--;
                    // Then widens outward over free cells up to the nearest occupied one. If
                    // lessons 2–3 hold 'A', lesson 5 holds 'B' and the rest are empty, focusing
                    // lesson 3 gives from 2, to 3, min 0 and max 4.
                    min = from;
                    max = to;
                    min--;
                    max++;
                    while (min >= startindex)
                    {
                        string str = dtbData.Rows[min + startRow][strColumn].ToString();
                        if (findToPasteOfCut)
                        {
                            //Chuỗi có phần tử (length>1) và không bị mờ (chuỗi kiểm tra có thể copy bắt đầu bằng dấu _)
                            if (str.Length > 1 && str.IndexOf("_") != 0)
                            {
                                break;
                            }
                        }
                        else
                        {
                            //Chuỗi có phần tử (length>1)
                            if (str.Length > 1)
                            {
                                break;
                            }
                        }

                        min--;
                    }
                    while (max < endindex)
                    {
                        string str = dtbData.Rows[max + startRow][strColumn].ToString();
                        if (findToPasteOfCut)
                        {
                            //Chuỗi có phần tử (length>1) và không bị mờ (chuỗi kiểm tra có thể copy bắt đầu bằng dấu _)
                            if (str.Length > 1 && str.IndexOf("_") != 0)
                            {
                                break;
                            }
                        }
                        else
                        {
                            //Chuỗi có phần tử (length>1)
                            if (str.Length > 1)
                            {
                                break;
                            }
                        }
                        max++;
                    }
                    min++;
                    max--;
                    // On an empty cell the block starts at the focused lesson and runs to the end
                    // of the free range: focusing empty lesson 1 with the next text at lesson 4
                    // gives from 1 and to 3.
                    if (strData.Length < 2)
                    {
                        from = lession;
                        to = max;
                    }
                    return true;
                }
                else return false;
            }
            else return false;
        }

        /// <summary>
        /// Opens the shared editor for a new or existing block at the focused cell, and searches
        /// again when the editor reports IsOk.
        /// </summary>
        private void ShowEditForm(bool bolIsNew)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
                if (row[gvData.FocusedColumn.FieldName].ToString().IndexOf("[") == 0) return;
            // The class is fixed to the one being viewed.
            frmEdit.ClassReadOnly = true;
            int from = 0;
            int to = 0;
            int minIndex = 0;
            int maxIndex = 0;
            int startRow = 0;
            int day = 0;
            int week = 0;
            bool bolFind = FindPosition(ref from, ref to, ref minIndex, ref maxIndex, ref startRow, ref day, ref week, false);
            if (bolIsNew)
            {
                // New lesson. With a focused week cell the editor gets its week, day, block and
                // free range; otherwise it gets no week or day, lessons 0–5 as the block and 0–17
                // as the range.
                if (bolFind)
                    frmEdit.ShowEditForm(intYearID, intSemester, week, day, strClassID_Selected, null,
                        null, null, null, null, null, from, to, minIndex, maxIndex, null, null);
                else frmEdit.ShowEditForm(intYearID, intSemester, null, null, strClassID_Selected, null,
                        null, null, null, null, null, 0, 5, 0, 17, null, null);
                frmEdit.ShowDialog();
            }
            else
            {
                // Edit. A cell with text opens the existing schedules by id; an empty cell falls
                // back to adding at that position; if no week cell is focused, nothing happens.
                if (bolFind)
                {
                    //Trạng thái click vào ô
                    if (dtbData.Rows[startRow + from][gvData.FocusedColumn.FieldName].ToString().Length > 1)
                    {
                        //Chức năng edit lịch
                        string listScheduleID = GetListScheduleID(from, to, startRow, null); 
                        string[] arrID = listScheduleID.Split(',');
                        // listScheduleID looks like ',101,102,', so index 1 holds the first id,
                        // which becomes the main schedule.
                        int intScheduleID = Convert.ToInt32(arrID[1]);
                        frmEdit.ShowEditForm(intScheduleID, listScheduleID, from, to, minIndex, maxIndex);
                        frmEdit.ShowDialog();
                    }
                    else
                    {
                        frmEdit.ShowEditForm(intYearID, intSemester, week, day, strClassID_Selected, null,
                        null, null, null, null, null, from, to, minIndex, maxIndex, null, null);
                        frmEdit.ShowDialog();
                    }
                }
                else return;
            }
            // The search rebuilds the whole grid so the saved changes show.
            if (frmEdit.IsOk) this.btnSearch_Click(null, null);
        }

        /// <summary>
        /// Xóa dữ liệu được chọn
        /// Trả về true nếu thực hiện thành công, false nếu xảy ra lỗi hoặc người dùng không xóa
        /// </summary>
        /// <returns></returns>
        private bool DeleteData()
        {
            // Deletes every schedule id of the focused block after the checks, then resets the
            // block's cells to placeholders in place instead of searching again.
            DataRow row = gvData.GetFocusedDataRow();
            string strData = "";
            if (row != null)
            {
                strData = row[gvData.FocusedColumn.FieldName].ToString();
                //Không cho xóa ngày lễ và chỗ trống do chép
                if (strData.IndexOf("[") == 0 || strData.IndexOf("_") == 0)
                    return false;
            }

            int from = 0;
            int to = 0;
            int min = 0;
            int max = 0;
            int startRow = 0;
            int day = 0;
            int week = 0;
            string strColumn = gvData.FocusedColumn.FieldName;
            if (FindPosition(ref from, ref to, ref min, ref max, ref startRow, ref day, ref week, false))
            {
                string strScheduleContent = dtbData.Rows[startRow + from][gvData.FocusedColumn.FieldName].ToString();
                // More than two characters excludes placeholders.
                if (strScheduleContent.Length > 2)
                {
                    string listScheduleID = GetListScheduleID(from, to, startRow, null);
                    if (listScheduleID != "")
                    {
                        //kiem tra lich da het gio chua
                        if (!strScheduleContent.Contains("(Thi"))
                        {
                            // Exam blocks ('(Thi' in the text) skip this check; any non-empty
                            // message from it aborts the delete.
                            strData = new DataAccess.SIM_ScheduleDAO().CheckFreeTime(listScheduleID);
                            if (strData != "")
                            {
                                Libs.MessageManager.Warning(strData);
                                return false;
                            }
                        }

                        //Kiểm tra xem người dùng có dược phép xóa lịch này hay không
                        SystemObject.SYS_User userService = new SystemObject.SYS_User();
                        userService.Username = Libs.UserSession.Username;
                        // The delete permission is checked per schedule here, separately from the
                        // edit permission that enables the menu item in mnuPopupGrid_Opening.
                        if (!userService.HasPermission_Schedule(PERMISSION_DELETE, listScheduleID))
                        {
                            Libs.MessageManager.Warning("Bạn không có quyền xóa lịch này!");
                            return false;
                        }

                        if (Libs.MessageManager.Confirm("Bạn muốn xóa lịch tại vị trí này?") == DialogResult.Yes)
                        {
                            try
                            {
                                new DataAccess.SIM_ScheduleDAO().DeleteList(listScheduleID);

                                //CẬP NHẬT NGAY DỮ LIỆU TRÊN Ô LƯỚI
                                for (int i = from; i <= to; i++)
                                {
                                    // Writes lesson % 6 back into both tables, restoring the
                                    // placeholders RepairDataTable made, so later length checks
                                    // see these cells as empty.
                                    dtbData.Rows[startRow + i][strColumn] = i % 6;
                                    dtbDataEdit.Rows[startRow + i][strColumn] = i % 6;
                                }
                                
                            }
                            catch (Exception ex)
                            {
                                Libs.ErrorManager.Error("Việc xóa lịch bị lỗi! Vui lòng kiểm tra lại dữ liệu!");
                                SystemService.SYS_ErrorLogService.Write(Libs.Enums.ActionType.Delete,
                                    "frmSummaryScheuleOfClass->DeleteData", ex, 0);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Strips a leading '_' from every week cell, undoing the cut marks; Paste is disabled when
        /// the clipboard came from a cut.
        /// </summary>
        private void  UnCheckClipboardInGrid()
        {
            //bỏ đánh dấu chép
            for (int i = 0; dtbData != null && i < dtbData.Rows.Count; i++)
            {
                DataRow row = dtbData.Rows[i];
                for (int j = 0; j < 54; j++)
                {
                    string columnName = "Week" + j.ToString();
                    string strData = row[columnName].ToString();
                    if(strData.IndexOf("_") == 0)
                        row[columnName] = strData.Substring(1);
                }
            }
            if (bolClipboardByCut) mnuItemPaste.Enabled = false;
        }

        /// <summary>
        /// Stores the focused block's ids for PasteData after a per-schedule permission check: the
        /// edit right for a cut, the add right for a copy. A cut also prefixes '_' to the block's
        /// cells, which RowCellStyle greys and FindPosition(…, true) treats as free.
        /// </summary>
        private bool PushScheduleToClipboard(bool isCut)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
                if (row[gvData.FocusedColumn.FieldName].ToString().IndexOf("[") == 0) return false;

            int from = 0;
            int to = 0;
            int minIndex = 0;
            int maxIndex = 0;
            int startRow = 0;
            int day = 0;
            int week = 0;
            bool bolFind = FindPosition(ref from, ref to, ref minIndex, ref maxIndex, ref startRow, ref day, ref week, false);
            if (bolFind)
            {
                if (dtbData.Rows[startRow + from][gvData.FocusedColumn.FieldName].ToString().Length > 1)
                {
                    string listScheduleID = GetListScheduleID(from, to, startRow, null);
                    string permission = (isCut) ? PERMISSION_EDIT : PERMISSION_ADD;
                    SystemObject.SYS_User userService = new SystemObject.SYS_User();
                    userService.Username = Libs.UserSession.Username;
                    if (!userService.HasPermission_Schedule(permission, listScheduleID))
                    {
                        Libs.MessageManager.Warning("Bạn không có quyền " + (isCut ? "cắt" : "sao chép") + " lịch này!");
                        return false;
                    }

                    strListScheduleClipboard = listScheduleID;
                    // Earlier cut marks are cleared before new ones are set.
                    // UnCheckClipboardInGrid still sees the previous bolClipboardByCut here, so
                    // switching from a cut to a copy first disables Paste, and CopyData then
                    // enables it again.
                    UnCheckClipboardInGrid();
                    if (isCut)
                    {
                        for (int i = from; i <= to; i++)
                        {
                            dtbData.Rows[i + startRow]["Week" + week.ToString()] = "_" + dtbData.Rows[i + startRow]["Week" + week.ToString()];
                        }
                    }
                    // Set only after success, so a refused cut or copy leaves the earlier
                    // clipboard intact.
                    bolClipboardByCut = isCut;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Paste becomes available only once the block is on the clipboard.
        /// </summary>
        private void CopyData()
        {
            if (PushScheduleToClipboard(false))
            {
                mnuItemPaste.Enabled = true;
            }
        }

        private void CutData()
        {
            if (PushScheduleToClipboard(true))
            {
                mnuItemPaste.Enabled = true;
            }
        }

        /// <summary>
        /// Adds the clipboard's lessons at the focused cell: one new record per clipboard id,
        /// copied from the first clipboard schedule with a new week, day, date and consecutive
        /// lessons. A cut also deletes the source records in the same transaction.
        /// </summary>
        private bool PasteData()
        {
            //strListScheduleClipboard: Danh sách ID lịch cần Paste
            if (strListScheduleClipboard != null && strListScheduleClipboard != "")
            {
                DataRow row = gvData.GetFocusedDataRow();
                string strData;
                if (row != null)
                {
                    strData = row[gvData.FocusedColumn.FieldName].ToString();
                    // The target must be empty (one character) or part of the cut block, marked
                    // with '_'.
                    if (strData.Length>1 && strData.IndexOf("_")!=0)
                    {
                        Libs.MessageManager.Warning("Bạn chỉ được dán vào những tiết có thể học và còn trống!");
                        return false;
                    }
                }

                int from = 0;
                int to = 0;
                int minIndex = 0;
                int maxIndex = 0;
                int startRow = 0;
                int day = 0;
                int week = 0;
                bool bolFind = FindPosition(ref from, ref to, ref minIndex, ref maxIndex, ref startRow, ref day, ref week, true);
                if (!bolFind)
                {
                    return false;
                }
                // Target date: week 3, day 2 gives dtmFromDate + 23 days.
                DateTime dtmDate = dtmFromDate.AddDays(day + week * 7);
                int lession = Convert.ToInt32(row["LessionTime"]);
                string[] arrList = strListScheduleClipboard.Split(',');
                // arrList has count + 2 parts, so Length - 3 is the number of lessons after the
                // first. For ',101,102,103,' pasted at lesson 7, the free range must reach lesson
                // 9.
                if (maxIndex - lession < arrList.Length - 3)
                {
                    Libs.MessageManager.Warning("Không đủ chỗ trống để dán dữ liệu!");
                    return false;
                }
                Core.DataFactory da = new Core.DataFactory();
                DataAccess.SIM_ScheduleDAO scheduleDao = new DataAccess.SIM_ScheduleDAO(da);
                BO.SIM_Schedule schedule = new BO.SIM_Schedule();
                try
                {
                    // The first clipboard schedule serves as the template for every pasted lesson.
                    schedule = scheduleDao.Get(Convert.ToInt32(arrList[1]));
                    string listPaste = null; ;
                    strData = "";
                    // Only a cut passes its ids to the free-time checks; a copy passes null.
                    if (bolClipboardByCut) listPaste = strListScheduleClipboard;
                    //Kiểm tra thời khóa biểu trùng khi dán
                    if (schedule.TeacherID != null && schedule.TeacherID != "")
                    {
                        // Each check returns a message, and any non-empty one stops the paste; the
                        // range checked is lession to lession + count - 1.
                        strData = new DataAccess.SIM_TeacherDAO().CheckFreeTime(schedule.TeacherID, new DataAccess.SIM_TeacherDAO().Get(schedule.TeacherID).TeacherShortName, dtmDate, lession, lession + arrList.Length - 3, listPaste, null);
                        if (strData != "")
                        {
                            Libs.MessageManager.Warning(strData);
                            return false;
                        }
                    }

                    if (schedule.RoomID != null && schedule.RoomID != "")
                    {

                        strData = new DataAccess.SIM_RoomDAO().CheckFreeTime(schedule.RoomID, schedule.RoomID, dtmDate, lession, lession + arrList.Length - 3, listPaste, null);
                        if (strData != "")
                        {
                            Libs.MessageManager.Warning(strData);
                            // A busy room still allows the paste when the room permits duplicate
                            // scheduling and the user confirms.
                            if (new DataAccess.SIM_RoomDAO().Get(schedule.RoomID).AllowDuplicateScheduling.Value)
                            {
                                if (Libs.MessageManager.Confirm("Phòng này vẫn được phép xếp trùng phòng! Bạn có muốn tiếp tục xếp vào phòng này không?") != DialogResult.Yes)
                                    return false;
                            }
                            else
                                return false;
                        }
                    }

                    strData = new DataAccess.SIM_ClassDAO().CheckFreeTime(schedule.ClassID, schedule.ClassID, dtmDate, lession, lession + arrList.Length - 3, listPaste, null);
                    if (strData != "")
                    {
                        Libs.MessageManager.Warning(strData);
                        return false;
                    }

                    strData = new DataAccess.SIM_SchoolFreeDateDAO().CheckFreeTime(dtmDate);
                    if (strData != "")
                    {
                        Libs.MessageManager.Warning(strData);
                        return false;
                    }

                    strData = new DataAccess.SIM_ScheduleDAO().CheckFreeTime(listPaste);
                    if (strData != "")
                    {
                        Libs.MessageManager.Warning(strData);
                        return false;
                    }
                    //Xóa lịch cũ
                    da.BeginTransaction();
                    // Inside the transaction a cut deletes the sources first and the new lessons
                    // are added after; a failure rolls back both.
                    if (bolClipboardByCut) scheduleDao.DeleteList(strListScheduleClipboard);
                    schedule.Week = week;
                    schedule.Day = day;
                    schedule.Date = dtmDate;
                    schedule.CreatedBy = Libs.UserSession.Username;
                    schedule.IsTemplate = false;
                    // Writes Length - 2 records, one per clipboard id, at consecutive lessons;
                    // only LessionTime changes between the Add calls on the same object.
                    for (int i = 0; i < arrList.Length - 2; i++)
                    {
                        schedule.LessionTime = lession + i;
                        scheduleDao.Add(schedule);
                    }
                    da.CommitTransaction();
                    return true;
                }
                catch (Exception ex)
                {
                    // Messages containing 'Lịch' are shown as they are, while other errors get the
                    // generic paste message; the connection is closed in finally either way.
                    da.RollbackTransaction();
                    if (ex.Message.Contains("Lịch"))
                        Libs.ErrorManager.Error(ex.Message);
                    else
                        Libs.ErrorManager.Error("Việc dán lịch bị lỗi! Vui lòng kiểm tra lại dữ liệu!");
                    SystemService.SYS_ErrorLogService.Write(Libs.Enums.ActionType.Delete,
                        "frmSummaryScheuleOfClass->PasteData", ex, 0);
                    return false;
                }
                finally { da.Disconnect(); }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Hides the drop or resize rectangle if one has been added to the grid; Process calls this
        /// after each search.
        /// </summary>
        private void HiddenLabelRectangle()
        {
            if (gcData.Controls["lblRectangle"] != null)
            {
                Label lblRectangle = gcData.Controls["lblRectangle"] as Label;
                lblRectangle.Visible = false;
            }
        }

        /// <summary>
        /// Maps a mouse point to a visible row index and a week, using a 20-pixel header and rows
        /// and week columns that start 138 pixels from the left, each intWidthDrag wide. Y = 65
        /// gives row 2. Returns false above or left of the data, past the last row or past the last
        /// listed week.
        /// </summary>
        private bool GetRowAndColumn(MouseEventArgs  e, ref int row, ref int week)
        {
            if(lstWeek == null || lstWeek.Count == 0)
              return false;

            int heightTitle = 20;
            if (e.Y < heightTitle || e.X < 138)
                return false;

            row = (e.Y - heightTitle) / 20;
            if (row >= gvData.RowCount) 
                return false;

            int tempColm = (e.X - 138)/(intWidthDrag);
            if (tempColm < 0 || tempColm >= lstWeek.Count)
                return false;

            // Screen column order equals lstWeek order, since hidden weeks take no space.
            week = lstWeek[tempColm];
            return true;
        }

        private bool GetXY(MouseEventArgs e, ref int x, ref int y)
        {
            int heightTitle = 20;
            if (e.Y < heightTitle || e.X < 138)
                return false;
            // Snaps to the top-left corner of the cell: Y = 65 gives top 60, and X snaps the same
            // way by intWidthDrag.
            y = ((e.Y - heightTitle) / 20) * 20 + heightTitle;
            int tempColm = (e.X - 138) / (intWidthDrag);
            x = tempColm * (intWidthDrag) + 138;
            return true;
        }

        /// <summary>
        /// Shows a blue label the size of the dragged block at the cell under the mouse; the label
        /// named lblRectangle is created once inside gcData and reused.
        /// </summary>
        private void Draw_RectangleDrop(MouseEventArgs e)
        {
            if (strListScheduleClipboardOfDrag == null || strListScheduleClipboardOfDrag == "") return;
            int height = intLengDrag * 20;
            int left = 0;
            int top = 0;
            if (!GetXY(e, ref left, ref top)) return;

            Label lblRectangle = new Label();
            lblRectangle.Name = "lblRectangle";
            // A new Label is built on every call but added only when none exists yet; otherwise
            // the existing one is used.
            if (gcData.Controls["lblRectangle"] == null)
            {
                this.gcData.Controls.Add(lblRectangle);
                lblRectangle.AutoSize = false;
                lblRectangle.TextAlign = ContentAlignment.MiddleCenter;
                lblRectangle.BackColor = Color.DodgerBlue;
            }
            else
                lblRectangle = (Label)gcData.Controls["lblRectangle"];
            lblRectangle.Visible = true;
            lblRectangle.Top = top;
            lblRectangle.Left = left;
            lblRectangle.Height = height;
            lblRectangle.Width = this.intWidthDrag;
            lblRectangle.Text = strValueOfDrag;
        }

        /// <summary>
        /// Same run and free-range search as FindPosition, but for a given row and week. Cells
        /// marked with '.' by a drag or resize count as free, so a block may move or grow over its
        /// own old lessons.
        /// </summary>
        private bool FindPositionOfDrop(ref int from, ref int to, ref int min, ref int max, ref int startRow ,ref int day, int intRow, int week)
        {
            string strColumn = "Week" + week.ToString();
            if (intRow < 0) return false;
            DataRow row = dtbData.Rows[intRow];
            day = Convert.ToInt32(row["Day"]);
            string strData = row[strColumn].ToString();
            int lession = Convert.ToInt32(row["LessionTime"]);
            int curDay = Convert.ToInt32(row["Day"]);
            int startindex = (lession / 6) * 6;
            int endindex = startindex + 6;

            from = lession - 1;
            startRow = intRow - lession;
            while (from >= startindex)
            {
                if (dtbData.Rows[from + startRow][strColumn].ToString() != strData)
                    break;
                from--;
            }
            from++;
            to = lession + 1;
            while (to < endindex)
            {
                if (dtbData.Rows[to + startRow][strColumn].ToString() != strData)
                    break;
                to++;
            }
            to--;
            min = from;
            max = to;
            min--;
            max++;
            while (min >= startindex)
            {
                string str = dtbData.Rows[min + startRow][strColumn].ToString();
                if (str.Length > 1 && str.IndexOf(".") != 0)
                {
                    break;
                }
                min--;
            }
            while (max < endindex)
            {
                string str = dtbData.Rows[max + startRow][strColumn].ToString();
                if (str.Length > 1 && str.IndexOf(".") != 0)
                {
                    break;
                }
                max++;
            }
            min++;
            max--;
            if (strData.Length < 2)
            {
                from = lession;
                to = max;
            }
            return true;
        }

        /// <summary>
        /// Removes the leading '.' from every week cell, undoing the marks set by DragData and
        /// ScaleData.
        /// </summary>
        private void UnCheckClipboardInGridOfDrag()
        {
            if (dtbData != null)
            {
                for (int i = 0; i < dtbData.Rows.Count; i++)
                {
                    DataRow row = dtbData.Rows[i];
                    for (int j = 0; j < 54; j++)
                    {
                        string columnName = "Week" + j.ToString();
                        string strData = row[columnName].ToString();
                        if (strData.IndexOf(".") == 0)
                            row[columnName] = strData.Substring(1);
                    }
                }
            }
        }

        /// <summary>
        /// Picks up the block under the mouse: stores its ids, text, origin and length, and marks
        /// its cells with '.' so they grey out and count as free for the drop.
        /// </summary>
        private bool DragData(MouseEventArgs e)
        {
            int intRow = 0;
            int intWeek = 0;
            if (!GetRowAndColumn(e, ref intRow, ref intWeek)) return false;

            string strColumn = "Week" + intWeek.ToString();
            DataRow row = gvData.GetDataRow(intRow);
            if (row != null)
                if (row[strColumn].ToString().IndexOf("[") == 0) return false;

            int from = 0;
            int to = 0;
            int minIndex = 0;
            int maxIndex = 0;
            int startRow = 0;
            int day = 0;
            bool bolFind = FindPositionOfDrop(ref from, ref to, ref minIndex, 
                                    ref maxIndex, ref startRow, ref day, intRow, intWeek);
            if (bolFind)
            {
                strValueOfDrag = dtbData.Rows[startRow + from][strColumn].ToString();
                if (strValueOfDrag.Length > 1)
                {
                    strListScheduleClipboardOfDrag = GetListScheduleID(from, to, startRow, strColumn);
                    for (int i = from; i <= to; i++)
                    {
                        dtbData.Rows[i + startRow][strColumn] = "." + dtbData.Rows[i + startRow][strColumn];
                    }
                    intRowDrag = intRow;
                    intWeekDrag = intWeek;
                    // Block length in lessons: from 2 to 4 gives 3.
                    intLengDrag = to - from + 1;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the dragged block to the cell under the mouse with the same checks and transaction
        /// as PasteData, passing the dragged ids to the checks and deleting the source records.
        /// </summary>
        private bool DropData(MouseEventArgs e)
        {
            if (strListScheduleClipboardOfDrag != null && strListScheduleClipboardOfDrag != "")
            {
                int intRow = 0;
                int intWeek = 0;
                if (!GetRowAndColumn(e, ref intRow, ref intWeek)) return false;
                // Dropping back on the starting cell does nothing.
                if (intRowDrag == intRow && intWeekDrag == intWeek) return false;
                DataRow row = gvData.GetDataRow(intRow);
                string strData;
                if (row != null)
                {
                    strData = row["Week" + intWeek.ToString()].ToString();
                    // The target must be empty or part of the dragged block ('.' prefix).
                    if (strData.Length > 1 && strData.IndexOf(".") != 0)
                    {
                        Libs.MessageManager.Warning("Bạn chỉ được thả vào những tiết có thể học và còn trống!");
                        return false;
                    }
                }

                int from = 0;
                int to = 0;
                int minIndex = 0;
                int maxIndex = 0;
                int startRow = 0;
                int day = 0;

                
                bool bolFind = FindPositionOfDrop(ref from, ref to, ref minIndex, 
                        ref maxIndex, ref startRow, ref day, intRow, intWeek);
                if (!bolFind)
                {
                    return false;
                }
                int lession = Convert.ToInt32(row["LessionTime"]);
                DateTime dtmDate = dtmFromDate.AddDays(day + intWeek * 7);
                string[] arrList = strListScheduleClipboardOfDrag.Split(',');
                // Same size rule as PasteData: the lessons after the first must fit before the end
                // of the free range.
                if (maxIndex - lession < arrList.Length - 3)
                {
                    Libs.MessageManager.Warning("Không đủ chỗ trống để thả dữ liệu!");
                    return false;
                }
                Core.DataFactory da = new Core.DataFactory();
                DataAccess.SIM_ScheduleDAO scheduleDao = new DataAccess.SIM_ScheduleDAO(da);
                BO.SIM_Schedule schedule = new BO.SIM_Schedule();
                try
                {
                    schedule = scheduleDao.Get(Convert.ToInt32(arrList[1]));

                    //Kiểm tra thời khóa biểu trùng khi dán
                    if (schedule.TeacherID != null && schedule.TeacherID != "")
                    {
                        strData = new DataAccess.SIM_TeacherDAO().CheckFreeTime(schedule.TeacherID, new DataAccess.SIM_TeacherDAO().Get(schedule.TeacherID).TeacherShortName, dtmDate, lession, lession + arrList.Length - 3, strListScheduleClipboardOfDrag, null);
                        if (strData != "")
                        {
                            Libs.MessageManager.Warning(strData);
                            return false;
                        }
                    }

                    if (schedule.RoomID != null && schedule.RoomID != "")
                    {

                        strData = new DataAccess.SIM_RoomDAO().CheckFreeTime(schedule.RoomID, schedule.RoomID, dtmDate, lession, lession + arrList.Length - 3, strListScheduleClipboardOfDrag, null);
                        if (strData != "")
                        {
                            Libs.MessageManager.Warning(strData);
                            if (new DataAccess.SIM_RoomDAO().Get(schedule.RoomID).AllowDuplicateScheduling.Value)
                            {
                                if (Libs.MessageManager.Confirm("Phòng này vẫn được phép xếp trùng phòng! Bạn có muốn tiếp tục xếp vào phòng này không?") != DialogResult.Yes)
                                    return false;
                            }
                            else
                                return false;
                        }
                    }

                    strData = new DataAccess.SIM_ClassDAO().CheckFreeTime(schedule.ClassID, schedule.ClassID, dtmDate, lession, lession + arrList.Length - 3, strListScheduleClipboardOfDrag, null);
                    if (strData != "")
                    {
                        Libs.MessageManager.Warning(strData);
                        return false;
                    }

                    strData = new DataAccess.SIM_SchoolFreeDateDAO().CheckFreeTime(dtmDate);
                    if (strData != "")
                    {
                        Libs.MessageManager.Warning(strData);
                        return false;
                    }

                    strData = new DataAccess.SIM_ScheduleDAO().CheckFreeTime(strListScheduleClipboardOfDrag);
                    if (strData != "")
                    {
                        Libs.MessageManager.Warning(strData);
                        return false;
                    }
                    //Xóa lịch cũ
                    da.BeginTransaction();
                    //Xoa nhung dong thoi khoa bieu
                    scheduleDao.DeleteList(strListScheduleClipboardOfDrag);
                    schedule.Week = intWeek;
                    schedule.Day = day;
                    schedule.Date = dtmDate;
                    schedule.CreatedBy = Libs.UserSession.Username;
                    schedule.IsTemplate = false;
                    // One record per dragged id, at consecutive lessons from the drop lesson.
                    for (int i = 0; i < arrList.Length - 2; i++)
                    {
                        schedule.LessionTime = lession + i;
                        scheduleDao.Add(schedule);
                    }
                    da.CommitTransaction();
                    return true;
                }
                catch (Exception ex)
                {
                    da.RollbackTransaction();
                    if (ex.Message.Contains("Lịch"))
                        Libs.ErrorManager.Error(ex.Message);
                    else
                        Libs.ErrorManager.Error("Việc thả lịch bị lỗi! Vui lòng kiểm tra lại dữ liệu!");
                    SystemService.SYS_ErrorLogService.Write(Libs.Enums.ActionType.Delete,
                        "frmSummaryScheuleOfClass->DropData", ex, 0);
                    return false;
                }
                finally { da.Disconnect(); }
            }
            return false;
        }

        /// <summary>
        /// Tells whether the mouse is at the top or bottom of a block so a resize can start; the
        /// cell must hold text that is not a holiday.
        /// </summary>
        private bool CanScaleData(MouseEventArgs e)
        {
            int heighteScale = 5;
            int intRow = 0;
            int intWeek = 0;
            int y1 = 0;
            int y2 = 0;
            if (GetRowAndColumn(e, ref intRow, ref intWeek))
            {
                string strColumn = "Week" + intWeek.ToString();
                string strData = gvData.GetDataRow(intRow)[strColumn].ToString();
                if (strData.IndexOf("[") != 0 && strData.Length > 1)
                {
                    if (GetXY(e, ref y1, ref y2))
                    {
                        // Within 5 pixels of the cell's top, the cell counts when it is the first
                        // row or the row above holds different text, meaning it starts the block.
                        // Since the snapped top never exceeds e.Y, the second test holds at any
                        // other point, and there the cell counts when it is the last row or the
                        // row below differs.
                        if (e.Y - y2 < heighteScale)
                        {
                            if (intRow == 0) return true;
                            if (gvData.GetDataRow(intRow - 1)[strColumn].ToString() != strData)
                                return true;
                        }
                        else if (y2-e.Y < heighteScale)
                        {
                            if (intRow == gvData.RowCount - 1) return true;
                            if (gvData.GetDataRow(intRow + 1)[strColumn].ToString() != strData)
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Starts a resize on the block under the mouse: stores its ids and text, marks its cells
        /// with '.', and records the block and free range as absolute rows together with the week.
        /// </summary>
        private bool ScaleData(MouseEventArgs e)
        {
            int intRow = 0;
            int intWeek = 0;
            if (!GetRowAndColumn(e, ref intRow, ref intWeek)) return false;

            string strColumn = "Week" + intWeek.ToString();
            DataRow row = gvData.GetDataRow(intRow);
            if (row != null)
                if (row[strColumn].ToString().IndexOf("[") == 0) return false;

            int from = 0;
            int to = 0;
            int minIndex = 0;
            int maxIndex = 0;
            int startRow = 0;
            int day = 0;
            bool bolFind = FindPositionOfDrop(ref from, ref to, ref minIndex, 
                                    ref maxIndex, ref startRow, ref day, intRow, intWeek);
            if (bolFind)
            {
                strValueOfScale = dtbData.Rows[startRow + from][strColumn].ToString();
                if (strValueOfScale.Length > 1)
                {
                    strListScheduleClipboardOfScale = GetListScheduleID(from, to, startRow, strColumn);
                    for (int i = from; i <= to; i++)
                    {
                        dtbData.Rows[i + startRow][strColumn] = "." + dtbData.Rows[i + startRow][strColumn];
                    }
                    // The grabbed end moves and the other end stays fixed. Grabbing the first row
                    // fixes the last, and grabbing any other row fixes the first, so block rows
                    // 10–12 grabbed at row 10 fix row 12.
                    int curRow = startRow + from;
                    if (intRow == curRow)
                        intRowOfScaleFix = startRow + to;
                    else
                        intRowOfScaleFix = curRow;
                    intRowOfScaleFrom = startRow + from;
                    intRowOfScaleTo = startRow + to;
                    intRowOfScaleMin = startRow + minIndex;
                    intRowofScaleMax = startRow + maxIndex;
                    intWeekOfScale = intWeek;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Draws the resize preview between the fixed row and the row under the mouse, only in the
        /// resized week and within the free range.
        /// </summary>
        private void Draw_RectangleScale(MouseEventArgs e)
        {
            if (intRowOfScaleFix < 0) return;
            int intRow = 0;
            int intWeek = 0;
            int left = 0;
            int top = 0;
            if (!GetRowAndColumn(e, ref intRow, ref intWeek)) return;
            if (intWeek != intWeekOfScale || intRow > intRowofScaleMax || intRow < intRowOfScaleMin) return;
            if (!GetXY(e, ref left, ref top)) return;
            int numLessionAdd = intRow - intRowOfScaleFix;
            // The height covers both ends: fixed row 4 and mouse row 6 give three rows, 60 pixels.
            int height = (Math.Abs(numLessionAdd) + 1) * 20;
            if (numLessionAdd > 0)
            {
                int height2 = 20;
                // Growing downward, the preview starts at the fixed row's top (a 20-pixel header
                // plus 20 per row), so fixed row 4 gives 100; growing upward, it starts at the
                // mouse row's top from GetXY.
                top = intRowOfScaleFix * 20 + height2;
            }
            
            
            Label lblRectangle =  new Label();
            lblRectangle.Name = "lblRectangle";
            if (gcData.Controls["lblRectangle"] == null)
            {
                this.gcData.Controls.Add(lblRectangle);
                lblRectangle.AutoSize = false;
                lblRectangle.TextAlign = ContentAlignment.MiddleCenter;
                lblRectangle.Width = this.intWidthDrag;
                lblRectangle.BackColor = Color.DodgerBlue;
            }
            else
                lblRectangle = (Label)gcData.Controls["lblRectangle"];
            lblRectangle.Text = strValueOfScale;
            lblRectangle.Left = left;
            lblRectangle.Visible = true;
            lblRectangle.Top = top;
            lblRectangle.Height = height;
        }

        /// <summary>
        /// Finishes a resize at the mouse row. It rebuilds the block's records to span from the
        /// fixed row to the mouse row, after the same free-time checks as PasteData, run on the
        /// block's stored date.
        /// </summary>
        private bool CommitScaleData(MouseEventArgs e)
        {
            int intRow = 0;
            int intWeek = 0;
            if (!GetRowAndColumn(e, ref intRow, ref intWeek)) return false;
            if (intRow < intRowOfScaleMin || intRow > intRowofScaleMax) return false;
            // Releasing on the original far end leaves the span unchanged, so nothing is written.
            if (intRowOfScaleFix == intRowOfScaleFrom && intRow == intRowOfScaleTo) return false; 
            if (intRowOfScaleFix == intRowOfScaleTo && intRow == intRowOfScaleFrom) return false;
            if (intWeekOfScale != intWeek) return false;

            string strColumn = "Week" + intWeek.ToString();
            int from = intRowOfScaleFrom;
            int to = intRowOfScaleTo;
            int startRow = 0;
            // The ids come from the block's absolute rows recorded by ScaleData.
            string scheduleID = GetListScheduleID(from, to, strColumn);

            //xác định giờ đầu và cuối tiết sẽ xếp lịch mới
            DataRow newRow;
            startRow = 0;
            int newlession;
            int minIndex = intRowOfScaleMin - startRow;
            int maxIndex = intRowofScaleMax - startRow;
            int newLessionFinish;
            int newLessionStart = 0;

            // Upward, the span starts at the mouse row's lesson and ends fix - row lessons later;
            // downward, it starts at the fixed row's lesson and ends row - fix lessons later. A
            // fixed row at lesson 4 and the mouse at lesson 2 give lessons 2–4.
            if (intRow < intRowOfScaleFix)
            {
                //thay đổi lên trên
                newRow = gvData.GetDataRow(intRow);
                newlession = Convert.ToInt32(newRow["LessionTime"]);
                newLessionStart = newlession;
                newLessionFinish = newlession + intRowOfScaleFix - intRow;
            }
            else
            {
                //thay đổi xuống dưới  
                newRow = gvData.GetDataRow(intRowOfScaleFix);
                newlession = Convert.ToInt32(newRow["LessionTime"]);
                newLessionStart = newlession;
                newLessionFinish = newlession + intRow - intRowOfScaleFix;
            }
            //cập nhật dữ liệu lịch
            Core.DataFactory da = new Core.DataFactory();
            DataAccess.SIM_ScheduleDAO scheduleDao = new DataAccess.SIM_ScheduleDAO(da);
            BO.SIM_Schedule schedule = new BO.SIM_Schedule();
            try
            {
                schedule = scheduleDao.Get(Convert.ToInt32(scheduleID.Split(',')[1]));

                // LessionToQuantity converts the span's lesson count for the subject. The
                // difference is stored as AddLession, and only the converted count is written as
                // records. If a four-lesson span converts to 3, three records with AddLession 1
                // are added, and FillData fills one extra row after them.
                int addLession = (newLessionFinish - newLessionStart + 1) - Service.SIM_SubjectService.LessionToQuantity((newLessionFinish - newLessionStart + 1), schedule.SubjectID);
                newLessionFinish = newLessionStart + Service.SIM_SubjectService.LessionToQuantity((newLessionFinish - newLessionStart + 1), schedule.SubjectID) - 1;
                //kiem tra xem vi tri nay co thuc hien duoc khong
                string strData = "";
                //2. KIỂM TRA GIÁO VIÊN CÓ THỜI KHÓA BIỂU CHƯA
                if (schedule.TeacherID != null && schedule.TeacherID != "")
                {
                    // The checks use the block's stored date, since a resize keeps the day.
                    strData = new DataAccess.SIM_TeacherDAO().CheckFreeTime(schedule.TeacherID,
                        new DataAccess.SIM_TeacherDAO().Get(schedule.TeacherID).TeacherShortName,
                        schedule.Date.Value, newLessionStart, newLessionFinish, scheduleID, null);
                    if (strData != "")
                    {
                        Libs.MessageManager.Warning(strData);
                        return false;
                    }
                }
                //3. KIỂM TRA PHÒNG CÓ THỜI KHÓA BIỂU CHƯA
                if (schedule.RoomID != null && schedule.RoomID != "")
                {
                    strData = new DataAccess.SIM_RoomDAO().CheckFreeTime(schedule.RoomID, schedule.RoomID, schedule.Date.Value, newLessionStart, newLessionFinish, scheduleID, null);
                    if (strData != "")
                    {
                        Libs.MessageManager.Warning(strData);
                        if (new DataAccess.SIM_RoomDAO().Get(schedule.RoomID).AllowDuplicateScheduling.Value)
                        {
                            if (Libs.MessageManager.Confirm("Phòng này vẫn được phép xếp trùng phòng! Bạn có muốn tiếp tục xếp vào phòng này không?") != DialogResult.Yes)
                                return false;
                        }
                        else
                            return false;
                    }
                }

                strData = new DataAccess.SIM_ClassDAO().CheckFreeTime(schedule.ClassID, schedule.ClassID, schedule.Date.Value, newLessionStart, newLessionFinish, scheduleID, null);
                if (strData != "")
                {
                    Libs.MessageManager.Warning(strData);
                    return false;
                }

                strData = new DataAccess.SIM_SchoolFreeDateDAO().CheckFreeTime(schedule.Date.Value);
                if (strData != "")
                {
                    Libs.MessageManager.Warning(strData);
                    return false;
                }

                strData = new DataAccess.SIM_ScheduleDAO().CheckFreeTime(scheduleID);
                if (strData != "")
                {
                    Libs.MessageManager.Warning(strData);
                    return false;
                }
                da.BeginTransaction();
                // The old records are deleted first inside the transaction, so a failure rolls
                // back the delete as well.
                scheduleDao.DeleteList(scheduleID);
                schedule.CreatedBy = Libs.UserSession.Username;
                schedule.IsTemplate = false;
                for (int i = newLessionStart; i <= newLessionFinish; i++)
                {
                    schedule.LessionTime = i;
                    schedule.AddLession = addLession;
                    scheduleDao.Add(schedule);
                }
                da.CommitTransaction();
                return true;

            }
            catch (Exception ex)
            {
                da.RollbackTransaction();
                if (ex.Message.Contains("Lịch"))
                    Libs.ErrorManager.Error(ex.Message);
                else
                    Libs.ErrorManager.Error("Việc co giãn lịch bị lỗi! Vui lòng kiểm tra lại dữ liệu!");
                SystemService.SYS_ErrorLogService.Write(Libs.Enums.ActionType.Delete,
                    "frmSummaryScheuleOfClass->CommitScaleData()", ex, 0);
                return false;
            }
            finally { da.Disconnect(); }
        }

        #region Events

        /// <summary>
        /// Sự kiện khởi tạo form thì nạp danh lục
        /// </summary>
        /// <param name="sender">Đối tượng tạo ra sự kiện</param>
        /// <param name="e">Tham số</param>
        private void frmSummaryScheduleOfClass_Load(object sender, EventArgs e)
        {
            // Permissions and tooltips are set on the UI thread; reference data loads through a
            // thread that marshals back onto it.
            CheckPermission();
            SetToolTip();
            new Thread(LoadReferenceData).Start();
        }

        /// <summary>
        /// Sự kiện thao tác nhanh
        /// </summary>
        /// <param name="sender">Đối tượng tạo ra sự kiện</param>
        /// <param name="e">Tham số</param>
        private void frmSummaryScheduleOfClass_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 and F5 run the same handlers as the search button and the refresh menu item; F2,
            // F4, F6 and F7 do nothing here.
            switch (e.KeyData)
            {
                case Keys.F1: ShowToolTip(); break;              
                case Keys.F3: btnSearch_Click(sender, null); break;
                case Keys.F5: mnuItemRefresh_Click(sender, null); break;
                case Keys.F7: break;
                case Keys.Escape: 
                    CancelEdit(); break; //Hủy thao tác chép hoặc cắt dán trước đó
                case Keys.F2: break;
                case Keys.F4: break;
                case Keys.F6: break;
            }
        }

        /// <summary>
        /// Sự kiện thực hiện tìm kiếm danh sách
        /// </summary>
        /// <param name="sender">Đối tượng tạo ra sự kiện</param>
        /// <param name="e">Tham số</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search thread starts only after validation, and Process then re-enters the UI
            // thread.
            if (IsValidData())
            {
                new Thread(Process).Start();
            }
        }

        /// <summary>
        /// Sự kiện đóng form
        /// </summary>
        /// <param name="sender">Đối tượng tạo ra sự kiện</param>
        /// <param name="e">Tham số</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sự kiện nạp lại thiết lập và danh lục
        /// </summary>
        /// <param name="sender">Đối tượng tạo ra sự kiện</param>
        /// <param name="e">Tham số</param>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Starts the reference reload and a search on separate threads, and both do their work
            // through Invoke on the UI thread.
            new Thread(RefreshReferenceData).Start();
            btnSearch_Click(sender, e);
        }

        /// <summary>
        /// Sự kiện xuất file ra excel
        /// </summary>
        /// <param name="sender">Đối tượng tạo ra sự kiện</param>
        /// <param name="e">Tham số</param>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // After the grid's quick Excel export, the grid is also written as HTML to 'abc.html',
            // relative to the working directory.
            gvData.QuickExportToExcel();
            gvData.ExportToHtml("abc.html");
        }

        /// <summary>
        /// Sự kiện đổi màu cho phần tử trong cột
        /// </summary>
        /// <param name="sender">Đối tượng tạo ra sự kiện</param>
        /// <param name="e">Tham số</param>
        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles belong to rows with no DataRow behind them.
            if (e.RowHandle < 0) return;
            //Cột hiển thị thứ: xen kẽ màu xanh
            if (e.Column.FieldName == "DayText")
            {
                // The day column alternates colours: even days are light steel blue and odd days
                // white.
                if (Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["Day"]) % 2 == 0)
                    e.Appearance.BackColor = Color.LightSteelBlue;
                else
                    e.Appearance.BackColor = Color.White;
            }
            else
            {
                // Session index from the lesson: lesson 13 gives 13 % 18 / 6 = 2, the evening
                // colour.
                int BuoiHoc = Convert.ToInt32(gvData.GetDataRow(e.RowHandle)["LessionTime"]) % 18 / 6;
                if (e.Column.FieldName.Contains("Week"))
                {
                    string strData = e.CellValue.ToString();
                    // The first match wins. Cut ('_') and dragged ('.') cells grey out before any
                    // content test, so a cut exam cell shows grey, and '[Thi]' is caught as an
                    // exam before the '[' holiday test.
                    if (strData.IndexOf("_") == 0)
                    {
                        e.Appearance.ForeColor = Color.DarkGray;
                        e.Appearance.BackColor = Color.LightYellow;
                    }
                    else if (strData.IndexOf(".") == 0)
                    {
                        e.Appearance.ForeColor = Color.DarkGray;
                        e.Appearance.BackColor = Color.LightYellow;
                    }
                    else if (strData.Contains("(Thi)") || strData.Contains("[Thi]"))
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                        e.Appearance.ForeColor = foreColorData;
                    }
                    else if (strData.Contains("(Thi l2)"))
                    {
                        e.Appearance.BackColor = Color.LightPink;
                        e.Appearance.ForeColor = foreColorData;
                    }
                    else if (strData.Contains("(Báo nghỉ)"))
                    {
                        e.Appearance.BackColor = Color.OrangeRed;
                        e.Appearance.ForeColor = foreColorData;
                    }
                    else if (strData.Contains("(Dạy bù)"))
                    {
                        e.Appearance.BackColor = Color.Orange;
                        e.Appearance.ForeColor = foreColorData;
                    }
                    else if (strData.Contains("(XG)"))
                    {
                        e.Appearance.BackColor = Color.LightGray;
                        e.Appearance.ForeColor = Color.Red;
                    }
                    else if (strData.Contains("(XR)"))
                    {
                        e.Appearance.BackColor = Color.LightGray;
                        e.Appearance.ForeColor = Color.Orange;
                    }
                    else if (strData.Contains("["))
                    {
                        e.Appearance.BackColor = Color.LightGray;
                    }
                    else if (strData.Length < 2)
                    {
                        // Placeholder digits get the same fore and back colour, so empty lessons
                        // look blank.
                        e.Appearance.ForeColor = e.Appearance.BackColor = arrBackColor[BuoiHoc];
                    }
                    else
                    {
                        e.Appearance.BackColor = bgColorData;
                        e.Appearance.ForeColor = foreColorData;
                    }
                }
                else
                {
                    e.Appearance.BackColor = arrBackColor[BuoiHoc];
                }
            }
        }

        private void gvData_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Any move of the focused cell refreshes the side panels and the menu states.
            if(!bolIsPostBack) LoadDataToView();
        }

        private void gvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if(!bolIsPostBack) LoadDataToView();
        }

        private void mnuItemAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(true);
        }

        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            ShowEditForm(false);
        }

        private void mnuItemCopy_Click(object sender, EventArgs e)
        {
            CopyData();
        }

        private void mnuItemPaste_Click(object sender, EventArgs e)
        {
            // A successful paste rebuilds the grid by searching again, and a cut's '_' marks
            // vanish with the rebuild.
            if (PasteData()) btnSearch_Click(null, null);
        }

        private void mnuItemCut_Click(object sender, EventArgs e)
        {
            CutData();
        }

        private void gvData_MouseMove(object sender, MouseEventArgs e)
        {
        }
        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {

        }

        private void gvData_MouseUp(object sender, MouseEventArgs e)
        {
            
        }

        private void gvData_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        private void mnuItemShowSearchPanel_Click(object sender, EventArgs e)
        {
            dplSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void mnuItemShowClassSubjectPanel_Click(object sender, EventArgs e)
        {
            dplClassSubject.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void mnuItemShowTeacherSchedulePanel_Click(object sender, EventArgs e)
        {
            dplTeacherSchedule.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }
        /// <summary>
        /// Xử lý in html
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuItemPrint_Click(object sender, EventArgs e)
        {
            // Needs a finished search, because ExportToHTML uses dtbData, dtbClassSubject and
            // lstWeek from ReadData.
            if (dtbData != null && dtbClassSubject != null) ExportToHTML();
        }

        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem mnuItemShowSearchPanel;
        private ToolStripMenuItem mnuItemShowClassSubjectPanel;
        private ToolStripMenuItem mnuItemShowTeacherSchedulePanel;
        private ToolStripMenuItem mnuItemPrint;

        /// <summary>
        /// Sets menu states from the focused week cell. With more than two characters, Delete and
        /// 'Xóa phòng' follow the edit permission, Cut and Copy follow the add permission, and Edit
        /// is turned on. Otherwise Delete, 'Xóa phòng' and Edit are turned off, while Cut and Copy
        /// keep their earlier state.
        /// </summary>
        private void mnuPopupGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvData.FocusedColumn != null)
            {
                if (gvData.FocusedColumn.FieldName.Contains("Week"))
                {
                    object obj = gvData.GetFocusedValue();
                    if (obj != null)
                    {
                        if (obj.ToString().Length > 2)
                        {
                            mnuItemDelete.Enabled = mnuItemRemoveRoom.Enabled =
                                Libs.UserSession.HasPermission(PERMISSION_EDIT);
                            mnuItemCut.Enabled = mnuItemCopy.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
                            mnuItemEdit.Enabled = true;
                            return;
                        }
                    }
                }
            }
            mnuItemDelete.Enabled = mnuItemRemoveRoom.Enabled = false;
            mnuItemEdit.Enabled = false;
        }        
        #endregion

        /// <summary>
        /// Reads the semester's lessons of the class and its small classes, the class's subjects
        /// and the weeks to show (Từ tuần..Đến tuần, or those with lessons), then builds the grid.
        /// </summary>
        private void ReadData()
        {
            // IsValidData has already required a year before btnSearch_Click starts the search.
            intYearID = uYearSemester.YearIDEditValueInt32.Value;
            intSemester = uYearSemester.SemesterEditValueInt32;
            strClassID_Selected = uClass.ClassIDEditValue;
            // The year's name goes into the print, and its start date anchors every week and day
            // date.
            BO.SIM_Year year = new DataAccess.SIM_YearDAO().Get(intYearID);
            strYear = year.YearName;
            dtmFromDate = year.StartAt ?? DateTime.Today;
            // Must be loaded before GetClassListID, which reads it.
            dtbBigAndSmallClass = new DataAccess.SIM_ClassDAO().SearchBigAndSmallForAutoScheduling("@YearID", intYearID);
            GetClassListID();
            dtbSchedule = new DataAccess.SIM_ScheduleDAO().SearchForSummaryScheduleOfClass(
                "@YearID", intYearID, "@Semester", intSemester, "@ListClassID", strClassListID);
            dtbClassSubject = new DataAccess.SIM_Class_SubjectDAO().Search("@YearID", intYearID, "@Semester", intSemester, "@ClassID", strClassID_Selected);
            // lstWeek must exist before FillData and ModifiedGrid use it.
            lstWeek = ScheduleWeeks.Of(dtbSchedule, txtFromWeek.EditValueInt32, txtToWeek.EditValueInt32);
            // Build order matters: placeholders first, then lessons, then holidays overwriting
            // whole days, then HiddenData on the full table. Binding comes last so the grid sees
            // the final rows.
            RepairDataTable();
            FillData();
            FillSchoolFreeDate();
            HiddenData();
            gcData.DataSource = dtbData;
            ModifiedGrid();
        }

        /// <summary>
        /// Writes the grid's weeks and the class's subjects into SummaryScheduleOfClass.htm and
        /// opens the written file. Equal cells of a column merge within a session.
        /// </summary>
        private void ExportToHTML()
        {
            string strTemplateFileName = "SummaryScheduleOfClass.htm";
            string strHTML = "";
            // arrCell[j] counts the equal cells of column j already passed while walking upward;
            // that count becomes the rowspan of the cell that closes the run.
            int intColumn = dtbData.Columns.Count;
            int[] arrCell = new int[intColumn];
            for (int j = 0; j < intColumn; j++) arrCell[j] = 1;
            // Bottom-up, as in the teacher's print: the top cell of a run gets its rowspan.
            for (int i = dtbData.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dtbData.Rows[i];
                string strRow = "";
                for (int j = 1; j < intColumn; j++)
                {
                    // Columns: Day, DayText, Session, LessionTime, LessionTimeText, LessionTimeLabel, Week0..
                    if (j == 3 || (j > 5 && lstWeek.IndexOf(j - 6) < 0))
                        continue;
                    // Line breaks become <br>, and in week columns anything shorter than three
                    // characters (a placeholder) prints as a blank.
                    string strCell = dr[j].ToString().Replace("\r\n", "<br>");
                    if (j > 5 && strCell.Length < 3)
                        strCell = "&nbsp;";
                    // A cell is written at the top row, at the first row of a session for week
                    // columns, or when it differs from the row above; otherwise its count grows.
                    // Week rows 6–8 holding 'A' are counted at rows 8 and 7 and written at row 6
                    // with rowspan 3. Non-week columns merge by equality alone, so a day's DayText
                    // spans all of its rows.
                    if (i == 0 || ((i % 6 == 0) && j > 5) || dr[j].ToString() != dtbData.Rows[i - 1][j].ToString())
                    {
                        // Merged week cells get a light background.
                        string strBg = j > 5 && arrCell[j] > 1 ? " style='background-color:#ebf7f1' " : "";
                        strRow = strRow + "<td" + strBg + (arrCell[j] > 1 ? " rowspan='" + arrCell[j] + "'" : "") + ">" + strCell + "</td>";
                        arrCell[j] = 1;
                    }
                    else
                        arrCell[j]++;
                }
                // Rows are prepended because the walk goes upward.
                strHTML = "<tr>" + strRow + "</tr>\r\n" + strHTML;
            }
            // Three header rows: label cells spanning all three rows plus 1-based week numbers,
            // then each week's first date, then the date six days later. Week 0 shows 'Tuần 1'
            // with dtmFromDate and dtmFromDate + 6.
            string strHeader = "<tr style='background-color:#cccccc; font-weight:bold'><td rowspan='3'>Thứ</td><td rowspan='3'>Buổi</td><td rowspan='3'>Tiết</td><td rowspan='3'>Giờ học</td>";
            string strHeader1 = "<tr style='background-color:#cccccc; font-weight:bold'>";
            string strHeader2 = "<tr style='background-color:#cccccc; font-weight:bold'>";
            foreach (int week in lstWeek)
            {
                strHeader += "<td>Tuần " + (week + 1) + "</td>";
                strHeader1 += "<td>" + dtmFromDate.AddDays(week * 7).ToString("dd/MM") + "</td>";
                strHeader2 += "<td>" + dtmFromDate.AddDays(week * 7 + 6).ToString("dd/MM") + "</td>";
            }
            strHTML = "<table>" + strHeader + "</tr>" + strHeader1 + "</tr>" + strHeader2 + "</tr>" + strHTML + "</table>";

            string strSubject = "<table><tr style='background-color:#cccccc; font-weight:bold'><td>Mã môn</td><td>Tên môn</td><td>Lý thuyết</td><td>Thực hành</td><td>Giảng viên</td></tr>";
            foreach (DataRow row in dtbClassSubject.Rows)
                strSubject += "<tr><td>" + row["SubjectID"] + "</td><td>" + row["SubjectName"] + "</td><td>" + row["TheoryQuantity"]
                    + "</td><td>" + row["PracticeQuantity"] + "</td><td>" + row["TeachingBy"] + "</td></tr>";
            strSubject += "</table>";

            string strData = Libs.Files.ReadFile(strTemplateFileName);
            // The template's placeholders take the class name (or the id when there is no name),
            // the semester (empty when none), the year, the grid, the subject table, and the
            // report header and place from settings.
            strData = strData.Replace("{CLASS}", uClass.ClassName ?? strClassID_Selected);
            strData = strData.Replace("{SEMESTER}", intSemester.ToString());
            strData = strData.Replace("{YEAR}", strYear);
            strData = strData.Replace("{DETAIL}", strHTML);
            strData = strData.Replace("{SUBJECT}", strSubject);
            strData = strData.Replace("{HEADER}", strReport_Header);
            strData = strData.Replace("{PLACE}", strReport_Place);
            // The file name is the template name prefixed with the class id, and the written file
            // is opened with the program the shell associates with .htm.
            string strFileName = strClassID_Selected + "_" + strTemplateFileName;
            Libs.Files.WriteFile(strFileName, strData);
            System.Diagnostics.Process.Start(strFileName);
        }
    }
}
