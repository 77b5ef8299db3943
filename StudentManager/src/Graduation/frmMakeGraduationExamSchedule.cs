/*
 * Manages graduation exam schedules across two tabs: the list tab searches saved schedules by
 * year, semester and exam date, and the detail tab edits one subject and exam date at a time. In
 * the detail tab, ticked classes filter the unassigned students, schedule rows (one per room) come
 * from a room picker, and students are moved between the unassigned grid and the grid of the
 * focused schedule, then given exam numbers. Four DataTable fields back the grids. dtbStudent and
 * dtbData hold two copies of the same students, kept in step by StudentID, and ScheduleID2 is the
 * working schedule key until a row has a database key. Saving runs SaveTestSchedule before
 * SaveData in one shared transaction, and tab switches are allowed only through the bolIsEditing
 * flag that the buttons set first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Threading;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Libs;
using JalvoZo;
using SimsObject;
using Global;
using DevExpress.XtraGrid.Views.Base;

namespace StudentManager.Graduation
{
    /// <summary>
    /// This form lists graduation exam schedules and edits one subject and exam date at a time. It
    /// assigns rooms and supervisors, moves students into rooms, numbers them, and saves schedules
    /// and student rows in one transaction.
    /// </summary>
    public class frmMakeGraduationExamSchedule : FormBase, IForm
    {
        #region Constructor
        /// <summary>
        /// The single form instance is created on first access and reused by every call to Run.
        /// </summary>
        public static frmMakeGraduationExamSchedule Instance
        {
            get
            {
                if (_instance == null) _instance = new frmMakeGraduationExamSchedule();
                return _instance;
            }
        }

        /// <summary>
        /// Hands the shared instance and the modal flag to Global.FormManager, which decides how
        /// the form is shown.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Components Designer Created Code		

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer container. components stays null until
            // InitializeComponent creates it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tab pages, the list grid with its menu, and the detail split container
        /// that holds the class, student, schedule and exam grids. It also wires every event
        /// handler used below, including one change handler shared by both detail lookups and the
        /// list grid's double-click going to btnEdit_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMakeGraduationExamSchedule));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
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
            this.mnuPopupTestSchedule = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAddRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemAddTestSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeleteTestSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemSelectTeacher = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSelectRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeleteTeacher = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeleteRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemSaveSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRefreshTestSchedule = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrintForScan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportTemplateExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tcData = new Control.DgTabControl();
            this.tpList = new DevExpress.XtraTab.XtraTabPage();
            this.lookupExamDate_Search = new Control.ULookUpEdit();
            this.btnEdit = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.btnAdd = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.btnSearch = new Control.DgButton();
            this.uYearSemesterSearch = new DeclarationManager.Education.UYearSemester();
            this.gcList = new Control.DgGridControl();
            this.mnuPopupList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAddList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeleteList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEditList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefreshList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportExcelList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemCloseForm = new System.Windows.Forms.ToolStripMenuItem();
            this.gvList = new Control.DgGridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpDetail = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.lookupSubjectID = new Control.ULookUpEdit();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.gcClass = new Control.DgGridControl();
            this.gvClass = new Control.DgGridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddAll = new Control.DgButton();
            this.btnDeleteAll = new Control.DgButton();
            this.lookupExamDate = new Control.ULookUpEdit();
            this.btnAddStudent = new Control.DgButton();
            this.btnDeleteStudent = new Control.DgButton();
            this.gcStudent = new Control.DgGridControl();
            this.gvStudent = new Control.DgGridView();
            this.btnCancel = new Control.DgButton();
            this.gcTestSchedule = new Control.DgGridControl();
            this.gvTestSchedule = new Control.DgGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTestSessionID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryRoomID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryRoomID2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTeacherID1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTeacherID2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.btnCreateExamCode = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.chkIsUseStudentCode = new Control.DgCheckEdit();
            this.txtPrefixExamCode = new Control.UTextEdit();
            this.txtStartExamCode = new Control.DgTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.mnuPopupGrid1.SuspendLayout();
            this.mnuPopupTestSchedule.SuspendLayout();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            this.mnuPopupList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTestSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDate.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTestSessionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRoomID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRoomID2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTeacherID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTeacherID2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseStudentCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartExamCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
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
            this.mnuItemExportExcel1});
            this.mnuPopupGrid1.Name = "mnuPopupGrid";
            this.mnuPopupGrid1.Size = new System.Drawing.Size(168, 154);
            // 
            // mnuItemCheckAll1
            // 
            this.mnuItemCheckAll1.Image = StudentManager.Properties.Resources.CheckIcon;
            this.mnuItemCheckAll1.Name = "mnuItemCheckAll1";
            this.mnuItemCheckAll1.Size = new System.Drawing.Size(167, 22);
            this.mnuItemCheckAll1.Text = "Chọn hết";
            this.mnuItemCheckAll1.Click += new System.EventHandler(this.mnuItemCheckAll1_Click);
            // 
            // mnuItemUnCheckAll1
            // 
            this.mnuItemUnCheckAll1.Image = StudentManager.Properties.Resources.UnCheckIcon;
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
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAddStudent_Click);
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
            this.mnuItemRefresh1.Click += new System.EventHandler(this.mnuItemRefresh1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportExcel1
            // 
            this.mnuItemExportExcel1.Image = StudentManager.Properties.Resources.excel;
            this.mnuItemExportExcel1.Name = "mnuItemExportExcel1";
            this.mnuItemExportExcel1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportExcel1.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportExcel1.Text = "Xuất excel";
            // 
            // mnuPopupTestSchedule
            // 
            this.mnuPopupTestSchedule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddRoom,
            this.mnuItemAddTestSchedule,
            this.mnuItemDeleteTestSchedule,
            this.toolStripSeparator8,
            this.mnuItemSelectTeacher,
            this.mnuItemSelectRoom,
            this.mnuItemDeleteTeacher,
            this.mnuItemDeleteRoom,
            this.toolStripSeparator10,
            this.mnuItemSaveSchedule,
            this.mnuItemRefreshTestSchedule});
            this.mnuPopupTestSchedule.Name = "mnuPopupGrid";
            this.mnuPopupTestSchedule.Size = new System.Drawing.Size(166, 214);
            // 
            // mnuItemAddRoom
            // 
            this.mnuItemAddRoom.Image = StudentManager.Properties.Resources.Add;
            this.mnuItemAddRoom.Name = "mnuItemAddRoom";
            this.mnuItemAddRoom.Size = new System.Drawing.Size(165, 22);
            this.mnuItemAddRoom.Text = "Thêm phòng";
            this.mnuItemAddRoom.Click += new System.EventHandler(this.mnuItemAddRoom_Click);
            // 
            // mnuItemAddTestSchedule
            // 
            this.mnuItemAddTestSchedule.Image = StudentManager.Properties.Resources.AddEvent;
            this.mnuItemAddTestSchedule.Name = "mnuItemAddTestSchedule";
            this.mnuItemAddTestSchedule.Size = new System.Drawing.Size(165, 22);
            this.mnuItemAddTestSchedule.Text = "Thêm lịch thi";
            this.mnuItemAddTestSchedule.Visible = false;
            this.mnuItemAddTestSchedule.Click += new System.EventHandler(this.mnuItemAddTestSchedule_Click);
            // 
            // mnuItemDeleteTestSchedule
            // 
            this.mnuItemDeleteTestSchedule.Image = StudentManager.Properties.Resources.Delete;
            this.mnuItemDeleteTestSchedule.Name = "mnuItemDeleteTestSchedule";
            this.mnuItemDeleteTestSchedule.Size = new System.Drawing.Size(165, 22);
            this.mnuItemDeleteTestSchedule.Text = "Xoá";
            this.mnuItemDeleteTestSchedule.Click += new System.EventHandler(this.mnuItemDeleteTestSchedule_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(162, 6);
            // 
            // mnuItemSelectTeacher
            // 
            this.mnuItemSelectTeacher.Name = "mnuItemSelectTeacher";
            this.mnuItemSelectTeacher.Size = new System.Drawing.Size(165, 22);
            this.mnuItemSelectTeacher.Text = "Chọn giám thị";
            this.mnuItemSelectTeacher.Click += new System.EventHandler(this.mnuItemSelectTeacher_Click);
            // 
            // mnuItemSelectRoom
            // 
            this.mnuItemSelectRoom.Name = "mnuItemSelectRoom";
            this.mnuItemSelectRoom.Size = new System.Drawing.Size(165, 22);
            this.mnuItemSelectRoom.Text = "Chọn phòng";
            this.mnuItemSelectRoom.Click += new System.EventHandler(this.mnuItemSelectRoom_Click);
            // 
            // mnuItemDeleteTeacher
            // 
            this.mnuItemDeleteTeacher.Image = StudentManager.Properties.Resources.Undo;
            this.mnuItemDeleteTeacher.Name = "mnuItemDeleteTeacher";
            this.mnuItemDeleteTeacher.Size = new System.Drawing.Size(165, 22);
            this.mnuItemDeleteTeacher.Text = "Bỏ chọn giám thị";
            this.mnuItemDeleteTeacher.Click += new System.EventHandler(this.mnuItemDeleteTeacher_Click);
            // 
            // mnuItemDeleteRoom
            // 
            this.mnuItemDeleteRoom.Image = StudentManager.Properties.Resources.Undo;
            this.mnuItemDeleteRoom.Name = "mnuItemDeleteRoom";
            this.mnuItemDeleteRoom.Size = new System.Drawing.Size(165, 22);
            this.mnuItemDeleteRoom.Text = "Bỏ chọn phòng";
            this.mnuItemDeleteRoom.Click += new System.EventHandler(this.mnuItemDeleteRoom_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(162, 6);
            // 
            // mnuItemSaveSchedule
            // 
            this.mnuItemSaveSchedule.Enabled = false;
            this.mnuItemSaveSchedule.Image = StudentManager.Properties.Resources.Save;
            this.mnuItemSaveSchedule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSaveSchedule.Name = "mnuItemSaveSchedule";
            this.mnuItemSaveSchedule.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSaveSchedule.Size = new System.Drawing.Size(165, 22);
            this.mnuItemSaveSchedule.Text = "Cập nhật";
            this.mnuItemSaveSchedule.Click += new System.EventHandler(this.mnuItemSaveSchedule_Click);
            // 
            // mnuItemRefreshTestSchedule
            // 
            this.mnuItemRefreshTestSchedule.Image = StudentManager.Properties.Resources.Refresh;
            this.mnuItemRefreshTestSchedule.Name = "mnuItemRefreshTestSchedule";
            this.mnuItemRefreshTestSchedule.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefreshTestSchedule.Size = new System.Drawing.Size(165, 22);
            this.mnuItemRefreshTestSchedule.Text = "Nạp lại";
            this.mnuItemRefreshTestSchedule.Click += new System.EventHandler(this.mnuItemRefreshTestSchedule_Click);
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
            this.mnuItemPrint,
            this.mnuItemExportToExcel,
            this.mnuItemExportTemplateExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(182, 276);
            // 
            // mnuItemCheckAll
            // 
            this.mnuItemCheckAll.Image = StudentManager.Properties.Resources.CheckIcon;
            this.mnuItemCheckAll.Name = "mnuItemCheckAll";
            this.mnuItemCheckAll.Size = new System.Drawing.Size(181, 22);
            this.mnuItemCheckAll.Text = "Chọn hết";
            this.mnuItemCheckAll.Click += new System.EventHandler(this.mnuItemCheckAll_Click);
            // 
            // mnuItemUnCheckAll
            // 
            this.mnuItemUnCheckAll.Image = StudentManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnCheckAll.Name = "mnuItemUnCheckAll";
            this.mnuItemUnCheckAll.Size = new System.Drawing.Size(181, 22);
            this.mnuItemUnCheckAll.Text = "Bỏ chọn hết";
            this.mnuItemUnCheckAll.Click += new System.EventHandler(this.mnuItemUnCheckAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuItemDeleteAll
            // 
            this.mnuItemDeleteAll.Name = "mnuItemDeleteAll";
            this.mnuItemDeleteAll.Size = new System.Drawing.Size(181, 22);
            this.mnuItemDeleteAll.Text = "<< Chuyển hết";
            this.mnuItemDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.Size = new System.Drawing.Size(181, 22);
            this.mnuItemDelete.Text = "<    Chuyển";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDeleteStudent_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(181, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.mnuItemSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(181, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemPrint3,
            this.mnuItemPrintForScan});
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.Size = new System.Drawing.Size(181, 22);
            this.mnuItemPrint.Text = "In danh sách";
            // 
            // mnuItemPrint3
            // 
            this.mnuItemPrint3.Name = "mnuItemPrint3";
            this.mnuItemPrint3.Size = new System.Drawing.Size(257, 22);
            this.mnuItemPrint3.Text = "Danh sách dự thi tốt nghiệp";
            this.mnuItemPrint3.Click += new System.EventHandler(this.mnuItemPrint3_Click);
            // 
            // mnuItemPrintForScan
            // 
            this.mnuItemPrintForScan.Name = "mnuItemPrintForScan";
            this.mnuItemPrintForScan.Size = new System.Drawing.Size(257, 22);
            this.mnuItemPrintForScan.Text = "Danh sách dự thi tốt nghiệp - Scan";
            this.mnuItemPrintForScan.Click += new System.EventHandler(this.mnuItemPrintForScan_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = StudentManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(181, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // mnuItemExportTemplateExcel
            // 
            this.mnuItemExportTemplateExcel.Name = "mnuItemExportTemplateExcel";
            this.mnuItemExportTemplateExcel.Size = new System.Drawing.Size(181, 22);
            this.mnuItemExportTemplateExcel.Text = "Xuất excel theo mẫu";
            this.mnuItemExportTemplateExcel.Click += new System.EventHandler(this.mnuItemExportTemplateExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(178, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(181, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
            this.tcData.Size = new System.Drawing.Size(994, 569);
            this.tcData.TabIndex = 46;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.lookupExamDate_Search);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnSearch);
            this.tpList.Controls.Add(this.uYearSemesterSearch);
            this.tpList.Controls.Add(this.gcList);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(988, 543);
            this.tpList.Text = "Danh sách lịch thi";
            // 
            // lookupExamDate_Search
            // 
            this.lookupExamDate_Search.Caption = "Kì tổ chức thi:";
            this.lookupExamDate_Search.DataSource = null;
            this.lookupExamDate_Search.EditorLeft = 90;
            this.lookupExamDate_Search.EditValue = null;
            this.lookupExamDate_Search.Location = new System.Drawing.Point(219, 8);
            this.lookupExamDate_Search.Name = "lookupExamDate_Search";
            this.lookupExamDate_Search.ReadOnly = false;
            this.lookupExamDate_Search.RowFilter = "";
            this.lookupExamDate_Search.Size = new System.Drawing.Size(231, 21);
            this.lookupExamDate_Search.TabIndex = 64;
            this.lookupExamDate_Search.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Image = StudentManager.Properties.Resources.Edit;
            this.btnEdit.Location = new System.Drawing.Point(171, 513);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 54;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Image = StudentManager.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(90, 513);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 53;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = StudentManager.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(9, 513);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 52;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = StudentManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(907, 513);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = StudentManager.Properties.Resources.Search;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSearch.Location = new System.Drawing.Point(471, 31);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 50;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // uYearSemesterSearch
            // 
            this.uYearSemesterSearch.EditorLeft = 70;
            this.uYearSemesterSearch.Location = new System.Drawing.Point(11, 8);
            this.uYearSemesterSearch.Name = "uYearSemesterSearch";
            this.uYearSemesterSearch.ReadOnly = false;
            this.uYearSemesterSearch.SemesterEditValue = null;
            this.uYearSemesterSearch.Size = new System.Drawing.Size(187, 46);
            this.uYearSemesterSearch.TabIndex = 46;
            this.uYearSemesterSearch.YearIDEditValue = null;
            this.uYearSemesterSearch.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemesterSearch_EditValueChanged);
            // 
            // gcList
            // 
            this.gcList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcList.ContextMenuStrip = this.mnuPopupList;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gcList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gcList.Location = new System.Drawing.Point(-1, 60);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.Size = new System.Drawing.Size(990, 447);
            this.gcList.TabIndex = 34;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            this.gcList.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuPopupList
            // 
            this.mnuPopupList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddList,
            this.mnuItemDeleteList,
            this.mnuItemEditList,
            this.toolStripSeparator11,
            this.mnuItemRefreshList,
            this.toolStripSeparator12,
            this.mnuItemExportExcelList,
            this.toolStripSeparator13,
            this.mnuItemCloseForm});
            this.mnuPopupList.Name = "mnuPopupGrid";
            this.mnuPopupList.Size = new System.Drawing.Size(168, 154);
            // 
            // mnuItemAddList
            // 
            this.mnuItemAddList.Image = StudentManager.Properties.Resources.Add;
            this.mnuItemAddList.Name = "mnuItemAddList";
            this.mnuItemAddList.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAddList.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAddList.Text = "Thêm";
            // 
            // mnuItemDeleteList
            // 
            this.mnuItemDeleteList.Image = StudentManager.Properties.Resources.Delete;
            this.mnuItemDeleteList.Name = "mnuItemDeleteList";
            this.mnuItemDeleteList.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDeleteList.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeleteList.Text = "Xóa";
            this.mnuItemDeleteList.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEditList
            // 
            this.mnuItemEditList.Image = StudentManager.Properties.Resources.Edit;
            this.mnuItemEditList.Name = "mnuItemEditList";
            this.mnuItemEditList.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEditList.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEditList.Text = "Sửa";
            this.mnuItemEditList.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemRefreshList
            // 
            this.mnuItemRefreshList.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefreshList.Image")));
            this.mnuItemRefreshList.Name = "mnuItemRefreshList";
            this.mnuItemRefreshList.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefreshList.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRefreshList.Text = "Nạp lại";
            this.mnuItemRefreshList.Click += new System.EventHandler(this.mnuItemRefreshList_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemExportExcelList
            // 
            this.mnuItemExportExcelList.Image = StudentManager.Properties.Resources.excel;
            this.mnuItemExportExcelList.Name = "mnuItemExportExcelList";
            this.mnuItemExportExcelList.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportExcelList.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportExcelList.Text = "Xuất excel";
            this.mnuItemExportExcelList.Click += new System.EventHandler(this.mnuItemExportExcelList_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(164, 6);
            // 
            // mnuItemCloseForm
            // 
            this.mnuItemCloseForm.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemCloseForm.Image")));
            this.mnuItemCloseForm.Name = "mnuItemCloseForm";
            this.mnuItemCloseForm.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemCloseForm.Size = new System.Drawing.Size(167, 22);
            this.mnuItemCloseForm.Text = "Đóng";
            this.mnuItemCloseForm.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvList
            // 
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.gvList.GridControl = this.gcList;
            this.gvList.IsSelecting = false;
            this.gvList.Name = "gvList";
            this.gvList.OptionsBehavior.Editable = false;
            this.gvList.OptionsMenu.EnableColumnMenu = false;
            this.gvList.OptionsMenu.EnableFooterMenu = false;
            this.gvList.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvList.OptionsSelection.MultiSelect = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.ShowAutoFilterRow = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.ResetGridColumn = true;
            this.gvList.RowFilter = "";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "STT";
            this.gridColumn13.FieldNameSortGroup = "Order";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Mã môn";
            this.gridColumn14.FieldName = "SubjectID";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Tên môn";
            this.gridColumn15.FieldName = "SubjectName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Bộ môn";
            this.gridColumn16.FieldName = "SubjectGroupName";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 3;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Khoa";
            this.gridColumn17.FieldName = "ScienceName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 4;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Lần thi";
            this.gridColumn18.FieldName = "TestOrder";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.splitContainerControl1);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(988, 543);
            this.tpDetail.Text = "Chi tiết bố trí lịch thi";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.lookupSubjectID);
            this.splitContainerControl1.Panel1.Controls.Add(this.uYearSemester);
            this.splitContainerControl1.Panel1.Controls.Add(this.gcClass);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnAddAll);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnDeleteAll);
            this.splitContainerControl1.Panel1.Controls.Add(this.lookupExamDate);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnAddStudent);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnDeleteStudent);
            this.splitContainerControl1.Panel1.Controls.Add(this.gcStudent);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcTestSchedule);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcData);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnCreateExamCode);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnSave);
            this.splitContainerControl1.Panel2.Controls.Add(this.chkIsUseStudentCode);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtPrefixExamCode);
            this.splitContainerControl1.Panel2.Controls.Add(this.txtStartExamCode);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(988, 543);
            this.splitContainerControl1.SplitterPosition = 469;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // lookupSubjectID
            // 
            this.lookupSubjectID.Caption = "Môn học:";
            this.lookupSubjectID.DataSource = null;
            this.lookupSubjectID.EditorLeft = 55;
            this.lookupSubjectID.EditValue = "0";
            this.lookupSubjectID.Location = new System.Drawing.Point(195, 35);
            this.lookupSubjectID.Name = "lookupSubjectID";
            this.lookupSubjectID.ReadOnly = false;
            this.lookupSubjectID.RowFilter = "";
            this.lookupSubjectID.Size = new System.Drawing.Size(239, 21);
            this.lookupSubjectID.TabIndex = 46;
            this.lookupSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSubjectID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupSubjectID_EditValueChanged);
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 70;
            this.uYearSemester.Location = new System.Drawing.Point(11, 8);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(171, 46);
            this.uYearSemester.TabIndex = 39;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // gcClass
            // 
            this.gcClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode3.RelationName = "Level1";
            this.gcClass.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.gcClass.Location = new System.Drawing.Point(-2, 62);
            this.gcClass.MainView = this.gvClass;
            this.gcClass.Name = "gcClass";
            this.gcClass.Size = new System.Drawing.Size(436, 172);
            this.gcClass.TabIndex = 35;
            this.gcClass.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClass});
            // 
            // gvClass
            // 
            this.gvClass.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gvClass.GridControl = this.gcClass;
            this.gvClass.IsSelecting = false;
            this.gvClass.Name = "gvClass";
            this.gvClass.OptionsMenu.EnableColumnMenu = false;
            this.gvClass.OptionsMenu.EnableFooterMenu = false;
            this.gvClass.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvClass.OptionsSelection.MultiSelect = true;
            this.gvClass.OptionsView.ColumnAutoWidth = false;
            this.gvClass.OptionsView.ShowGroupPanel = false;
            this.gvClass.ResetGridColumn = true;
            this.gvClass.RowFilter = "";
            this.gvClass.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvClass_CellValueChanged);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Chọn";
            this.gridColumn8.FieldName = "IsSelected";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Mã lớp";
            this.gridColumn10.FieldName = "ClassID";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Tên lớp";
            this.gridColumn11.FieldName = "ClassName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Sỉ số";
            this.gridColumn12.FieldName = "ClassSize";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            // 
            // btnAddAll
            // 
            this.btnAddAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddAll.Enabled = false;
            this.btnAddAll.Location = new System.Drawing.Point(440, 283);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(27, 23);
            this.btnAddAll.TabIndex = 21;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.ToolTip = "Tự động gán các cột tương ứng qua";
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteAll.Enabled = false;
            this.btnDeleteAll.Location = new System.Drawing.Point(440, 381);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(27, 23);
            this.btnDeleteAll.TabIndex = 23;
            this.btnDeleteAll.Text = "<<";
            this.btnDeleteAll.ToolTip = "Bỏ gắn dòng đang chọn";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // lookupExamDate
            // 
            this.lookupExamDate.Caption = "Kì tổ chức thi:";
            this.lookupExamDate.DataSource = null;
            this.lookupExamDate.EditorLeft = 90;
            this.lookupExamDate.EditValue = "0";
            this.lookupExamDate.Location = new System.Drawing.Point(195, 8);
            this.lookupExamDate.Name = "lookupExamDate";
            this.lookupExamDate.ReadOnly = false;
            this.lookupExamDate.RowFilter = "";
            this.lookupExamDate.Size = new System.Drawing.Size(239, 21);
            this.lookupExamDate.TabIndex = 42;
            this.lookupExamDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupExamDate.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupSubjectID_EditValueChanged);
            // 
            // btnAddStudent
            // 
            this.btnAddStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddStudent.Enabled = false;
            this.btnAddStudent.Location = new System.Drawing.Point(440, 312);
            this.btnAddStudent.Name = "btnAddStudent";
            this.btnAddStudent.Size = new System.Drawing.Size(27, 23);
            this.btnAddStudent.TabIndex = 22;
            this.btnAddStudent.Text = ">";
            this.btnAddStudent.ToolTip = "Gắn cột đang chọn qua";
            this.btnAddStudent.Click += new System.EventHandler(this.btnAddStudent_Click);
            // 
            // btnDeleteStudent
            // 
            this.btnDeleteStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteStudent.Enabled = false;
            this.btnDeleteStudent.Location = new System.Drawing.Point(440, 352);
            this.btnDeleteStudent.Name = "btnDeleteStudent";
            this.btnDeleteStudent.Size = new System.Drawing.Size(27, 23);
            this.btnDeleteStudent.TabIndex = 24;
            this.btnDeleteStudent.Text = "<";
            this.btnDeleteStudent.ToolTip = "Bỏ gắn tất cả";
            this.btnDeleteStudent.Click += new System.EventHandler(this.btnDeleteStudent_Click);
            // 
            // gcStudent
            // 
            this.gcStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcStudent.ContextMenuStrip = this.mnuPopupGrid1;
            gridLevelNode4.RelationName = "Level1";
            this.gcStudent.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.gcStudent.Location = new System.Drawing.Point(-2, 240);
            this.gcStudent.MainView = this.gvStudent;
            this.gcStudent.Name = "gcStudent";
            this.gcStudent.Size = new System.Drawing.Size(436, 310);
            this.gcStudent.TabIndex = 34;
            this.gcStudent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStudent});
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
            this.gvStudent.ResetGridColumn = true;
            this.gvStudent.RowFilter = "";
            this.gvStudent.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvStudent_SelectionChanged);
            this.gvStudent.EndSorting += new System.EventHandler(this.gvStudent_EndSorting);
            this.gvStudent.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvStudent_ValidateRow);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = StudentManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(431, 173);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 53;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gcTestSchedule
            // 
            this.gcTestSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcTestSchedule.ContextMenuStrip = this.mnuPopupTestSchedule;
            gridLevelNode5.RelationName = "Level1";
            this.gcTestSchedule.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5});
            this.gcTestSchedule.Location = new System.Drawing.Point(10, 8);
            this.gcTestSchedule.MainView = this.gvTestSchedule;
            this.gcTestSchedule.Name = "gcTestSchedule";
            this.gcTestSchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryDate,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryRoomID,
            this.repositoryRoomID2,
            this.repositoryTeacherID1,
            this.repositoryTeacherID2,
            this.repositoryTestSessionID});
            this.gcTestSchedule.Size = new System.Drawing.Size(505, 158);
            this.gcTestSchedule.TabIndex = 34;
            this.gcTestSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTestSchedule});
            // 
            // gvTestSchedule
            // 
            this.gvTestSchedule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9});
            this.gvTestSchedule.GridControl = this.gcTestSchedule;
            this.gvTestSchedule.IsSelecting = false;
            this.gvTestSchedule.Name = "gvTestSchedule";
            this.gvTestSchedule.OptionsMenu.EnableColumnMenu = false;
            this.gvTestSchedule.OptionsMenu.EnableFooterMenu = false;
            this.gvTestSchedule.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvTestSchedule.OptionsSelection.MultiSelect = true;
            this.gvTestSchedule.OptionsView.ColumnAutoWidth = false;
            this.gvTestSchedule.OptionsView.ShowGroupPanel = false;
            this.gvTestSchedule.ResetGridColumn = true;
            this.gvTestSchedule.RowFilter = "";
            this.gvTestSchedule.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTestSchedule_FocusedRowChanged);
            this.gvTestSchedule.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvTestSchedule_InvalidRowException);
            this.gvTestSchedule.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvTestSchedule_ValidateRow);
            this.gvTestSchedule.DoubleClick += new System.EventHandler(this.gvTestSchedule_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tuần";
            this.gridColumn1.FieldName = "Week";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 36;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Ngày";
            this.gridColumn2.ColumnEdit = this.repositoryDate;
            this.gridColumn2.FieldName = "Date";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 38;
            // 
            // repositoryDate
            // 
            this.repositoryDate.AutoHeight = false;
            this.repositoryDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryDate.Name = "repositoryDate";
            this.repositoryDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Ca thi";
            this.gridColumn3.ColumnEdit = this.repositoryTestSessionID;
            this.gridColumn3.FieldName = "TestSessionID";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 63;
            // 
            // repositoryTestSessionID
            // 
            this.repositoryTestSessionID.AutoHeight = false;
            this.repositoryTestSessionID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTestSessionID.Name = "repositoryTestSessionID";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Phòng 1";
            this.gridColumn4.ColumnEdit = this.repositoryRoomID;
            this.gridColumn4.FieldName = "RoomID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // repositoryRoomID
            // 
            this.repositoryRoomID.AutoHeight = false;
            this.repositoryRoomID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryRoomID.Name = "repositoryRoomID";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Phòng 2";
            this.gridColumn5.ColumnEdit = this.repositoryRoomID2;
            this.gridColumn5.FieldName = "RoomID2";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // repositoryRoomID2
            // 
            this.repositoryRoomID2.AutoHeight = false;
            this.repositoryRoomID2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryRoomID2.Name = "repositoryRoomID2";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Giám thị 1";
            this.gridColumn6.ColumnEdit = this.repositoryTeacherID1;
            this.gridColumn6.FieldName = "TeacherID1";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // repositoryTeacherID1
            // 
            this.repositoryTeacherID1.AutoHeight = false;
            this.repositoryTeacherID1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTeacherID1.Name = "repositoryTeacherID1";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Giám thị 2";
            this.gridColumn7.ColumnEdit = this.repositoryTeacherID2;
            this.gridColumn7.FieldName = "TeacherID2";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 103;
            // 
            // repositoryTeacherID2
            // 
            this.repositoryTeacherID2.AutoHeight = false;
            this.repositoryTeacherID2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTeacherID2.Name = "repositoryTeacherID2";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Thực hành";
            this.gridColumn9.FieldName = "IsPractice";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            gridLevelNode6.RelationName = "Level1";
            this.gcData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode6});
            this.gcData.Location = new System.Drawing.Point(10, 202);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(505, 342);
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
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            this.gvData.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvData_ShowingEditor);
            this.gvData.EndSorting += new System.EventHandler(this.gvData_EndSorting);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // btnCreateExamCode
            // 
            this.btnCreateExamCode.Enabled = false;
            this.btnCreateExamCode.Image = StudentManager.Properties.Resources.arrow_down;
            this.btnCreateExamCode.Location = new System.Drawing.Point(265, 172);
            this.btnCreateExamCode.Name = "btnCreateExamCode";
            this.btnCreateExamCode.Size = new System.Drawing.Size(75, 23);
            this.btnCreateExamCode.TabIndex = 47;
            this.btnCreateExamCode.Text = "Tạo SBD";
            this.btnCreateExamCode.Click += new System.EventHandler(this.btnCreateExamCode_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Enabled = false;
            this.btnSave.Image = StudentManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(349, 173);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkIsUseStudentCode
            // 
            this.chkIsUseStudentCode.Location = new System.Drawing.Point(176, 174);
            this.chkIsUseStudentCode.Name = "chkIsUseStudentCode";
            this.chkIsUseStudentCode.Properties.Caption = "Sử dụng MSV";
            this.chkIsUseStudentCode.Size = new System.Drawing.Size(94, 19);
            this.chkIsUseStudentCode.TabIndex = 46;
            this.chkIsUseStudentCode.CheckedChanged += new System.EventHandler(this.chkIsUseStudentCode_CheckedChanged);
            // 
            // txtPrefixExamCode
            // 
            this.txtPrefixExamCode.Caption = "SBD:";
            this.txtPrefixExamCode.EditorLeft = 40;
            this.txtPrefixExamCode.EditValue = null;
            this.txtPrefixExamCode.EditValueDouble = null;
            this.txtPrefixExamCode.EditValueInt32 = null;
            this.txtPrefixExamCode.Location = new System.Drawing.Point(10, 173);
            this.txtPrefixExamCode.MaxLength = 0;
            this.txtPrefixExamCode.Name = "txtPrefixExamCode";
            this.txtPrefixExamCode.PasswordChar = '\0';
            this.txtPrefixExamCode.ReadOnly = false;
            this.txtPrefixExamCode.Size = new System.Drawing.Size(104, 21);
            this.txtPrefixExamCode.TabIndex = 44;
            this.txtPrefixExamCode.TextTrim = "";
            // 
            // txtStartExamCode
            // 
            this.txtStartExamCode.EditValueDouble = null;
            this.txtStartExamCode.EditValueInt32 = null;
            this.txtStartExamCode.EnterMoveNextControl = true;
            this.txtStartExamCode.Location = new System.Drawing.Point(120, 173);
            this.txtStartExamCode.MaxLength = 0;
            this.txtStartExamCode.Name = "txtStartExamCode";
            this.txtStartExamCode.PasswordChar = '\0';
            this.txtStartExamCode.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtStartExamCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtStartExamCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtStartExamCode.Properties.Appearance.Options.UseFont = true;
            this.txtStartExamCode.ReadOnly = false;
            this.txtStartExamCode.Size = new System.Drawing.Size(50, 21);
            this.txtStartExamCode.TabIndex = 45;
            this.txtStartExamCode.TextTrim = "";
            // 
            // frmMakeGraduationExamSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 569);
            this.Controls.Add(this.tcData);
            this.KeyPreview = true;
            this.Name = "frmMakeGraduationExamSchedule";
            this.ShowIcon = false;
            this.Text = "Tổ chức thi tốt nghiệp";
            this.Load += new System.EventHandler(this.frmMakeGraduationExamSchedule_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMakeGraduationExamSchedule_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.mnuPopupGrid1.ResumeLayout(false);
            this.mnuPopupTestSchedule.ResumeLayout(false);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            this.mnuPopupList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTestSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTestSessionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRoomID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRoomID2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTeacherID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTeacherID2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUseStudentCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartExamCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The logic below relies mainly on the four detail grids (gcClass, gcStudent,
        /// gcTestSchedule, gcData), their views, and the repository lookups that LoadReferenceData
        /// fills.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCheckAll;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnCheckAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCheckAll1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnCheckAll1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportExcel1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddAll;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeleteAll;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ContextMenuStrip mnuPopupTestSchedule;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelectTeacher;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelectRoom;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeleteTeacher;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeleteRoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSaveSchedule;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefreshTestSchedule;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddRoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddTestSchedule;
        private Control.DgTabControl tcData;
        private DevExpress.XtraTab.XtraTabPage tpDetail;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.DgGridControl gcClass;
        private Control.DgGridView gvClass;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private Control.DgButton btnAddAll;
        private Control.DgButton btnDeleteAll;
        /// <summary>
        /// Together with lookupSubjectID, the exam date chosen here is the key for every detail
        /// query, and LoadData uses it to reselect the matching list row.
        /// </summary>
        private Control.ULookUpEdit lookupExamDate;
        private Control.DgButton btnAddStudent;
        private Control.DgButton btnDeleteStudent;
        private Control.DgGridControl gcStudent;
        private Control.DgGridView gvStudent;
        private Control.DgGridControl gcTestSchedule;
        private Control.DgGridView gvTestSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Date editor for the schedule grid. A changed date is turned into Day and Week when the
        /// row is validated.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryTestSessionID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryRoomID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryRoomID2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryTeacherID1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryTeacherID2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgButton btnCreateExamCode;
        private Control.DgButton btnSave;
        private Control.DgCheckEdit chkIsUseStudentCode;
        private Control.UTextEdit txtPrefixExamCode;
        /// <summary>
        /// CreateExamCode reads this box twice: as an integer for the first number, and as raw text
        /// whose length sets the digit width.
        /// </summary>
        private Control.DgTextEdit txtStartExamCode;
        private DevExpress.XtraTab.XtraTabPage tpList;
        private Control.DgGridControl gcList;
        private Control.DgGridView gvList;
        private DeclarationManager.Education.UYearSemester uYearSemesterSearch;
        private Control.DgButton btnClose;
        private Control.DgButton btnSearch;
        private Control.DgButton btnCancel;
        private Control.DgButton btnEdit;
        private Control.DgButton btnDelete;
        private Control.DgButton btnAdd;
        private System.Windows.Forms.ContextMenuStrip mnuPopupList;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddList;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeleteList;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEditList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefreshList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportExcelList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCloseForm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeleteTestSchedule;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportTemplateExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint3;
        private Control.ULookUpEdit lookupExamDate_Search;
        /// <summary>
        /// Its change event and lookupExamDate's both go to lookupSubjectID_EditValueChanged, so
        /// changing either one reloads the detail tab.
        /// </summary>
        private Control.ULookUpEdit lookupSubjectID;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrintForScan;

        #endregion
        /// <summary>
        /// Container that the designer registers disposable components into. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Properties
        /// <summary>
        /// True while the detail tab is open. tcData_SelectedPageChanging allows only the tab that
        /// matches this flag, and the key handler uses it to choose between list and detail
        /// actions.
        /// </summary>
        bool bolIsEditing = false;
        /// <summary>
        /// Quoted, comma-separated IDs of the ticked classes. FilterStudent rebuilds it on each
        /// call, and it is empty when no class is ticked.
        /// </summary>
        string strClassIDList = "";
        /// <summary>
        /// Start of the school year and the base for week numbers. It holds today's date until
        /// LoadEditData finds the year record.
        /// </summary>
        DateTime dtmFromDateOfYear = DateTime.Now.Date;
        /// <summary>
        /// Set from the chosen subject in lookupSubjectID_EditValueChanged. It keeps its previous
        /// value when the subject cannot be loaded.
        /// </summary>
        int? intSpecialType = null; // = 0: Tốt nghiệp lại

        //Kiểm tra xem có sử quyền được hiệu chỉnh hay không
        bool bolHavePermissionEdit = false;

        /// <summary>
        /// Permission keys passed to Libs.UserSession. STUDENT_EDIT governs moving and numbering
        /// students, MANAGER governs schedules and deleting list rows, and VIEW governs which rows
        /// are shown.
        /// </summary>
        public const string PERMISSION_STUDENT_EDIT = "SIM_MakeGraduationExamSchedule_Student_Edit";
        public const string PERMISSION_MANAGER = "SIM_MakeGraduationExamSchedule_Manager";
        public const string PERMISSION_VIEW = "SIM_MakeGraduationExamSchedule_View";
        #endregion

        #region Constructor
        /// <summary>
        /// Backing field for Instance. It is null until the first access.
        /// </summary>
        private static frmMakeGraduationExamSchedule _instance = null;
        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event.
        /// </summary>
        public frmMakeGraduationExamSchedule()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        //Hàm kiểm tra quyền
        void CheckPermission()
        {
            // Adding, the schedule menu and the Edit caption depend on the manager permission.
            // Moving students depends on the student-edit permission. The three grid filters limit
            // rows to the subject groups or sciences each permission covers.
            btnAdd.Enabled = mnuItemAdd.Enabled = Libs.UserSession.HasPermission(PERMISSION_MANAGER);
            mnuPopupTestSchedule.Enabled = btnAdd.Enabled;
            // Without either permission the button still opens the detail tab, but it is labelled
            // for viewing.
            btnEdit.Text = mnuItemEditList.Text = (Libs.UserSession.HasPermission(PERMISSION_MANAGER) || Libs.UserSession.HasPermission(PERMISSION_STUDENT_EDIT)) ? "Sửa" : "Xem";
            // Cached here because AddData, DelData, FilterData, FilterStudent and the editor
            // events test it on every call without asking the session again.
            bolHavePermissionEdit = Libs.UserSession.HasPermission(PERMISSION_STUDENT_EDIT);

            gvList.RowFilter = Libs.UserSession.GetSubjectGroupFilter(PERMISSION_VIEW);
            // gvClass uses the edit permission rather than the view permission, so only classes
            // whose students the user may move can be ticked.
            gvClass.RowFilter = Libs.UserSession.GetScienceFilter(PERMISSION_STUDENT_EDIT);
            // FilterData replaces this filter whenever it runs and appends the same view filter
            // itself, so the restriction stays in force.
            gvData.RowFilter = Libs.UserSession.GetScienceFilter(PERMISSION_VIEW);
        }

        /// <summary>
        /// Load data không thay đổi + data tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            // This is started on a worker thread from the Load handler, so it re-enters itself on
            // the UI thread before touching any control.
            if (this.InvokeRequired) this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                //hiển thị dữ liệu ban đầu cho niên hoc + học kỳ
                this.uYearSemester.InitData(true);

                //hiển thị dữ liệu ban đầu cho niên hoc + học kỳ
                this.uYearSemesterSearch.InitData(true);

                // Both supervisor columns and both room columns get separate editors filled from
                // the same service, so each column can hold its own value.
                Service.SIM_TeacherService.InitRepositoryLookUpEdit(repositoryTeacherID1);

                Service.SIM_TeacherService.InitRepositoryLookUpEdit(repositoryTeacherID2);

                Service.SIM_RoomService.InitRepositoryLookUpEdit(repositoryRoomID);

                Service.SIM_RoomService.InitRepositoryLookUpEdit(repositoryRoomID2);

                // Fills the session column of the schedule grid.
                SimsService.SIM_TestSessionService.InitRepositoryLookUpEdit(repositoryTestSessionID);

                SimsService.SIM_ExamDateService.InitLookUpEdit(lookupExamDate);

                // Fills the subject list for the detail tab. The RowFilter set next narrows it.
                SimsService.SIM_SubjectService.InitLookUpEdit(lookupSubjectID);
                // The subject lookup offers only subjects whose SpecialType is 2, 3 or 4.
                lookupSubjectID.RowFilter = "SpecialType in (2,3,4)";
            }
        }

        /// <summary>
        /// Nạp lại reference data
        /// </summary>
        void RefreshReferenceData()
        {
            // These flags make each service reload its cached reference data the next time the
            // lookups are initialised.
            Service.SIM_ScienceService.HaveNewData = true;
            Service.SIM_SubjectGroupService.HaveNewData = true;
            Service.SIM_YearService.HaveNewData = true;
            Service.SIM_TeacherService.HaveNewData = true;
            Service.SIM_RoomService.HaveNewData = true;
            SimsService.SIM_TestSessionService.HaveNewData = true;

            // No thread is started here. When called on the UI thread, LoadReferenceData runs
            // directly and skips its Invoke branch.
            LoadReferenceData();
        }

        /// <summary>
        /// Only the search year and semester are checked. An empty exam date is passed to the query
        /// unchanged.
        /// </summary>
        bool IsValidData()
        {
            return uYearSemesterSearch.IsValidData();
        }

        void LoadData()
        {
            // The stored search takes named parameters as alternating name and value arguments.
            DataTable dtbData = new SIM_TestSchedule()
                .SearchGraduationExamSchedule(
                    "@YearID", uYearSemesterSearch.YearIDEditValue,
                    "@Semester", uYearSemesterSearch.SemesterEditValue,
                    "@ExamDateID", lookupExamDate_Search.EditValue);

            if (dtbData != null)
            {
                // Binding the new table replaces the previous list entirely.
                gcList.DataSource = dtbData;
                gvList.SetOrder("Order");
                gvList.BestFitColumns();

                // After a reload, the row for the exam date open in the detail tab is selected
                // again.
                gvList.SearchAndSelectRow("ExamDateID", lookupExamDate.EditValueString);

                // Edit is available only while a list row has focus, so an empty result disables
                // it.
                mnuItemEditList.Enabled = btnEdit.Enabled = gvList.GetFocusedDataRow() != null;
            }
            else
            {
                // Only a null table counts as a failed query. An empty result still binds and
                // shows an empty grid.
                ErrorManager.Error("Việc lấy dự liệu lịch thi bị lỗi!");
            }
        }

        /// <summary>
        /// Runs on every change of either detail lookup, on Add, and from the refresh menus. It
        /// rebuilds all four tables from the database, so any unsaved grid edits are dropped. Only
        /// the refresh menus offer a save first.
        /// </summary>
        public void LoadEditData()
        {
            // If either the exam date or the subject is empty, all four tables are cleared so that
            // no grid shows data from an earlier selection.
            if (lookupExamDate.EditValue == null || lookupSubjectID.EditValue == null)
            {
                dtbClass = null;
                dtbStudent = null;
                dtbTestSchedule = null;
                dtbData = null;

                gcClass.DataSource = dtbClass;
                gcStudent.DataSource = dtbStudent;
                gcTestSchedule.DataSource = dtbTestSchedule;
                gcData.DataSource = dtbData;
            }
            else
            {
                // Classes offered for this subject and exam date. Their IsSelected column drives
                // FilterStudent.
                dtbClass = new SIM_Class().SearchForGraduationExamSchedule(
                    "@SubjectID", lookupSubjectID.EditValue,
                    "@ExamDateID", lookupExamDate.EditValue);

                // Candidate students for this subject and exam date. Students already placed carry
                // a TestScheduleID.
                dtbStudent = new SIM_Student().SearchForMakeGraduationExamSchedule(
                    "@SubjectID", lookupSubjectID.EditValue,
                    "@ExamDateID", lookupExamDate.EditValue);

                    // Saved schedule rows for the same subject and exam date, one per room.
                    dtbTestSchedule = new SIM_TestSchedule().SearchForMakeExamSchedule(
                        "@SubjectID", lookupSubjectID.EditValue,
                        "@ExamDateID", lookupExamDate.EditValue);

                // Year and semester are taken from the first saved schedule row. When there are
                // none, the current selection is kept.
                if (dtbTestSchedule != null && dtbTestSchedule.Rows.Count > 0)
                {
                    // The year and semester shown here are also what mnuItemAddRoom writes into
                    // new schedule rows and what the report parameters use.
                    uYearSemester.YearIDEditValue = dtbTestSchedule.Rows[0]["YearID"];
                    uYearSemester.SemesterEditValue = dtbTestSchedule.Rows[0]["Semester"];
                }

                // Rows whose RoomID is cleared by "Xoá" drop out of this view. They stay in
                // dtbTestSchedule with IsEdit set, so SaveTestSchedule can still find and delete
                // them.
                gvTestSchedule.RowFilter = "RoomID is not null";

                // A null from any of the three queries is treated as a failure, and no grid is
                // rebound.
                if (dtbStudent != null && dtbClass != null && dtbTestSchedule != null)
                {
                    //bắt đầu nạp dữ liệu vào lưới
                    gcClass.DataSource = dtbClass;
                    gcStudent.DataSource = dtbStudent;
                    gcTestSchedule.DataSource = dtbTestSchedule;

                    // dtbData is a separate copy of the student rows, matched to dtbStudent by
                    // StudentID. gcStudent shows rows not yet in a schedule, and gcData shows rows
                    // in the focused schedule. Every assignment change must be mirrored in both
                    // tables, as AddData, DelData and SaveTestSchedule do.
                    dtbData = dtbStudent.Copy();
                    gcData.DataSource = dtbData;

                    //filter và đánh order cho cả 2 loại lưới
                    FilterStudent();
                    FilterData();

                    //khởi tạo thuộc tính cho lưới
                    Service.SYS_GridColumnService.InitGridColumn(gvStudent, "SIM_ReRegister_StudentList");
                    // The column layout for each grid is read from stored settings under the given
                    // key.
                    Service.SYS_GridColumnService.InitGridColumn(gvData, "SIM_ExamSchedule_StudentList");

                    //gridview co dãn theo kích thước textbox
                    gvStudent.BestFitColumns();
                    gvData.BestFitColumns();
                    gvTestSchedule.BestFitColumns();

                    // Export is enabled from the row count of the whole copy, not from the
                    // filtered view.
                    mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                    // Freshly loaded data starts with nothing to save.
                    btnSave.Enabled = mnuItemSave.Enabled = false;

                    // The year comes from the first schedule row when one exists, or otherwise
                    // from the year control's current value.
                    BO.SIM_Year objBOYear = new DataAccess.SIM_YearDAO().Get(uYearSemester.YearIDEditValueInt32.Value);
                    if (objBOYear != null)
                    {
                        // This date is the base for the week numbers in
                        // gvTestSchedule_ValidateRow. If the year is not found, the previous value
                        // stays.
                        dtmFromDateOfYear = objBOYear.StartAt.Value;
                    }
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin sổ điểm bị lỗi!");
                }
            }
        }

        /// <summary>
        /// Reloads only the students and their exam-row copy, and leaves classes and schedule rows
        /// as they are. It is used after a full save and by F5 in the detail tab.
        /// </summary>
        public void ReLoadEditData()
        {
            //Nạp lại danh sách sinh viên và lưới
            this.dtbStudent = new SIM_Student().SearchForMakeGraduationExamSchedule(
                "@SubjectID", lookupSubjectID.EditValue,
                "@ExamDateID", lookupExamDate.EditValue);

            if (dtbStudent != null)
            {
                // A fresh copy is made each time, so every IsEdit flag and every temporary
                // schedule key in dtbData is replaced by database state.
                dtbData = dtbStudent.Copy();
                gcStudent.DataSource = dtbStudent;
                gcData.DataSource = dtbData;

                //filter và đánh order cho cả 2 loại lưới
                FilterStudent();
                FilterData();

                //gridview co dãn theo kích thước textbox
                gvStudent.BestFitColumns();
                gvData.BestFitColumns();

                mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                // All three save entries, including the schedule save, are switched off because
                // the student data now matches the database.
                btnSave.Enabled = mnuItemSave.Enabled = mnuItemSaveSchedule.Enabled = false;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin sổ điểm bị lỗi!");
            }
        }

        /// <summary>
        /// Hỏi người dùng lưu nếu đang có hiệu chỉnh
        /// </summary>
        public bool ConfirmCommitEdit()
        {
            // Nothing is asked when the detail year and semester are not valid.
            if (uYearSemester.IsValidData())
            {
                // Any enabled save entry counts as a pending edit.
                if (btnSave.Enabled || mnuItemSaveSchedule.Enabled || mnuItemSave.Enabled)
                {
                    DialogResult result = MessageManager.Confirm("Bạn có muốn lưu lại thông tin thay đổi?");
                    // Cancel returns false, so the caller's close or reload is abandoned.
                    if (result == DialogResult.Cancel)
                        return false;
                    else if (result == DialogResult.Yes)
                    {
                        // The order matters: schedules are saved before exam rows, so new
                        // schedules get their real IDs (written back into dtbData) before SaveData
                        // inserts students against them. Both share one transaction.
                        IData data = JalvoZo.Data.CreateData();
                        // A new data connection is opened for this save. The schedule and exam
                        // objects use it through their IDB property.
                        data.BeginTransaction();

                        // When no schedule table is loaded, only the exam rows are saved.
                        if (dtbTestSchedule != null)
                        {
                            if (!SaveTestSchedule(data))
                            {
                                data.RollBackTransaction();
                                return false;
                            }
                        }

                        // On a failed save this returns false, which keeps the form open and the
                        // edits in the grids.
                        if (!SaveData(data))
                        {
                            data.RollBackTransaction();
                            return false;
                        }

                        // One commit covers both schedules and exam rows.
                        data.CommitTransaction();
                    }
                }
            }

            // True also covers "No" and the case where year and semester are not valid. The caller
            // then closes or reloads, and unsaved edits are dropped.
            return true;
        }

        /// <summary>
        /// Rebuilds gvStudent's filter from the ticked classes. It runs after each load and
        /// whenever a cell in gvClass changes.
        /// </summary>
        void FilterStudent()
        {
            if (dtbStudent != null && dtbClass != null)
            {
                // Reset on each call, so that unticked classes drop out of the list.
                strClassIDList = "";
                foreach (DataRow dtr in dtbClass.Rows)
                {
                    // Convert.ToBoolean cannot convert DBNull, so every class row needs an
                    // IsSelected value.
                    if (Convert.ToBoolean(dtr["IsSelected"]))
                        strClassIDList += ",'" + dtr["ClassID"].ToString() + "'";
                }
                // The leading comma is dropped, so classes A1 and B2 give 'A1','B2'. The student
                // grid then shows unassigned students of the ticked classes, limited to the
                // sciences the user may edit.
                if (strClassIDList != "")
                {
                    strClassIDList = strClassIDList.Substring(1);
                    string strFilter = " (TestScheduleID is null and ClassID in (" + strClassIDList + ") )";
                    string strHavePermissionEdit = Libs.UserSession.GetScienceFilter(PERMISSION_STUDENT_EDIT);
                    if (strHavePermissionEdit != "")
                        strFilter += " and (" + strHavePermissionEdit + " )";

                    // When no class is ticked, the else branch instead matches StudentID '-1',
                    // which leaves the grid empty.
                    gvStudent.RowFilter = strFilter;
                }
                else
                    gvStudent.RowFilter = "StudentID='-1'";

                //xử lí tình trạng enable của button
                btnAddAll.Enabled = mnuItemAddAll.Enabled = (dtbStudent.DefaultView.Count > 0 
                    && gvTestSchedule.GetFocusedDataRow() != null
                    && bolHavePermissionEdit);
                gvStudent.SetOrder("Order");
            }
        }

        /// <summary>
        /// Filters gvData to the students of the focused schedule row and refreshes the buttons
        /// that depend on it. It runs on focus change, after each load and reload, and after
        /// schedule rows are removed.
        /// </summary>
        void FilterData()
        {
            if (dtbData != null)
            {
                // With no focused schedule, the else branch matches StudentID '-1', so no students
                // are shown on the right.
                DataRow drw = gvTestSchedule.GetFocusedDataRow();
                if (drw != null)
                {
                    // The filter uses ScheduleID2, the working key. It equals ScheduleID for saved
                    // rows and is a temporary value for rows added in mnuItemAddRoom_Click.
                    string strFilter = "TestScheduleID =" + drw["ScheduleID2"].ToString();

                    string strHavePermissionView = Libs.UserSession.GetScienceFilter(PERMISSION_VIEW);
                    if (strHavePermissionView != "")
                        strFilter += " and (" + strHavePermissionView + " )";

                    gvData.RowFilter = strFilter;
                }
                else
                    gvData.RowFilter = "StudentID='-1'";

                //xử lí tình trạng enable của button
                btnCreateExamCode.Enabled = btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled =
                    (dtbData.DefaultView.Count > 0 && bolHavePermissionEdit);
                // dtbData is non-null only when dtbStudent was loaded with it, so dtbStudent needs
                // no separate check here.
                btnAddAll.Enabled = mnuItemAddAll.Enabled = (dtbStudent.DefaultView.Count > 0
                    && gvTestSchedule.GetFocusedDataRow() != null && bolHavePermissionEdit);

                gvData.SetOrder("Order");
            }
        }

        /// <summary>
        /// Lưu thay đổi
        /// </summary>
        bool SaveData(IData objIData)
        {
            // This object holds the transaction. Each edited row gets its own object that shares
            // the same IDB.
            SIM_ExamSchedule objExamSchedule = new SIM_ExamSchedule();
            // With a shared IData the caller owns the commit. Otherwise this method opens and
            // commits its own transaction.
            if (objIData != null)
                objExamSchedule.IDB = objIData;
            else
                objExamSchedule.BeginTransaction();

            // Every row of dtbData is scanned, not only the visible ones, so edits made under
            // other schedules are saved as well.
            foreach (DataRow drw in dtbData.Rows)
            {
                // Only rows flagged by AddData, DelData, CreateExamCode or SaveTestSchedule are
                // written.
                if (drw["IsEdit"].ToString() == "1")
                {
                    SIM_ExamSchedule objBOExamSchedule = new SIM_ExamSchedule();
                    objBOExamSchedule.IDB = objExamSchedule.IDB;

                    // Each edited row maps to one action. It is added when it has a schedule but
                    // no ExamScheduleID, deleted when it has an ExamScheduleID but no schedule,
                    // and updated when it has both. A row with neither, added and removed before
                    // saving, needs no database call.
                    if (objBOExamSchedule.Parse(drw))
                    {
                        //trường hợp thêm mới thì phải đi qua model để kiểm tra tính bắt buộc
                        if (!objBOExamSchedule.ExamScheduleID.HasValue && objBOExamSchedule.TestScheduleID.HasValue)
                        {
                            objBOExamSchedule.CreatedUser = Libs.UserSession.Username;
                            if (!objBOExamSchedule.Add())
                            {
                                ErrorManager.Error("Việc thêm dữ liệu tổ chức thi bị lỗi!: " + ErrorManager.TranslationMessage(objBOExamSchedule.ErrorException));
                                return false;
                            }
                        }

                        //trường hợp hiệu chỉnh đã có ExamScheduleID (chọn phòng lần 2)
                        else if (objBOExamSchedule.ExamScheduleID.HasValue)
                        {
                            // A row that kept its ExamScheduleID but lost its schedule was taken
                            // out of a room.
                            if (!objBOExamSchedule.TestScheduleID.HasValue)
                            {
                                if (!objBOExamSchedule.Delete())
                                {
                                    ErrorManager.Error("Việc gỡ bỏ tổ chức thi của sinh viên bị lỗi!");
                                    return false;
                                }
                            }
                            else
                            {
                                // A row with both keys is an existing exam row that moved room or
                                // was renumbered.
                                objBOExamSchedule.UpdatedUser = Libs.UserSession.Username;
                                if (!objBOExamSchedule.Update()) //cập nhật
                                {
                                    ErrorManager.Error("Việc cập nhật dữ liệu tổ chức thi bị lỗi!: " + ErrorManager.TranslationMessage(objBOExamSchedule.ErrorException));
                                    return false;
                                }
                            }
                        }

                    }
                    else
                    {
                        ErrorManager.Error("Việc chuyển dữ liệu từ lưới để lưu bị lỗi!");
                        objExamSchedule.RollBackTransaction();
                        return false;
                    }
                }
            }

            // When the caller passed its own IData, the commit is left to the caller so that
            // schedule and exam rows are stored together.
            if (objIData == null)
                objExamSchedule.CommitTransaction();

            return true;
        }

        /// <summary>
        /// Writes a scan header and one detail per visible exam row in its own transaction, and
        /// returns the new header ID.
        /// </summary>
        long? SaveForScan()
        {
            SIM_ScanMark objScanMark = new SIM_ScanMark();
            SIM_ScanMarkDetail objScanMarkDetail = new SIM_ScanMarkDetail();

            objScanMark.BeginTransaction();
            objScanMarkDetail.IDB = objScanMark.IDB;

            // ExamOrder on the header is fixed at 1.
            objScanMark.ExamOrder = 1;
            objScanMark.CreatedUser = Libs.UserSession.Username;
            if (!objScanMark.Add())
            {
                ErrorManager.Error("Việc tạo file scan bị lỗi!");
                return null;
            }
            else
            {
                objScanMarkDetail.ScanMarkID = objScanMark.ScanMarkID;
                int OrderIndex = 0;

                // The scan detail follows the rows visible in gvData, in display order. OrderIndex
                // runs from 0.
                DataTable dtbDataScan = dtbData.DefaultView.ToTable();

                for (int i = 0; i < dtbDataScan.Rows.Count; i++)
                {
                    DataRow dtr = dtbDataScan.Rows[i];
                    // One detail object is reused for every row, and only these three fields
                    // change between Add calls.
                    objScanMarkDetail.OrderIndex = OrderIndex++;
                    // SubjectMarkID and OrderExam must hold values on every visible row, because
                    // Convert cannot turn DBNull into a number.
                    objScanMarkDetail.SubjectMarkID = Convert.ToInt64(dtr["SubjectMarkID"]);
                    objScanMarkDetail.ExamOrder = Convert.ToInt32(dtr["OrderExam"]);
                    if (!objScanMarkDetail.Add())
                    {
                        ErrorManager.Error("Việc tạo nội dung file scan bị lỗi!");
                        return null;
                    }
                }
                objScanMark.CommitTransaction();
                // The returned ScanMarkID is printed on the sheet as par_Recognize, which ties the
                // paper back to this scan record. A failure returns null, and nothing is printed.
                return objScanMark.ScanMarkID;
            }
        }

        void ModifyGrid()
        {

        }

        /// <summary>
        /// Ticks or unticks IsSelected on the rows visible in gvStudent. AddData then moves every
        /// ticked row.
        /// </summary>
        void CheckAllStudent(bool bolValue)
        {
            // RowCount counts only rows that pass the filter, so hidden students keep their ticks.
            for (int i = 0; i < gvStudent.RowCount; i++)
            {
                DataRow drw = gvStudent.GetDataRow(i);
                drw["IsSelected"] = bolValue;
            }
        }

        /// <summary>
        /// Same as CheckAllStudent, but for the visible rows of gvData. DelData then removes every
        /// ticked row.
        /// </summary>
        void CheckAllData(bool bolValue)
        {
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow drw = gvData.GetDataRow(i);
                drw["IsSelected"] = bolValue;
            }
        }

        /// <summary>
        /// Moves the ticked or highlighted students of gvStudent into the focused schedule row.
        /// With isAddAll, every visible student moves.
        /// </summary>
        void AddData(bool isAddAll)
        {
            DataRow drwTestSchedule = gvTestSchedule.GetFocusedDataRow();
            // Without a focused schedule there is nowhere to put students, so nothing changes.
            if (drwTestSchedule == null) return;

            // The loop runs backwards because marking a row takes it out of the gvStudent filter,
            // which needs TestScheduleID to be null. That shifts the handles of the rows after it.
            for (int i = gvStudent.RowCount - 1; i >= 0; i--)
            {
                DataRow drw = gvStudent.GetDataRow(i);
                if (isAddAll || Convert.ToBoolean(drw["IsSelected"]) || gvStudent.IsRowSelected(i))
                {
                    // The tick is cleared, so a student who later returns to this grid is not
                    // moved again by accident.
                    drw["IsSelected"] = false;
                    // In dtbStudent any non-null value is enough to hide the row. The real
                    // schedule key goes only on the matching dtbData row below.
                    drw["TestScheduleID"] = "1";

                    // StudentID is expected to match exactly one dtbData row, since dtbData was
                    // copied from dtbStudent.
                    DataRow[] drwsData = dtbData.Select("StudentID=" + drw["StudentID"].ToString());
                    // IsEdit makes SaveData add or update this student's exam row.
                    drwsData[0]["IsEdit"] = 1;
                    // For a room added in this session, this stores its temporary key.
                    // SaveTestSchedule replaces that key with the real one when the room is saved.
                    drwsData[0]["TestScheduleID"] = drwTestSchedule["ScheduleID2"];
                }
            }

            // After "move all" nothing is left to move, so both move buttons are disabled.
            // Otherwise only the single-move button resets, until a new selection is made.
            if (isAddAll)
                btnAddStudent.Enabled = mnuItemAdd.Enabled = btnAddAll.Enabled = mnuItemAddAll.Enabled = false;
            else
            {
                btnAddStudent.Enabled = mnuItemAdd.Enabled = false;
                btnAddAll.Enabled = mnuItemAddAll.Enabled = dtbStudent.DefaultView.Count > 0 && bolHavePermissionEdit;
            }
            // The moved students now appear in gvData, so numbering and remove-all become
            // available.
            btnCreateExamCode.Enabled = btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = dtbData.DefaultView.Count > 0 && bolHavePermissionEdit;
            // Save is enabled only for users who may edit students.
            btnSave.Enabled = mnuItemSave.Enabled = bolHavePermissionEdit;
            gvStudent.SetOrder("Order");
            gvData.SetOrder("Order");
        }

        /// <summary>
        /// The reverse of AddData. It clears TestScheduleID on the ticked or highlighted rows of
        /// gvData and on the matching dtbStudent row, so the student reappears in gvStudent when
        /// their class is ticked.
        /// </summary>
        void DelData(bool isDelAll)
        {
            DataRow drwTestSchedule = gvTestSchedule.GetFocusedDataRow();
            if (drwTestSchedule == null) return;

            // The loop runs backwards because clearing TestScheduleID removes the row from the
            // gvData filter.
            for (int i = gvData.RowCount - 1; i >= 0; i--)
            {
                DataRow drw = gvData.GetDataRow(i);
                if (isDelAll || Convert.ToBoolean(drw["IsSelected"]) || gvData.IsRowSelected(i))
                {
                    // Each student is checked against the science it belongs to. Rows the user may
                    // not edit are reported and left in the room, while the rest of the selection
                    // is still moved.
                    if (Libs.UserSession.HasPermission(PERMISSION_STUDENT_EDIT, drw["ScienceID"].ToString()))
                    {
                        drw["IsSelected"] = false;
                        // A student whose exam row was saved now has an ExamScheduleID but no
                        // schedule, so SaveData deletes it. A student added and removed before
                        // saving needs no database call.
                        drw["TestScheduleID"] = DBNull.Value;
                        drw["IsEdit"] = 1;

                        DataRow[] drwsStudent = dtbStudent.Select("StudentID=" + drw["StudentID"].ToString());
                        // The dtbStudent copy is cleared too, so that its "TestScheduleID is null"
                        // filter shows the student again.
                        drwsStudent[0]["TestScheduleID"] = DBNull.Value;
                    }
                    else
                    {
                        MessageManager.Warning("Bạn không có quyền gỡ bỏ sinh viên '" + drw["StudentCode"].ToString() + "' của khoa '" +
                            drw["ScienceID"].ToString() + "'!");
                    }
                }
            }

            // After "remove all" nothing is left to remove or number, so those buttons are
            // disabled.
            if (isDelAll)
                btnCreateExamCode.Enabled = btnDeleteStudent.Enabled = mnuItemDelete.Enabled = btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = false;
            else
            {
                btnDeleteStudent.Enabled = mnuItemDelete.Enabled = false;
                btnCreateExamCode.Enabled = btnDeleteAll.Enabled = mnuItemDeleteAll.Enabled = dtbData.DefaultView.Count > 0 && bolHavePermissionEdit;
            }
            // Returned students may make move-all available again.
            btnAddAll.Enabled = mnuItemAddAll.Enabled = (dtbStudent.DefaultView.Count > 0 && bolHavePermissionEdit);
            btnSave.Enabled = mnuItemSave.Enabled = bolHavePermissionEdit;
            gvStudent.SetOrder("Order");
            gvData.SetOrder("Order");
        }

        /// <summary>
        /// Fills ExamCode and OrderIndex on the visible gvData rows and flags them for SaveData.
        /// Nothing is written to the database until a save.
        /// </summary>
        void CreateExamCode()
        {
            if (chkIsUseStudentCode.Checked)
            {
                // Only rows visible in gvData are numbered, meaning the focused schedule under the
                // current filter, in the current sort order. OrderIndex is copied from the
                // displayed Order.
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow drw = gvData.GetDataRow(i);
                    // With the checkbox on, the student code is used unchanged as the exam number.
                    drw["ExamCode"] = drw["StudentCode"];
                    drw["OrderIndex"] = drw["Order"];

                    drw["IsEdit"] = 1;
                }
            }
            else
            {
                // The start number must read as an integer. Text that does not stops here with a
                // warning and moves focus back to the box.
                if (!txtStartExamCode.EditValueInt32.HasValue)
                {
                    MessageManager.Warning("Phải nhập số bắt đầu đúng định dạng. Ví dụ 005");
                    txtStartExamCode.Focus();
                    return;
                }

                // The width of the number comes from the typed text, not from its value. For a
                // start of "005" and a prefix "TN", the visible rows get TN005, TN006, TN007 and
                // so on. Only the last width-many digits are kept, so a number with more digits
                // than the start text is cut from the left.
                int intLenght = txtStartExamCode.Text.Length;
                int intCurrentExamCode = txtStartExamCode.EditValueInt32.Value;

                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow drw = gvData.GetDataRow(i);
                    // Fifteen zeros pad the number before the right-hand digits are cut. With a
                    // start text of "05" (width 2) and 120 visible rows, the last row gets 5 + 119
                    // = 124, which is cut to "24".
                    string strTemp = "000000000000000" + (intCurrentExamCode + i).ToString();
                    drw["ExamCode"] = txtPrefixExamCode.TextTrim + strTemp.Substring(strTemp.Length - intLenght);
                    drw["OrderIndex"] = drw["Order"];

                    drw["IsEdit"] = 1;
                }
            }
            // Numbering changes only grid data, so save is enabled to write it.
            btnSave.Enabled = mnuItemSave.Enabled = bolHavePermissionEdit;
            gvData.BestFitColumns();
        }

        /// <summary>
        /// Deletes, in one transaction, the schedules of every selected list row whose subject
        /// group the user may manage, then removes the selected rows from the grid.
        /// </summary>
        bool DeleteDataList()
        {
            // One object is reused for every row, and its four key fields are overwritten each
            // time.
            SIM_TestSchedule objTestSchedule = new SIM_TestSchedule();
            objTestSchedule.BeginTransaction();

            int[] rowIndex = gvList.GetSelectedRows();
            // Selected rows are walked backwards. A subject group the user may not manage is
            // skipped with a warning, and the first failed delete stops the loop without
            // committing.
            for (int i = rowIndex.Length - 1; i >= 0; i--)
            {
                DataRow drw = gvList.GetDataRow(rowIndex[i]);

                //kiểm tra có tồn tại một trong nhũng object name trên model hay không
                if (!Libs.UserSession.HasPermissionForSubjectGroup(PERMISSION_MANAGER, drw["SubjectGroupID"].ToString()))
                {
                    MessageManager.Warning("Bạn không có quyền xóa trên bộ môn '" + drw["SubjectGroupName"].ToString() + "'!");
                    continue;
                }

                objTestSchedule.YearID = Convert.ToInt32(drw["YearID"]);
                objTestSchedule.Semester = Convert.ToInt32(drw["Semester"]);
                objTestSchedule.TestOrder = Convert.ToInt32(drw["TestOrder"]);
                objTestSchedule.SubjectID = drw["SubjectID"].ToString();

                // A schedule is deleted by year, semester, test order and subject together.
                if (!objTestSchedule.DeleteForExamSchedule())
                {
                    ErrorManager.Error("Việc xoá lịch thi bị lỗi!");
                    return false;
                }
            }

            gvList.DeleteSelectedRows();
            objTestSchedule.CommitTransaction();

            return true;
        }

        /// <summary>
        /// Opens the shared single-select teacher picker and writes the chosen TeacherID into the
        /// given column of the schedule row.
        /// </summary>
        void SelectTeacher(DataRow drw, string fieldName)
        {
            var teacherForm = DeclarationManager.Training.frmSelectTeacher.Instance;
            // ItemSelected is reset so that closing the dialog without a choice leaves the row
            // unchanged. ShowDialog blocks until the user picks or cancels.
            teacherForm.ItemSelected = null;
            teacherForm.ISMultiSelect = false;
            teacherForm.SubjectID = null;
            teacherForm.ShowDialog();

            //wait for selecting value
            BO.SIM_Teacher objTeacher = teacherForm.ItemSelected;
            if (objTeacher != null)
            {
                drw[fieldName] = objTeacher.TeacherID;
                // IsEdit makes SaveTestSchedule include the row. Both callers are already limited
                // to managers, through the disabled menu or the double-click check.
                drw["IsEdit"] = 1;
                mnuItemSave.Enabled = btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the shared single-select room picker and writes the chosen RoomID into the given
        /// column of the schedule row.
        /// </summary>
        void SelectRoom(DataRow drw, string fieldName)
        {
            var roomForm = DeclarationManager.School.frmSelectRoom.Instance;
            // Every filter of the shared room form is reset, so nothing carries over from an
            // earlier caller.
            roomForm.ItemSelected = null;
            roomForm.SubjectID = null;
            roomForm.IsPractice = null;
            roomForm.IsPracticeRoom = null;
            roomForm.SizeForLearning = null;
            roomForm.SizeForTesting = null;
            roomForm.ISMultiSelect = false;
            roomForm.ShowDialog();

            //wait for selecting value
            BO.SIM_Room objRoom = roomForm.ItemSelected;
            if (objRoom != null)
            {
                drw[fieldName] = objRoom.RoomID;
                // Changing the room of a saved row makes the next save update it instead of adding
                // a new one.
                drw["IsEdit"] = 1;
                mnuItemSave.Enabled = btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Returns an error message for a schedule row, or empty text when the row may be saved.
        /// SaveTestSchedule stops on any non-empty result.
        /// </summary>
        string CheckValidItem(SIM_TestSchedule item)
        {
            return "";
        }

        /// <summary>
        /// Lưu lịch thi vào CSDL
        /// </summary>
        /// <returns>True/False</returns>
        bool SaveTestSchedule(IData objIData)
        {
            // Only schedule rows flagged IsEdit = 1 are written. A call with no edited rows
            // returns true without opening or touching a transaction.
            DataRow[] drwsEdited = dtbTestSchedule.Select("IsEdit = 1");
            if (drwsEdited.Length <= 0) return true;

            SIM_TestSchedule objTestSchedule = new SIM_TestSchedule();
            if (objIData != null)
                objTestSchedule.IDB = objIData;
            else
                objTestSchedule.BeginTransaction();

            foreach (DataRow drw in drwsEdited)
            {
                SIM_TestSchedule objBOTestSchedule = new SIM_TestSchedule();
                objBOTestSchedule.IDB = objTestSchedule.IDB;

                // Parse fills the business object from the grid row. If it returns false, the
                // whole save stops.
                if (objBOTestSchedule.Parse(drw))
                {
                    // A row that has a room also needs a positive Week and a Date. Week is written
                    // only by gvTestSchedule_ValidateRow, so a room added from the picker must
                    // have its date edited first, or the save stops with the incomplete-data
                    // error.
                    if (objBOTestSchedule.RoomID != null)
                    {
                        //nếu đủ thông tin
                        if (objBOTestSchedule.Week > 0 && objBOTestSchedule.Date != null && objBOTestSchedule.RoomID != null)
                        {
                            string msgError = CheckValidItem(objBOTestSchedule);
                            if (msgError != "")
                            {
                                ErrorManager.Error(msgError);
                                if (objIData == null) objTestSchedule.RollBackTransaction();
                                return false;
                            }
                            else
                            {
                                // The grid shows a one-based week (see gvTestSchedule_ValidateRow)
                                // and the stored value is one lower. For example, a date 10 days
                                // after the start of the year shows week 2 and saves week 1.
                                objBOTestSchedule.Week = objBOTestSchedule.Week - 1;
                                // ScheduleID is set only on rows loaded from the database, or on
                                // rows already saved whose key the callers copied back.
                                if (objBOTestSchedule.ScheduleID != null)
                                {
                                    if (!objBOTestSchedule.Update())
                                    {
                                        ErrorManager.Error("Việc cập nhật lịch thi bị lỗi!");
                                        return false;
                                    }
                                }
                                else
                                {
                                    objBOTestSchedule.CreatedUser = Libs.UserSession.Username;
                                    if (objBOTestSchedule.Add())
                                    {
                                        // A new schedule row is keyed in the grid by the temporary
                                        // ScheduleID2 set in mnuItemAddRoom_Click. Exam rows
                                        // already assigned to it are repointed to the real
                                        // ScheduleID here. This must run before SaveData in the
                                        // same transaction, or those rows would be inserted with
                                        // the temporary key.
                                        DataRow[] drwsExamSchedule = dtbData.Select("TestScheduleID=" + drw["ScheduleID2"].ToString());
                                        foreach (DataRow drwes in drwsExamSchedule)
                                            drwes["TestScheduleID"] = objBOTestSchedule.ScheduleID;

                                        drw["CreatedDate"] = DateTime.Now;
                                        // ScheduleID2 now holds the database key. The callers copy
                                        // it into ScheduleID afterwards, so the next save updates
                                        // this row instead of adding it again.
                                        drw["ScheduleID2"] = objBOTestSchedule.ScheduleID;
                                    }
                                    else
                                    {
                                        ErrorManager.Error("Việc thêm lịch thi bị lỗi!");
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            ErrorManager.Error("Bạn chưa chọn đầy đủ thông tin cho lịch thi!");
                            if (objIData == null) objTestSchedule.RollBackTransaction();
                            return false;
                        }
                    }
                    else
                    {
                        // A row with no room that was never saved needs no database call and is
                        // skipped. A saved one is deleted, and its students are detached in both
                        // tables.
                        if (objBOTestSchedule.ScheduleID != null)
                        {
                            if (!objBOTestSchedule.Delete())
                            {
                                ErrorManager.Error("Việc xoá lịch thi bị lỗi!");
                                return false;
                            }

                            // The students of the deleted schedule are found by its database key.
                            DataRow[] drwsData = dtbData.Select("TestScheduleID=" + objBOTestSchedule.ScheduleID);
                            foreach (DataRow drwData in drwsData)
                            {
                                // IsEdit makes SaveData delete these students' exam rows, because
                                // they now have an ExamScheduleID but no TestScheduleID.
                                drwData["IsEdit"] = 1;
                                drwData["TestScheduleID"] = DBNull.Value;
                            }

                            drwsData = dtbStudent.Select("TestScheduleID=" + objBOTestSchedule.ScheduleID);
                            foreach (DataRow drtStudent in drwsData)
                                drtStudent["TestScheduleID"] = DBNull.Value;
                        }
                    }
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin lịch thi để cập nhật bị lỗi!");
                    if (objIData == null) objTestSchedule.RollBackTransaction();
                    return false;
                }
            }

            if (objIData == null)
                objTestSchedule.CommitTransaction();

            return true;
        }
        #endregion

        private void mnuItemSelectTeacher_Click(object sender, EventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                // The focused column decides which supervisor column receives the choice.
                switch (gvTestSchedule.FocusedColumn.FieldName)
                {
                    case "TeacherID1":
                    case "TeacherID2":
                        SelectTeacher(drw, gvTestSchedule.FocusedColumn.FieldName);
                        break;
                    default:
                        // When focus is outside the teacher columns, the first supervisor is the
                        // one set.
                        SelectTeacher(drw, "TeacherID1");
                        break;
                }
            }
        }

        private void mnuItemSelectRoom_Click(object sender, EventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                // The focused column decides which room column receives the choice.
                switch (gvTestSchedule.FocusedColumn.FieldName)
                {
                    case "RoomID":
                    case "RoomID2":
                        SelectRoom(drw, gvTestSchedule.FocusedColumn.FieldName);
                        break;
                    default:
                        // When focus is outside the room columns, the first room is the one set.
                        SelectRoom(drw, "RoomID");
                        break;
                }
            }
        }

        /// <summary>
        /// Clears one supervisor column of the focused schedule row and flags the row for saving.
        /// </summary>
        private void mnuItemDeleteTeacher_Click(object sender, EventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                switch (gvTestSchedule.FocusedColumn.FieldName)
                {
                    case "TeacherID1":
                    case "TeacherID2":
                        drw[gvTestSchedule.FocusedColumn.FieldName] = "";
                        break;
                    default:
                        drw["TeacherID1"] = "";
                        break;
                }
                drw["IsEdit"] = true;
                mnuItemSave.Enabled = btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Clearing RoomID hides the row, and the next save deletes the schedule if it was saved.
        /// Clearing only RoomID2 keeps the row, which the next save updates.
        /// </summary>
        private void mnuItemDeleteRoom_Click(object sender, EventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                switch (gvTestSchedule.FocusedColumn.FieldName)
                {
                    case "RoomID":
                    case "RoomID2":
                        drw[gvTestSchedule.FocusedColumn.FieldName] = DBNull.Value;
                        break;
                    default:
                        drw["RoomID"] = DBNull.Value;
                        break;
                }
                drw["IsEdit"] = true;
                mnuItemSave.Enabled = btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Saves only schedule rows, in their own transaction, and leaves student exam rows alone.
        /// Students already moved into new rooms keep their IsEdit flags. Once SaveTestSchedule has
        /// repointed them to the real key, a later full save writes them.
        /// </summary>
        private void mnuItemSaveSchedule_Click(object sender, EventArgs e)
        {
            if (SaveTestSchedule(null))
            {
                mnuItemSaveSchedule.Enabled = false;

                foreach (DataRow drw in dtbTestSchedule.Rows)
                {
                    {
                        //nếu ko phải là đã xóa
                        if (drw.RowState != DataRowState.Deleted)
                        {
                            // After a successful save ScheduleID takes the real key and IsEdit is
                            // cleared, so a later save updates instead of adding. Fields of
                            // deleted rows cannot be read, so those rows are skipped.
                            drw["ScheduleID"] = drw["ScheduleID2"];
                            drw["IsEdit"] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a room or supervisor cell opens the matching picker, for managers only.
        /// Other columns do nothing.
        /// </summary>
        private void gvTestSchedule_DoubleClick(object sender, EventArgs e)
        {
            if (Libs.UserSession.HasPermission(PERMISSION_MANAGER))
            {
                DataRow drw = gvTestSchedule.GetFocusedDataRow();
                if (drw != null)
                {
                    switch (gvTestSchedule.FocusedColumn.FieldName)
                    {
                        case "TeacherID1":
                        case "TeacherID2":
                            SelectTeacher(drw, gvTestSchedule.FocusedColumn.FieldName);
                            break;
                        case "RoomID":
                        case "RoomID2":
                            SelectRoom(drw, gvTestSchedule.FocusedColumn.FieldName);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one schedule row for each room picked in the multi-select room dialog, and skips
        /// rooms already listed.
        /// </summary>
        private void mnuItemAddRoom_Click(object sender, EventArgs e)
        {
            var roomForm = DeclarationManager.School.frmSelectRoom.Instance;
            roomForm.SubjectID = null;
            roomForm.IsPractice = null;
            roomForm.IsPracticeRoom = null;
            roomForm.ISMultiSelect = true;
            roomForm.ShowDialog();

            //wait for selecting value
            List<BO.SIM_Room> lstSeleted = roomForm.ListSelected;
            // A null list adds nothing.
            if (lstSeleted != null)
            {
                long lngTempKey = DateTime.Now.ToBinary();
                foreach (BO.SIM_Room item in lstSeleted)
                {
                    // A room already present in the schedule grid is not added a second time.
                    if (gvTestSchedule.SearchRow("RoomID", item.RoomID) < 0)
                    {
                        DataRow drw = dtbTestSchedule.NewRow();

                        drw["RoomID"] = item.RoomID;
                        // The binary form of the current time, counted up per room, serves as a
                        // temporary ScheduleID2 so the room can be filtered on and assigned
                        // students before it has a database key. ScheduleID stays empty, so saving
                        // adds the row.
                        drw["ScheduleID2"] = lngTempKey++;
                        // Year, semester, subject and exam date are taken from the detail
                        // controls, so the row matches the current selection. The test order is
                        // fixed at 1.
                        drw["YearID"] = uYearSemester.YearIDEditValueInt32;
                        drw["Semester"] = uYearSemester.SemesterEditValueInt32;
                        drw["SubjectID"] = lookupSubjectID.EditValueString;
                        drw["ExamDateID"] = lookupExamDate.EditValueInt32;
                        drw["TestOrder"] = 1;
                        drw["IsEdit"] = 1;

                        // The save entries are enabled later, when the row is edited and passes
                        // gvTestSchedule_ValidateRow.
                        dtbTestSchedule.Rows.Add(drw);
                    }
                }
            }
        }

        private void mnuItemAddTestSchedule_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks that the schedule row has a date, a session and a room. It then derives Day and
        /// Week, flags the row, and enables every save entry.
        /// </summary>
        private void gvTestSchedule_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                SIM_TestSchedule objTestScheduleValidate = new SIM_TestSchedule();
                if (objTestScheduleValidate.Parse(drw))
                {
                    if (objTestScheduleValidate.Date == null || objTestScheduleValidate.TestSessionID == null || objTestScheduleValidate.RoomID == null)
                    {
                        ErrorManager.Error("Bạn phải chọn đầy đủ dữ liệu!");
                        e.Valid = false;
                    }
                    else
                    {
                        if (drw["Date"].ToString() != "")
                        {
                            //set giá trị cho các trường ngày, thứ dựa vào trường học kỳ
                            DateTime dtmDate = Convert.ToDateTime(drw["Date"]);
                            // Day stores the numeric DayOfWeek, where Sunday is 0.
                            drw["Day"] = Convert.ToInt64(dtmDate.DayOfWeek).ToString();

                            // The week number counts whole weeks from the start of the school year
                            // loaded in LoadEditData. A date 0 to 6 days after the start is week
                            // 1, and 10 days after is week 2.
                            TimeSpan ts = dtmDate - dtmFromDateOfYear;
                            // Integer division truncates toward zero. A date 13 days after the
                            // start gives 13 / 7 = 1, so week 2. A date 3 days before the start
                            // gives 0, so week 1. A date 10 days before gives -1, so week 0, which
                            // SaveTestSchedule rejects.
                            drw["Week"] = ts.Days / 7 + 1;
                        }
                        drw["IsEdit"] = true;

                        mnuItemSaveSchedule.Enabled = btnSave.Enabled = mnuItemSave.Enabled = true;
                    }
                }
                else
                {
                    ErrorManager.Error("Dòng dữ liệu bị lỗi!");
                    e.Valid = false;
                }
            }
        }

        private void gvTestSchedule_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // ValidateRow has already shown its own error, so the grid's default message is
            // suppressed. The row stays invalid until corrected.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void gvTestSchedule_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The student list on the right always follows the focused schedule row.
            FilterData();
        }

        /// <summary>
        /// Permissions are applied before reference data starts loading, so the buttons are gated
        /// from the first display.
        /// </summary>
        private void frmMakeGraduationExamSchedule_Load(object sender, EventArgs e)
        {
            CheckPermission();
            SetToolTip();

            //Nạp reference
            new System.Threading.Thread(LoadReferenceData).Start();

            //Default bắt đầu trên form list
            tcData.SelectedTabPage = tpList;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidData()) LoadData();
        }

        /// <summary>
        /// The full save writes schedules, then exam rows, in one transaction. It then reloads the
        /// students, marks the schedule rows as saved, and refreshes the list tab.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn có thực sự muốn lưu những thay đổi dữ liệu này?") == DialogResult.Yes)
            {
                IData data = JalvoZo.Data.CreateData();
                data.BeginTransaction();

                if (SaveTestSchedule(data))
                {
                    if (SaveData(data))
                    {
                        data.CommitTransaction();

                        // The student lists are reloaded after the commit so both grids show
                        // database state. Schedule rows keep the ScheduleID2 values written by
                        // SaveTestSchedule.
                        ReLoadEditData();
                        //Cập nhật lại thuộc tính cho dữ liệu vừa lưu
                        foreach (DataRow drw in dtbTestSchedule.Rows)
                        {
                            //nếu ko phải là đã xóa
                            if (drw.RowState != DataRowState.Deleted)
                            {
                                drw["ScheduleID"] = drw["ScheduleID2"];
                                drw["IsEdit"] = 0;
                            }
                        }

                        //Refresh list
                        LoadData();
                    }
                    else
                        data.RollBackTransaction();
                }
                else
                    data.RollBackTransaction();
            }
        }

        /// <summary>
        /// Editing any column except the tick enables save. Changing the tick only updates the
        /// single-remove button.
        /// </summary>
        private void gvData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (gvData.FocusedColumn.FieldName != "IsSelected")
                btnSave.Enabled = mnuItemSave.Enabled = bolHavePermissionEdit;
            else
                btnDeleteStudent.Enabled = mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0 && bolHavePermissionEdit;
        }

        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(e.RowHandle);
            if (drw != null)
            {
                // Rows without an ExamScheduleID have not been saved yet and are highlighted.
                if (drw["ExamScheduleID"].ToString() == "")
                    e.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            }
        }

        private void gvData_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(gvData.FocusedRowHandle);
            if (drw != null)
            {
                // A cell can be edited only when the user has the student-edit permission both in
                // general and for the row's science.
                e.Cancel = !(Libs.UserSession.HasPermission(PERMISSION_STUDENT_EDIT, drw["ScienceID"].ToString()) && bolHavePermissionEdit);
            }
        }

        private void mnuItemCheckAll_Click(object sender, EventArgs e)
        {
            CheckAllData(true);
        }

        private void mnuItemUnCheckAll_Click(object sender, EventArgs e)
        {
            CheckAllData(false);
        }

        /// <summary>
        /// This handler is also wired to lookupExamDate, so a change in either lookup reloads the
        /// whole detail tab.
        /// </summary>
        private void lookupSubjectID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupSubjectID.EditValue != null)
            {
                SIM_Subject objSubject = new SIM_Subject();
                objSubject.SubjectID = lookupSubjectID.EditValueString;
                // When the subject cannot be loaded, intSpecialType keeps its previous value.
                if(objSubject.Get())
                {
                    intSpecialType = objSubject.SpecialType;
                }
            }
            // The reload runs even when the subject is empty, and then it clears every detail
            // grid.
            LoadEditData();
        }

        private void gvStudent_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Single move needs highlighted students and the edit permission.
            btnAddStudent.Enabled = mnuItemAdd.Enabled = (gvStudent.SelectedRowsCount > 0 && bolHavePermissionEdit);
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            AddData(true);
        }

        private void btnAddStudent_Click(object sender, EventArgs e)
        {
            AddData(false);
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            DelData(true);
        }

        private void btnDeleteStudent_Click(object sender, EventArgs e)
        {
            DelData(false);
        }

        /// <summary>
        /// Closing goes through ConfirmCommitEdit, so a cancelled or failed save keeps the form
        /// open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit()) this.Close();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void gvStudent_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Single move needs highlighted students, a focused schedule to receive them, and the
            // edit permission.
            btnAddStudent.Enabled = mnuItemAdd.Enabled = (gvStudent.SelectedRowsCount > 0 && gvTestSchedule.GetFocusedDataRow() != null && bolHavePermissionEdit);
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            btnDeleteStudent.Enabled = mnuItemDelete.Enabled = (gvData.SelectedRowsCount > 0 && bolHavePermissionEdit);
        }

        private void mnuItemCheckAll1_Click(object sender, EventArgs e)
        {
            CheckAllStudent(true);
        }

        private void mnuItemUnCheckAll1_Click(object sender, EventArgs e)
        {
            CheckAllStudent(false);
        }

        private void gvStudent_EndSorting(object sender, EventArgs e)
        {
            gvStudent.SetOrder("Order");
        }

        private void gvData_EndSorting(object sender, EventArgs e)
        {
            gvData.SetOrder("Order");
        }

        /// <summary>
        /// Ticking or unticking a class refilters the unassigned students at once.
        /// </summary>
        private void gvClass_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            FilterStudent();
        }

        private void chkIsUseStudentCode_CheckedChanged(object sender, EventArgs e)
        {
            // The prefix and start number apply only when exam numbers are generated, not when
            // student codes are copied.
            txtPrefixExamCode.Enabled = txtStartExamCode.Enabled = !chkIsUseStudentCode.Checked;
        }

        private void btnCreateExamCode_Click(object sender, EventArgs e)
        {
            CreateExamCode();
        }

        private void cbxTestOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEditData();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Tabs can only be changed from code. bolIsEditing must be set before SelectedTabPage
            // is assigned, as btnAdd, btnEdit and btnCancel do, or this handler cancels the
            // switch.
            if ((!bolIsEditing && e.Page == tpDetail) ||                //Đang ở page List mà muốn nhảy vào page Detail
                (bolIsEditing && e.Page == tpList)) e.Cancel = true;    //Đang ở page Detail muốn nhảy vào page List
        }

        private void frmMakeGraduationExamSchedule_KeyDown(object sender, KeyEventArgs e)
        {
            // The same keys do different things in each tab. F5 refreshes the list tab, or reloads
            // the reference data and students in the detail tab. F6 saves only while editing, and
            // Escape leaves editing through btnCancel_Click.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                    if (!bolIsEditing) btnSearch_Click(sender, null);
                    break;
                case Keys.F4:
                    if (btnDeleteStudent.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing) mnuItemRefreshList_Click(sender, null);
                    else
                    {
                        RefreshReferenceData();
                        ReLoadEditData();
                    }
                    break;
                case Keys.F6:
                    if (btnSave.Enabled && bolIsEditing) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    // F8 deletes the selected list rows when the Delete button is enabled and the
                    // list tab is open.
                    if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (bolIsEditing) btnCancel_Click(sender, null);
                    break;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ConfirmCommitEdit())
            {
                // The flag is cleared first, so that the change back to the list tab is allowed.
                bolIsEditing = false;
                tcData.SelectedTabPage = tpList;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clearing the exam date makes LoadEditData empty every detail grid before the tab
            // opens.
            lookupExamDate.EditValue = null;
            LoadEditData();

            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
        }

        /// <summary>
        /// After deleting, Edit follows whether any list row still has focus.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteDataList();
                mnuItemEditList.Enabled = btnEdit.Enabled = gvList.GetFocusedDataRow() != null;
            }
        }

        /// <summary>
        /// The focused list row supplies year, semester, exam date and subject for the detail tab.
        /// Nothing happens when no row has focus.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow drwEdit = gvList.GetFocusedDataRow();
            if (drwEdit != null)
            {
                uYearSemester.YearIDEditValue = drwEdit["YearID"];
                uYearSemester.SemesterEditValue = drwEdit["Semester"];

                lookupExamDate.EditValue = drwEdit["ExamDateID"];
                lookupSubjectID.EditValue = drwEdit["SubjectID"];

                //chuyển sang thanh thao tác nhập thông thường
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
            }
        }

        /// <summary>
        /// Marks reference data for reloading and reloads it, then reruns the search with the usual
        /// year and semester check.
        /// </summary>
        private void mnuItemRefreshList_Click(object sender, EventArgs e)
        {
            RefreshReferenceData();
            this.btnSearch_Click(sender, e);
        }

        private void mnuItemExportExcelList_Click(object sender, EventArgs e)
        {
            gvList.QuickExportToExcel();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Pending edits are offered for saving before the reload discards them.
            if (ConfirmCommitEdit()) LoadEditData();
        }

        void mnuItemRefresh1_Click(object sender, System.EventArgs e)
        {
            // Pending edits are offered for saving before the reload discards them.
            if (ConfirmCommitEdit()) LoadEditData();
        }

        private void mnuItemRefreshTestSchedule_Click(object sender, EventArgs e)
        {
            // Pending edits are offered for saving before the reload discards them.
            if (ConfirmCommitEdit()) LoadEditData();
        }

        private void mnuItemDeleteTestSchedule_Click(object sender, System.EventArgs e)
        {
            int[] intRowList = gvTestSchedule.GetSelectedRows();
            // The handles are sorted so the backward walk starts at the last row. Each cleared
            // RoomID filters its row out, which would shift the handles that follow it.
            Array.Sort(intRowList);
            if (intRowList.Length > 0)
            {
                for (int i = intRowList.Length - 1; i >= 0; i--)
                {
                    DataRow drw = gvTestSchedule.GetDataRow(intRowList[i]);
                    // Clearing RoomID hides the row through the "RoomID is not null" filter and
                    // marks it for deletion by SaveTestSchedule on the next save.
                    drw["RoomID"] = DBNull.Value;
                    drw["IsEdit"] = 1;
                }

                // The data grid is refiltered because the focused schedule may have changed.
                FilterData();

                mnuItemSaveSchedule.Enabled = btnSave.Enabled = mnuItemSave.Enabled = true;
            }
        }

        void uYearSemesterSearch_EditValueChanged(object sender, EventArgs arg)
        {
            // The list reloads by itself only when both year and semester are chosen.
            if (uYearSemesterSearch.YearIDEditValue != null && uYearSemesterSearch.SemesterEditValue != null)
            {
                LoadData();
            }
        }

        void gvData_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            string strFocusedColumn = gvData.FocusedColumn.FieldName;
            switch (strFocusedColumn)
            {
                // An exam number or order index already present on another row of gvData is
                // rejected, so both stay unique within the focused schedule.
                case "ExamCode":
                    // The duplicate check runs only after the editor's own validation has passed.
                    if (e.Valid)
                    {
                        if (gvData.SearchRow("ExamCode", e.Value, gvData.FocusedRowHandle) >= 0)
                        {
                            e.ErrorText = "Đã tồn tại số báo danh này!";
                            e.Valid = false;
                        }
                    }
                    break;
                case "OrderIndex":
                    if (e.Valid)
                    {
                        if (gvData.SearchRow("OrderIndex", e.Value, gvData.FocusedRowHandle) >= 0)
                        {
                            e.ErrorText = "Đã tồn tại số thứ tự này!";
                            e.Valid = false;
                        }
                    }
                    break;
            }

        }

        void mnuItemExportTemplateExcel_Click(object sender, EventArgs e)
        {
            DataRow drwFocused = gvTestSchedule.GetFocusedDataRow();
            if (drwFocused != null)
            {
                Hashtable hstbParameter = new Hashtable();
                // Each key must match a placeholder in the template file. The export also needs a
                // "Mã SV" column, and the warning is shown when it is missing.
                hstbParameter.Add("{Phòng}", drwFocused["RoomID"].ToString());
                // The {Môn} placeholder takes the text of the exam-date lookup.
                hstbParameter.Add("{Môn}", lookupExamDate.Text);
                hstbParameter.Add("{Niên}", uYearSemester.YearEditValueText);
                hstbParameter.Add("{Kì}", uYearSemester.SemesterEditValue.ToString());

                // The template path is relative to the application's startup folder.
                if (!gvData.ExportTemplateExcel("Mã SV", hstbParameter,
                                  Application.StartupPath + "/Report/StudentManager/Learning/DanhSachDuThiTheoPhong.xls", null, null))
                    MessageManager.Warning("File mẫu chưa đúng định dạng hoặc chưa có cột ''Mã SV''!");
            }
            else
                MessageManager.Warning("Không có lịch thi để xuất!");
        }

        private void mnuItemPrint3_Click(object sender, EventArgs e)
        {
            string strRepx = "Report/StudentManager/Learning/Leaning_DanhSachDuThi_TheoPhong_Mau3.repx";

            // The report gets a snapshot of the rows visible in gvData, in display order.
            DataTable dtbExport = dtbData.DefaultView.ToTable();

            // The report gets its own copy of the rows, so later edits in the grid do not change
            // it.
            var reportView = new SystemManager.Report.frmReportView(dtbExport, strRepx, false);
            reportView.Show();
        }

        private void mnuItemPrintForScan_Click(object sender, EventArgs e)
        {
            // When no schedule has focus, RoomID stays empty and the report gets an empty room.
            string RoomID = "";
            DataRow drw = gvTestSchedule.GetFocusedDataRow();
            if (drw != null)
            {
                RoomID = drw["RoomID"].ToString();
            }

            // The scan record is written before the report is shown. Each print therefore creates
            // a new record, even if the report is then closed.
            long? intRecognizeCheckID = SaveForScan();
            if (intRecognizeCheckID != null)
            {
                DataTable dtbDataScan = dtbData.DefaultView.ToTable();
                // When no rows are visible, the scan record already written is kept, but nothing
                // is printed.
                if (dtbDataScan.Rows.Count == 0) return;
                // The code type is fixed here, so the QC14 layout is always the one chosen.
                int intTempCodeType = 14;
                string strRepx = "";
                switch (intTempCodeType)
                {
                    case 14:
                        strRepx = "Report/StudentManager/Learning/Leaning_DSThi_QC14_Scan.repx";
                        break;
                    case 40:
                    case 46: 
                        strRepx = "Report/StudentManager/Learning/Leaning_DSThi_QC40_Scan.repx";
                        break;
                    default:
                        strRepx = "Report/StudentManager/Learning/Leaning_DSThi_QC14_Scan.repx";
                        break;
                }

                var report = new SystemManager.Report.frmReportView(dtbDataScan, strRepx, false);

                report.SetParameter("par_Recognize", intRecognizeCheckID);
                report.SetParameter("par_Room", RoomID);
                report.SetParameter("par_Semester", uYearSemester.SemesterEditValue);
                report.SetParameter("par_Year", uYearSemester.YearEditValueText);
                // The print date is sent as text with spaces around the slashes.
                report.SetParameter("par_PrintDate", DateTime.Now.ToString("dd / MM / yyyy"));
                report.Show();
            }
        }
        #region Set bind data to grid
        /// <summary>
        /// Classes for the current subject and exam date. Their IsSelected ticks drive
        /// FilterStudent.
        /// </summary>
        DataTable dtbClass = null;
        /// <summary>
        /// Students for the unassigned side. Any non-null TestScheduleID hides a row from
        /// gvStudent.
        /// </summary>
        DataTable dtbStudent = null;
        /// <summary>
        /// One row per room. Rows whose RoomID was cleared stay here with IsEdit set until a save
        /// deletes them.
        /// </summary>
        DataTable dtbTestSchedule = null;
        /// <summary>
        /// Copy of dtbStudent that holds real or temporary schedule keys, exam numbers and the
        /// IsEdit flags that SaveData writes.
        /// </summary>
        DataTable dtbData = null;
        #endregion
    }
}
