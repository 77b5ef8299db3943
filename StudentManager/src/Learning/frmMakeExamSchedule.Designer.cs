namespace StudentManager.Learning
{
    partial class frmMakeExamSchedule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMakeExamSchedule));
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
            this.mnuItemPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrintForScan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint_DSDuThiSatHach = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportTemplateExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tcData = new Control.DgTabControl();
            this.tpList = new DevExpress.XtraTab.XtraTabPage();
            this.btnEdit = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.btnAdd = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.btnSearch = new Control.DgButton();
            this.dgLabel2 = new Control.DgLabel();
            this.uSubjectGroupSearch = new DeclarationManager.Education.USubjectGroup();
            this.cbxTestOrderSearch = new DevExpress.XtraEditors.ComboBoxEdit();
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
            this.dgLabel1 = new Control.DgLabel();
            this.cbxTestOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIsAllowExam = new Control.DgCheckEdit();
            this.uSubjectGroup = new DeclarationManager.Education.USubjectGroup();
            this.gcClass = new Control.DgGridControl();
            this.gvClass = new Control.DgGridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddAll = new Control.DgButton();
            this.btnDeleteAll = new Control.DgButton();
            this.lookupSubjectID = new Control.UGridLookUpEdit();
            this.btnAddStudent = new Control.DgButton();
            this.btnDeleteStudent = new Control.DgButton();
            this.gcStudent = new Control.DgGridControl();
            this.gvStudent = new Control.DgGridView();
            this.uExamDate = new ExamManager.Declaration.UExamDate();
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
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrderSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            this.mnuPopupList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowExam.Properties)).BeginInit();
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
            this.mnuItemExportExcel1.Image = global::StudentManager.Properties.Resources.excel;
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
            this.mnuItemAddRoom.Image = global::StudentManager.Properties.Resources.Add;
            this.mnuItemAddRoom.Name = "mnuItemAddRoom";
            this.mnuItemAddRoom.Size = new System.Drawing.Size(165, 22);
            this.mnuItemAddRoom.Text = "Thêm phòng";
            this.mnuItemAddRoom.Click += new System.EventHandler(this.mnuItemAddRoom_Click);
            // 
            // mnuItemAddTestSchedule
            // 
            this.mnuItemAddTestSchedule.Image = global::StudentManager.Properties.Resources.AddEvent;
            this.mnuItemAddTestSchedule.Name = "mnuItemAddTestSchedule";
            this.mnuItemAddTestSchedule.Size = new System.Drawing.Size(165, 22);
            this.mnuItemAddTestSchedule.Text = "Thêm lịch thi";
            this.mnuItemAddTestSchedule.Visible = false;
            this.mnuItemAddTestSchedule.Click += new System.EventHandler(this.mnuItemAddTestSchedule_Click);
            // 
            // mnuItemDeleteTestSchedule
            // 
            this.mnuItemDeleteTestSchedule.Image = global::StudentManager.Properties.Resources.Delete;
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
            this.mnuItemDeleteTeacher.Image = global::StudentManager.Properties.Resources.Undo;
            this.mnuItemDeleteTeacher.Name = "mnuItemDeleteTeacher";
            this.mnuItemDeleteTeacher.Size = new System.Drawing.Size(165, 22);
            this.mnuItemDeleteTeacher.Text = "Bỏ chọn giám thị";
            this.mnuItemDeleteTeacher.Click += new System.EventHandler(this.mnuItemDeleteTeacher_Click);
            // 
            // mnuItemDeleteRoom
            // 
            this.mnuItemDeleteRoom.Image = global::StudentManager.Properties.Resources.Undo;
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
            this.mnuItemSaveSchedule.Image = global::StudentManager.Properties.Resources.Save;
            this.mnuItemSaveSchedule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSaveSchedule.Name = "mnuItemSaveSchedule";
            this.mnuItemSaveSchedule.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSaveSchedule.Size = new System.Drawing.Size(165, 22);
            this.mnuItemSaveSchedule.Text = "Cập nhật";
            this.mnuItemSaveSchedule.Click += new System.EventHandler(this.mnuItemSaveSchedule_Click);
            // 
            // mnuItemRefreshTestSchedule
            // 
            this.mnuItemRefreshTestSchedule.Image = global::StudentManager.Properties.Resources.Refresh;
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(182, 254);
            // 
            // mnuItemCheckAll
            // 
            this.mnuItemCheckAll.Image = global::StudentManager.Properties.Resources.CheckIcon;
            this.mnuItemCheckAll.Name = "mnuItemCheckAll";
            this.mnuItemCheckAll.Size = new System.Drawing.Size(181, 22);
            this.mnuItemCheckAll.Text = "Chọn hết";
            this.mnuItemCheckAll.Click += new System.EventHandler(this.mnuItemCheckAll_Click);
            // 
            // mnuItemUnCheckAll
            // 
            this.mnuItemUnCheckAll.Image = global::StudentManager.Properties.Resources.UnCheckIcon;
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
            this.mnuItemPrint1,
            this.mnuItemPrint2,
            this.mnuItemPrintForScan,
            this.mnuItemPrint_DSDuThiSatHach});
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.Size = new System.Drawing.Size(181, 22);
            this.mnuItemPrint.Text = "In danh sách";
            // 
            // mnuItemPrint1
            // 
            this.mnuItemPrint1.Name = "mnuItemPrint1";
            this.mnuItemPrint1.Size = new System.Drawing.Size(210, 22);
            this.mnuItemPrint1.Text = "Danh sách dự thi theo lớp";
            this.mnuItemPrint1.Visible = false;
            this.mnuItemPrint1.Click += new System.EventHandler(this.mnuItemPrint1_Click);
            // 
            // mnuItemPrint2
            // 
            this.mnuItemPrint2.Name = "mnuItemPrint2";
            this.mnuItemPrint2.Size = new System.Drawing.Size(210, 22);
            this.mnuItemPrint2.Text = "Danh sách dự thi";
            this.mnuItemPrint2.Visible = false;
            this.mnuItemPrint2.Click += new System.EventHandler(this.mnuItemPrint2_Click);
            // 
            // mnuItemPrintForScan
            // 
            this.mnuItemPrintForScan.Name = "mnuItemPrintForScan";
            this.mnuItemPrintForScan.Size = new System.Drawing.Size(210, 22);
            this.mnuItemPrintForScan.Text = "Danh sách dự thi - Scan";
            this.mnuItemPrintForScan.Visible = false;
            this.mnuItemPrintForScan.Click += new System.EventHandler(this.mnuItemPrintForScan_Click);
            // 
            // mnuItemPrint_DSDuThiSatHach
            // 
            this.mnuItemPrint_DSDuThiSatHach.Name = "mnuItemPrint_DSDuThiSatHach";
            this.mnuItemPrint_DSDuThiSatHach.Size = new System.Drawing.Size(210, 22);
            this.mnuItemPrint_DSDuThiSatHach.Text = "Danh sách dự thi sát hạch";
            this.mnuItemPrint_DSDuThiSatHach.Click += new System.EventHandler(this.mnuItemPrint_DSDuThiSatHach_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::StudentManager.Properties.Resources.excel;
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
            this.tcData.Size = new System.Drawing.Size(1060, 569);
            this.tcData.TabIndex = 46;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnSearch);
            this.tpList.Controls.Add(this.dgLabel2);
            this.tpList.Controls.Add(this.uSubjectGroupSearch);
            this.tpList.Controls.Add(this.cbxTestOrderSearch);
            this.tpList.Controls.Add(this.uYearSemesterSearch);
            this.tpList.Controls.Add(this.gcList);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(1054, 543);
            this.tpList.Text = "Danh sách lịch thi";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Image = global::StudentManager.Properties.Resources.Edit;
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
            this.btnDelete.Image = global::StudentManager.Properties.Resources.Delete;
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
            this.btnAdd.Image = global::StudentManager.Properties.Resources.Add;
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
            this.btnClose.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(973, 517);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::StudentManager.Properties.Resources.Search;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(630, 31);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.TabIndex = 50;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(469, 37);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(41, 14);
            this.dgLabel2.TabIndex = 49;
            this.dgLabel2.Text = "Lần thi:";
            // 
            // uSubjectGroupSearch
            // 
            this.uSubjectGroupSearch.EditorLeft = 55;
            this.uSubjectGroupSearch.Location = new System.Drawing.Point(8, 8);
            this.uSubjectGroupSearch.Name = "uSubjectGroupSearch";
            this.uSubjectGroupSearch.ReadOnly = false;
            this.uSubjectGroupSearch.ScienceEditValue = null;
            this.uSubjectGroupSearch.ScienceFilter = "";
            this.uSubjectGroupSearch.Size = new System.Drawing.Size(238, 46);
            this.uSubjectGroupSearch.SubjectGroupEditValue = null;
            this.uSubjectGroupSearch.SubjectGroupFilter = "";
            this.uSubjectGroupSearch.TabIndex = 47;
            this.uSubjectGroupSearch.EditValueChanged += new DeclarationManager.Education.USubjectGroup.EditValueChangedDelegate(this.uSubjectGroupSearch_EditValueChanged);
            // 
            // cbxTestOrderSearch
            // 
            this.cbxTestOrderSearch.EditValue = "1";
            this.cbxTestOrderSearch.Location = new System.Drawing.Point(522, 34);
            this.cbxTestOrderSearch.Name = "cbxTestOrderSearch";
            this.cbxTestOrderSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTestOrderSearch.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbxTestOrderSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTestOrderSearch.Size = new System.Drawing.Size(79, 20);
            this.cbxTestOrderSearch.TabIndex = 48;
            this.cbxTestOrderSearch.SelectedIndexChanged += new System.EventHandler(this.uSubjectGroupSearch_EditValueChanged);
            // 
            // uYearSemesterSearch
            // 
            this.uYearSemesterSearch.EditorLeft = 70;
            this.uYearSemesterSearch.Location = new System.Drawing.Point(263, 8);
            this.uYearSemesterSearch.Name = "uYearSemesterSearch";
            this.uYearSemesterSearch.ReadOnly = false;
            this.uYearSemesterSearch.SemesterEditValue = null;
            this.uYearSemesterSearch.Size = new System.Drawing.Size(187, 46);
            this.uYearSemesterSearch.TabIndex = 46;
            this.uYearSemesterSearch.YearIDEditValue = null;
            this.uYearSemesterSearch.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uSubjectGroupSearch_EditValueChanged);
            // 
            // gcList
            // 
            this.gcList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcList.ContextMenuStrip = this.mnuPopupList;
            this.gcList.EnterMoveNextControl = true;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gcList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gcList.Location = new System.Drawing.Point(-1, 60);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.Size = new System.Drawing.Size(1048, 447);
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
            this.mnuItemAddList.Image = global::StudentManager.Properties.Resources.Add;
            this.mnuItemAddList.Name = "mnuItemAddList";
            this.mnuItemAddList.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAddList.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAddList.Text = "Thêm";
            // 
            // mnuItemDeleteList
            // 
            this.mnuItemDeleteList.Image = global::StudentManager.Properties.Resources.Delete;
            this.mnuItemDeleteList.Name = "mnuItemDeleteList";
            this.mnuItemDeleteList.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDeleteList.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeleteList.Text = "Xóa";
            this.mnuItemDeleteList.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEditList
            // 
            this.mnuItemEditList.Image = global::StudentManager.Properties.Resources.Edit;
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
            this.mnuItemExportExcelList.Image = global::StudentManager.Properties.Resources.excel;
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
            this.gvList.IndicatorWidth = 35;
            this.gvList.IsSelecting = false;
            this.gvList.LanguageID = 1;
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
            this.gvList.SummaryCollection = "";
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
            this.tpDetail.Size = new System.Drawing.Size(1054, 543);
            this.tpDetail.Text = "Chi tiết bố trí lịch thi";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dgLabel1);
            this.splitContainerControl1.Panel1.Controls.Add(this.cbxTestOrder);
            this.splitContainerControl1.Panel1.Controls.Add(this.chkIsAllowExam);
            this.splitContainerControl1.Panel1.Controls.Add(this.uSubjectGroup);
            this.splitContainerControl1.Panel1.Controls.Add(this.gcClass);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnAddAll);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnDeleteAll);
            this.splitContainerControl1.Panel1.Controls.Add(this.lookupSubjectID);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnAddStudent);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnDeleteStudent);
            this.splitContainerControl1.Panel1.Controls.Add(this.gcStudent);
            this.splitContainerControl1.Panel1.Controls.Add(this.uExamDate);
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1054, 543);
            this.splitContainerControl1.SplitterPosition = 469;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // dgLabel1
            // 
            this.dgLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(182, 86);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(41, 14);
            this.dgLabel1.TabIndex = 45;
            this.dgLabel1.Text = "Lần thi:";
            // 
            // cbxTestOrder
            // 
            this.cbxTestOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxTestOrder.EditValue = "1";
            this.cbxTestOrder.Location = new System.Drawing.Point(323, 83);
            this.cbxTestOrder.Name = "cbxTestOrder";
            this.cbxTestOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTestOrder.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbxTestOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTestOrder.Size = new System.Drawing.Size(111, 20);
            this.cbxTestOrder.TabIndex = 44;
            this.cbxTestOrder.SelectedIndexChanged += new System.EventHandler(this.cbxTestOrder_SelectedIndexChanged);
            // 
            // chkIsAllowExam
            // 
            this.chkIsAllowExam.EnterMoveNextControl = true;
            this.chkIsAllowExam.Location = new System.Drawing.Point(273, 218);
            this.chkIsAllowExam.Name = "chkIsAllowExam";
            this.chkIsAllowExam.Properties.Caption = "Chỉ hiển thị sinh viên được thi";
            this.chkIsAllowExam.Size = new System.Drawing.Size(169, 19);
            this.chkIsAllowExam.TabIndex = 65;
            this.chkIsAllowExam.CheckedChanged += new System.EventHandler(this.chkIsAllowExam_CheckedChanged);
            // 
            // uSubjectGroup
            // 
            this.uSubjectGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uSubjectGroup.EditorLeft = 55;
            this.uSubjectGroup.Location = new System.Drawing.Point(8, 8);
            this.uSubjectGroup.Name = "uSubjectGroup";
            this.uSubjectGroup.ReadOnly = false;
            this.uSubjectGroup.ScienceEditValue = null;
            this.uSubjectGroup.ScienceFilter = "";
            this.uSubjectGroup.Size = new System.Drawing.Size(238, 46);
            this.uSubjectGroup.SubjectGroupEditValue = null;
            this.uSubjectGroup.SubjectGroupFilter = "";
            this.uSubjectGroup.TabIndex = 43;
            this.uSubjectGroup.EditValueChanged += new DeclarationManager.Education.USubjectGroup.EditValueChangedDelegate(this.uSubjectGroup_EditValueChanged);
            // 
            // gcClass
            // 
            this.gcClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcClass.EnterMoveNextControl = true;
            gridLevelNode3.RelationName = "Level1";
            this.gcClass.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.gcClass.Location = new System.Drawing.Point(-2, 111);
            this.gcClass.MainView = this.gvClass;
            this.gcClass.Name = "gcClass";
            this.gcClass.Size = new System.Drawing.Size(436, 104);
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
            this.gvClass.IndicatorWidth = 35;
            this.gvClass.IsSelecting = false;
            this.gvClass.LanguageID = 1;
            this.gvClass.Name = "gvClass";
            this.gvClass.OptionsMenu.EnableColumnMenu = false;
            this.gvClass.OptionsMenu.EnableFooterMenu = false;
            this.gvClass.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvClass.OptionsSelection.MultiSelect = true;
            this.gvClass.OptionsView.ColumnAutoWidth = false;
            this.gvClass.OptionsView.ShowGroupPanel = false;
            this.gvClass.ResetGridColumn = true;
            this.gvClass.RowFilter = "";
            this.gvClass.SummaryCollection = "";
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
            // lookupSubjectID
            // 
            this.lookupSubjectID.AllowNull = true;
            this.lookupSubjectID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupSubjectID.Caption = "Môn học:";
            this.lookupSubjectID.DataSource = null;
            this.lookupSubjectID.EditorLeft = 55;
            this.lookupSubjectID.EditValue = null;
            this.lookupSubjectID.EditValueInt32 = null;
            this.lookupSubjectID.EditValueInt64 = null;
            this.lookupSubjectID.EditValueString = null;
            this.lookupSubjectID.EditValueText = "";
            this.lookupSubjectID.FontSize = 9F;
            this.lookupSubjectID.Location = new System.Drawing.Point(7, 60);
            this.lookupSubjectID.Name = "lookupSubjectID";
            this.lookupSubjectID.ReadOnly = false;
            this.lookupSubjectID.RowFilter = "";
            this.lookupSubjectID.Size = new System.Drawing.Size(239, 21);
            this.lookupSubjectID.TabIndex = 42;
            this.lookupSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSubjectID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSubjectID_EditValueChanged);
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
            this.gcStudent.EnterMoveNextControl = true;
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
            this.gvStudent.IndicatorWidth = 35;
            this.gvStudent.IsSelecting = false;
            this.gvStudent.LanguageID = 1;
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
            this.gvStudent.SummaryCollection = "";
            this.gvStudent.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvStudent_SelectionChanged);
            this.gvStudent.EndSorting += new System.EventHandler(this.gvStudent_EndSorting);
            this.gvStudent.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvStudent_ValidateRow);
            // 
            // uExamDate
            // 
            this.uExamDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uExamDate.EditorLeft = 60;
            this.uExamDate.ExamDateID = null;
            this.uExamDate.Location = new System.Drawing.Point(263, 8);
            this.uExamDate.Name = "uExamDate";
            this.uExamDate.ReadOnly = false;
            this.uExamDate.Size = new System.Drawing.Size(171, 71);
            this.uExamDate.TabIndex = 66;
            this.uExamDate.EditValueChanged += new ExamManager.Declaration.UExamDate.EditValueChangedDelegate(this.uExamDate_EditValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::StudentManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(497, 173);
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
            this.gcTestSchedule.EnterMoveNextControl = true;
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
            this.gcTestSchedule.Size = new System.Drawing.Size(571, 158);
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
            this.gridColumn9,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21});
            this.gvTestSchedule.GridControl = this.gcTestSchedule;
            this.gvTestSchedule.IndicatorWidth = 35;
            this.gvTestSchedule.IsSelecting = false;
            this.gvTestSchedule.LanguageID = 1;
            this.gvTestSchedule.Name = "gvTestSchedule";
            this.gvTestSchedule.OptionsMenu.EnableColumnMenu = false;
            this.gvTestSchedule.OptionsMenu.EnableFooterMenu = false;
            this.gvTestSchedule.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvTestSchedule.OptionsSelection.MultiSelect = true;
            this.gvTestSchedule.OptionsView.ColumnAutoWidth = false;
            this.gvTestSchedule.OptionsView.ShowGroupPanel = false;
            this.gvTestSchedule.ResetGridColumn = true;
            this.gvTestSchedule.RowFilter = "";
            this.gvTestSchedule.SummaryCollection = "";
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
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Bắt đầu";
            this.gridColumn19.DisplayFormat.FormatString = "dd/MM/yy HH:mm";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn19.FieldName = "StartAt";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 8;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Kết thúc";
            this.gridColumn20.DisplayFormat.FormatString = "dd/MM/yy HH:mm";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn20.FieldName = "FinishAt";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 9;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Khoá";
            this.gridColumn21.FieldName = "IsLocked";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 10;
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
            this.gcData.EnterMoveNextControl = true;
            gridLevelNode6.RelationName = "Level1";
            this.gcData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode6});
            this.gcData.Location = new System.Drawing.Point(10, 202);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(567, 338);
            this.gcData.TabIndex = 33;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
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
            this.gvData.SummaryCollection = "";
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
            this.btnCreateExamCode.Image = global::StudentManager.Properties.Resources.arrow_down;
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
            this.btnSave.Image = global::StudentManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(415, 173);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkIsUseStudentCode
            // 
            this.chkIsUseStudentCode.EnterMoveNextControl = true;
            this.chkIsUseStudentCode.Location = new System.Drawing.Point(176, 174);
            this.chkIsUseStudentCode.Name = "chkIsUseStudentCode";
            this.chkIsUseStudentCode.Properties.Caption = "Sử dụng MSV";
            this.chkIsUseStudentCode.Size = new System.Drawing.Size(94, 19);
            this.chkIsUseStudentCode.TabIndex = 46;
            this.chkIsUseStudentCode.CheckedChanged += new System.EventHandler(this.chkIsUseStudentCode_CheckedChanged);
            // 
            // txtPrefixExamCode
            // 
            this.txtPrefixExamCode.AllowNull = true;
            this.txtPrefixExamCode.Caption = "SBD:";
            this.txtPrefixExamCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPrefixExamCode.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtPrefixExamCode.EditorLeft = 40;
            this.txtPrefixExamCode.EditValue = null;
            this.txtPrefixExamCode.EditValueDouble = null;
            this.txtPrefixExamCode.EditValueInt32 = null;
            this.txtPrefixExamCode.EnterMoveNext = true;
            this.txtPrefixExamCode.FontSize = 9F;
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
            this.txtStartExamCode.EnterMoveNext = true;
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
            this.txtStartExamCode.Size = new System.Drawing.Size(50, 20);
            this.txtStartExamCode.TabIndex = 45;
            this.txtStartExamCode.TextTrim = "";
            // 
            // frmMakeExamSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 569);
            this.Controls.Add(this.tcData);
            this.KeyPreview = true;
            this.Name = "frmMakeExamSchedule";
            this.ShowIcon = false;
            this.Text = "Tổ chức thi";
            this.Load += new System.EventHandler(this.frmMakeExamSchedule_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMakeExamSchedule_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.mnuPopupGrid1.ResumeLayout(false);
            this.mnuPopupTestSchedule.ResumeLayout(false);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrderSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            this.mnuPopupList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowExam.Properties)).EndInit();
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

        #endregion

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
        private Control.DgLabel dgLabel1;
        private DeclarationManager.Education.USubjectGroup uSubjectGroup;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTestOrder;
        private Control.DgGridControl gcClass;
        private Control.DgGridView gvClass;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private Control.DgButton btnAddAll;
        private Control.DgButton btnDeleteAll;
        private Control.UGridLookUpEdit lookupSubjectID;
        private Control.DgButton btnAddStudent;
        private Control.DgButton btnDeleteStudent;
        private Control.DgGridControl gcStudent;
        private Control.DgGridView gvStudent;
        private Control.DgGridControl gcTestSchedule;
        private Control.DgGridView gvTestSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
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
        private Control.DgTextEdit txtStartExamCode;
        private DevExpress.XtraTab.XtraTabPage tpList;
        private Control.DgGridControl gcList;
        private Control.DgGridView gvList;
        private Control.DgLabel dgLabel2;
        private DeclarationManager.Education.USubjectGroup uSubjectGroupSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTestOrderSearch;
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
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrintForScan;
        private Control.DgCheckEdit chkIsAllowExam;
        private ExamManager.Declaration.UExamDate uExamDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint_DSDuThiSatHach;
    }
}
