using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Libs;
using System;
using System.Data;
namespace ExamManager.ShareExam
{
    partial class frmShareExamTestSchedule
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool bolIsEditing = false; 
        private DateTime dtmFromDateOfYear = DateTime.Now.Date;
        private bool bolHavePermissionEdit = false;
        private bool bolIsRefresh = true;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShareExamTestSchedule));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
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
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTestSessionID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tpDetail = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.lookupExamDateID = new Control.ULookUpEdit();
            this.gcTestSchedule = new Control.DgGridControl();
            this.gvTestSchedule = new Control.DgGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTestSessionID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryRoomID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTeacherID1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryRoomID2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTeacherID2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgLabel1 = new Control.DgLabel();
            this.uSubjectGroup = new DeclarationManager.Education.USubjectGroup();
            this.cbxTestOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.lookupSubjectID = new Control.UGridLookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.gcExam = new Control.DgGridControl();
            this.mnuPopupExam = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAddExam = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeleteExam = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefreshExam = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemSaveExam = new System.Windows.Forms.ToolStripMenuItem();
            this.gvExam = new Control.DgGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrderSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            this.mnuPopupList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTestSessionID)).BeginInit();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTestSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTestSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDate.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTestSessionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRoomID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTeacherID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRoomID2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTeacherID2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExam)).BeginInit();
            this.mnuPopupExam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvExam)).BeginInit();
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
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = -1;
            this.tcData.Size = new System.Drawing.Size(994, 569);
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
            this.tpList.Size = new System.Drawing.Size(988, 543);
            this.tpList.Text = "Danh sách lịch thi";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEdit.Image = global::ExamManager.Properties.Resources.Edit;
            this.btnEdit.Location = new System.Drawing.Point(90, 513);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 54;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnDelete.Image = global::ExamManager.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(171, 513);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 53;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnAdd.Image = global::ExamManager.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(9, 513);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 52;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Image = global::ExamManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(907, 513);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::ExamManager.Properties.Resources.Search;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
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
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gcList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gcList.Location = new System.Drawing.Point(-1, 60);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTestSessionID});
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
            this.mnuItemAddList.Image = global::ExamManager.Properties.Resources.Add;
            this.mnuItemAddList.Name = "mnuItemAddList";
            this.mnuItemAddList.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAddList.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAddList.Text = "Thêm";
            this.mnuItemAddList.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDeleteList
            // 
            this.mnuItemDeleteList.Image = global::ExamManager.Properties.Resources.Delete;
            this.mnuItemDeleteList.Name = "mnuItemDeleteList";
            this.mnuItemDeleteList.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDeleteList.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeleteList.Text = "Xóa";
            this.mnuItemDeleteList.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEditList
            // 
            this.mnuItemEditList.Image = global::ExamManager.Properties.Resources.Edit;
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
            this.mnuItemExportExcelList.Image = global::ExamManager.Properties.Resources.excel;
            this.mnuItemExportExcelList.Name = "mnuItemExportExcelList";
            this.mnuItemExportExcelList.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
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
            this.mnuItemCloseForm.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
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
            this.gridColumn18,
            this.gridColumn8});
            this.gvList.GridControl = this.gcList;
            this.gvList.IndicatorWidth = 35;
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
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Số ca thi";
            this.gridColumn8.FieldName = "TestScheduleCount";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // repositoryItemTestSessionID
            // 
            this.repositoryItemTestSessionID.AutoHeight = false;
            this.repositoryItemTestSessionID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTestSessionID.Name = "repositoryItemTestSessionID";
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
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.lookupExamDateID);
            this.splitContainerControl1.Panel1.Controls.Add(this.gcTestSchedule);
            this.splitContainerControl1.Panel1.Controls.Add(this.dgLabel1);
            this.splitContainerControl1.Panel1.Controls.Add(this.uSubjectGroup);
            this.splitContainerControl1.Panel1.Controls.Add(this.cbxTestOrder);
            this.splitContainerControl1.Panel1.Controls.Add(this.uYearSemester);
            this.splitContainerControl1.Panel1.Controls.Add(this.lookupSubjectID);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcExam);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(988, 543);
            this.splitContainerControl1.SplitterPosition = 587;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // lookupExamDateID
            // 
            this.lookupExamDateID.AllowNull = true;
            this.lookupExamDateID.Caption = "Kì thi:";
            this.lookupExamDateID.DataSource = null;
            this.lookupExamDateID.EditorLeft = 55;
            this.lookupExamDateID.EditValue = null;
            this.lookupExamDateID.Location = new System.Drawing.Point(419, 8);
            this.lookupExamDateID.Name = "lookupExamDateID";
            this.lookupExamDateID.ReadOnly = false;
            this.lookupExamDateID.RowFilter = "";
            this.lookupExamDateID.Size = new System.Drawing.Size(167, 21);
            this.lookupExamDateID.TabIndex = 66;
            this.lookupExamDateID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupExamDateID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupExamDateID_EditValueChanged);
            // 
            // gcTestSchedule
            // 
            this.gcTestSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode3.RelationName = "Level1";
            this.gcTestSchedule.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.gcTestSchedule.Location = new System.Drawing.Point(-1, 87);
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
            this.gcTestSchedule.Size = new System.Drawing.Size(587, 456);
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
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn9});
            this.gvTestSchedule.GridControl = this.gcTestSchedule;
            this.gvTestSchedule.IndicatorWidth = 35;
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
            this.gvTestSchedule.SummaryCollection = "";
            this.gvTestSchedule.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTestSchedule_FocusedRowChanged);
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
            this.repositoryDate.Mask.EditMask = "d";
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
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Giám thị 1";
            this.gridColumn6.ColumnEdit = this.repositoryTeacherID1;
            this.gridColumn6.FieldName = "TeacherID1";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // repositoryTeacherID1
            // 
            this.repositoryTeacherID1.AutoHeight = false;
            this.repositoryTeacherID1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryTeacherID1.Name = "repositoryTeacherID1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Phòng 2";
            this.gridColumn5.ColumnEdit = this.repositoryRoomID2;
            this.gridColumn5.FieldName = "RoomID2";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // repositoryRoomID2
            // 
            this.repositoryRoomID2.AutoHeight = false;
            this.repositoryRoomID2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryRoomID2.Name = "repositoryRoomID2";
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
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(242, 63);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(41, 14);
            this.dgLabel1.TabIndex = 45;
            this.dgLabel1.Text = "Lần thi:";
            // 
            // uSubjectGroup
            // 
            this.uSubjectGroup.EditorLeft = 55;
            this.uSubjectGroup.Location = new System.Drawing.Point(8, 8);
            this.uSubjectGroup.Name = "uSubjectGroup";
            this.uSubjectGroup.ReadOnly = false;
            this.uSubjectGroup.ScienceEditValue = null;
            this.uSubjectGroup.ScienceFilter = "";
            this.uSubjectGroup.Size = new System.Drawing.Size(225, 46);
            this.uSubjectGroup.SubjectGroupEditValue = null;
            this.uSubjectGroup.SubjectGroupFilter = "";
            this.uSubjectGroup.TabIndex = 43;
            this.uSubjectGroup.EditValueChanged += new DeclarationManager.Education.USubjectGroup.EditValueChangedDelegate(this.uSubjectGroup_EditValueChanged);
            // 
            // cbxTestOrder
            // 
            this.cbxTestOrder.EditValue = "1";
            this.cbxTestOrder.Location = new System.Drawing.Point(311, 60);
            this.cbxTestOrder.Name = "cbxTestOrder";
            this.cbxTestOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTestOrder.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbxTestOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTestOrder.Size = new System.Drawing.Size(102, 20);
            this.cbxTestOrder.TabIndex = 44;
            this.cbxTestOrder.SelectedIndexChanged += new System.EventHandler(this.cbxTestOrder_SelectedIndexChanged);
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 70;
            this.uYearSemester.Location = new System.Drawing.Point(242, 8);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(171, 46);
            this.uYearSemester.TabIndex = 39;
            this.uYearSemester.YearIDEditValue = null;
            this.uYearSemester.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester_EditValueChanged);
            // 
            // lookupSubjectID
            // 
            this.lookupSubjectID.AllowNull = true;
            this.lookupSubjectID.Caption = "Môn học:";
            this.lookupSubjectID.DataSource = null;
            this.lookupSubjectID.EditorLeft = 55;
            this.lookupSubjectID.EditValue = null;
            this.lookupSubjectID.EditValueInt32 = null;
            this.lookupSubjectID.EditValueInt64 = null;
            this.lookupSubjectID.EditValueString = null;
            this.lookupSubjectID.EditValueText = "";
            this.lookupSubjectID.Location = new System.Drawing.Point(7, 60);
            this.lookupSubjectID.Name = "lookupSubjectID";
            this.lookupSubjectID.ReadOnly = false;
            this.lookupSubjectID.RowFilter = "";
            this.lookupSubjectID.Size = new System.Drawing.Size(226, 21);
            this.lookupSubjectID.TabIndex = 42;
            this.lookupSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupSubjectID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupSubjectID_EditValueChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 511);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(396, 32);
            this.panelControl1.TabIndex = 54;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Image = global::ExamManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(233, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 53;
            this.btnSave.Text = "Lưu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Image = global::ExamManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(314, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 53;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gcExam
            // 
            this.gcExam.ContextMenuStrip = this.mnuPopupExam;
            this.gcExam.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode4.RelationName = "Level1";
            this.gcExam.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.gcExam.Location = new System.Drawing.Point(0, 0);
            this.gcExam.MainView = this.gvExam;
            this.gcExam.Name = "gcExam";
            this.gcExam.Size = new System.Drawing.Size(396, 543);
            this.gcExam.TabIndex = 33;
            this.gcExam.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExam});
            // 
            // mnuPopupExam
            // 
            this.mnuPopupExam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddExam,
            this.mnuItemDeleteExam,
            this.toolStripSeparator14,
            this.mnuItemRefreshExam,
            this.toolStripSeparator16,
            this.mnuItemSaveExam});
            this.mnuPopupExam.Name = "mnuPopupGrid";
            this.mnuPopupExam.Size = new System.Drawing.Size(153, 126);
            // 
            // mnuItemAddExam
            // 
            this.mnuItemAddExam.Enabled = false;
            this.mnuItemAddExam.Image = global::ExamManager.Properties.Resources.Add;
            this.mnuItemAddExam.Name = "mnuItemAddExam";
            this.mnuItemAddExam.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAddExam.Size = new System.Drawing.Size(152, 22);
            this.mnuItemAddExam.Text = "Thêm";
            this.mnuItemAddExam.Click += new System.EventHandler(this.mnuItemAddExam_Click);
            // 
            // mnuItemDeleteExam
            // 
            this.mnuItemDeleteExam.Enabled = false;
            this.mnuItemDeleteExam.Image = global::ExamManager.Properties.Resources.Delete;
            this.mnuItemDeleteExam.Name = "mnuItemDeleteExam";
            this.mnuItemDeleteExam.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDeleteExam.Size = new System.Drawing.Size(152, 22);
            this.mnuItemDeleteExam.Text = "Xóa";
            this.mnuItemDeleteExam.Click += new System.EventHandler(this.mnuItemDeleteExam_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuItemRefreshExam
            // 
            this.mnuItemRefreshExam.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefreshExam.Image")));
            this.mnuItemRefreshExam.Name = "mnuItemRefreshExam";
            this.mnuItemRefreshExam.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefreshExam.Size = new System.Drawing.Size(152, 22);
            this.mnuItemRefreshExam.Text = "Nạp lại";
            this.mnuItemRefreshExam.Click += new System.EventHandler(this.mnuItemRefreshExam_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuItemSaveExam
            // 
            this.mnuItemSaveExam.Image = global::ExamManager.Properties.Resources.Save;
            this.mnuItemSaveExam.Name = "mnuItemSaveExam";
            this.mnuItemSaveExam.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSaveExam.Size = new System.Drawing.Size(152, 22);
            this.mnuItemSaveExam.Text = "Luu";
            this.mnuItemSaveExam.Click += new System.EventHandler(this.mnuItemSaveExam_Click);
            // 
            // gvExam
            // 
            this.gvExam.GridControl = this.gcExam;
            this.gvExam.IndicatorWidth = 35;
            this.gvExam.IsSelecting = false;
            this.gvExam.Name = "gvExam";
            this.gvExam.OptionsMenu.EnableColumnMenu = false;
            this.gvExam.OptionsMenu.EnableFooterMenu = false;
            this.gvExam.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvExam.OptionsSelection.MultiSelect = true;
            this.gvExam.OptionsView.ColumnAutoWidth = false;
            this.gvExam.OptionsView.ShowAutoFilterRow = true;
            this.gvExam.OptionsView.ShowGroupPanel = false;
            this.gvExam.ResetGridColumn = true;
            this.gvExam.RowFilter = "";
            this.gvExam.SummaryCollection = "";
            this.gvExam.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvExam_ValidateRow);
            // 
            // frmShareExamTestSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 569);
            this.Controls.Add(this.tcData);
            this.KeyPreview = true;
            this.Name = "frmShareExamTestSchedule";
            this.ShowIcon = false;
            this.Text = "Phân đề thi gốc cho ca thi";
            this.Load += new System.EventHandler(this.frmShareExamTestSchedule_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmShareExamTestSchedule_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrderSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            this.mnuPopupList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTestSessionID)).EndInit();
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTestSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTestSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDate.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTestSessionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRoomID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTeacherID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryRoomID2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTeacherID2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTestOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcExam)).EndInit();
            this.mnuPopupExam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvExam)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private Control.DgTabControl tcData;
        private DevExpress.XtraTab.XtraTabPage tpDetail;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Control.DgLabel dgLabel1;
        private DeclarationManager.Education.USubjectGroup uSubjectGroup;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTestOrder;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.UGridLookUpEdit lookupSubjectID;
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
        private Control.DgGridControl gcExam;
        private Control.DgGridView gvExam;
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
        private ContextMenuStrip mnuPopupList;
        private ToolStripMenuItem mnuItemAddList;
        private ToolStripMenuItem mnuItemDeleteList;
        private ToolStripMenuItem mnuItemEditList;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem mnuItemRefreshList;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem mnuItemExportExcelList;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem mnuItemCloseForm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private Control.ULookUpEdit lookupExamDateID;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Control.DgButton btnSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemTestSessionID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private ContextMenuStrip mnuPopupExam;
        private ToolStripMenuItem mnuItemAddExam;
        private ToolStripMenuItem mnuItemDeleteExam;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem mnuItemRefreshExam;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem mnuItemSaveExam;
        private System.Data.DataTable dtbTestSchedule;
        private System.Data.DataTable dtbExam;
        public static frmShareExamTestSchedule Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmShareExamTestSchedule();
                return frmShareExamTestSchedule._instance;
            }

        }
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        private static frmShareExamTestSchedule _instance = null;
    }
}
