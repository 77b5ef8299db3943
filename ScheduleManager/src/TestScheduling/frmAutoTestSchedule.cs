/*
 * Builds an automatic exam timetable for the chosen year, semester and class filters, placing each
 * pending class-subject exam into a week, day, test session, pair of invigilators and rooms, then
 * saves the result on request. Teachers, classes and rooms are each expanded into a busy grid of
 * 18 rows per entity (lessons 0 to 17, grouped by six into sessions 0, 1 and 2), with the first
 * seven columns used as day cells. Process loads data, builds the grids, marks forbidden, off-duty
 * and already-booked lessons, then sweeps week by week through teachers, days and sessions,
 * assigning the first exam that fits. Cell text drives every check: empty means free, one-letter
 * marks ("N", "M") block only that lesson, and longer marks ("ĐS", "OK") also block the lessons
 * next to them across a session boundary. Placed exams collect in dtbNewbSchedule until Save
 * writes them in one transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DeclarationManager.Education;
using DataAccess;
using Global;
using Libs;
using Control;
using Service;
using SimsService;
using SimsObject;

namespace ScheduleManager.TestScheduling
{
    /// <summary>
    /// Sap lich thi tu dong
    /// </summary>
    public partial class frmAutoTestSchedule : FormBase, IForm
    {
        /// <summary>
        /// Id of Chức năng
        /// </summary>
        public const string PERMISSION = "SIM_AutoTestSchedule_View";

        /// <summary>
        /// Lazily created by the Instance property, so every caller works with the same form and
        /// the same scheduling state.
        /// </summary>
        private static frmAutoTestSchedule _instance = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer components container, which owns timer1 and dockManager1, before
        /// the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Control

        private UYearSemester uYearSemester1;
        private DgButton btnClose;
        private DgButton btnProcess;
        private Label lblResult;
        private UScienceCourseTypeLevelV uScienceCourseTypeLevel;
        private USpecialBranch uSpecialBranch;
        private DgButton btnSave;
        private DgGridControl gcData;
        private DgGridView gvData;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private RepositoryItemMyMemoEdit repositoryItemMyMemoEdit1;
        private GridColumn gridColumn6;
        private RepositoryItemMyMemoEdit repositoryItemMyMemoEdit2;
        private RepositoryItemMyMemoEdit repositoryItemMyMemoEdit3;
        private RepositoryItemMyMemoEdit repositoryItemMyMemoEdit4;
        private GridColumn gridColumn9;
        private RepositoryItemMyMemoEdit repositoryItemMyMemoEdit5;
        private RepositoryItemMyMemoEdit repositoryItemMyMemoEdit6;
        private RepositoryItemMyMemoEdit repositoryItemMyMemoEdit7;
        private UProcessAnimal uProcessAnimal;
        private System.Windows.Forms.Timer timer1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn7;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private DockPanel dockPanel2;
        private ControlContainer dockPanel2_Container;
        private DgCheckEdit chkIsOnlyUseThoeryRoom;
        private DgCheckEdit chkIsEven;
        private DgCheckEdit chkIsOdd;
        private UCalcEdit txtWeek;
        private DgCheckEdit chkIsAfternoon;
        private DgCheckEdit chkIsMorning;

        #endregion

        #region Fields

        /// <summary>
        /// Exams placed in this run, one row per exam; filled by SetPeriodSchedule, written by
        /// SaveData and cleared after a successful save.
        /// </summary>
        DataTable dtbNewbSchedule;
        /// <summary>
        /// Teacher busy grid: 18 rows per teacher in dtbTeacherList order, so teacher n owns rows
        /// n*18 to n*18+17 and a row index modulo 18 is the lesson number.
        /// </summary>
        DataTable dtbTeacher;
        /// <summary>
        /// Class busy grid with the same 18-rows-per-class layout, in dtbClassList order; class
        /// cells hold "ĐS," or "OK," followed by the subject ID so neighbouring-subject rules can
        /// read it.
        /// </summary>
        DataTable dtbClass;
        /// <summary>
        /// Room busy grid, 18 rows per room in dtbRoomList order; each room's first row index is
        /// also written back to dtbRoomList as RoomIndex.
        /// </summary>
        DataTable dtbRoom;

        /// <summary>
        /// Every exam loaded for the filters; its IsScheduled flags carry results from one week to
        /// the next and it is the grid's data source.
        /// </summary>
        DataTable dtbClassSubjectBase;
        /// <summary>
        /// Snapshot of the exams open in the current week, rebuilt by ReadDataForWeek;
        /// ClassSubject.intIndex refers to row positions in this snapshot, not in the base table.
        /// </summary>
        DataTable dtbClassSubject;
        DataTable dtbTeacherSubject;

        DataTable dtbSubjectRoom;
        DataTable dtbTeacherList;
        DataTable dtbLimitTeacher;
        DataTable dtbOldSchedule;
        DataTable dtbOldTestSchedule;
        DataTable dtbClassList;
        DataTable dtbRoomList;
        DataTable dtbWeek;

        /// <summary>
        /// Maps every lesson number covered by a test session to that session's ID, so any lesson
        /// row can learn which session it belongs to.
        /// </summary>
        private Hashtable hstTestSession;
        /// <summary>
        /// Maps a session's first lesson to its last lesson; only those first-lesson rows get a
        /// FinishLession value, which is how TryPosition spots where a session starts.
        /// </summary>
        private Hashtable hstFinishLession;

        /// <summary>
        /// Set by FindClassSubject when the week has no unscheduled exam left; TryPosition checks
        /// it to stop the sweep early.
        /// </summary>
        private bool bolFinish = false;
        /// <summary>
        /// Teacher row of the last successful placement; the next week's sweep starts from here, so
        /// the work spreads over teachers instead of always starting with the first.
        /// </summary>
        private int intPostTeacher = 0;
        /// <summary>
        /// Inclusive range of sessions swept (0 = morning, 1 = afternoon going by the checkboxes);
        /// session 2 rows are never scheduled because the range tops out at 1.
        /// </summary>
        private int intStartSession = 0;
        private int intFinishSession = 1;

        /// <summary>
        /// Links between classes and the classes they are grouped with (ClassIndex and
        /// OriginClassIndex are filled in by ModifyClass), used to build each class's group.
        /// </summary>
        DataTable dtbBigAndSmallClass;
        /// <summary>
        /// Per-run cache of ClassID to the group hashtable from SIM_ClassService.GetGroupClass, so
        /// the group is computed once per class; recreated by ReadData.
        /// </summary>
        Hashtable hstGroupClassOfClass;

        string strListTeacherID;
        string strListClassID;
        int intYearID;
        int intSemester;

        /// <summary>
        /// Sesstion hien tai dang xep lich
        /// </summary>
        int intSession;

        /// <summary>
        /// Mon hoc truoc do
        /// - Neu mon truoc do la mon tai sau thi xep tiep tuc
        /// - Neu khac thi xep mon khac
        /// </summary>
        ClassSubject objClassSubject_Before = null;
        private GridColumn gridColumn8;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        #endregion

        #region Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uYearSemester1 = new UYearSemester();
            this.btnProcess = new DgButton();
            this.btnClose = new DgButton();
            this.lblResult = new Label();
            this.uScienceCourseTypeLevel = new UScienceCourseTypeLevelV();
            this.uSpecialBranch = new USpecialBranch();
            this.btnSave = new DgButton();
            this.gcData = new DgGridControl();
            this.gvData = new DgGridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.repositoryItemMyMemoEdit1 = new RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit2 = new RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit3 = new RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit4 = new RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit5 = new RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit6 = new RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit7 = new RepositoryItemMyMemoEdit();
            this.uProcessAnimal = new UProcessAnimal();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dockManager1 = new DockManager(this.components);
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.chkIsAfternoon = new DgCheckEdit();
            this.chkIsMorning = new DgCheckEdit();
            this.txtWeek = new UCalcEdit();
            this.chkIsEven = new DgCheckEdit();
            this.chkIsOdd = new DgCheckEdit();
            this.chkIsOnlyUseThoeryRoom = new DgCheckEdit();
            this.dockPanel2 = new DockPanel();
            this.dockPanel2_Container = new ControlContainer();
            this.gridColumn11 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAfternoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMorning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEven.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyUseThoeryRoom.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // uYearSemester1
            // 
            this.uYearSemester1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.uYearSemester1.EditorLeft = 85;
            this.uYearSemester1.Location = new System.Drawing.Point(9, 113);
            this.uYearSemester1.Name = "uYearSemester1";
            this.uYearSemester1.ReadOnly = false;
            this.uYearSemester1.SemesterEditValue = null;
            this.uYearSemester1.Size = new System.Drawing.Size(222, 46);
            this.uYearSemester1.TabIndex = 2;
            this.uYearSemester1.YearIDEditValue = null;
            this.uYearSemester1.EditValueChanged += new UYearSemester.EditValueChangedDelegate(this.uYearSemester1_EditValueChanged);
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnProcess.Image = Properties.Resources.Process;
            this.btnProcess.Location = new System.Drawing.Point(7, 456);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(110, 23);
            this.btnProcess.TabIndex = 9;
            this.btnProcess.Text = "Thực hiện";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnClose.Image = Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(7, 485);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(226, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblResult
            // 
            this.lblResult.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(104, 402);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(19, 13);
            this.lblResult.TabIndex = 11;
            this.lblResult.Text = "...";
            // 
            // uScienceCourseTypeLevel
            // 
            this.uScienceCourseTypeLevel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.uScienceCourseTypeLevel.CourseIDEditValue = null;
            this.uScienceCourseTypeLevel.EditorLeft = 85;
            this.uScienceCourseTypeLevel.Location = new System.Drawing.Point(9, 13);
            this.uScienceCourseTypeLevel.Name = "uScienceCourseTypeLevel";
            this.uScienceCourseTypeLevel.ReadOnly = false;
            this.uScienceCourseTypeLevel.ScienceIDEditValue = null;
            this.uScienceCourseTypeLevel.Size = new System.Drawing.Size(222, 46);
            this.uScienceCourseTypeLevel.TabIndex = 0;
            this.uScienceCourseTypeLevel.TrainingLevelIDEditValue = null;
            this.uScienceCourseTypeLevel.TrainingTypeEditValue = null;
            // 
            // uSpecialBranch
            // 
            this.uSpecialBranch.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.uSpecialBranch.BranchEditValue = null;
            this.uSpecialBranch.EditorLeft = 85;
            this.uSpecialBranch.Location = new System.Drawing.Point(9, 63);
            this.uSpecialBranch.Name = "uSpecialBranch";
            this.uSpecialBranch.ReadOnly = false;
            this.uSpecialBranch.Size = new System.Drawing.Size(222, 46);
            this.uSpecialBranch.SpecialBranchEditValue = null;
            this.uSpecialBranch.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnSave.Enabled = false;
            this.btnSave.Image = Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(123, 456);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Lưu trữ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gcData
            // 
            this.gcData.Dock = DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemMyMemoEdit1,
            this.repositoryItemMyMemoEdit2,
            this.repositoryItemMyMemoEdit3,
            this.repositoryItemMyMemoEdit4,
            this.repositoryItemMyMemoEdit5,
            this.repositoryItemMyMemoEdit6,
            this.repositoryItemMyMemoEdit7});
            this.gcData.Size = new System.Drawing.Size(938, 511);
            this.gcData.TabIndex = 12;
            this.gcData.ViewCollection.AddRange(new BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn7,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn3,
            this.gridColumn6,
            this.gridColumn9,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn11});
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsCustomization.AllowSort = false;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.RowCellStyle += new RowCellStyleEventHandler(this.gvData_RowCellStyle);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mã lớp";
            this.gridColumn1.FieldName = "ClassID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Sỉ số";
            this.gridColumn7.FieldName = "ClassSize";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 40;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Mã môn";
            this.gridColumn2.FieldName = "SubjectID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 105;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Giám thị 1";
            this.gridColumn4.FieldName = "TestTeacher1";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Từ tuần";
            this.gridColumn5.FieldName = "StartTestWeek";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            this.gridColumn5.Width = 40;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Đến tuần";
            this.gridColumn3.FieldName = "FinishTestWeek";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 9;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "Thực hành";
            this.gridColumn6.FieldName = "IsPractice";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 63;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "Đã sắp lịch thi";
            this.gridColumn9.FieldName = "IsScheduled";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 10;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Giám thị 2";
            this.gridColumn8.FieldName = "TestTeacher2";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Phòng thi 1";
            this.gridColumn10.FieldName = "TestAtRoom";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            // 
            // repositoryItemMyMemoEdit1..7
            // 
            this.repositoryItemMyMemoEdit1.Name = "repositoryItemMyMemoEdit1";
            this.repositoryItemMyMemoEdit2.Name = "repositoryItemMyMemoEdit2";
            this.repositoryItemMyMemoEdit3.Name = "repositoryItemMyMemoEdit3";
            this.repositoryItemMyMemoEdit4.Name = "repositoryItemMyMemoEdit4";
            this.repositoryItemMyMemoEdit5.Name = "repositoryItemMyMemoEdit5";
            this.repositoryItemMyMemoEdit6.Name = "repositoryItemMyMemoEdit6";
            this.repositoryItemMyMemoEdit7.Name = "repositoryItemMyMemoEdit7";
            // 
            // uProcessAnimal
            // 
            this.uProcessAnimal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.uProcessAnimal.Location = new System.Drawing.Point(93, 422);
            this.uProcessAnimal.Name = "uProcessAnimal";
            this.uProcessAnimal.Size = new System.Drawing.Size(28, 25);
            this.uProcessAnimal.TabIndex = 18;
            this.uProcessAnimal.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DockPanel[] {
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
            this.dockPanel1.Dock = DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("f019c134-32ef-4480-9fb9-9a83f1cc3ca3");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(248, 200);
            this.dockPanel1.Size = new System.Drawing.Size(248, 538);
            this.dockPanel1.Text = "DỮ LIỆU SẮP LỊCH";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsAfternoon);
            this.dockPanel1_Container.Controls.Add(this.chkIsMorning);
            this.dockPanel1_Container.Controls.Add(this.txtWeek);
            this.dockPanel1_Container.Controls.Add(this.chkIsEven);
            this.dockPanel1_Container.Controls.Add(this.chkIsOdd);
            this.dockPanel1_Container.Controls.Add(this.chkIsOnlyUseThoeryRoom);
            this.dockPanel1_Container.Controls.Add(this.lblResult);
            this.dockPanel1_Container.Controls.Add(this.uProcessAnimal);
            this.dockPanel1_Container.Controls.Add(this.uScienceCourseTypeLevel);
            this.dockPanel1_Container.Controls.Add(this.btnSave);
            this.dockPanel1_Container.Controls.Add(this.uSpecialBranch);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.btnProcess);
            this.dockPanel1_Container.Controls.Add(this.uYearSemester1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(240, 511);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkIsAfternoon
            // 
            this.chkIsAfternoon.EditValue = true;
            this.chkIsAfternoon.Location = new System.Drawing.Point(132, 216);
            this.chkIsAfternoon.Name = "chkIsAfternoon";
            this.chkIsAfternoon.Properties.Caption = "Sắp buổi chiều";
            this.chkIsAfternoon.Size = new System.Drawing.Size(98, 19);
            this.chkIsAfternoon.TabIndex = 6;
            // 
            // chkIsMorning
            // 
            this.chkIsMorning.EditValue = true;
            this.chkIsMorning.Location = new System.Drawing.Point(8, 216);
            this.chkIsMorning.Name = "chkIsMorning";
            this.chkIsMorning.Properties.Caption = "Sắp buổi sáng";
            this.chkIsMorning.Size = new System.Drawing.Size(109, 19);
            this.chkIsMorning.TabIndex = 5;
            // 
            // txtWeek
            // 
            this.txtWeek.Caption = "Tuần:";
            this.txtWeek.EditorLeft = 85;
            this.txtWeek.EditValue = 0;
            this.txtWeek.EditValueInt32 = 0;
            this.txtWeek.Location = new System.Drawing.Point(9, 164);
            this.txtWeek.MaxLength = 0;
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = false;
            this.txtWeek.Size = new System.Drawing.Size(221, 21);
            this.txtWeek.TabIndex = 3;
            // 
            // chkIsEven
            // 
            this.chkIsEven.EditValue = true;
            this.chkIsEven.Location = new System.Drawing.Point(8, 241);
            this.chkIsEven.Name = "chkIsEven";
            this.chkIsEven.Properties.Caption = "Sắp vào ngày chẵn";
            this.chkIsEven.Size = new System.Drawing.Size(118, 19);
            this.chkIsEven.TabIndex = 7;
            // 
            // chkIsOdd
            // 
            this.chkIsOdd.EditValue = true;
            this.chkIsOdd.Location = new System.Drawing.Point(132, 241);
            this.chkIsOdd.Name = "chkIsOdd";
            this.chkIsOdd.Properties.Caption = "Sắp vào ngày lẻ";
            this.chkIsOdd.Size = new System.Drawing.Size(105, 19);
            this.chkIsOdd.TabIndex = 8;
            // 
            // chkIsOnlyUseThoeryRoom
            // 
            this.chkIsOnlyUseThoeryRoom.Location = new System.Drawing.Point(7, 191);
            this.chkIsOnlyUseThoeryRoom.Name = "chkIsOnlyUseThoeryRoom";
            this.chkIsOnlyUseThoeryRoom.Properties.Caption = "Chỉ dùng phòng lý thuyết";
            this.chkIsOnlyUseThoeryRoom.Size = new System.Drawing.Size(224, 19);
            this.chkIsOnlyUseThoeryRoom.TabIndex = 4;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("9321145c-9403-4df3-b1a2-3075b3b79d31");
            this.dockPanel2.Location = new System.Drawing.Point(248, 0);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.ShowAutoHideButton = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(692, 200);
            this.dockPanel2.Size = new System.Drawing.Size(946, 538);
            this.dockPanel2.Text = "KẾT QUẢ SẮP LỊCH THI";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.gcData);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(938, 511);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Phòng thi 2";
            this.gridColumn11.FieldName = "TestAtRoom2";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            // 
            // frmAutoTestSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1194, 538);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutoTestSchedule";
            this.ShowIcon = false;
            this.Text = "Lập lịch thi tự động";
            this.Load += new System.EventHandler(this.frmAutoTestSchedule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAfternoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMorning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEven.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyUseThoeryRoom.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The single instance of the form
        /// </summary>
        public static frmAutoTestSchedule Instance
        {
            get
            {
                // Created on first access and reused afterwards.
                if (_instance == null) _instance = new frmAutoTestSchedule();
                return _instance;
            }
        }

        /// <summary>
        /// Hien thi form
        /// </summary>
        public void Run(bool isShowDialog)
        {
            // FormManager decides whether the shared instance is shown modally, going by
            // isShowDialog.
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// Khoi tao form
        /// </summary>
        public frmAutoTestSchedule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tinh chinh du lieu
        /// </summary>
        private void ModifyData()
        {
            // A fresh table each run, so exams from an earlier run that were never saved are
            // dropped when Process starts again.
            dtbNewbSchedule = new DataTable();
            dtbNewbSchedule.Columns.Add("Week", typeof(int));
            dtbNewbSchedule.Columns.Add("Day", typeof(int));
            dtbNewbSchedule.Columns.Add("ClassSubjectID", typeof(int));
            dtbNewbSchedule.Columns.Add("ClassID", typeof(string));
            dtbNewbSchedule.Columns.Add("TeacherID1", typeof(string));
            dtbNewbSchedule.Columns.Add("TeacherID2", typeof(string));
            dtbNewbSchedule.Columns.Add("RoomID", typeof(string));
            dtbNewbSchedule.Columns.Add("RoomID2", typeof(string));
            dtbNewbSchedule.Columns.Add("SubjectID", typeof(string));
            dtbNewbSchedule.Columns.Add("IsPractice", typeof(bool));
            // The session ID is copied from the teacher grid row where the placed exam begins.
            dtbNewbSchedule.Columns.Add("TestSessionID", typeof(int));
        }

        /// <summary>
        /// Doc du lieu sap lich thi: ca thi, giam thi, lop, phong, lop-mon can thi, lich hoc va lich thi da co
        /// </summary>
        private void ReadData()
        {
            // Ca thi: moi tiet cua ca -> ma ca; tiet dau ca -> tiet cuoi ca (dong 0 cua bang la dong trong).
            hstTestSession = new Hashtable();
            // For a session spanning lessons 2 to 4, hstTestSession gets keys 2, 3 and 4 pointing
            // to its ID, and hstFinishLession gets 2 mapped to 4.
            hstFinishLession = new Hashtable();
            foreach (DataRow r in SIM_TestSessionService.Table.Rows)
            {
                // Rows lacking an ID or a lesson bound are skipped, so incomplete session rows
                // never reach the grids.
                if (r["TestSessionID"].ToString() == "" || r["StartLession"].ToString() == "" || r["FinishLession"].ToString() == "") continue;
                int start = System.Convert.ToInt32(r["StartLession"]);
                int finish = System.Convert.ToInt32(r["FinishLession"]);
                // When two sessions share a start lesson or overlap, the first row read wins for
                // that lesson, because existing keys are never overwritten.
                if (!hstFinishLession.ContainsKey(start)) hstFinishLession.Add(start, finish);
                for (int k = start; k <= finish; k++)
                    if (!hstTestSession.ContainsKey(k)) hstTestSession.Add(k, r["TestSessionID"]);
            }
            // Emptied on every run because the class block indices it caches change whenever the
            // class list is reloaded.
            hstGroupClassOfClass = new Hashtable();

            // Name/value pairs passed to the DAO searches; the semester and year come from
            // uYearSemester1_EditValueChanged, so the selector must have both values first.
            object[] conditions = new object[] {
                "@YearID", intYearID,
                "@Semester", intSemester,
                "@ScienceID", uScienceCourseTypeLevel.ScienceIDEditValue,
                "@CourseID", uScienceCourseTypeLevel.CourseIDEditValue,
                "@TrainingLevelID", uScienceCourseTypeLevel.TrainingLevelIDEditValue,
                "@TrainingType", uScienceCourseTypeLevel.TrainingTypeEditValue,
                "@BranchID", uSpecialBranch.BranchEditValue,
                "@SpecialBranchID", uSpecialBranch.SpecialBranchEditValue };
            // The row order of these three lists fixes each entity's block position in the grids,
            // and later steps index by that order.
            dtbTeacherList = new SIM_TeacherDAO().SearchForAutoTestScheduling();
            dtbClassList = new SIM_ClassDAO().SearchForAutoScheduling(conditions);
            dtbRoomList = new SIM_RoomDAO().SearchForAutoTestScheduling();
            dtbClassSubjectBase = new SIM_Class_SubjectDAO().SearchForAutoTestScheduling(conditions);
            dtbBigAndSmallClass = new SIM_ClassDAO().SearchBigAndSmallForAutoScheduling("@YearID", intYearID);
            // Existing teaching timetable for the whole year; FillOldScheduleForWeek picks out one
            // week at a time.
            dtbOldSchedule = new SIM_ScheduleDAO().SearchForAutoScheduling(intYearID, null);
            // Exams already stored for this year and semester, so new exams avoid their teachers,
            // rooms and classes.
            dtbOldTestSchedule = new SIM_TestSchedule().SearchForAutoScheduling("@YearID", intYearID, "@Semester", intSemester);
        }

        /// <summary>
        /// Danh dau cac tiet nghi cua giang vien (lich nghi giang vien), giu qua cac tuan nhu "M"
        /// </summary>
        private void FillTeacherTimeStatus()
        {
            // Off-duty lessons are written as "M", a one-letter mark that ResetData keeps, so the
            // block lasts through every week of the run.
            DataTable teacherTimeStatus = new SIM_TeacherTimeStatusDAO().GetAll();
            for (int i = 0; i < dtbTeacherList.Rows.Count; i++)
            {
                // The outer index i is the teacher's list position, so i*18 plus LessionTime
                // reaches that teacher's lesson row; quotes in IDs are doubled to keep the filter
                // valid.
                foreach (DataRow dr in teacherTimeStatus.Select("TeacherID='" + dtbTeacherList.Rows[i]["TeacherID"].ToString().Replace("'", "''") + "'"))
                    dtbTeacher.Rows[i * 18 + System.Convert.ToInt32(dr["LessionTime"])][System.Convert.ToInt32(dr["Day"])] = "M";
            }
        }

        /// <summary>
        ///Reset du lieu
        /// </summary>
        private void ResetData()
        {
            // Clears bookings left from the previous week while keeping "N" and "M" marks, which
            // hold for every week.
            int i;
            int j;
            // Only the first seven columns, the day cells, are touched; the descriptive columns
            // that follow are left alone.
            for (i = 0; i < dtbTeacher.Rows.Count; i++)
            {
                for (j = 0; j < 7; j++)
                    if (dtbTeacher.Rows[i][j].ToString() != "N" && dtbTeacher.Rows[i][j].ToString() != "M") dtbTeacher.Rows[i][j] = "";
            }
            for (i = 0; i < dtbClass.Rows.Count; i++)
            {
                for (j = 0; j < 7; j++)
                    if (dtbClass.Rows[i][j].ToString() != "N" && dtbClass.Rows[i][j].ToString() != "M") dtbClass.Rows[i][j] = "";
            }
            for (i = 0; i < dtbRoom.Rows.Count; i++)
            {
                for (j = 0; j < 7; j++)
                    if (dtbRoom.Rows[i][j].ToString() != "N" && dtbRoom.Rows[i][j].ToString() != "M") dtbRoom.Rows[i][j] = "";
            }            
        }

        /// <summary> 
        /// Tinh chinh du lieu ve giao vien
        /// </summary>
        private void ModifyTeacher()
        {
            int i = 0;
            int j = 0;
            int k = 0;

            // Clone copies only the schema, so the teacher list's day columns, if any, start empty
            // in every grid row.
            dtbTeacher = dtbTeacherList.Clone();
            // Set only on session rows; FinishLession appears only on a session's first lesson.
            dtbTeacher.Columns.Add("TestSessionID", typeof(int));
            dtbTeacher.Columns.Add("FinishLession", typeof(int));
            for (i = 0; i < dtbTeacherList.Rows.Count; i++)
            {
                DataRow rsTeacher = dtbTeacherList.Rows[i];
                // Each teacher gets 18 rows; Session = k/6 puts lessons 0-5 in session 0, 6-11 in
                // session 1 and 12-17 in session 2.
                for (k = 0; k <= 17; k++)
                {
                    DataRow drNew = dtbTeacher.NewRow();
                    drNew["Session"] = k/6;
                    drNew["TeacherID"] = rsTeacher["TeacherID"];                                   
                    drNew["MaxQuantityOfDay"] = rsTeacher["MaxQuantityOfDay"];
                    drNew["MaxQuantityOfSession"] = rsTeacher["MaxQuantityOfSession"];
                    drNew["MaxSessionOfDay"] = rsTeacher["MaxSessionOfDay"];
                    drNew["IsMorning"] = rsTeacher["IsMorning"];
                    drNew["IsEvening"] = rsTeacher["IsEvening"];
                    drNew["IsNight"] = rsTeacher["IsNight"];
                    drNew["ScienceID"] = rsTeacher["ScienceID"];
                    // The row is added before its session columns are set; the later writes still
                    // land because they go through the same row object.
                    dtbTeacher.Rows.Add(drNew);

                    // For a teacher at position 2 and sessions 0-3 and 4-5, rows 36 and 40 get
                    // FinishLession 3 and 5, rows 37-39 and 41 get only the session ID, and rows
                    // 42-53 get neither.
                    if (hstFinishLession.ContainsKey(k))
                    {
                        drNew["TestSessionID"] = System.Convert.ToInt32(hstTestSession[k]);
                        drNew["FinishLession"] = System.Convert.ToInt32(hstFinishLession[k]);
                    }
                    else
                    {
                        if (hstTestSession.ContainsKey(k))
                        {
                            drNew["TestSessionID"] = System.Convert.ToInt32(hstTestSession[k]);
                            drNew["FinishLession"] = DBNull.Value;
                        }
                        else
                        {
                            drNew["TestSessionID"] = DBNull.Value;
                            drNew["FinishLession"] = DBNull.Value;
                        }
                    }                                                         
                }
                DataRow[] rs;
                // Old timetable and exam rows get the teacher's first grid row, so later fills can
                // add a lesson number to reach the exact cell; a teacher missing from the list
                // leaves the index empty and is skipped.
                rs = dtbOldSchedule.Select("TeacherID='" + rsTeacher["TeacherID"].ToString() + "'");
                // j rises in step with i, so Index is the teacher's list position times 18.
                int Index = j * 18;                
                foreach (DataRow dr in rs) dr["TeacherIndex"] = Index;
                // Each of an old exam's two invigilators gets a separate index column, because
                // either one may belong to this teacher.
                rs = dtbOldTestSchedule.Select("TeacherID1='" + rsTeacher["TeacherID"].ToString() + "'");
                foreach (DataRow dr in rs) dr["TeacherIndex1"] = Index;
                rs = dtbOldTestSchedule.Select("TeacherID2='" + rsTeacher["TeacherID"].ToString() + "'");
                foreach (DataRow dr in rs) dr["TeacherIndex2"] =Index;
                j++;
            }
        }

        /// <summary>
        /// Tinh chinh du lieu ve lop
        /// </summary>
        private void ModifyClass()
        {
            int i=0;
            int j = 0;
            int k = 0;

            // Same 18-rows-per-class layout as the teacher grid, carrying only what the checks and
            // display need.
            dtbClass = dtbClassList.Clone();
            for (i = 0; i < dtbClassList.Rows.Count; i++)
            {
                DataRow rsClass = dtbClassList.Rows[i];
                for (k = 0; k <= 17; k++)
                {
                    DataRow drNew = dtbClass.NewRow();
                    drNew["ClassID"] = rsClass["ClassID"];
                    drNew["MainSession"] = rsClass["MainSession"];
                    drNew["MainRoom"] = rsClass["MainRoom"];
                    drNew["ClassSize"]=rsClass["ClassSize"];
                    dtbClass.Rows.Add(drNew);
                }
               
                // First grid row of this class; exam rows receive it as ClassIndex, which
                // SetPeriodClass and IsFreeClass add lesson numbers to.
                int Index = j * 18;

                DataRow[] rs;
                rs = dtbOldSchedule.Select("ClassID='" + rsClass["ClassID"].ToString() + "'");
                foreach (DataRow dr in rs) dr["ClassIndex"] = Index;
                rs = dtbOldTestSchedule.Select("ClassID='" + rsClass["ClassID"].ToString() + "'");
                foreach (DataRow dr in rs) dr["ClassIndex"] = Index;
                // Pending exams learn their class block here; an exam whose class is missing from
                // the class list keeps no index.
                rs = dtbClassSubjectBase.Select("ClassID ='" + rsClass["ClassID"].ToString() + "'");
                foreach (DataRow dr in rs) dr["ClassIndex"] =Index;
                // A grouping row can point at this class either as the class itself or as its
                // origin class, so both index columns are filled.
                foreach (DataRow dr in dtbBigAndSmallClass.Rows)
                    if (dr["ClassID"].ToString() == rsClass["ClassID"].ToString()) dr["ClassIndex"] = Index;
                    else if (dr["OriginClassID"].ToString() == rsClass["ClassID"].ToString()) dr["OriginClassIndex"] = Index;
                j++;
            }
        }

        /// <summary>
        /// Sua chi so phong
        /// </summary>
        private void ModifyRoom()
        {
            // Room grid rows carry capacity and practice flag next to the day cells.
            dtbRoom = dtbRoomList.Clone();
            
            for (int i = 0; i < dtbRoomList.Rows.Count; i++)
            {
                DataRow rsRoom= dtbRoomList.Rows[i];

                //Them phong trong vao ma tran
                rsRoom["RoomIndex"] = i * 18;
                for (int k = 0; k <= 17; k++)
                {
                    DataRow drNew = dtbRoom.NewRow();
                    drNew["RoomID"] = rsRoom["RoomID"];
                    drNew["SizeForTesting"] = rsRoom["SizeForTesting"];
                    drNew["IsPracticeRoom"]=rsRoom["IsPracticeRoom"];
                    dtbRoom.Rows.Add(drNew);
                }
                //- Update cac bh khac
                int Index = i * 18;
                DataRow[] rs;
                rs = dtbOldSchedule.Select("RoomID='" + rsRoom["RoomID"].ToString() + "'");
                // Both rooms of an old exam are indexed so FillOldTestScheduleForWeek can block
                // both.
                foreach (DataRow dr in rs) dr["RoomIndex"] = Index;
                rs = dtbOldTestSchedule.Select("RoomID='" + rsRoom["RoomID"].ToString() + "'");
                foreach (DataRow dr in rs) dr["RoomIndex"] = Index;
                rs = dtbOldTestSchedule.Select("RoomID2='" + rsRoom["RoomID"].ToString() + "'");
                foreach (DataRow dr in rs) dr["RoomIndex2"] = Index;
                // Class exams with a fixed room get its index here. FindRoomForClass treats
                // RoomIndex >= 0 as a fixed room.
                rs = dtbClassSubjectBase.Select("TestAtRoom ='" + rsRoom["RoomID"].ToString() + "'");
                foreach (DataRow dr in rs) dr["RoomIndex"] = Index;
                rs = dtbClassSubjectBase.Select("TestAtRoom2 ='" + rsRoom["RoomID"].ToString() + "'");
                foreach (DataRow dr in rs) dr["RoomIndex2"] = Index;
            }
        }

        /// <summary>
        /// Doc ClassSubject trong tuan week:
        /// </summary>
        /// <param name="week">Tuan can xep lich</param>
        /// <returns>Neu thanh cong tra ve true, nguoc lai la false</returns>
        private bool ReadDataForWeek(int week)
        {          
            // Exams are open in a week when it lies within their start and finish weeks and they
            // are still unscheduled; exams placed in earlier weeks drop out because
            // SetPeriodClassSubject flags them in the base table.
            dtbClassSubjectBase.DefaultView.RowFilter = "StartTestWeek <= " + week + " and FinishTestWeek >= " + week + " and IsScheduled = 0 ";
            // ToTable copies the filtered rows, so changes to this snapshot do not reach the base
            // table unless written there separately.
            dtbClassSubject = dtbClassSubjectBase.DefaultView.ToTable();
            // Returning false lets DoScheduling skip a week with nothing to place, without
            // resetting or filling grids.
            if (dtbClassSubject.Rows.Count == 0) return false;
            return true;
        }

        /// <summary>
        /// Fill TKB
        /// </summary>
        /// <param name="intWeek"></param>
        private void FillOldScheduleForWeek(int intWeek)
        {
            // Rows are matched to the week by comparing text.
            string strWeek = intWeek.ToString();

            // These hold the current block of consecutive rows with the same class, subject and
            // day; such a block is taken as one lesson run in lesson order.
            string strClassIDBefore = "";
            string strSubjectIDBefore = ""; 
            string strDayBefore = "";

            // -99999 marks an entity that is not in the grids; incrementing it in the loop still
            // leaves it negative, so those cells are never written.
            int intTeacherIndex =-99999;
            int intClassIndex =-99999;
            int intRoomIndex =-99999;

            // Extra lessons owed by the previous block; they are marked after its last row once
            // the block ends.
            int intAddLession = 0;

            string strClassID;
            string strSubjectID;
            string strDayID;

            int intLessionTime;

            // Example: class block 36, first row of a block with LessionTime 2 marks row 38, the
            // next row of the same block marks 39, and an AddLession of 1 marks row 40 when the
            // block changes or the loop ends.
            foreach (DataRow dr in dtbOldSchedule.Rows)
            {
                if (dr["Week"].ToString() != strWeek) continue;

                strClassID = dr["ClassID"].ToString();
                strSubjectID = dr["SubjectID"].ToString();
                strDayID = "Day" + dr["Day"].ToString();
                //Neu bien co thay doi thi update du lieu nguoc lai thi tiep tuc
                if (strClassID != strClassIDBefore || strSubjectID != strSubjectIDBefore || strDayID != strDayBefore)
                {
                    //Update cac tiet them he thong od truoc.                   
                    for (; intAddLession > 0; intAddLession--)
                    {
                        // Pre-increment moves past the block's last marked lesson before writing,
                        // so the extra lessons follow it directly.
                        if (intTeacherIndex >= 0) dtbTeacher.Rows[++intTeacherIndex][strDayBefore] = "ĐS";
                        if (intClassIndex >= 0) dtbClass.Rows[++intClassIndex][strDayBefore] = "ĐS," + strSubjectIDBefore;
                        if (intRoomIndex >= 0) dtbRoom.Rows[++intRoomIndex][strDayBefore] = "ĐS";
                    }
                    // Read from the first row of each block only, so the value on later rows of
                    // the block is not used.
                    intAddLession = System.Convert.ToInt32(dr["AddLession"]);

                    //Cap nhat du lieu lan luot
                    strClassIDBefore = strClassID;
                    strSubjectIDBefore = strSubjectID;
                    strDayBefore = strDayID;
                  
                    //Tiết trong buổi
                    intLessionTime = System.Convert.ToInt32(dr["LessionTime"]);

                    //Giao vien
                    if (dr["TeacherIndex"].ToString() != "") intTeacherIndex = System.Convert.ToInt32(dr["TeacherIndex"]) + intLessionTime;
                    else intTeacherIndex = -99999;
                    //Lop
                    if (dr["ClassIndex"].ToString() != "") intClassIndex = System.Convert.ToInt32(dr["ClassIndex"]) + intLessionTime;
                    else intClassIndex = -99999;
                    //Phong
                    if (dr["RoomIndex"].ToString() != "") intRoomIndex = System.Convert.ToInt32(dr["RoomIndex"]) + intLessionTime;
                    else intRoomIndex = -99999;
                }
                else
                {
                    // Later rows of the same block mark the next lesson without reading
                    // LessionTime again.
                    intTeacherIndex++;
                    intClassIndex++;
                    intRoomIndex++;
                }
                if (intTeacherIndex >= 0) dtbTeacher.Rows[intTeacherIndex][strDayID] = "ĐS";
                if (intClassIndex >= 0) dtbClass.Rows[intClassIndex][strDayID] = "ĐS," + strSubjectID;
                if (intRoomIndex >= 0) dtbRoom.Rows[intRoomIndex][strDayID] = "ĐS";
            }
            // Catches the extra lessons of the last block, which no following row would trigger.
            for (; intAddLession > 0; intAddLession--)
            {
                if (intTeacherIndex >= 0) dtbTeacher.Rows[++intTeacherIndex][strDayBefore] = "ĐS";
                if (intClassIndex >= 0) dtbClass.Rows[++intClassIndex][strDayBefore] = "ĐS," + strSubjectIDBefore;
                if (intRoomIndex >= 0) dtbRoom.Rows[++intRoomIndex][strDayBefore] = "ĐS";
            }
        }

        /// <summary>
        /// Fill TKB Thi
        /// </summary>
        /// <param name="intWeek"></param>
        private void FillOldTestScheduleForWeek(int intWeek)
        {
            // Every lesson from StartLession to FinishLession of an existing exam is blocked for
            // its class, both rooms and both invigilators on that day.
            DataRow[] rs = dtbOldTestSchedule.Select("Week=" + intWeek.ToString());
            foreach (DataRow dr in rs)
            {
                int Day = System.Convert.ToInt32(dr["Day"]);
                int StartLession = System.Convert.ToInt32(dr["StartLession"]);
                int FinishLession = System.Convert.ToInt32(dr["FinishLession"]);
                string SubjectID = dr["SubjectID"].ToString();
                //Mac dinh khi chua co lich
                int intTeacherIndex1 = -1;
                int intTeacherIndex2 = -1;
                int intRoomIndex = -1;
                int intRoomIndex2 = -1;
                int intClassIndex = -1;

                if(dr["TeacherIndex1"].ToString()!="")intTeacherIndex1 = System.Convert.ToInt32(dr["TeacherIndex1"]);
                if (dr["TeacherIndex2"].ToString() != "") intTeacherIndex2 = System.Convert.ToInt32(dr["TeacherIndex2"]);
                if (dr["RoomIndex"].ToString() != "") intRoomIndex = System.Convert.ToInt32(dr["RoomIndex"]);
                if (dr["RoomIndex2"].ToString() != "") intRoomIndex2 = System.Convert.ToInt32(dr["RoomIndex2"]);
                if (dr["ClassIndex"].ToString() != "") intClassIndex = System.Convert.ToInt32(dr["ClassIndex"]);
                for (int i = StartLession; i <= FinishLession; i++)
                {
                    // Day is used as a column position, matching the seven day cells at the front
                    // of each grid.
                    if (intTeacherIndex1 >= 0) dtbTeacher.Rows[intTeacherIndex1 + i][Day] = "ĐS";
                    if (intTeacherIndex2 >= 0) dtbTeacher.Rows[intTeacherIndex2 + i][Day] = "ĐS";
                    if (intRoomIndex >= 0) dtbRoom.Rows[intRoomIndex + i][Day] = "ĐS";
                    if (intRoomIndex2 >= 0) dtbRoom.Rows[intRoomIndex2 + i][Day] = "ĐS";
                    if (intClassIndex >= 0) dtbClass.Rows[intClassIndex + i][Day] = "ĐS," + SubjectID;
                }
            }
        }

        /// <summary>
        /// Danh dau cac buoi cam su dung
        /// </summary>
        private void FillSchoolTimeStatus()
        {        
            // School-wide blocked lessons are marked "N" on every teacher's block; since every
            // placement needs a free first invigilator, this shuts that lesson for all new exams.
            SIM_SchoolTimeStatusDAO schoolTimeStatusDAO = new SIM_SchoolTimeStatusDAO();
            DataTable schoolTimeStatus = schoolTimeStatusDAO.GetAll();
            foreach (DataRow dr in schoolTimeStatus.Rows)
            {
                int Day = System.Convert.ToInt32(dr["Day"]);
                int LessionTime= System.Convert.ToInt32(dr["LessionTime"]);
                // Steps i by 18 so each teacher's block receives the mark at the same lesson
                // offset.
                for (int i = 0; i < dtbTeacher.Rows.Count; i = i + 18) dtbTeacher.Rows[i+ LessionTime][Day] = "N";
            }
        }
       
        /// <summary>
        /// Xử lý chính
        /// </summary>
        private void Process()
        {
            // Called on a worker thread, it re-invokes itself on the UI thread, so the whole run,
            // including reads of checkboxes and UI updates, happens there.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(Process));
            }
            else
            {
                //Đọc dữ liệu,chỉnh lại dữ liệu lại, điền các dữ liệu cũ
                ReadData();
                // The order matters: grids need the session tables from ReadData,
                // FillTeacherTimeStatus needs the teacher grid built, and room lookup needs
                // RoomIndex set by ModifyRoom.
                ModifyData();
                ModifyTeacher();
                ModifyClass();
                ModifyRoom();
                // The "N" and "M" marks are written once per run, before any week's fill, and
                // ResetData leaves them in place.
                FillSchoolTimeStatus();
                //Chỉnh lại dữ liệu về các giam thị.
                FillTeacherTimeStatus();

                //Xếp lịch
                DoScheduling();

                //Hiển thị ra kết quả
                ShowResultScheduling();

                //Kết thúc xử lý
                EndProcess();
            }
        }

        /// <summary>      
        /// Thực hiện xếp lịch từ đầu đến cuối
        /// </summary>
        private void DoScheduling()
        {
            //Xep lich theo tuan            
            int i = 0;
            int j = 0;

            // Each run starts the teacher sweep from the first row; later weeks of the run resume
            // from the last placement.
            intPostTeacher = 0;
            bool bolFirst = true;
            // Internal week numbers are the displayed numbers minus one: a semester other than 2
            // covers 5 to 25, semester 2 covers 26 to 54.
            int WeekStart = 5;
            int WeekFinish = 25;

            if (uYearSemester1.SemesterEditValueInt32 == 2)
            {
                 WeekStart = 26;
                 WeekFinish = 25+29;
            }
            //Co yeu cau xep lich tu tuan den tuan, Neu xep tu tuan 1 den 30 thi moi xep lich thi
            if (txtWeek.EditValueInt32 > 0 && txtWeek.EditValueInt32 != null)
            {
                // A typed week such as 10 narrows the run to internal week 9; zero or empty keeps
                // the semester range.
                WeekStart= WeekFinish = txtWeek.EditValueInt32.Value -1 ;
            }

            intStartSession = 0;
            intFinishSession = 1;

            // With only afternoon checked the range is 1 to 1, with only morning 0 to 0;
            // IsValidData makes sure at least one is checked, so start never exceeds finish.
            if (!chkIsMorning.Checked) intStartSession = 1;
            if (!chkIsAfternoon.Checked) intFinishSession = 0;

            for (i = WeekStart; i <= WeekFinish;i++ )
            {
                j = i;
                if (ReadDataForWeek(j))
                {
                    // The first filled week uses fresh grids; later weeks clear the previous
                    // week's "ĐS" and "OK" marks first.
                    if (!bolFirst) ResetData();

                    //Add du lieu tuan thu tu
                    FillOldScheduleForWeek(j);
                    FillOldTestScheduleForWeek(j);
     
                    // Every week's sweep starts at the first allowed session.
                    intSession =intStartSession;
                    Try(j);

                    bolFirst = false;
                }              
            }
        }

        /// <summary>
        /// Xử lý xếp lịch
        /// </summary>
        /// <param name="week">Tuần xếp lịch</param>
        private void Try(int week)
        {
            // Cleared per week so an empty earlier week does not stop this one.
            bolFinish = false;
            int intTime = 0;
            // Day 0 counts as even, so the sweep starts on day 0 when even days are allowed,
            // otherwise on day 1.
            if (chkIsEven.Checked) intTime = TryPosition(intPostTeacher, 0,week);
            else intTime = TryPosition(intPostTeacher, 1, week);
        }
       
        /// <summary>
        /// Hàm xét trên giảng viên
        /// </summary>
        /// <param name="i">vị trí của giáo viên đang xét trên dtbTeacher</param>
        /// <param name="j">ngày đang xét trên dtbTeacher</param>
        /// <param name="week">Tuần xét lịch</param>
        /// <returns>Trả về số tiết đang xét trên dtbTeacher</returns>
        private int TryPosition(int i, int j, int week)
        {
            // Sweeps teacher rows for one day and session at a time; after passing the last row it
            // moves to the next allowed day, after day 6 to the next session, and after the last
            // session it runs the whole range once more before returning.
            int intTime = 0;
            // Allows exactly one wrap past the last session; the second pass reaches the rows
            // before the starting teacher on the starting day that the first pass began after.
            bool bolChangeSession = false;
            while (true)
            {
                if (i >= dtbTeacher.Rows.Count)
                {
                    // End of the teacher grid: move to the next day from the first teacher row.
                    i = 0;
                    j++;
                    //Kiem tr
                    if (!chkIsEven.Checked && j % 2 == 0 || !chkIsOdd.Checked && j % 2 == 1) j++;
                    // One skip is enough because IsValidData rejects runs with both parities
                    // unchecked, so the day after a skipped one always has an allowed parity.
                    if (j > 6)
                    {
                        // After the last day, the sweep moves to the next session and back to the
                        // first allowed day.
                        intSession ++;
                        if (chkIsEven.Checked) j = 0;
                        else j = 1;
                        if (intSession > intFinishSession)
                        {                          
                            if (bolChangeSession) return intTime;
                            bolChangeSession = true;
                            intSession = intStartSession;
                            continue;
                        }
                    }
                    // Clearing the previous exam at each day change lets the sweep consider every
                    // exam again on the new day.
                    objClassSubject_Before = null;
                }
                else if (dtbTeacher.Rows[i]["FinishLession"].ToString() == "" || dtbTeacher.Rows[i]["Session"].ToString() != intSession.ToString()) { i++; }
                else 
                {
                    // Gives the session length minus one: a row at lesson 6 with FinishLession 9
                    // yields 3, so rows i to i+3 are tried first.
                    int intFinish = System.Convert.ToInt32(dtbTeacher.Rows[i]["FinishLession"]) - i % 18;
                    if (intFinish != 0)
                    {
                        // Tries the full session span first, then shorter spans from the same
                        // start, stopping at two lessons; one-lesson sessions (intFinish 0) are
                        // never tried.
                        for (int k = intFinish; k >= 1; k--)
                        {
                            if (TryPeriod(i, i + k, j,week) > 0)
                            {
                                intTime = intTime + k + 1;
                                i = i + k + 1;
                                break;
                            }
                            // Ends the sweep as soon as no unscheduled exam remains in this week's
                            // snapshot.
                            if (bolFinish) return intTime;
                        }
                        i++;
                    }
                    else
                    {
                        i++;
                    }                   
                }
            }
        }

        /// <summary>
        /// Hàm thử xếp lịch
        /// </summary>
        /// <param name="i1">Vị trí giáo viên xét lịch</param>
        /// <param name="i2">Tiết xét xếp lịch</param>
        /// <param name="j">Ngày xếp lịch</param>
        /// <param name="week">Tuần xét lịch</param>
        /// <returns>Trả về số tiết xếp lịch thành công nguược lại là 0</returns>
        private int TryPeriod(int i1, int i2, int j,int week)
        {
            // A span is placed when the teacher is free for it and some exam fits the teacher, a
            // second invigilator, the class and a room; it returns 1 on placement, else 0.
            if (!LimitedDayOfTeacher(i1, i2, j))
                if (IsFreeTeacher(i1, i2, j))
                {
                    ClassSubject classSubject = FindClassSubject(i1, i2, j);
                    if (classSubject != null)
                    {
                        SetPeriod(i1, i2, j, week, classSubject);
                        return 1;
                    }
                }
            return 0;
        }

        /// <summary>
        /// Hàm xét xem giáo viên đã đạt tới hạn mức HẾT SỐ TIẾT TRONG NGÀY chưa
        /// </summary>
        /// <param name="i1">vị trí của giáo viên </param>
        /// <param name="i2">tiết đang xét đến</param>
        /// <param name="j">ngày đang xét đến</param>
        /// <returns>giá trị true sẽ là đã đạt tới hạn mức nguược lại sẽ là giá trị false</returns>
        private bool LimitedDayOfTeacher(int i1, int i2, int j)
        {
            // Always false here, so the daily limit never blocks a placement.
            return false;
        }

        /// <summary>
        /// Hàm giới hạn số tiết giảng dạy trong chuyên ngành của giáo viên
        /// </summary>
        /// <param name="strTeacherID">Mã giáo viên</param>
        /// <param name="intGroup">Số tiết giảng dạy theo thời khóa biểu của giáo viên</param>
        /// <param name="classSubject">Hàm lớp</param>
        /// <returns>giá trị true sẽ là đã đạt tới hạn mức nguược lại sẽ là giá trị false</returns>
        private bool LimitedSemesterOfTeacher(string strTeacherID,int intGroup, ClassSubject classSubject)
        {
            // Always false; no caller in this form uses it.
            return false;
        }

        /// <summary>
        /// Hàm xét xem 1 khoảng tiết của giáo viên có còn trống không
        /// </summary>
        /// <param name="i1">Vị trí của giáo viên</param>
        /// <param name="i2">Tiết đang xét</param>
        /// <param name="j">Ngày xét</param>
        /// <returns>Giá trị true sẽ là còn trống nguược lại sẽ là giá trị false</returns>
        private bool IsFreeTeacher(int i1, int i2, int j)
        {
            // i1 and i2 are absolute teacher grid rows; any non-empty cell in the span, including
            // "N" or "M", makes the teacher busy.
            for (int i = i1; i <= i2; i++)
            {
                if (dtbTeacher.Rows[i][j].ToString() != "") return false;
            }
            // When the span opens session 1 or 2 (for example row 42 in block 36, lesson 6), the
            // last lesson of the previous session must not hold a two-letter booking; one-letter
            // marks there are allowed.
            if (i1 % 6 == 0 && i1 % 18 != 0)
            {
                if (dtbTeacher.Rows[i1 - 1][j].ToString().Length > 1) return false;
            }
            // Likewise a span ending session 0 or 1 must not be directly followed by a booking in
            // the next session.
            if (i2 % 6 == 5 && i2 % 18 != 17)
            {
                if (dtbTeacher.Rows[i2 + 1][j].ToString().Length > 1) return false;
            }
            return true;
        }

        /// <summary>
        /// Kiem tra lop co ranh trong khoang thoi gian bat dau tu i1 nguoc lai kiem tra cac lop gap
        /// </summary>
        /// <param name="obj">Mon hoc - lop</param>
        /// <param name="t1">Tiet bat dau</param>
        /// <param name="t2">Tiet sai</param>
        /// <param name="j">Ngay</param>
        /// <returns></returns>
        private bool IsFreeClass(ClassSubject obj,int t1,int t2, int j)
        {
            // Checks the exam's class and every class grouped with it; t1 and t2 are lesson
            // numbers within a block.
            Hashtable hstGroup = new Hashtable();

            // The group depends only on the class, so it is computed once and reused for later
            // exams of that class in this run.
            if (hstGroupClassOfClass.ContainsKey(obj.ClassID)) hstGroup = hstGroupClassOfClass[obj.ClassID] as Hashtable;
            else
            {
                hstGroup = Service.SIM_ClassService.GetGroupClass(dtbBigAndSmallClass, obj.ClassID, obj.ClassIndex, obj.ClassType);
                hstGroupClassOfClass.Add(obj.ClassID, hstGroup);
            }

            // Each value is a class block start; adding the lesson numbers gives the rows to test
            // in that class's block.
            foreach (int index in hstGroup.Values)
            {
                if (!IsFreeClass(obj.SubjectID, index + t1, index + t2, j)) return false;
            }
            return true;
        }

        /// <summary>
        /// Hàm xét xem 1 khoảng tiết của lớp có còn trống không
        /// </summary>
        /// <param name="i1">Vị trí của lớp</param>
        /// <param name="i2">Tiết đang xét</param>
        /// <param name="j">Ngày xét</param>
        /// <returns>Giá trị true sẽ là còn trống nguược lại sẽ là giá trị false</returns>
        private bool IsFreeClass(string subjectID,int i1, int i2, int j)
        {
            // Same rules as IsFreeTeacher on the class grid, plus two rules tied to subject
            // "00501".
            for (int i = i1; i <= i2; i++)
            {
                DataRow dr = dtbClass.Rows[i];
                if (dtbClass.Rows[i][j].ToString() != "") return false;               
            }
            // Across a session boundary, a neighbouring lesson marked "ĐS," or "OK," blocks the
            // class, while single-letter marks do not.
            if (i1 % 6 == 0 && i1 % 18 != 0)
            {
                if (dtbClass.Rows[i1 - 1][j].ToString().Length > 1) return false;
            }
            if (i2 % 6 == 5 && i2 % 18 != 17)
            {
                if (dtbClass.Rows[i2 + 1][j].ToString().Length > 1) return false;
            }
            // Inside a session, a class cannot take an exam right after a lesson marked with
            // subject "00501".
            if (i1 % 6 != 0)
            {
                if (dtbClass.Rows[i1 - 1][j].ToString().Contains("00501")) return false;
            }
            // An exam of subject "00501" needs the lesson right after it free of bookings.
            if (subjectID == "00501")
            {
                if (dtbClass.Rows[i2 + 1][j].ToString().Length > 1) return false;
            }
            return true;            
        }

        /// <summary>
        /// Kiểm tra phòng
        /// </summary>
        /// <param name="i1">Tiết bắt đầu</param>
        /// <param name="i2">Tiết kết thúc</param>
        /// <param name="j">Ngày</param>
        /// <returns></returns>
        private bool IsFreeRoom(int i1 ,int i2,int j)
        {
            // Rooms have no boundary rule: only the lessons of the span must be empty.
            for (int i = i1; i <= i2; i++)
            {
                if (dtbRoom.Rows[i][j].ToString() != "") return false;
            }
            return true;
        }

        /// <summary>
        /// Hàm tìm kiếm 1 Môn Học-Lớp tại vị trí i1, i2, j
        /// </summary>
        /// <param name="i1">vị trí của giáo viên xét.</param>
        /// <param name="i2">tiết bắt đầu.</param>
        /// <param name="j">tiết kết thúc.</param>
        /// <returns>Trả về 1 Môn Học-Lớp nếu tìm kiếm thành công nguược lại sẽ là null.</returns>
        private ClassSubject FindClassSubject(int i1,int i2,int j)
        {
            // Scans the whole week snapshot before each search; when nothing is left it raises
            // bolFinish so the sweep ends.
            if (dtbClassSubject.Select("IsScheduled <> 1").Length == 0)
            {
                bolFinish = true;
                return null;
            }

            // Block-relative lesson numbers, reused on the class and room grids, whose blocks
            // share the 18-lesson layout.
            int intStart = i1 % 18 ;
            int intFinish = i2 % 18;
            int intGroup = i2 - i1 + 1;

            ClassSubject objResult = new ClassSubject();           
            DataRow dr = dtbTeacher.Rows[i1];
            string teacherID1 = System.Convert.ToString(dr["TeacherID"]);
            string teacherScience = dr["ScienceID"].ToString();           
            string teacherID2 = null;
            int teacher2Index = 0;
            
            // Exams are tried in snapshot order and the first one that passes every check is
            // taken, so row order sets priority.
            for (int i = 0; i < dtbClassSubject.Rows.Count; i++)
            {
                DataRow rClassSubject = dtbClassSubject.Rows[i];
                // Snapshot rows placed earlier this week are skipped because SetPeriodClassSubject
                // flags them.
                if (System.Convert.ToBoolean(rClassSubject["IsScheduled"])) continue;

                // Each candidate is parsed afresh, so changes made to a rejected candidate are
                // dropped with it.
                objResult = ClassSubject.TryParse(rClassSubject);
                //Neu mon truoc do khong phai môn thi thực hành => xep lich moi
                if (objClassSubject_Before != null)
                {
                    if (objClassSubject_Before.ClassSubjectID == objResult.ClassSubjectID) continue;
                }
                //GIANG VIEN
                if (objResult.TestTeacher1 != teacherID1)
                {
                    if (objResult.TestTeacher1 == "" && objResult.ScienceID == teacherScience)
                    {
                        // Every accepted exam also needs a second invigilator free for the same
                        // lessons, or the candidate is skipped.
                        if ((teacherID2 = FindTeacher2(i1, i2, j, objResult, teacherID1, ref teacher2Index)) == null) continue;
                    }
                    else
                    {
                        continue;
                    }                   
                }
                else//Tim giao vien 2
                {                    
                    if ((teacherID2 = FindTeacher2(i1,i2,j,objResult,teacherID1,ref teacher2Index)) == null) continue;                 
                }

                //TIM LOP.
                if (!IsFreeClass(objResult,intStart , intFinish, j)) continue;
                
                //PHÒNG TRỐNG + PHÒNG TRỐNG 2.
                int intRoomIndex = 0;
                // null means no usable room; an empty string means the exam needs no room.
                string roomID = FindRoomForClass(intStart, intFinish,j, objResult, ref intRoomIndex);
                if (roomID == null) continue;                

                //CHON DON VI THI DA PHU HOP
                if (roomID != "")
                {
                    objResult.strRoomIDSelected = roomID;
                    objResult.intRoomIndexSelected = intRoomIndex;
                }
                else objResult.strRoomIDSelected = null;

                //luu giao vien
                objResult.TestTeacher1 = teacherID1;
                objResult.TestTeacher2 = teacherID2;
                objResult.intTeacher2Index = teacher2Index;
                // Row position in dtbClassSubject, used by SetPeriodClassSubject to flag the
                // snapshot row.
                objResult.intIndex = i;

                //Luu vi tri teacher
                intPostTeacher = i1;

                return objResult;
            }
            return null;
        }

        /// <summary>
        /// Tìm giáo viên coi thi 2
        /// </summary>
        /// <param name="i1"></param>
        /// <param name="i2"></param>
        /// <param name="j"></param>
        /// <param name="obj"></param>
        /// <param name="teacherID1"></param>
        /// <param name="teacher2Index"></param>
        /// <returns></returns>
        private string FindTeacher2(int i1, int i2, int j, ClassSubject obj, string teacherID1,ref int teacher2Index)
        {

            // Block-relative lessons let the same span be tested in any teacher's block via i*18
            // plus the lesson.
            int intStart = i1 % 18;
            int intFinish = i2 % 18;
            // Teacher list position of the first invigilator, because each teacher owns 18
            // consecutive grid rows.
            int intIndexTeacher = (i1/18);
            
            //Co yeu cau giao vien 2 cu the
            //Luu y neu giao vien 2 bang giao vien 1 thi se la loi
            if (obj.TestTeacher2 != "")
            {
                // A required second invigilator is looked up by ID; if that teacher is busy the
                // exam cannot go here, with no fallback to another teacher.
                for (int i = 0; i < dtbTeacherList.Rows.Count; i++)
                {
                    DataRow drs = dtbTeacherList.Rows[i];
                    string teacherID = drs["TeacherID"].ToString();

                    //Neu giao vien 2 chinh xac nhu da duoc chi tieu.
                    if (teacherID == obj.TestTeacher2)
                    {
                        ////Kiem tra ran dan va tra ve lap chi so teacher2Index
                        if (IsFreeTeacher(i * 18 + intStart, i * 18 + intFinish, j))
                        {
                            // teacher2Index returns the block start, which SetPeriodTeacher adds
                            // lesson numbers to.
                            teacher2Index = i * 18;
                            return teacherID;
                        }
                        //Khong thi tra ve null
                        else return null;                        
                    }
                }
                return null;
            }
            //Neu khong bat buoc giao vien 2
            else
            {
                // Searches teachers in a circle starting just after the first invigilator and
                // stops on returning to it; with one teacher the first step wraps to 0 and the
                // search ends at once.
                for (int i = intIndexTeacher + 1; ; i++)
                {
                    if (i >= dtbTeacherList.Rows.Count) i = 0;
                    if (i == intIndexTeacher) break;

                    DataRow drs = dtbTeacherList.Rows[i];
                    string teacherID = drs["TeacherID"].ToString();

                    //Neu giao vien coi cung ban voi giao vien truoc do
                    if(teacherID != teacherID1) 
                    {
                        //Neu giao vien 2 nay dung voi ban cua mon hoc
                        if(drs["ScienceID"].ToString() == obj.ScienceID)
                        {
                            //Kiem tra ran dan
                            if (IsFreeTeacher(i * 18 + intStart, i * 18 + intFinish, j))
                            {
                                teacher2Index = i * 18;
                                return teacherID;
                            }                            
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Hàm tìm kiếm phòng trống trên dtbClass
        /// </summary>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        /// <param name="j"></param>
        /// <param name="classSubject"></param>
        /// <param name="roomIndex"></param>
        /// <returns></returns>
        private string FindRoomForClass(int t1, int t2, int j, ClassSubject classSubject,ref int roomIndex)
        {
            // With the theory-room option every exam is handled as RoomType 4, including exams
            // with RoomType 0 that would otherwise need no room; exams with a fixed room still
            // keep it.
            if (chkIsOnlyUseThoeryRoom.Checked) classSubject.RoomType = 4;

            //Neu yeu cau phong=> lay phong do
            if (classSubject.RoomIndex >= 0)
            {
                if (!IsFreeRoom(classSubject.RoomIndex + t1, classSubject.RoomIndex + t2, j)) return null;
                else
                {
                    if (classSubject.RoomIndex2 >= 0)
                        if (!IsFreeRoom(classSubject.RoomIndex2 + t1, classSubject.RoomIndex2 + t2, j)) return null;

                    roomIndex=classSubject.RoomIndex;
                    return classSubject.TestAtRoom;
                }
            }
            //Chi bao cua phong can tim di nhe them
            else if (classSubject.RoomType == 0)
            //Khong co loai phong=> khong xep phong
            {
                return "";
            }
            else 
            //B1: Tim phòng có sẵn trước,Phòng nào thỏa mãn sức chứa và đủ điều kiện về roomType trước
            //B2: Tìm phòng có sức chứa to hơn số lượng trong lớp
            //B3: Tìm phòng có phù hợp với môn học không
            {                
                DataRow rRoom;
                int intIndex;
                string roomID;

                //Phong ly thuyet (diện tích phòng >= diện tích lớp
                if (classSubject.RoomType == 1 || classSubject.RoomType == 10)
                {
                    // Rooms are tried in dtbRoomList order and the first free one with enough
                    // testing capacity is returned.
                    foreach (DataRow r in dtbRoomList.Rows)
                    {
                        rRoom=r;
                        if (Convert.ToInt32(rRoom["SizeForTesting"]) >= classSubject.ClassSize)
                        {
                            intIndex = System.Convert.ToInt32(rRoom["RoomIndex"]);
                            if (IsFreeRoom(intIndex + t1, intIndex + t2, j))
                            {
                                roomIndex = intIndex;
                                return rRoom["RoomID"].ToString();
                            }
                        }
                    }
                }
                //Phong thuc hanh (diện tích phòng >= diện tích lớp, isPractice = isPractice)
                else if (classSubject.RoomType == 2 || classSubject.RoomType == 20)
                {
                    // Same as above, but the room's practice flag must equal the exam's
                    // IsPractice.
                    foreach (DataRow r in dtbRoomList.Rows)
                    {
                        rRoom = r;
                        if( Convert.ToInt32(rRoom["SizeForTesting"]) >= classSubject.ClassSize 
                            && Convert.ToInt32(rRoom["IsPracticeRoom"]) == classSubject.IsPractice)
                        {
                            intIndex = System.Convert.ToInt32(rRoom["RoomIndex"]);
                            if (IsFreeRoom(intIndex + t1, intIndex + t2, j))
                            {
                                roomIndex = intIndex;
                                return rRoom["RoomID"].ToString();
                            }
                        }
                    }
                }
                //Phong thi tap trung (diện tích phòng >= diện tích lớp,isPracteice = 0
                else if (classSubject.RoomType == 4)
		        {
                    // Capacity plus a non-practice room.
                    foreach (DataRow r in dtbRoomList.Rows)
                    {
                        rRoom = r;
                        if (Convert.ToInt32(rRoom["SizeForTesting"]) >= classSubject.ClassSize
                            && Convert.ToInt32(rRoom["IsPracticeRoom"])== 0)
                        {
                            intIndex = System.Convert.ToInt32(rRoom["RoomIndex"]);
                            if (IsFreeRoom(intIndex + t1, intIndex + t2, j))
                            {
                                roomIndex = intIndex;
                                return rRoom["RoomID"].ToString();
                            }
                        }
                    }
                }
                else
                {
                    // Any other RoomType: capacity, matching practice flag and CanTeachingAt,
                    // which always returns true here.
                    foreach (DataRow r in dtbRoomList.Rows)
                    {
                        rRoom = r;
                        if (Convert.ToInt32(rRoom["SizeForTesting"]) >= classSubject.ClassSize
                            && Convert.ToInt32(rRoom["IsPracticeRoom"]) == classSubject.IsPractice)
                        {
                            roomID = rRoom["RoomID"].ToString();
                            if (CanTeachingAt(roomID, classSubject.SubjectID))
                            {
                                intIndex = System.Convert.ToInt32(rRoom["RoomIndex"]);
                                if (IsFreeRoom(intIndex + t1, intIndex + t2, j))
                                {
                                    roomIndex = intIndex;
                                    return roomID;
                                }
                            }
                        }
                    }
                }
        
                // No room in the list passed the checks, so the exam is rejected for this span.
                return null;               
            }
        }

        /// <summary>
        /// Hàm xác định giảng viên có thể giảng dạy 1 môn học nào đó được hay không?
        /// </summary>
        /// <param name="roomID">phòng đang xét đến</param>
        /// <param name="subjectID">môn hoc đang xét đến</param>
        /// <returns></returns>
        private bool CanTeachingAt(string roomID, string subjectID)
        {
            // Always true, so the branch for other room types does not filter by subject.
            return true;
        }

        /// <summary>
        /// Xác định xem giáo viên có thể giảng dạy được trong chuyên ngành hay không?
        /// </summary>
        /// <param name="teacherID">giáo viên xét đến</param>
        /// <param name="subjectID">môn hpc xét đến</param>
        /// <returns></returns>
        private bool CanTeaching(string teacherID, string subjectID)
        {
            // Always true; no caller in this form uses it.
            return true;
        }

        /// <summary>
        /// Xếp lịch vào mảng tĩnh
        /// </summary>
        /// <param name="i1">vị trí của giáo viên</param>
        /// <param name="i2">tiết đang xét</param>
        /// <param name="j">ngày đang xét</param>
        /// <param name="week">Tuần xếp</param>
        /// <param name="classSubject">môn học-lớp đang xét</param>
        private void SetPeriod(int i1, int i2, int j, int week, ClassSubject classSubject)
        {
            // The session ID is read from grid row i1, so SetPeriodSchedule must receive the
            // span's first teacher row.
            SetPeriodSchedule(i1, i2, j, week, classSubject);
            // Teacher marking goes before the class and room marking, which use the block-relative
            // lessons worked out next.
            SetPeriodTeacher(i1, i2, j, classSubject);
            int intStart = i1 % 18;
            int intFinish = i2 % 18;

            SetPeriodClass(intStart, intFinish, j, classSubject);
            // Rooms are marked only when one was chosen; exams needing no room leave the room grid
            // untouched.
            if (classSubject.strRoomIDSelected != null)
                SetPeriodRoom(intStart, intFinish, j, classSubject);
            // Flags the exam in both the snapshot and the base table, keeping it out of later
            // searches this week and later weeks.
            SetPeriodClassSubject(i2 - i1 + 1, classSubject);
            //LAY MON HANG CUOI cung.
            objClassSubject_Before = classSubject;
        }

        private void SetPeriodSchedule(int i1, int i2, int j, int week, ClassSubject classSubject)
        {
            // Records the placement with the internal week number; SaveData later turns week and
            // day into a date.
            DataRow r = dtbNewbSchedule.NewRow();
            r["Week"] = week;
            r["Day"] = j;
            r["TestSessionID"] = dtbTeacher.Rows[i1]["TestSessionID"];
            r["ClassSubjectID"] = classSubject.ClassSubjectID;
            r["ClassID"] = classSubject.ClassID;
            r["TeacherID1"] = classSubject.TestTeacher1;
            r["TeacherID2"] = classSubject.TestTeacher2;
            r["RoomID"] = classSubject.strRoomIDSelected;
            // The second room is the exam's fixed TestAtRoom2, which only FindRoomForClass's
            // fixed-room path checks for freeness.
            r["RoomID2"] = classSubject.TestAtRoom2;
            r["SubjectID"] = classSubject.SubjectID;
            r["IsPractice"] = classSubject.IsPractice;
            dtbNewbSchedule.Rows.Add(r);
        }

        /// <summary>
        /// Save dữ liệu train SIM_TestSchedule
        /// </summary>
        private bool SaveData()
        {
            // One object is reused for every row: its fields are overwritten for each exam before
            // Add, inside a single transaction.
            SIM_TestSchedule testSchedule = new SIM_TestSchedule();
            testSchedule.BeginTransaction();

            // The date is counted from the year's StartAt, so that year record must have a start
            // date.
            DateTime startAt = (new SIM_YearDAO()).Get(intYearID).StartAt.Value;
            testSchedule.YearID = intYearID;
            testSchedule.Semester = intSemester;
            testSchedule.CreatedUser = Libs.UserSession.Username;
            int day;
            foreach (DataRow r in dtbNewbSchedule.Rows)
            {
                testSchedule.Day = System.Convert.ToInt32(r["Day"]);
                testSchedule.Week = System.Convert.ToInt32(r["Week"]);
               // Days after StartAt are Week*7 + Day: internal week 5, day 2 gives 37 days.
               day = (int) testSchedule.Day;
               day += ((int)testSchedule.Week * 7);
                testSchedule.Date = startAt.AddDays(day);

                testSchedule.ClassID = r["ClassID"].ToString();
                testSchedule.ClassSubjectID = System.Convert.ToInt32(r["ClassSubjectID"]);
                testSchedule.IsPractice = System.Convert.ToBoolean(r["IsPractice"]);

                //Them phong chi tiet
                testSchedule.RoomID = r["RoomID"].ToString();
                testSchedule.RoomID2 = r["RoomID2"].ToString();
                
                testSchedule.SubjectID = r["SubjectID"].ToString();
                testSchedule.TeacherID1 = r["TeacherID1"].ToString();
                testSchedule.TeacherID2 = r["TeacherID2"].ToString();
                testSchedule.TestSessionID = System.Convert.ToInt32(r["TestSessionID"]);

                // On the first failed insert the error is reported and false returned without
                // committing, so the loop stops there.
                if (!testSchedule.Add())
                {
                    ErrorManager.Error(testSchedule.ErrorException);
                    return false;
                }
            }
            testSchedule.CommitTransaction();
            return true;
        }

        /// <summary>
        /// Xử lý lưu giữu liệu
        /// </summary>
        private void ProcessSaveData()
        {
            // Same marshalling as Process: the worker thread only hands the save to the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ProcessSaveData));
            }
            else
            {
                if (SaveData())
                {
                    btnSave.Enabled = false;
                    // Clearing after a successful save means a second click saves nothing again;
                    // Save stays disabled until the next run.
                    dtbNewbSchedule.Clear();

                    MessageManager.Info("Đã lưu trữ lịch thi thành công!");
                }
            }
        }

        /// <summary>
        /// điền tiết vào mảng tĩnh dtbTeacher
        /// </summary>
        /// <param name="i1">vị trí giáo viên</param>
        /// <param name="i2">tiết bắt đầu</param>
        /// <param name="j">tiết kết thc</param>
        /// <param name="classSubject">lớp-môn học </param>
        private void SetPeriodTeacher(int i1, int i2, int j, ClassSubject classSubject)
        {
            // Marks the first invigilator's rows and the same lessons in the second invigilator's
            // block (i % 18 plus its block start).
            for (int i = i1; i <= i2; i++) 
            {
                dtbTeacher.Rows[i][j] = "OK";
                dtbTeacher.Rows[(i % 18) + classSubject.intTeacher2Index][j] = "OK";
            }
        }
       
        /// <summary>
        /// Điền tiết vào mảng dtbClass
        /// </summary>
        /// <param name="t1">tiết bắt đầu</param>
        /// <param name="t2">tiết kết thúc</param>
        /// <param name="j">vị trí lớp</param>
        /// <param name="classSubject">lớp-môn học</param>
        private void SetPeriodClass(int t1, int t2, int j,ClassSubject classSubject)
        {
            // Cells carry the subject ID after "OK," so later checks can read it.
            for (int i = classSubject.ClassIndex + t1; i <= classSubject.ClassIndex + t2; i++)
            {
                dtbClass.Rows[i][j] = "OK," + classSubject.SubjectID;
            }
        }
        
        /// <summary>
        /// Điền tiết vào mảng dtbRoom
        /// </summary>
        /// <param name="t1">tiết bắt đầu</param>
        /// <param name="t2">tiết kết thúc</param>
        /// <param name="j">vị trí phòng</param>
        /// <param name="classSubject">Môn học - lớp</param>
        private void SetPeriodRoom(int t1, int t2, int j,ClassSubject classSubject)
        {
            // Marks the chosen room, then the fixed second room whenever the exam has one.
            for (int i = classSubject.intRoomIndexSelected + t1; i <= classSubject.intRoomIndexSelected + t2; i++)
            {
                dtbRoom.Rows[i][j] = "OK";
            }
            if (classSubject.RoomIndex2 >= 0)
            {
                for (int i = classSubject.RoomIndex2 + t1; i <= classSubject.RoomIndex2 + t2; i++)
                {
                    dtbRoom.Rows[i][j] = "OK";
                }
            }
        }

        /// <summary>
        /// điền tiết vào mảng dtbClassSubject
        /// </summary>
        /// <param name="intGroup">số tiết lên lớp</param>
        /// <param name="classSubject">môn học-lớp</param>
        private void SetPeriodClassSubject(int intGroup, ClassSubject classSubject)
        {
            // Also stores both invigilators in the snapshot row; the base table gets only the
            // scheduled flag.
            dtbClassSubject.Rows[classSubject.intIndex]["IsScheduled"] = true;
            dtbClassSubject.Rows[classSubject.intIndex]["TestTeacher1"] = classSubject.TestTeacher1;
            dtbClassSubject.Rows[classSubject.intIndex]["TestTeacher2"] = classSubject.TestTeacher2;
            // Every base row with this ClassSubjectID is flagged, so ReadDataForWeek's IsScheduled
            // = 0 filter drops it from later weeks.
            DataRow[] vrs = dtbClassSubjectBase.Select("ClassSubjectID=" + classSubject.ClassSubjectID.ToString());
            foreach (DataRow vr in vrs) vr["IsScheduled"] = true;
        }

        /// <summary>
        /// Hiển thị kết quả lên màn hình
        /// </summary>
        private void ShowResultScheduling()
        {
            // Turns internal weeks back into displayed ones (internal 9 shows as 10); safe to
            // repeat across runs because ReadData reloads the table each time.
            for (int i = 0; i < dtbClassSubjectBase.Rows.Count; i++)
            {
                dtbClassSubjectBase.Rows[i]["StartTestWeek"] = Convert.ToInt32(dtbClassSubjectBase.Rows[i]["StartTestWeek"]) + 1;
                dtbClassSubjectBase.Rows[i]["FinishTestWeek"] = Convert.ToInt32(dtbClassSubjectBase.Rows[i]["FinishTestWeek"]) + 1;
            }
         
            // Shows scheduled over total for every exam loaded, for example 42/50.
            lblResult.Text = "Kết quả phân lịch thi: " + dtbClassSubjectBase.Select("IsScheduled = 1").Length.ToString() + "/" + dtbClassSubjectBase.Rows.Count.ToString();
            // The week filter is cleared so the grid, rebound by the timer, lists every exam.
            dtbClassSubjectBase.DefaultView.RowFilter = "";
        }

        /// <summary>
        /// Kiểm tra tính hợp lệ của dữ liệu nhập
        /// </summary>
        /// <returns>True nếu dữ liệu nhập hợp lệ, False nếu dữ liệu không hợp lệ</returns>
        private bool IsValidData()
        {
            // Year and semester come first; then at least one session and at least one day parity
            // are required, which TryPosition depends on to move forward.
            if (!uYearSemester1.IsValidData()) return false;
            else if (!chkIsAfternoon.Checked && !chkIsMorning.Checked)
            {
                MessageManager.Warning("Bạn phải chọn buổi sắp lịch!");
                chkIsMorning.Focus();
                return false;
            }
            else if (!chkIsOdd.Checked && !chkIsEven.Checked)
            {
                MessageManager.Warning("Bạn phải chọn ngày chẵn lẻ sắp lịch!");
                chkIsOdd.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Thực hiện phân GV
        /// </summary>
        private void BeginProcess()
        {
            // Process and Close stay disabled until EndProcess, so only one run or close happens
            // at a time.
            btnProcess.Enabled = btnClose.Enabled = false;
            uProcessAnimal.Visible = true;
            lblResult.Text = "Đang xử lý ...";
        }

        /// <summary>
        /// Kết thúc xử lý
        /// </summary>
        private void EndProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = true;
            // Save is enabled after every run, even one that placed nothing.
            btnSave.Enabled = true;
            uProcessAnimal.Visible = false;
        }

        /// <summary>
        /// Đóng chức năng
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Xử lý sắp lịch
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Only after validation does the run start; BeginProcess updates the UI before the
            // worker thread hands Process to the UI thread.
            if (IsValidData())
            {
                BeginProcess();

                //Xếp theo từng tuần
                Thread processThread = new Thread(new ThreadStart(Process));
                processThread.Start();
            }
        }

        private void frmAutoTestSchedule_Load(object sender, EventArgs e)
        {
            // Loads the selector lists that ReadData later reads as conditions.
            uYearSemester1.InitData(true);            
            uSpecialBranch.InitData();
            uScienceCourseTypeLevel.InitData();
        }

        private void uYearSemester1_EditValueChanged(object sender, EventArgs arg)
        {
            // Year and semester are stored only when both are chosen; ReadData and SaveData use
            // these stored values.
            if (uYearSemester1.YearIDEditValue != null && uYearSemester1.SemesterEditValue != null)
            {
                strListTeacherID = null;
                strListClassID = null;
                intYearID = uYearSemester1.YearIDEditValueInt32.Value;
                intSemester = uYearSemester1.SemesterEditValueInt32.Value;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The save runs through ProcessSaveData, which moves itself onto the UI thread.
            Thread processSaveThread = new Thread(new ThreadStart(ProcessSaveData));
            processSaveThread.Start();
        }

        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows of unscheduled exams are drawn white on OrangeRed so gaps stand out.
            DataRow r = gvData.GetDataRow(e.RowHandle);
            if (r != null)
                if (!Convert.ToBoolean(r["IsScheduled"]))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.OrangeRed;
                }
        }

        /// <summary>
        /// Every two seconds the grid is pointed at the current base table, which picks up the new
        /// table each time ReadData replaces it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (dtbClassSubjectBase != null)
            {
                gcData.DataSource = dtbClassSubjectBase;
            }
        }
}
}
