namespace StudentManager.Student
{
    partial class frmStudentEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentEdit));
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrintNotInDorm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrintInDorm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemAddHistoryPrintCer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemViewHistoryPrintCer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCopyStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSaveOrderIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportTemplateExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.tcData = new Control.DgTabControl();
            this.tpList = new Control.DgTabPage();
            this.tpDetail = new Control.DgTabPage();
            this.lblCheckResult = new Control.DgLabel();
            this.btnSaveEdit = new Control.DgButton();
            this.dgTabControl1 = new Control.DgTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chkIsChangeCer = new Control.DgCheckEdit();
            this.uClass21 = new TrainingPlan.FramePlan.UClass2();
            this.dtmGCNKNCMIssued = new Control.UDateEdit();
            this.txtLenWorking = new Control.UTextEdit();
            this.txtRank = new Control.UTextEdit();
            this.txtGCNKNCM = new Control.UTextEdit();
            this.uImageData = new ExamManager.Image.UImage();
            this.chkIsReceived_GCNKNCM = new Control.DgCheckEdit();
            this.chkIsUnionBook = new Control.DgCheckEdit();
            this.chkIsReceiveTempDiploma = new Control.DgCheckEdit();
            this.chkIsReceiveImage = new Control.DgCheckEdit();
            this.chkIsReceiveWorkingCer = new Control.DgCheckEdit();
            this.chkIsReceiveDiploma = new Control.DgCheckEdit();
            this.chkIsReceivePersonCer = new Control.DgCheckEdit();
            this.chkIsReceiveLearningForm = new Control.DgCheckEdit();
            this.chkIsReceiveHealthCer = new Control.DgCheckEdit();
            this.chkIsReceiveNotifyCopy = new Control.DgCheckEdit();
            this.txtEduLevel = new Control.UTextEdit();
            this.uWardH1 = new General.UWardH();
            this.txtDescription = new Control.UTextEdit();
            this.txtStudentCode = new Control.UTextEdit();
            this.txtStudentFirstName = new Control.UTextEdit();
            this.uStudentStatus1 = new StudentManager.Student.UStudentStatus();
            this.txtStudentLastName = new Control.UTextEdit();
            this.txtBirthDay = new Control.UTextEdit();
            this.rdoMale = new Control.DgRatioButton();
            this.rdoFemale = new Control.DgRatioButton();
            this.txtBirthPlace = new Control.UTextEdit();
            this.txtLiveAddress = new Control.UTextEdit();
            this.txtTel = new Control.UTextEdit();
            this.txtEmail = new Control.UTextEdit();
            this.txtPersonID = new Control.UTextEdit();
            this.dtmPersionIDDate = new Control.UDateEdit();
            this.txtPersionIDPlace = new Control.UTextEdit();
            this.txtBirthMonth = new Control.DgTextEdit();
            this.txtBirthYear = new Control.DgTextEdit();
            this.lookupEthnicityID = new Control.ULookUpEdit();
            this.lookupReligionID = new Control.ULookUpEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.txtAddress = new Control.UTextEdit();
            this.txtDiploma = new Control.UTextEdit();
            this.lookupCompanyID = new Control.UGridLookUpEdit();
            this.lookupSourceInfoID = new Control.UGridLookUpEdit();
            this.calSeaWorkingExperience = new Control.UCalcEdit();
            this.dtmSeaServiceCommenced = new Control.UDateEdit();
            this.dtmSeamanBookExpired = new Control.UDateEdit();
            this.txtSeamanBookNo = new Control.UTextEdit();
            this.dtmSeamanBookIssued = new Control.UDateEdit();
            this.dtmPassportExpired = new Control.UDateEdit();
            this.txtPassportNo = new Control.UTextEdit();
            this.dtmPassportIssued = new Control.UDateEdit();
            this.dtmSeamanPassportExpired = new Control.UDateEdit();
            this.txtSeamanPassportNo = new Control.UTextEdit();
            this.dtmSeamanPassportIssued = new Control.UDateEdit();
            this.calWeight = new Control.UCalcEdit();
            this.calHeight = new Control.UCalcEdit();
            this.txtComputerLevel = new Control.UTextEdit();
            this.txtForeignLanguageLevel = new Control.UTextEdit();
            this.txtGraduationSystem = new Control.UTextEdit();
            this.txtGraduationShool = new Control.UTextEdit();
            this.calcMark3 = new Control.UCalcEdit();
            this.calcMark2 = new Control.UCalcEdit();
            this.calcMark1 = new Control.UCalcEdit();
            this.txtContactAddress = new Control.UTextEdit();
            this.txtExamStudentNumber = new Control.UTextEdit();
            this.txtContactTel = new Control.UTextEdit();
            this.txtContactName = new Control.UTextEdit();
            this.txtGraduationYear = new Control.UTextEdit();
            this.txtMortherAddress = new Control.UTextEdit();
            this.txtMortherJob = new Control.UTextEdit();
            this.txtFatherAddress = new Control.UTextEdit();
            this.txtFatherJob = new Control.UTextEdit();
            this.txtMortherName = new Control.UTextEdit();
            this.txtFatherName = new Control.UTextEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gcHistoryWorking = new Control.DgGridControl();
            this.mnuPoupHistoryWorking = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAddShip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeleteHistoryWorking = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportHistoryWorking = new System.Windows.Forms.ToolStripMenuItem();
            this.gvHistoryWorking = new Control.DgGridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryShipID = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStudentCer = new Control.DgGridControl();
            this.mnuPopupStudentCer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAddCerType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeleteStudentCer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportStudentCer = new System.Windows.Forms.ToolStripMenuItem();
            this.gvStudentCer = new Control.DgGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new Control.DgButton();
            this.uStudentStatus2 = new StudentManager.Student.UStudentStatus();
            this.uClassID_Search = new TrainingPlan.FramePlan.UClass1();
            this.btnAdd = new Control.DgButton();
            this.txtStudentCode_Search = new Control.UTextEdit();
            this.btnDelete = new Control.DgButton();
            this.txtFullName_Search = new Control.UTextEdit();
            this.btnEdit = new Control.DgButton();
            this.btnPrint = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.btnSearch = new Control.DgButton();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtPersonIDSearch = new Control.UTextEdit();
            this.txtPublicServiceCode = new Control.UTextEdit();
            this.txtPublicServiceCode_Search = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTabControl1)).BeginInit();
            this.dgTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsChangeCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceived_GCNKNCM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUnionBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTempDiploma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveWorkingCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveDiploma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePersonCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLearningForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHealthCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveNotifyCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthYear.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoryWorking)).BeginInit();
            this.mnuPoupHistoryWorking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoryWorking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryShipID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStudentCer)).BeginInit();
            this.mnuPopupStudentCer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvStudentCer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(892, 516);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemCheckAll,
            this.mnuItemUnCheckAll,
            this.mnuItemList,
            this.toolStripMenuItem1,
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemCopyStudent,
            this.mnuItemSaveOrderIndex,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemView,
            this.mnuItemExportToExcel,
            this.mnuItemExportTemplateExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(213, 330);
            // 
            // mnuItemCheckAll
            // 
            this.mnuItemCheckAll.Name = "mnuItemCheckAll";
            this.mnuItemCheckAll.Size = new System.Drawing.Size(212, 22);
            this.mnuItemCheckAll.Text = "Chọn tất cả";
            this.mnuItemCheckAll.Click += new System.EventHandler(this.mnuItemCheckAll_Click);
            // 
            // mnuItemUnCheckAll
            // 
            this.mnuItemUnCheckAll.Name = "mnuItemUnCheckAll";
            this.mnuItemUnCheckAll.Size = new System.Drawing.Size(212, 22);
            this.mnuItemUnCheckAll.Text = "Bỏ chọn tất cả";
            this.mnuItemUnCheckAll.Click += new System.EventHandler(this.mnuItemUnCheckAll_Click);
            // 
            // mnuItemList
            // 
            this.mnuItemList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItem1,
            this.mnuItem2,
            this.mnuItemPrintNotInDorm,
            this.mnuItemPrintInDorm});
            this.mnuItemList.Name = "mnuItemList";
            this.mnuItemList.Size = new System.Drawing.Size(212, 22);
            this.mnuItemList.Text = "Danh sách mẫu in";
            this.mnuItemList.Visible = false;
            // 
            // mnuItem1
            // 
            this.mnuItem1.Name = "mnuItem1";
            this.mnuItem1.Size = new System.Drawing.Size(167, 22);
            this.mnuItem1.Text = "Danh sách mẫu 1";
            this.mnuItem1.Click += new System.EventHandler(this.mnuItem1_Click);
            // 
            // mnuItem2
            // 
            this.mnuItem2.Name = "mnuItem2";
            this.mnuItem2.Size = new System.Drawing.Size(167, 22);
            this.mnuItem2.Text = "Danh sách mẫu 2";
            this.mnuItem2.Click += new System.EventHandler(this.mnuItem2_Click);
            // 
            // mnuItemPrintNotInDorm
            // 
            this.mnuItemPrintNotInDorm.Name = "mnuItemPrintNotInDorm";
            this.mnuItemPrintNotInDorm.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPrintNotInDorm.Text = "Danh sách mẫu 3";
            this.mnuItemPrintNotInDorm.Click += new System.EventHandler(this.mnuItemPrintNotInDorm_Click);
            // 
            // mnuItemPrintInDorm
            // 
            this.mnuItemPrintInDorm.Name = "mnuItemPrintInDorm";
            this.mnuItemPrintInDorm.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPrintInDorm.Text = "Danh sách nội trú";
            this.mnuItemPrintInDorm.Click += new System.EventHandler(this.mnuItemPrintInDorm_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddHistoryPrintCer,
            this.mnuItemViewHistoryPrintCer});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.toolStripMenuItem1.Text = "Lịch sử cấp giấy";
            this.toolStripMenuItem1.Visible = false;
            // 
            // mnuItemAddHistoryPrintCer
            // 
            this.mnuItemAddHistoryPrintCer.Name = "mnuItemAddHistoryPrintCer";
            this.mnuItemAddHistoryPrintCer.Size = new System.Drawing.Size(153, 22);
            this.mnuItemAddHistoryPrintCer.Text = "Thêm lịch sử";
            // 
            // mnuItemViewHistoryPrintCer
            // 
            this.mnuItemViewHistoryPrintCer.Name = "mnuItemViewHistoryPrintCer";
            this.mnuItemViewHistoryPrintCer.Size = new System.Drawing.Size(153, 22);
            this.mnuItemViewHistoryPrintCer.Text = "Tra cứu lịch sử ";
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemAdd.Image")));
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(212, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemDelete.Image")));
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(212, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemEdit.Image")));
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(212, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuItemCopyStudent
            // 
            this.mnuItemCopyStudent.Enabled = false;
            this.mnuItemCopyStudent.Name = "mnuItemCopyStudent";
            this.mnuItemCopyStudent.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.mnuItemCopyStudent.Size = new System.Drawing.Size(212, 22);
            this.mnuItemCopyStudent.Text = "Sao chép học viên";
            this.mnuItemCopyStudent.Visible = false;
            this.mnuItemCopyStudent.Click += new System.EventHandler(this.mnuItemCopyStudent_Click);
            // 
            // mnuItemSaveOrderIndex
            // 
            this.mnuItemSaveOrderIndex.Enabled = false;
            this.mnuItemSaveOrderIndex.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSaveOrderIndex.Image")));
            this.mnuItemSaveOrderIndex.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSaveOrderIndex.Name = "mnuItemSaveOrderIndex";
            this.mnuItemSaveOrderIndex.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSaveOrderIndex.Size = new System.Drawing.Size(212, 22);
            this.mnuItemSaveOrderIndex.Text = "Lưu thứ tự";
            this.mnuItemSaveOrderIndex.Visible = false;
            this.mnuItemSaveOrderIndex.Click += new System.EventHandler(this.mnuItemSaveOrderIndex_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(209, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(212, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(209, 6);
            // 
            // mnuItemView
            // 
            this.mnuItemView.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemView.Image")));
            this.mnuItemView.Name = "mnuItemView";
            this.mnuItemView.Size = new System.Drawing.Size(212, 22);
            this.mnuItemView.Text = "Quá trình học tập";
            this.mnuItemView.Visible = false;
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Enabled = false;
            this.mnuItemExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemExportToExcel.Image")));
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(212, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // mnuItemExportTemplateExcel
            // 
            this.mnuItemExportTemplateExcel.Enabled = false;
            this.mnuItemExportTemplateExcel.Name = "mnuItemExportTemplateExcel";
            this.mnuItemExportTemplateExcel.Size = new System.Drawing.Size(212, 22);
            this.mnuItemExportTemplateExcel.Text = "Xuất excel theo mẫu";
            this.mnuItemExportTemplateExcel.Click += new System.EventHandler(this.mnuItemExportTemplateExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(209, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.mnuItemClose.Size = new System.Drawing.Size(212, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(240, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
            this.tcData.Size = new System.Drawing.Size(898, 542);
            this.tcData.TabIndex = 1;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(892, 516);
            this.tpList.Text = "Danh sách học viên";
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.lblCheckResult);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.dgTabControl1);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(892, 516);
            this.tpDetail.Text = "Hồ sơ học viên";
            // 
            // lblCheckResult
            // 
            this.lblCheckResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCheckResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCheckResult.Location = new System.Drawing.Point(-334, 495);
            this.lblCheckResult.Name = "lblCheckResult";
            this.lblCheckResult.Size = new System.Drawing.Size(12, 14);
            this.lblCheckResult.TabIndex = 145;
            this.lblCheckResult.Text = "...";
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveEdit.Image")));
            this.btnSaveEdit.Location = new System.Drawing.Point(719, 486);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 1;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // dgTabControl1
            // 
            this.dgTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgTabControl1.Location = new System.Drawing.Point(0, 0);
            this.dgTabControl1.Name = "dgTabControl1";
            this.dgTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.dgTabControl1.SelectIndex = 0;
            this.dgTabControl1.Size = new System.Drawing.Size(892, 475);
            this.dgTabControl1.TabIndex = 54;
            this.dgTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtPublicServiceCode);
            this.xtraTabPage1.Controls.Add(this.chkIsChangeCer);
            this.xtraTabPage1.Controls.Add(this.uClass21);
            this.xtraTabPage1.Controls.Add(this.dtmGCNKNCMIssued);
            this.xtraTabPage1.Controls.Add(this.txtLenWorking);
            this.xtraTabPage1.Controls.Add(this.txtRank);
            this.xtraTabPage1.Controls.Add(this.txtGCNKNCM);
            this.xtraTabPage1.Controls.Add(this.uImageData);
            this.xtraTabPage1.Controls.Add(this.chkIsReceived_GCNKNCM);
            this.xtraTabPage1.Controls.Add(this.chkIsUnionBook);
            this.xtraTabPage1.Controls.Add(this.chkIsReceiveTempDiploma);
            this.xtraTabPage1.Controls.Add(this.chkIsReceiveImage);
            this.xtraTabPage1.Controls.Add(this.chkIsReceiveWorkingCer);
            this.xtraTabPage1.Controls.Add(this.chkIsReceiveDiploma);
            this.xtraTabPage1.Controls.Add(this.chkIsReceivePersonCer);
            this.xtraTabPage1.Controls.Add(this.chkIsReceiveLearningForm);
            this.xtraTabPage1.Controls.Add(this.chkIsReceiveHealthCer);
            this.xtraTabPage1.Controls.Add(this.chkIsReceiveNotifyCopy);
            this.xtraTabPage1.Controls.Add(this.txtEduLevel);
            this.xtraTabPage1.Controls.Add(this.uWardH1);
            this.xtraTabPage1.Controls.Add(this.txtDescription);
            this.xtraTabPage1.Controls.Add(this.txtStudentCode);
            this.xtraTabPage1.Controls.Add(this.txtStudentFirstName);
            this.xtraTabPage1.Controls.Add(this.uStudentStatus1);
            this.xtraTabPage1.Controls.Add(this.txtStudentLastName);
            this.xtraTabPage1.Controls.Add(this.txtBirthDay);
            this.xtraTabPage1.Controls.Add(this.rdoMale);
            this.xtraTabPage1.Controls.Add(this.rdoFemale);
            this.xtraTabPage1.Controls.Add(this.txtBirthPlace);
            this.xtraTabPage1.Controls.Add(this.txtLiveAddress);
            this.xtraTabPage1.Controls.Add(this.txtTel);
            this.xtraTabPage1.Controls.Add(this.txtEmail);
            this.xtraTabPage1.Controls.Add(this.txtPersonID);
            this.xtraTabPage1.Controls.Add(this.dtmPersionIDDate);
            this.xtraTabPage1.Controls.Add(this.txtPersionIDPlace);
            this.xtraTabPage1.Controls.Add(this.txtBirthMonth);
            this.xtraTabPage1.Controls.Add(this.txtBirthYear);
            this.xtraTabPage1.Controls.Add(this.lookupEthnicityID);
            this.xtraTabPage1.Controls.Add(this.lookupReligionID);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(886, 449);
            this.xtraTabPage1.Text = "Thông tin chính";
            // 
            // chkIsChangeCer
            // 
            this.chkIsChangeCer.Enabled = false;
            this.chkIsChangeCer.Location = new System.Drawing.Point(643, 188);
            this.chkIsChangeCer.Name = "chkIsChangeCer";
            this.chkIsChangeCer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkIsChangeCer.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.chkIsChangeCer.Properties.Appearance.Options.UseFont = true;
            this.chkIsChangeCer.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsChangeCer.Properties.Caption = "Là học viên chuyển đổi bằng";
            this.chkIsChangeCer.Size = new System.Drawing.Size(185, 19);
            this.chkIsChangeCer.TabIndex = 0;
            // 
            // uClass21
            // 
            this.uClass21.ClassEdit = null;
            this.uClass21.ClassFilter = "";
            this.uClass21.ClassIDEditValue = null;
            this.uClass21.CourseID = null;
            this.uClass21.EditorLeft = 90;
            this.uClass21.EditorLeft2 = 90;
            this.uClass21.EditorWidth = 254;
            this.uClass21.LabelLeft2 = 266;
            this.uClass21.Location = new System.Drawing.Point(16, 242);
            this.uClass21.Name = "uClass21";
            this.uClass21.OfficeFilter = "";
            this.uClass21.ReadOnly = true;
            this.uClass21.Size = new System.Drawing.Size(848, 73);
            this.uClass21.TabIndex = 22;
            this.uClass21.EditValueChanged += new TrainingPlan.FramePlan.UClass2.EditValueChangedDelegate(this.uClass21_EditValueChanged);
            // 
            // dtmGCNKNCMIssued
            // 
            this.dtmGCNKNCMIssued.Caption = "Ngày cấp: *";
            this.dtmGCNKNCMIssued.EditorLeft = 70;
            this.dtmGCNKNCMIssued.EditValue = null;
            this.dtmGCNKNCMIssued.EditValueDate = null;
            this.dtmGCNKNCMIssued.EditValueDateTime = null;
            this.dtmGCNKNCMIssued.Location = new System.Drawing.Point(256, 346);
            this.dtmGCNKNCMIssued.Name = "dtmGCNKNCMIssued";
            this.dtmGCNKNCMIssued.ReadOnly = true;
            this.dtmGCNKNCMIssued.Size = new System.Drawing.Size(185, 21);
            this.dtmGCNKNCMIssued.TabIndex = 25;
            // 
            // txtLenWorking
            // 
            this.txtLenWorking.AllowNull = true;
            this.txtLenWorking.Caption = "Thời gian đảm nhiệm:";
            this.txtLenWorking.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtLenWorking.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLenWorking.EditorLeft = 120;
            this.txtLenWorking.EditValue = null;
            this.txtLenWorking.EditValueDouble = null;
            this.txtLenWorking.EditValueInt32 = null;
            this.txtLenWorking.Location = new System.Drawing.Point(693, 346);
            this.txtLenWorking.MaxLength = 0;
            this.txtLenWorking.Name = "txtLenWorking";
            this.txtLenWorking.PasswordChar = '\0';
            this.txtLenWorking.ReadOnly = true;
            this.txtLenWorking.Size = new System.Drawing.Size(171, 21);
            this.txtLenWorking.TabIndex = 27;
            this.txtLenWorking.TextTrim = "";
            // 
            // txtRank
            // 
            this.txtRank.AllowNull = true;
            this.txtRank.Caption = "Chức danh:";
            this.txtRank.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtRank.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtRank.EditorLeft = 90;
            this.txtRank.EditValue = null;
            this.txtRank.EditValueDouble = null;
            this.txtRank.EditValueInt32 = null;
            this.txtRank.Location = new System.Drawing.Point(459, 346);
            this.txtRank.MaxLength = 0;
            this.txtRank.Name = "txtRank";
            this.txtRank.PasswordChar = '\0';
            this.txtRank.ReadOnly = true;
            this.txtRank.Size = new System.Drawing.Size(215, 21);
            this.txtRank.TabIndex = 26;
            this.txtRank.TextTrim = "";
            // 
            // txtGCNKNCM
            // 
            this.txtGCNKNCM.AllowNull = true;
            this.txtGCNKNCM.Caption = "CNKNCM/CCCM: *";
            this.txtGCNKNCM.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtGCNKNCM.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtGCNKNCM.EditorLeft = 100;
            this.txtGCNKNCM.EditValue = null;
            this.txtGCNKNCM.EditValueDouble = null;
            this.txtGCNKNCM.EditValueInt32 = null;
            this.txtGCNKNCM.Location = new System.Drawing.Point(16, 345);
            this.txtGCNKNCM.MaxLength = 0;
            this.txtGCNKNCM.Name = "txtGCNKNCM";
            this.txtGCNKNCM.PasswordChar = '\0';
            this.txtGCNKNCM.ReadOnly = true;
            this.txtGCNKNCM.Size = new System.Drawing.Size(219, 21);
            this.txtGCNKNCM.TabIndex = 24;
            this.txtGCNKNCM.TextTrim = "";
            // 
            // uImageData
            // 
            this.uImageData.AllowDelete = true;
            this.uImageData.ImageData = null;
            this.uImageData.ImageDataID = null;
            this.uImageData.Location = new System.Drawing.Point(20, 13);
            this.uImageData.Name = "uImageData";
            this.uImageData.ObjectID = null;
            this.uImageData.Size = new System.Drawing.Size(111, 130);
            this.uImageData.TabIndex = 1;
            this.uImageData.TypeObject = null;
            // 
            // chkIsReceived_GCNKNCM
            // 
            this.chkIsReceived_GCNKNCM.Location = new System.Drawing.Point(503, 382);
            this.chkIsReceived_GCNKNCM.Name = "chkIsReceived_GCNKNCM";
            this.chkIsReceived_GCNKNCM.Properties.Caption = "GCNKNCM/ CCCM";
            this.chkIsReceived_GCNKNCM.Size = new System.Drawing.Size(114, 19);
            this.chkIsReceived_GCNKNCM.TabIndex = 31;
            // 
            // chkIsUnionBook
            // 
            this.chkIsUnionBook.Location = new System.Drawing.Point(655, 407);
            this.chkIsUnionBook.Name = "chkIsUnionBook";
            this.chkIsUnionBook.Properties.Caption = "Sổ thuyền viên";
            this.chkIsUnionBook.Size = new System.Drawing.Size(126, 19);
            this.chkIsUnionBook.TabIndex = 0;
            // 
            // chkIsReceiveTempDiploma
            // 
            this.chkIsReceiveTempDiploma.Location = new System.Drawing.Point(503, 407);
            this.chkIsReceiveTempDiploma.Name = "chkIsReceiveTempDiploma";
            this.chkIsReceiveTempDiploma.Properties.Caption = "GCN Bổ túc nghiệp vụ";
            this.chkIsReceiveTempDiploma.Size = new System.Drawing.Size(134, 19);
            this.chkIsReceiveTempDiploma.TabIndex = 37;
            // 
            // chkIsReceiveImage
            // 
            this.chkIsReceiveImage.Location = new System.Drawing.Point(14, 382);
            this.chkIsReceiveImage.Name = "chkIsReceiveImage";
            this.chkIsReceiveImage.Properties.Caption = "Ảnh thẻ 2x3";
            this.chkIsReceiveImage.Size = new System.Drawing.Size(88, 19);
            this.chkIsReceiveImage.TabIndex = 28;
            // 
            // chkIsReceiveWorkingCer
            // 
            this.chkIsReceiveWorkingCer.Location = new System.Drawing.Point(655, 382);
            this.chkIsReceiveWorkingCer.Name = "chkIsReceiveWorkingCer";
            this.chkIsReceiveWorkingCer.Properties.Caption = "Giấy XN thời gian đảm nhiệm chức danh";
            this.chkIsReceiveWorkingCer.Size = new System.Drawing.Size(218, 19);
            this.chkIsReceiveWorkingCer.TabIndex = 32;
            // 
            // chkIsReceiveDiploma
            // 
            this.chkIsReceiveDiploma.Location = new System.Drawing.Point(296, 407);
            this.chkIsReceiveDiploma.Name = "chkIsReceiveDiploma";
            this.chkIsReceiveDiploma.Properties.Caption = "Bằng TN PTTH hoặc tương đương";
            this.chkIsReceiveDiploma.Size = new System.Drawing.Size(188, 19);
            this.chkIsReceiveDiploma.TabIndex = 36;
            // 
            // chkIsReceivePersonCer
            // 
            this.chkIsReceivePersonCer.Location = new System.Drawing.Point(151, 407);
            this.chkIsReceivePersonCer.Name = "chkIsReceivePersonCer";
            this.chkIsReceivePersonCer.Properties.Caption = "Sơ yếu lý lịch";
            this.chkIsReceivePersonCer.Size = new System.Drawing.Size(93, 19);
            this.chkIsReceivePersonCer.TabIndex = 35;
            // 
            // chkIsReceiveLearningForm
            // 
            this.chkIsReceiveLearningForm.Location = new System.Drawing.Point(296, 382);
            this.chkIsReceiveLearningForm.Name = "chkIsReceiveLearningForm";
            this.chkIsReceiveLearningForm.Properties.Caption = "Đơn xin học";
            this.chkIsReceiveLearningForm.Size = new System.Drawing.Size(128, 19);
            this.chkIsReceiveLearningForm.TabIndex = 30;
            // 
            // chkIsReceiveHealthCer
            // 
            this.chkIsReceiveHealthCer.Location = new System.Drawing.Point(151, 382);
            this.chkIsReceiveHealthCer.Name = "chkIsReceiveHealthCer";
            this.chkIsReceiveHealthCer.Properties.Caption = "Giấy khám sức khỏe";
            this.chkIsReceiveHealthCer.Size = new System.Drawing.Size(128, 19);
            this.chkIsReceiveHealthCer.TabIndex = 29;
            // 
            // chkIsReceiveNotifyCopy
            // 
            this.chkIsReceiveNotifyCopy.Location = new System.Drawing.Point(14, 407);
            this.chkIsReceiveNotifyCopy.Name = "chkIsReceiveNotifyCopy";
            this.chkIsReceiveNotifyCopy.Properties.Caption = "CMND (Hộ chiếu)";
            this.chkIsReceiveNotifyCopy.Size = new System.Drawing.Size(135, 19);
            this.chkIsReceiveNotifyCopy.TabIndex = 34;
            // 
            // txtEduLevel
            // 
            this.txtEduLevel.AllowNull = true;
            this.txtEduLevel.Caption = "Trình độ văn hóa:";
            this.txtEduLevel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEduLevel.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtEduLevel.EditorLeft = 100;
            this.txtEduLevel.EditValue = null;
            this.txtEduLevel.EditValueDouble = null;
            this.txtEduLevel.EditValueInt32 = null;
            this.txtEduLevel.Location = new System.Drawing.Point(150, 95);
            this.txtEduLevel.MaxLength = 0;
            this.txtEduLevel.Name = "txtEduLevel";
            this.txtEduLevel.PasswordChar = '\0';
            this.txtEduLevel.ReadOnly = false;
            this.txtEduLevel.Size = new System.Drawing.Size(243, 21);
            this.txtEduLevel.TabIndex = 12;
            this.txtEduLevel.TextTrim = "";
            // 
            // uWardH1
            // 
            this.uWardH1.DistrictEditValue = null;
            this.uWardH1.EditorLeft = 89;
            this.uWardH1.EditorLeft2 = 80;
            this.uWardH1.EditorLeft3 = 80;
            this.uWardH1.EditorWidth1 = 243;
            this.uWardH1.EditorWidth2 = 606;
            this.uWardH1.LabelLeft2 = 262;
            this.uWardH1.LabelLeft3 = 628;
            this.uWardH1.Location = new System.Drawing.Point(16, 215);
            this.uWardH1.Name = "uWardH1";
            this.uWardH1.ProvinceEditValue = null;
            this.uWardH1.ReadOnly = false;
            this.uWardH1.Size = new System.Drawing.Size(848, 24);
            this.uWardH1.TabIndex = 21;
            this.uWardH1.WardEditValue = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.CausesValidation = false;
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 90;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.Location = new System.Drawing.Point(16, 318);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(848, 21);
            this.txtDescription.TabIndex = 23;
            this.txtDescription.TextTrim = "";
            // 
            // txtStudentCode
            // 
            this.txtStudentCode.AllowNull = true;
            this.txtStudentCode.Caption = "Mã học viên: *";
            this.txtStudentCode.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtStudentCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentCode.EditorLeft = 90;
            this.txtStudentCode.EditValue = null;
            this.txtStudentCode.EditValueDouble = null;
            this.txtStudentCode.EditValueInt32 = null;
            this.txtStudentCode.Location = new System.Drawing.Point(150, 13);
            this.txtStudentCode.MaxLength = 0;
            this.txtStudentCode.Name = "txtStudentCode";
            this.txtStudentCode.PasswordChar = '\0';
            this.txtStudentCode.ReadOnly = true;
            this.txtStudentCode.Size = new System.Drawing.Size(243, 21);
            this.txtStudentCode.TabIndex = 0;
            this.txtStudentCode.TextTrim = "";
            this.txtStudentCode.Leave += new System.EventHandler(this.txtStudentCode_Leave);
            // 
            // txtStudentFirstName
            // 
            this.txtStudentFirstName.AllowNull = true;
            this.txtStudentFirstName.Caption = "Họ và tên: *";
            this.txtStudentFirstName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentFirstName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentFirstName.EditorLeft = 80;
            this.txtStudentFirstName.EditValue = null;
            this.txtStudentFirstName.EditValueDouble = null;
            this.txtStudentFirstName.EditValueInt32 = null;
            this.txtStudentFirstName.Location = new System.Drawing.Point(413, 13);
            this.txtStudentFirstName.MaxLength = 0;
            this.txtStudentFirstName.Name = "txtStudentFirstName";
            this.txtStudentFirstName.PasswordChar = '\0';
            this.txtStudentFirstName.ReadOnly = false;
            this.txtStudentFirstName.Size = new System.Drawing.Size(226, 21);
            this.txtStudentFirstName.TabIndex = 1;
            this.txtStudentFirstName.TextTrim = "";
            this.txtStudentFirstName.Leave += new System.EventHandler(this.txtStudentCode_Leave);
            // 
            // uStudentStatus1
            // 
            this.uStudentStatus1.EditorLeft = 85;
            this.uStudentStatus1.EditValue = null;
            this.uStudentStatus1.Location = new System.Drawing.Point(639, 119);
            this.uStudentStatus1.Margin = new System.Windows.Forms.Padding(0);
            this.uStudentStatus1.Name = "uStudentStatus1";
            this.uStudentStatus1.ReadOnly = false;
            this.uStudentStatus1.Size = new System.Drawing.Size(225, 27);
            this.uStudentStatus1.TabIndex = 18;
            // 
            // txtStudentLastName
            // 
            this.txtStudentLastName.AllowNull = true;
            this.txtStudentLastName.Caption = "";
            this.txtStudentLastName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentLastName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentLastName.EditorLeft = 1;
            this.txtStudentLastName.EditValue = null;
            this.txtStudentLastName.EditValueDouble = null;
            this.txtStudentLastName.EditValueInt32 = null;
            this.txtStudentLastName.Location = new System.Drawing.Point(639, 13);
            this.txtStudentLastName.MaxLength = 0;
            this.txtStudentLastName.Name = "txtStudentLastName";
            this.txtStudentLastName.PasswordChar = '\0';
            this.txtStudentLastName.ReadOnly = false;
            this.txtStudentLastName.Size = new System.Drawing.Size(86, 21);
            this.txtStudentLastName.TabIndex = 2;
            this.txtStudentLastName.TextTrim = "";
            this.txtStudentLastName.Leave += new System.EventHandler(this.txtStudentCode_Leave);
            // 
            // txtBirthDay
            // 
            this.txtBirthDay.AllowNull = true;
            this.txtBirthDay.Caption = "Ngày sinh: *";
            this.txtBirthDay.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBirthDay.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtBirthDay.EditorLeft = 90;
            this.txtBirthDay.EditValue = null;
            this.txtBirthDay.EditValueDouble = null;
            this.txtBirthDay.EditValueInt32 = null;
            this.txtBirthDay.Location = new System.Drawing.Point(150, 40);
            this.txtBirthDay.MaxLength = 0;
            this.txtBirthDay.Name = "txtBirthDay";
            this.txtBirthDay.PasswordChar = '\0';
            this.txtBirthDay.ReadOnly = false;
            this.txtBirthDay.Size = new System.Drawing.Size(136, 21);
            this.txtBirthDay.TabIndex = 5;
            this.txtBirthDay.TextTrim = "";
            this.txtBirthDay.Leave += new System.EventHandler(this.txtStudentCode_Leave);
            // 
            // rdoMale
            // 
            this.rdoMale.AutoSize = true;
            this.rdoMale.Checked = true;
            this.rdoMale.Enabled = false;
            this.rdoMale.Location = new System.Drawing.Point(751, 13);
            this.rdoMale.Name = "rdoMale";
            this.rdoMale.Size = new System.Drawing.Size(46, 17);
            this.rdoMale.TabIndex = 3;
            this.rdoMale.TabStop = true;
            this.rdoMale.Text = "Nam";
            this.rdoMale.UseVisualStyleBackColor = true;
            // 
            // rdoFemale
            // 
            this.rdoFemale.AutoSize = true;
            this.rdoFemale.Enabled = false;
            this.rdoFemale.Location = new System.Drawing.Point(821, 13);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new System.Drawing.Size(39, 17);
            this.rdoFemale.TabIndex = 4;
            this.rdoFemale.Text = "Nữ";
            this.rdoFemale.UseVisualStyleBackColor = true;
            // 
            // txtBirthPlace
            // 
            this.txtBirthPlace.AllowNull = true;
            this.txtBirthPlace.Caption = "Nơi sinh: *";
            this.txtBirthPlace.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBirthPlace.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtBirthPlace.EditorLeft = 80;
            this.txtBirthPlace.EditValue = null;
            this.txtBirthPlace.EditValueDouble = null;
            this.txtBirthPlace.EditValueInt32 = null;
            this.txtBirthPlace.Location = new System.Drawing.Point(413, 43);
            this.txtBirthPlace.MaxLength = 0;
            this.txtBirthPlace.Name = "txtBirthPlace";
            this.txtBirthPlace.PasswordChar = '\0';
            this.txtBirthPlace.ReadOnly = false;
            this.txtBirthPlace.Size = new System.Drawing.Size(451, 21);
            this.txtBirthPlace.TabIndex = 8;
            this.txtBirthPlace.TextTrim = "";
            // 
            // txtLiveAddress
            // 
            this.txtLiveAddress.AllowNull = true;
            this.txtLiveAddress.Caption = "Nơi cư trú: *";
            this.txtLiveAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLiveAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLiveAddress.EditorLeft = 89;
            this.txtLiveAddress.EditValue = null;
            this.txtLiveAddress.EditValueDouble = null;
            this.txtLiveAddress.EditValueInt32 = null;
            this.txtLiveAddress.Location = new System.Drawing.Point(16, 188);
            this.txtLiveAddress.MaxLength = 0;
            this.txtLiveAddress.Name = "txtLiveAddress";
            this.txtLiveAddress.PasswordChar = '\0';
            this.txtLiveAddress.ReadOnly = false;
            this.txtLiveAddress.Size = new System.Drawing.Size(606, 21);
            this.txtLiveAddress.TabIndex = 20;
            this.txtLiveAddress.TextTrim = "";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.Caption = "Điện thoại:";
            this.txtTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTel.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTel.EditorLeft = 80;
            this.txtTel.EditValue = null;
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.Location = new System.Drawing.Point(413, 95);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new System.Drawing.Size(206, 21);
            this.txtTel.TabIndex = 13;
            this.txtTel.TextTrim = "";
            // 
            // txtEmail
            // 
            this.txtEmail.AllowNull = true;
            this.txtEmail.Caption = "Email:";
            this.txtEmail.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtEmail.EditorLeft = 60;
            this.txtEmail.EditValue = null;
            this.txtEmail.EditValueDouble = null;
            this.txtEmail.EditValueInt32 = null;
            this.txtEmail.Location = new System.Drawing.Point(639, 95);
            this.txtEmail.MaxLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PasswordChar = '\0';
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(225, 21);
            this.txtEmail.TabIndex = 14;
            this.txtEmail.TextTrim = "";
            // 
            // txtPersonID
            // 
            this.txtPersonID.AllowNull = true;
            this.txtPersonID.Caption = "CMND/Hộ chiếu: *";
            this.txtPersonID.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtPersonID.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPersonID.EditorLeft = 100;
            this.txtPersonID.EditValue = null;
            this.txtPersonID.EditValueDouble = null;
            this.txtPersonID.EditValueInt32 = null;
            this.txtPersonID.Location = new System.Drawing.Point(150, 68);
            this.txtPersonID.MaxLength = 0;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.PasswordChar = '\0';
            this.txtPersonID.ReadOnly = true;
            this.txtPersonID.Size = new System.Drawing.Size(243, 21);
            this.txtPersonID.TabIndex = 9;
            this.txtPersonID.TextTrim = "";
            // 
            // dtmPersionIDDate
            // 
            this.dtmPersionIDDate.Caption = "Ngày cấp: *";
            this.dtmPersionIDDate.EditorLeft = 80;
            this.dtmPersionIDDate.EditValue = null;
            this.dtmPersionIDDate.EditValueDate = null;
            this.dtmPersionIDDate.EditValueDateTime = null;
            this.dtmPersionIDDate.Location = new System.Drawing.Point(413, 68);
            this.dtmPersionIDDate.Name = "dtmPersionIDDate";
            this.dtmPersionIDDate.ReadOnly = false;
            this.dtmPersionIDDate.Size = new System.Drawing.Size(206, 21);
            this.dtmPersionIDDate.TabIndex = 10;
            // 
            // txtPersionIDPlace
            // 
            this.txtPersionIDPlace.AllowNull = true;
            this.txtPersionIDPlace.Caption = "Nơi cấp: *";
            this.txtPersionIDPlace.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPersionIDPlace.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPersionIDPlace.EditorLeft = 60;
            this.txtPersionIDPlace.EditValue = null;
            this.txtPersionIDPlace.EditValueDouble = null;
            this.txtPersionIDPlace.EditValueInt32 = null;
            this.txtPersionIDPlace.Location = new System.Drawing.Point(639, 70);
            this.txtPersionIDPlace.MaxLength = 0;
            this.txtPersionIDPlace.Name = "txtPersionIDPlace";
            this.txtPersionIDPlace.PasswordChar = '\0';
            this.txtPersionIDPlace.ReadOnly = false;
            this.txtPersionIDPlace.Size = new System.Drawing.Size(225, 21);
            this.txtPersionIDPlace.TabIndex = 11;
            this.txtPersionIDPlace.TextTrim = "";
            // 
            // txtBirthMonth
            // 
            this.txtBirthMonth.EditValueDouble = null;
            this.txtBirthMonth.EditValueInt32 = null;
            this.txtBirthMonth.EnterMoveNextControl = true;
            this.txtBirthMonth.Location = new System.Drawing.Point(288, 40);
            this.txtBirthMonth.MaxLength = 0;
            this.txtBirthMonth.Name = "txtBirthMonth";
            this.txtBirthMonth.PasswordChar = '\0';
            this.txtBirthMonth.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtBirthMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBirthMonth.Properties.Appearance.Options.UseBackColor = true;
            this.txtBirthMonth.Properties.Appearance.Options.UseFont = true;
            this.txtBirthMonth.ReadOnly = false;
            this.txtBirthMonth.Size = new System.Drawing.Size(40, 21);
            this.txtBirthMonth.TabIndex = 6;
            this.txtBirthMonth.TextTrim = "";
            this.txtBirthMonth.Leave += new System.EventHandler(this.txtStudentCode_Leave);
            // 
            // txtBirthYear
            // 
            this.txtBirthYear.EditValueDouble = null;
            this.txtBirthYear.EditValueInt32 = null;
            this.txtBirthYear.EnterMoveNextControl = true;
            this.txtBirthYear.Location = new System.Drawing.Point(329, 40);
            this.txtBirthYear.MaxLength = 0;
            this.txtBirthYear.Name = "txtBirthYear";
            this.txtBirthYear.PasswordChar = '\0';
            this.txtBirthYear.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtBirthYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBirthYear.Properties.Appearance.Options.UseBackColor = true;
            this.txtBirthYear.Properties.Appearance.Options.UseFont = true;
            this.txtBirthYear.ReadOnly = false;
            this.txtBirthYear.Size = new System.Drawing.Size(64, 21);
            this.txtBirthYear.TabIndex = 7;
            this.txtBirthYear.TextTrim = "";
            this.txtBirthYear.Leave += new System.EventHandler(this.txtStudentCode_Leave);
            // 
            // lookupEthnicityID
            // 
            this.lookupEthnicityID.AllowNull = true;
            this.lookupEthnicityID.Caption = "Dân tộc:";
            this.lookupEthnicityID.DataSource = null;
            this.lookupEthnicityID.EditorLeft = 100;
            this.lookupEthnicityID.EditValue = null;
            this.lookupEthnicityID.Location = new System.Drawing.Point(150, 122);
            this.lookupEthnicityID.Name = "lookupEthnicityID";
            this.lookupEthnicityID.ReadOnly = false;
            this.lookupEthnicityID.RowFilter = "";
            this.lookupEthnicityID.Size = new System.Drawing.Size(243, 21);
            this.lookupEthnicityID.TabIndex = 16;
            this.lookupEthnicityID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lookupReligionID
            // 
            this.lookupReligionID.AllowNull = true;
            this.lookupReligionID.Caption = "Tôn giáo:";
            this.lookupReligionID.DataSource = null;
            this.lookupReligionID.EditorLeft = 80;
            this.lookupReligionID.EditValue = null;
            this.lookupReligionID.Location = new System.Drawing.Point(413, 122);
            this.lookupReligionID.Name = "lookupReligionID";
            this.lookupReligionID.ReadOnly = false;
            this.lookupReligionID.RowFilter = "";
            this.lookupReligionID.Size = new System.Drawing.Size(206, 21);
            this.lookupReligionID.TabIndex = 17;
            this.lookupReligionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.txtAddress);
            this.xtraTabPage2.Controls.Add(this.txtDiploma);
            this.xtraTabPage2.Controls.Add(this.lookupCompanyID);
            this.xtraTabPage2.Controls.Add(this.lookupSourceInfoID);
            this.xtraTabPage2.Controls.Add(this.calSeaWorkingExperience);
            this.xtraTabPage2.Controls.Add(this.dtmSeaServiceCommenced);
            this.xtraTabPage2.Controls.Add(this.dtmSeamanBookExpired);
            this.xtraTabPage2.Controls.Add(this.txtSeamanBookNo);
            this.xtraTabPage2.Controls.Add(this.dtmSeamanBookIssued);
            this.xtraTabPage2.Controls.Add(this.dtmPassportExpired);
            this.xtraTabPage2.Controls.Add(this.txtPassportNo);
            this.xtraTabPage2.Controls.Add(this.dtmPassportIssued);
            this.xtraTabPage2.Controls.Add(this.dtmSeamanPassportExpired);
            this.xtraTabPage2.Controls.Add(this.txtSeamanPassportNo);
            this.xtraTabPage2.Controls.Add(this.dtmSeamanPassportIssued);
            this.xtraTabPage2.Controls.Add(this.calWeight);
            this.xtraTabPage2.Controls.Add(this.calHeight);
            this.xtraTabPage2.Controls.Add(this.txtComputerLevel);
            this.xtraTabPage2.Controls.Add(this.txtForeignLanguageLevel);
            this.xtraTabPage2.Controls.Add(this.txtGraduationSystem);
            this.xtraTabPage2.Controls.Add(this.txtGraduationShool);
            this.xtraTabPage2.Controls.Add(this.calcMark3);
            this.xtraTabPage2.Controls.Add(this.calcMark2);
            this.xtraTabPage2.Controls.Add(this.calcMark1);
            this.xtraTabPage2.Controls.Add(this.txtContactAddress);
            this.xtraTabPage2.Controls.Add(this.txtExamStudentNumber);
            this.xtraTabPage2.Controls.Add(this.txtContactTel);
            this.xtraTabPage2.Controls.Add(this.txtContactName);
            this.xtraTabPage2.Controls.Add(this.txtGraduationYear);
            this.xtraTabPage2.Controls.Add(this.txtMortherAddress);
            this.xtraTabPage2.Controls.Add(this.txtMortherJob);
            this.xtraTabPage2.Controls.Add(this.txtFatherAddress);
            this.xtraTabPage2.Controls.Add(this.txtFatherJob);
            this.xtraTabPage2.Controls.Add(this.txtMortherName);
            this.xtraTabPage2.Controls.Add(this.txtFatherName);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(886, 449);
            this.xtraTabPage2.Text = "Thông tin khác";
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNull = true;
            this.txtAddress.Caption = "Địa chỉ liên lạc:";
            this.txtAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtAddress.EditorLeft = 90;
            this.txtAddress.EditValue = null;
            this.txtAddress.EditValueDouble = null;
            this.txtAddress.EditValueInt32 = null;
            this.txtAddress.Location = new System.Drawing.Point(11, 93);
            this.txtAddress.MaxLength = 0;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PasswordChar = '\0';
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(844, 21);
            this.txtAddress.TabIndex = 155;
            this.txtAddress.TextTrim = "";
            // 
            // txtDiploma
            // 
            this.txtDiploma.AllowNull = true;
            this.txtDiploma.Caption = "Bằng TN:";
            this.txtDiploma.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDiploma.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDiploma.EditorLeft = 90;
            this.txtDiploma.EditValue = null;
            this.txtDiploma.EditValueDouble = null;
            this.txtDiploma.EditValueInt32 = null;
            this.txtDiploma.Location = new System.Drawing.Point(12, 147);
            this.txtDiploma.MaxLength = 0;
            this.txtDiploma.Name = "txtDiploma";
            this.txtDiploma.PasswordChar = '\0';
            this.txtDiploma.ReadOnly = false;
            this.txtDiploma.Size = new System.Drawing.Size(362, 21);
            this.txtDiploma.TabIndex = 126;
            this.txtDiploma.TextTrim = "";
            // 
            // lookupCompanyID
            // 
            this.lookupCompanyID.AllowNull = true;
            this.lookupCompanyID.Caption = "Đơn vị c.tác:";
            this.lookupCompanyID.DataSource = null;
            this.lookupCompanyID.EditorLeft = 85;
            this.lookupCompanyID.EditValue = null;
            this.lookupCompanyID.EditValueInt32 = null;
            this.lookupCompanyID.EditValueInt64 = null;
            this.lookupCompanyID.EditValueString = null;
            this.lookupCompanyID.EditValueText = "";
            this.lookupCompanyID.Location = new System.Drawing.Point(530, 180);
            this.lookupCompanyID.Name = "lookupCompanyID";
            this.lookupCompanyID.ReadOnly = false;
            this.lookupCompanyID.RowFilter = "";
            this.lookupCompanyID.Size = new System.Drawing.Size(325, 21);
            this.lookupCompanyID.TabIndex = 153;
            this.lookupCompanyID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lookupSourceInfoID
            // 
            this.lookupSourceInfoID.AllowNull = true;
            this.lookupSourceInfoID.Caption = "Nguồn SV:";
            this.lookupSourceInfoID.DataSource = null;
            this.lookupSourceInfoID.EditorLeft = 85;
            this.lookupSourceInfoID.EditValue = null;
            this.lookupSourceInfoID.EditValueInt32 = null;
            this.lookupSourceInfoID.EditValueInt64 = null;
            this.lookupSourceInfoID.EditValueString = null;
            this.lookupSourceInfoID.EditValueText = "";
            this.lookupSourceInfoID.Location = new System.Drawing.Point(530, 207);
            this.lookupSourceInfoID.Name = "lookupSourceInfoID";
            this.lookupSourceInfoID.ReadOnly = false;
            this.lookupSourceInfoID.RowFilter = "";
            this.lookupSourceInfoID.Size = new System.Drawing.Size(325, 21);
            this.lookupSourceInfoID.TabIndex = 154;
            this.lookupSourceInfoID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // calSeaWorkingExperience
            // 
            this.calSeaWorkingExperience.Caption = "Thăm niên đi biển:";
            this.calSeaWorkingExperience.DisplayMask = "#,###";
            this.calSeaWorkingExperience.EditMask = "";
            this.calSeaWorkingExperience.EditorLeft = 120;
            this.calSeaWorkingExperience.EditValue = ((long)(0));
            this.calSeaWorkingExperience.EditValueDouble = 0D;
            this.calSeaWorkingExperience.EditValueInt32 = 0;
            this.calSeaWorkingExperience.EditValueInt64 = ((long)(0));
            this.calSeaWorkingExperience.Location = new System.Drawing.Point(630, 240);
            this.calSeaWorkingExperience.MaxLength = 0;
            this.calSeaWorkingExperience.Name = "calSeaWorkingExperience";
            this.calSeaWorkingExperience.ReadOnly = false;
            this.calSeaWorkingExperience.Size = new System.Drawing.Size(225, 21);
            this.calSeaWorkingExperience.TabIndex = 135;
            // 
            // dtmSeaServiceCommenced
            // 
            this.dtmSeaServiceCommenced.Caption = "Thời gian bắt đầu đi biển:";
            this.dtmSeaServiceCommenced.EditorLeft = 150;
            this.dtmSeaServiceCommenced.EditValue = null;
            this.dtmSeaServiceCommenced.EditValueDate = null;
            this.dtmSeaServiceCommenced.EditValueDateTime = null;
            this.dtmSeaServiceCommenced.Location = new System.Drawing.Point(360, 240);
            this.dtmSeaServiceCommenced.Name = "dtmSeaServiceCommenced";
            this.dtmSeaServiceCommenced.ReadOnly = false;
            this.dtmSeaServiceCommenced.Size = new System.Drawing.Size(237, 21);
            this.dtmSeaServiceCommenced.TabIndex = 134;
            // 
            // dtmSeamanBookExpired
            // 
            this.dtmSeamanBookExpired.Caption = "Ngày hết hạn:";
            this.dtmSeamanBookExpired.EditorLeft = 85;
            this.dtmSeamanBookExpired.EditValue = null;
            this.dtmSeamanBookExpired.EditValueDate = null;
            this.dtmSeamanBookExpired.EditValueDateTime = null;
            this.dtmSeamanBookExpired.Location = new System.Drawing.Point(530, 321);
            this.dtmSeamanBookExpired.Name = "dtmSeamanBookExpired";
            this.dtmSeamanBookExpired.ReadOnly = false;
            this.dtmSeamanBookExpired.Size = new System.Drawing.Size(206, 21);
            this.dtmSeamanBookExpired.TabIndex = 144;
            // 
            // txtSeamanBookNo
            // 
            this.txtSeamanBookNo.AllowNull = true;
            this.txtSeamanBookNo.Caption = "Số thuyền viên:";
            this.txtSeamanBookNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSeamanBookNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSeamanBookNo.EditorLeft = 110;
            this.txtSeamanBookNo.EditValue = null;
            this.txtSeamanBookNo.EditValueDouble = null;
            this.txtSeamanBookNo.EditValueInt32 = null;
            this.txtSeamanBookNo.Location = new System.Drawing.Point(12, 321);
            this.txtSeamanBookNo.MaxLength = 0;
            this.txtSeamanBookNo.Name = "txtSeamanBookNo";
            this.txtSeamanBookNo.PasswordChar = '\0';
            this.txtSeamanBookNo.ReadOnly = false;
            this.txtSeamanBookNo.Size = new System.Drawing.Size(256, 21);
            this.txtSeamanBookNo.TabIndex = 142;
            this.txtSeamanBookNo.TextTrim = "";
            // 
            // dtmSeamanBookIssued
            // 
            this.dtmSeamanBookIssued.Caption = "Ngày cấp:";
            this.dtmSeamanBookIssued.EditorLeft = 85;
            this.dtmSeamanBookIssued.EditValue = null;
            this.dtmSeamanBookIssued.EditValueDate = null;
            this.dtmSeamanBookIssued.EditValueDateTime = null;
            this.dtmSeamanBookIssued.Location = new System.Drawing.Point(283, 321);
            this.dtmSeamanBookIssued.Name = "dtmSeamanBookIssued";
            this.dtmSeamanBookIssued.ReadOnly = false;
            this.dtmSeamanBookIssued.Size = new System.Drawing.Size(206, 21);
            this.dtmSeamanBookIssued.TabIndex = 143;
            // 
            // dtmPassportExpired
            // 
            this.dtmPassportExpired.Caption = "Ngày hết hạn:";
            this.dtmPassportExpired.EditorLeft = 85;
            this.dtmPassportExpired.EditValue = null;
            this.dtmPassportExpired.EditValueDate = null;
            this.dtmPassportExpired.EditValueDateTime = null;
            this.dtmPassportExpired.Location = new System.Drawing.Point(530, 294);
            this.dtmPassportExpired.Name = "dtmPassportExpired";
            this.dtmPassportExpired.ReadOnly = false;
            this.dtmPassportExpired.Size = new System.Drawing.Size(206, 21);
            this.dtmPassportExpired.TabIndex = 141;
            // 
            // txtPassportNo
            // 
            this.txtPassportNo.AllowNull = true;
            this.txtPassportNo.Caption = "Số hộ chiếu:";
            this.txtPassportNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPassportNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPassportNo.EditorLeft = 110;
            this.txtPassportNo.EditValue = null;
            this.txtPassportNo.EditValueDouble = null;
            this.txtPassportNo.EditValueInt32 = null;
            this.txtPassportNo.Location = new System.Drawing.Point(12, 294);
            this.txtPassportNo.MaxLength = 0;
            this.txtPassportNo.Name = "txtPassportNo";
            this.txtPassportNo.PasswordChar = '\0';
            this.txtPassportNo.ReadOnly = false;
            this.txtPassportNo.Size = new System.Drawing.Size(256, 21);
            this.txtPassportNo.TabIndex = 139;
            this.txtPassportNo.TextTrim = "";
            // 
            // dtmPassportIssued
            // 
            this.dtmPassportIssued.Caption = "Ngày cấp:";
            this.dtmPassportIssued.EditorLeft = 85;
            this.dtmPassportIssued.EditValue = null;
            this.dtmPassportIssued.EditValueDate = null;
            this.dtmPassportIssued.EditValueDateTime = null;
            this.dtmPassportIssued.Location = new System.Drawing.Point(283, 294);
            this.dtmPassportIssued.Name = "dtmPassportIssued";
            this.dtmPassportIssued.ReadOnly = false;
            this.dtmPassportIssued.Size = new System.Drawing.Size(206, 21);
            this.dtmPassportIssued.TabIndex = 140;
            // 
            // dtmSeamanPassportExpired
            // 
            this.dtmSeamanPassportExpired.Caption = "Ngày hết hạn:";
            this.dtmSeamanPassportExpired.EditorLeft = 85;
            this.dtmSeamanPassportExpired.EditValue = null;
            this.dtmSeamanPassportExpired.EditValueDate = null;
            this.dtmSeamanPassportExpired.EditValueDateTime = null;
            this.dtmSeamanPassportExpired.Location = new System.Drawing.Point(530, 267);
            this.dtmSeamanPassportExpired.Name = "dtmSeamanPassportExpired";
            this.dtmSeamanPassportExpired.ReadOnly = false;
            this.dtmSeamanPassportExpired.Size = new System.Drawing.Size(206, 21);
            this.dtmSeamanPassportExpired.TabIndex = 138;
            // 
            // txtSeamanPassportNo
            // 
            this.txtSeamanPassportNo.AllowNull = true;
            this.txtSeamanPassportNo.Caption = "Số hộ chiếu TV:";
            this.txtSeamanPassportNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtSeamanPassportNo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtSeamanPassportNo.EditorLeft = 110;
            this.txtSeamanPassportNo.EditValue = null;
            this.txtSeamanPassportNo.EditValueDouble = null;
            this.txtSeamanPassportNo.EditValueInt32 = null;
            this.txtSeamanPassportNo.Location = new System.Drawing.Point(12, 267);
            this.txtSeamanPassportNo.MaxLength = 0;
            this.txtSeamanPassportNo.Name = "txtSeamanPassportNo";
            this.txtSeamanPassportNo.PasswordChar = '\0';
            this.txtSeamanPassportNo.ReadOnly = false;
            this.txtSeamanPassportNo.Size = new System.Drawing.Size(256, 21);
            this.txtSeamanPassportNo.TabIndex = 136;
            this.txtSeamanPassportNo.TextTrim = "";
            // 
            // dtmSeamanPassportIssued
            // 
            this.dtmSeamanPassportIssued.Caption = "Ngày cấp:";
            this.dtmSeamanPassportIssued.EditorLeft = 85;
            this.dtmSeamanPassportIssued.EditValue = null;
            this.dtmSeamanPassportIssued.EditValueDate = null;
            this.dtmSeamanPassportIssued.EditValueDateTime = null;
            this.dtmSeamanPassportIssued.Location = new System.Drawing.Point(283, 267);
            this.dtmSeamanPassportIssued.Name = "dtmSeamanPassportIssued";
            this.dtmSeamanPassportIssued.ReadOnly = false;
            this.dtmSeamanPassportIssued.Size = new System.Drawing.Size(206, 21);
            this.dtmSeamanPassportIssued.TabIndex = 137;
            // 
            // calWeight
            // 
            this.calWeight.Caption = "Cân nặng:";
            this.calWeight.DisplayMask = "#,###";
            this.calWeight.EditMask = "";
            this.calWeight.EditorLeft = 60;
            this.calWeight.EditValue = ((long)(0));
            this.calWeight.EditValueDouble = 0D;
            this.calWeight.EditValueInt32 = 0;
            this.calWeight.EditValueInt64 = ((long)(0));
            this.calWeight.Location = new System.Drawing.Point(198, 240);
            this.calWeight.MaxLength = 0;
            this.calWeight.Name = "calWeight";
            this.calWeight.ReadOnly = false;
            this.calWeight.Size = new System.Drawing.Size(136, 21);
            this.calWeight.TabIndex = 133;
            // 
            // calHeight
            // 
            this.calHeight.Caption = "Chiều cao:";
            this.calHeight.DisplayMask = "#,###";
            this.calHeight.EditMask = "";
            this.calHeight.EditorLeft = 110;
            this.calHeight.EditValue = ((long)(0));
            this.calHeight.EditValueDouble = 0D;
            this.calHeight.EditValueInt32 = 0;
            this.calHeight.EditValueInt64 = ((long)(0));
            this.calHeight.Location = new System.Drawing.Point(11, 240);
            this.calHeight.MaxLength = 0;
            this.calHeight.Name = "calHeight";
            this.calHeight.ReadOnly = false;
            this.calHeight.Size = new System.Drawing.Size(162, 21);
            this.calHeight.TabIndex = 132;
            // 
            // txtComputerLevel
            // 
            this.txtComputerLevel.AllowNull = true;
            this.txtComputerLevel.Caption = "Vi tính:";
            this.txtComputerLevel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtComputerLevel.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtComputerLevel.EditorLeft = 85;
            this.txtComputerLevel.EditValue = null;
            this.txtComputerLevel.EditValueDouble = null;
            this.txtComputerLevel.EditValueInt32 = null;
            this.txtComputerLevel.Location = new System.Drawing.Point(283, 207);
            this.txtComputerLevel.MaxLength = 0;
            this.txtComputerLevel.Name = "txtComputerLevel";
            this.txtComputerLevel.PasswordChar = '\0';
            this.txtComputerLevel.ReadOnly = false;
            this.txtComputerLevel.Size = new System.Drawing.Size(206, 21);
            this.txtComputerLevel.TabIndex = 131;
            this.txtComputerLevel.TextTrim = "";
            // 
            // txtForeignLanguageLevel
            // 
            this.txtForeignLanguageLevel.AllowNull = true;
            this.txtForeignLanguageLevel.Caption = "Trình độ ngoại ngữ:";
            this.txtForeignLanguageLevel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtForeignLanguageLevel.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtForeignLanguageLevel.EditorLeft = 120;
            this.txtForeignLanguageLevel.EditValue = null;
            this.txtForeignLanguageLevel.EditValueDouble = null;
            this.txtForeignLanguageLevel.EditValueInt32 = null;
            this.txtForeignLanguageLevel.Location = new System.Drawing.Point(11, 207);
            this.txtForeignLanguageLevel.MaxLength = 0;
            this.txtForeignLanguageLevel.Name = "txtForeignLanguageLevel";
            this.txtForeignLanguageLevel.PasswordChar = '\0';
            this.txtForeignLanguageLevel.ReadOnly = false;
            this.txtForeignLanguageLevel.Size = new System.Drawing.Size(257, 21);
            this.txtForeignLanguageLevel.TabIndex = 130;
            this.txtForeignLanguageLevel.TextTrim = "";
            // 
            // txtGraduationSystem
            // 
            this.txtGraduationSystem.AllowNull = true;
            this.txtGraduationSystem.Caption = "Hệ:";
            this.txtGraduationSystem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtGraduationSystem.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtGraduationSystem.EditorLeft = 90;
            this.txtGraduationSystem.EditValue = null;
            this.txtGraduationSystem.EditValueDouble = null;
            this.txtGraduationSystem.EditValueInt32 = null;
            this.txtGraduationSystem.Location = new System.Drawing.Point(283, 119);
            this.txtGraduationSystem.MaxLength = 0;
            this.txtGraduationSystem.Name = "txtGraduationSystem";
            this.txtGraduationSystem.PasswordChar = '\0';
            this.txtGraduationSystem.ReadOnly = false;
            this.txtGraduationSystem.Size = new System.Drawing.Size(246, 21);
            this.txtGraduationSystem.TabIndex = 123;
            this.txtGraduationSystem.TextTrim = "";
            // 
            // txtGraduationShool
            // 
            this.txtGraduationShool.AllowNull = true;
            this.txtGraduationShool.Caption = "Trường TN:";
            this.txtGraduationShool.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtGraduationShool.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtGraduationShool.EditorLeft = 90;
            this.txtGraduationShool.EditValue = null;
            this.txtGraduationShool.EditValueDouble = null;
            this.txtGraduationShool.EditValueInt32 = null;
            this.txtGraduationShool.Location = new System.Drawing.Point(11, 120);
            this.txtGraduationShool.MaxLength = 0;
            this.txtGraduationShool.Name = "txtGraduationShool";
            this.txtGraduationShool.PasswordChar = '\0';
            this.txtGraduationShool.ReadOnly = false;
            this.txtGraduationShool.Size = new System.Drawing.Size(257, 21);
            this.txtGraduationShool.TabIndex = 122;
            this.txtGraduationShool.TextTrim = "";
            // 
            // calcMark3
            // 
            this.calcMark3.Caption = "Môn 3:";
            this.calcMark3.DisplayMask = "#,###";
            this.calcMark3.EditMask = "";
            this.calcMark3.EditorLeft = 60;
            this.calcMark3.EditValue = ((long)(0));
            this.calcMark3.EditValueDouble = 0D;
            this.calcMark3.EditValueInt32 = 0;
            this.calcMark3.EditValueInt64 = ((long)(0));
            this.calcMark3.Location = new System.Drawing.Point(746, 147);
            this.calcMark3.MaxLength = 0;
            this.calcMark3.Name = "calcMark3";
            this.calcMark3.ReadOnly = false;
            this.calcMark3.Size = new System.Drawing.Size(109, 21);
            this.calcMark3.TabIndex = 129;
            // 
            // calcMark2
            // 
            this.calcMark2.Caption = "Môn 2:";
            this.calcMark2.DisplayMask = "#,###";
            this.calcMark2.EditMask = "";
            this.calcMark2.EditorLeft = 45;
            this.calcMark2.EditValue = ((long)(0));
            this.calcMark2.EditValueDouble = 0D;
            this.calcMark2.EditValueInt32 = 0;
            this.calcMark2.EditValueInt64 = ((long)(0));
            this.calcMark2.Location = new System.Drawing.Point(636, 146);
            this.calcMark2.MaxLength = 0;
            this.calcMark2.Name = "calcMark2";
            this.calcMark2.ReadOnly = false;
            this.calcMark2.Size = new System.Drawing.Size(97, 21);
            this.calcMark2.TabIndex = 128;
            // 
            // calcMark1
            // 
            this.calcMark1.Caption = "Điểm môn 1:";
            this.calcMark1.DisplayMask = "#,###";
            this.calcMark1.EditMask = "";
            this.calcMark1.EditorLeft = 90;
            this.calcMark1.EditValue = ((long)(0));
            this.calcMark1.EditValueDouble = 0D;
            this.calcMark1.EditValueInt32 = 0;
            this.calcMark1.EditValueInt64 = ((long)(0));
            this.calcMark1.Location = new System.Drawing.Point(487, 146);
            this.calcMark1.MaxLength = 0;
            this.calcMark1.Name = "calcMark1";
            this.calcMark1.ReadOnly = false;
            this.calcMark1.Size = new System.Drawing.Size(143, 21);
            this.calcMark1.TabIndex = 127;
            // 
            // txtContactAddress
            // 
            this.txtContactAddress.AllowNull = true;
            this.txtContactAddress.Caption = "Địa chỉ:";
            this.txtContactAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContactAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtContactAddress.EditorLeft = 60;
            this.txtContactAddress.EditValue = null;
            this.txtContactAddress.EditValueDouble = null;
            this.txtContactAddress.EditValueInt32 = null;
            this.txtContactAddress.Location = new System.Drawing.Point(543, 67);
            this.txtContactAddress.MaxLength = 0;
            this.txtContactAddress.Name = "txtContactAddress";
            this.txtContactAddress.PasswordChar = '\0';
            this.txtContactAddress.ReadOnly = false;
            this.txtContactAddress.Size = new System.Drawing.Size(312, 21);
            this.txtContactAddress.TabIndex = 113;
            this.txtContactAddress.TextTrim = "";
            // 
            // txtExamStudentNumber
            // 
            this.txtExamStudentNumber.AllowNull = true;
            this.txtExamStudentNumber.Caption = "Số báo danh:";
            this.txtExamStudentNumber.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtExamStudentNumber.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtExamStudentNumber.EditorLeft = 90;
            this.txtExamStudentNumber.EditValue = null;
            this.txtExamStudentNumber.EditValueDouble = null;
            this.txtExamStudentNumber.EditValueInt32 = null;
            this.txtExamStudentNumber.Location = new System.Drawing.Point(679, 119);
            this.txtExamStudentNumber.MaxLength = 0;
            this.txtExamStudentNumber.Name = "txtExamStudentNumber";
            this.txtExamStudentNumber.PasswordChar = '\0';
            this.txtExamStudentNumber.ReadOnly = false;
            this.txtExamStudentNumber.Size = new System.Drawing.Size(176, 21);
            this.txtExamStudentNumber.TabIndex = 125;
            this.txtExamStudentNumber.TextTrim = "";
            // 
            // txtContactTel
            // 
            this.txtContactTel.AllowNull = true;
            this.txtContactTel.Caption = "Điện thoại:";
            this.txtContactTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContactTel.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtContactTel.EditorLeft = 90;
            this.txtContactTel.EditValue = null;
            this.txtContactTel.EditValueDouble = null;
            this.txtContactTel.EditValueInt32 = null;
            this.txtContactTel.Location = new System.Drawing.Point(283, 66);
            this.txtContactTel.MaxLength = 0;
            this.txtContactTel.Name = "txtContactTel";
            this.txtContactTel.PasswordChar = '\0';
            this.txtContactTel.ReadOnly = false;
            this.txtContactTel.Size = new System.Drawing.Size(246, 21);
            this.txtContactTel.TabIndex = 112;
            this.txtContactTel.TextTrim = "";
            // 
            // txtContactName
            // 
            this.txtContactName.AllowNull = true;
            this.txtContactName.Caption = "Người liên lạc:";
            this.txtContactName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContactName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtContactName.EditorLeft = 90;
            this.txtContactName.EditValue = null;
            this.txtContactName.EditValueDouble = null;
            this.txtContactName.EditValueInt32 = null;
            this.txtContactName.Location = new System.Drawing.Point(11, 66);
            this.txtContactName.MaxLength = 0;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.PasswordChar = '\0';
            this.txtContactName.ReadOnly = false;
            this.txtContactName.Size = new System.Drawing.Size(257, 21);
            this.txtContactName.TabIndex = 111;
            this.txtContactName.TextTrim = "";
            // 
            // txtGraduationYear
            // 
            this.txtGraduationYear.AllowNull = true;
            this.txtGraduationYear.Caption = "Năm TN:";
            this.txtGraduationYear.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtGraduationYear.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtGraduationYear.EditorLeft = 60;
            this.txtGraduationYear.EditValue = null;
            this.txtGraduationYear.EditValueDouble = null;
            this.txtGraduationYear.EditValueInt32 = null;
            this.txtGraduationYear.Location = new System.Drawing.Point(543, 119);
            this.txtGraduationYear.MaxLength = 0;
            this.txtGraduationYear.Name = "txtGraduationYear";
            this.txtGraduationYear.PasswordChar = '\0';
            this.txtGraduationYear.ReadOnly = false;
            this.txtGraduationYear.Size = new System.Drawing.Size(128, 21);
            this.txtGraduationYear.TabIndex = 124;
            this.txtGraduationYear.TextTrim = "";
            // 
            // txtMortherAddress
            // 
            this.txtMortherAddress.AllowNull = true;
            this.txtMortherAddress.Caption = "Địa chỉ:";
            this.txtMortherAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMortherAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMortherAddress.EditorLeft = 60;
            this.txtMortherAddress.EditValue = null;
            this.txtMortherAddress.EditValueDouble = null;
            this.txtMortherAddress.EditValueInt32 = null;
            this.txtMortherAddress.Location = new System.Drawing.Point(542, 40);
            this.txtMortherAddress.MaxLength = 0;
            this.txtMortherAddress.Name = "txtMortherAddress";
            this.txtMortherAddress.PasswordChar = '\0';
            this.txtMortherAddress.ReadOnly = false;
            this.txtMortherAddress.Size = new System.Drawing.Size(313, 21);
            this.txtMortherAddress.TabIndex = 110;
            this.txtMortherAddress.TextTrim = "";
            // 
            // txtMortherJob
            // 
            this.txtMortherJob.AllowNull = true;
            this.txtMortherJob.Caption = "Nghề nghiệp:";
            this.txtMortherJob.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMortherJob.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMortherJob.EditorLeft = 90;
            this.txtMortherJob.EditValue = null;
            this.txtMortherJob.EditValueDouble = null;
            this.txtMortherJob.EditValueInt32 = null;
            this.txtMortherJob.Location = new System.Drawing.Point(283, 40);
            this.txtMortherJob.MaxLength = 0;
            this.txtMortherJob.Name = "txtMortherJob";
            this.txtMortherJob.PasswordChar = '\0';
            this.txtMortherJob.ReadOnly = false;
            this.txtMortherJob.Size = new System.Drawing.Size(246, 21);
            this.txtMortherJob.TabIndex = 109;
            this.txtMortherJob.TextTrim = "";
            // 
            // txtFatherAddress
            // 
            this.txtFatherAddress.AllowNull = true;
            this.txtFatherAddress.Caption = "Địa chỉ:";
            this.txtFatherAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFatherAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFatherAddress.EditorLeft = 60;
            this.txtFatherAddress.EditValue = null;
            this.txtFatherAddress.EditValueDouble = null;
            this.txtFatherAddress.EditValueInt32 = null;
            this.txtFatherAddress.Location = new System.Drawing.Point(542, 13);
            this.txtFatherAddress.MaxLength = 0;
            this.txtFatherAddress.Name = "txtFatherAddress";
            this.txtFatherAddress.PasswordChar = '\0';
            this.txtFatherAddress.ReadOnly = false;
            this.txtFatherAddress.Size = new System.Drawing.Size(313, 21);
            this.txtFatherAddress.TabIndex = 107;
            this.txtFatherAddress.TextTrim = "";
            // 
            // txtFatherJob
            // 
            this.txtFatherJob.AllowNull = true;
            this.txtFatherJob.Caption = "Nghề nghiệp:";
            this.txtFatherJob.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFatherJob.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFatherJob.EditorLeft = 90;
            this.txtFatherJob.EditValue = null;
            this.txtFatherJob.EditValueDouble = null;
            this.txtFatherJob.EditValueInt32 = null;
            this.txtFatherJob.Location = new System.Drawing.Point(283, 13);
            this.txtFatherJob.MaxLength = 0;
            this.txtFatherJob.Name = "txtFatherJob";
            this.txtFatherJob.PasswordChar = '\0';
            this.txtFatherJob.ReadOnly = false;
            this.txtFatherJob.Size = new System.Drawing.Size(246, 21);
            this.txtFatherJob.TabIndex = 106;
            this.txtFatherJob.TextTrim = "";
            // 
            // txtMortherName
            // 
            this.txtMortherName.AllowNull = true;
            this.txtMortherName.Caption = "Họ và tên mẹ:";
            this.txtMortherName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMortherName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMortherName.EditorLeft = 90;
            this.txtMortherName.EditValue = null;
            this.txtMortherName.EditValueDouble = null;
            this.txtMortherName.EditValueInt32 = null;
            this.txtMortherName.Location = new System.Drawing.Point(11, 40);
            this.txtMortherName.MaxLength = 0;
            this.txtMortherName.Name = "txtMortherName";
            this.txtMortherName.PasswordChar = '\0';
            this.txtMortherName.ReadOnly = false;
            this.txtMortherName.Size = new System.Drawing.Size(257, 21);
            this.txtMortherName.TabIndex = 108;
            this.txtMortherName.TextTrim = "";
            // 
            // txtFatherName
            // 
            this.txtFatherName.AllowNull = true;
            this.txtFatherName.Caption = "Họ và tên cha:";
            this.txtFatherName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFatherName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFatherName.EditorLeft = 90;
            this.txtFatherName.EditValue = null;
            this.txtFatherName.EditValueDouble = null;
            this.txtFatherName.EditValueInt32 = null;
            this.txtFatherName.Location = new System.Drawing.Point(11, 13);
            this.txtFatherName.MaxLength = 0;
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.PasswordChar = '\0';
            this.txtFatherName.ReadOnly = false;
            this.txtFatherName.Size = new System.Drawing.Size(257, 21);
            this.txtFatherName.TabIndex = 105;
            this.txtFatherName.TextTrim = "";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gcHistoryWorking);
            this.xtraTabPage3.Controls.Add(this.gcStudentCer);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            this.xtraTabPage3.Size = new System.Drawing.Size(886, 449);
            this.xtraTabPage3.Text = "Văn bằng chứng chỉ - Kinh nghiệm";
            this.xtraTabPage3.TooltipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // gcHistoryWorking
            // 
            this.gcHistoryWorking.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcHistoryWorking.ContextMenuStrip = this.mnuPoupHistoryWorking;
            this.gcHistoryWorking.Location = new System.Drawing.Point(-1, 248);
            this.gcHistoryWorking.MainView = this.gvHistoryWorking;
            this.gcHistoryWorking.Name = "gcHistoryWorking";
            this.gcHistoryWorking.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryShipID});
            this.gcHistoryWorking.Size = new System.Drawing.Size(888, 162);
            this.gcHistoryWorking.TabIndex = 131;
            this.gcHistoryWorking.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistoryWorking});
            // 
            // mnuPoupHistoryWorking
            // 
            this.mnuPoupHistoryWorking.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddShip,
            this.mnuItemDeleteHistoryWorking,
            this.mnuItemExportHistoryWorking});
            this.mnuPoupHistoryWorking.Name = "mnuPopupGrid";
            this.mnuPoupHistoryWorking.Size = new System.Drawing.Size(168, 70);
            // 
            // mnuItemAddShip
            // 
            this.mnuItemAddShip.Name = "mnuItemAddShip";
            this.mnuItemAddShip.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAddShip.Text = "Thêm tàu";
            // 
            // mnuItemDeleteHistoryWorking
            // 
            this.mnuItemDeleteHistoryWorking.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemDeleteHistoryWorking.Image")));
            this.mnuItemDeleteHistoryWorking.Name = "mnuItemDeleteHistoryWorking";
            this.mnuItemDeleteHistoryWorking.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeleteHistoryWorking.Text = "Xóa";
            this.mnuItemDeleteHistoryWorking.Click += new System.EventHandler(this.mnuItemDeleteHistoryWorking_Click);
            // 
            // mnuItemExportHistoryWorking
            // 
            this.mnuItemExportHistoryWorking.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemExportHistoryWorking.Image")));
            this.mnuItemExportHistoryWorking.Name = "mnuItemExportHistoryWorking";
            this.mnuItemExportHistoryWorking.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemExportHistoryWorking.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportHistoryWorking.Text = "Xuất excel";
            this.mnuItemExportHistoryWorking.Click += new System.EventHandler(this.mnuItemExportHistoryWorking_Click);
            // 
            // gvHistoryWorking
            // 
            this.gvHistoryWorking.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.gvHistoryWorking.GridControl = this.gcHistoryWorking;
            this.gvHistoryWorking.IndicatorWidth = 35;
            this.gvHistoryWorking.IsSelecting = false;
            this.gvHistoryWorking.Name = "gvHistoryWorking";
            this.gvHistoryWorking.NewItemRowText = "Thêm mới";
            this.gvHistoryWorking.OptionsSelection.MultiSelect = true;
            this.gvHistoryWorking.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvHistoryWorking.OptionsView.ShowGroupPanel = false;
            this.gvHistoryWorking.OptionsView.ShowViewCaption = true;
            this.gvHistoryWorking.ResetGridColumn = true;
            this.gvHistoryWorking.RowFilter = "";
            this.gvHistoryWorking.SummaryCollection = "";
            this.gvHistoryWorking.ViewCaption = "Quá trình đi biển";
            this.gvHistoryWorking.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvHistoryWorking_ValidatingEditor);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "STT";
            this.gridColumn10.FieldName = "Order";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 31;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Tên tàu";
            this.gridColumn11.ColumnEdit = this.repositoryShipID;
            this.gridColumn11.FieldName = "ShipID";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 188;
            // 
            // repositoryShipID
            // 
            this.repositoryShipID.AutoHeight = false;
            this.repositoryShipID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryShipID.Name = "repositoryShipID";
            this.repositoryShipID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryShipID.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Loại tàu";
            this.gridColumn12.FieldName = "ShipType";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 92;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Dung tích";
            this.gridColumn13.FieldName = "Gross";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 60;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Công suất";
            this.gridColumn14.FieldName = "Power";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 78;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Chức danh";
            this.gridColumn15.FieldName = "Rank";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 132;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Từ ngày";
            this.gridColumn16.FieldName = "WorkingFrom";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            this.gridColumn16.Width = 80;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Đến ngày";
            this.gridColumn17.FieldName = "WorkingTo";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            this.gridColumn17.Width = 73;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Thời gian";
            this.gridColumn18.FieldName = "LenWorking";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 8;
            this.gridColumn18.Width = 107;
            // 
            // gcStudentCer
            // 
            this.gcStudentCer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcStudentCer.ContextMenuStrip = this.mnuPopupStudentCer;
            this.gcStudentCer.Location = new System.Drawing.Point(-1, 14);
            this.gcStudentCer.MainView = this.gvStudentCer;
            this.gcStudentCer.Name = "gcStudentCer";
            this.gcStudentCer.Size = new System.Drawing.Size(888, 235);
            this.gcStudentCer.TabIndex = 130;
            this.gcStudentCer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStudentCer});
            // 
            // mnuPopupStudentCer
            // 
            this.mnuPopupStudentCer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddCerType,
            this.mnuItemDeleteStudentCer,
            this.mnuItemExportStudentCer});
            this.mnuPopupStudentCer.Name = "mnuPopupGrid";
            this.mnuPopupStudentCer.Size = new System.Drawing.Size(168, 70);
            // 
            // mnuItemAddCerType
            // 
            this.mnuItemAddCerType.Name = "mnuItemAddCerType";
            this.mnuItemAddCerType.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAddCerType.Text = "Thêm chứng chỉ";
            // 
            // mnuItemDeleteStudentCer
            // 
            this.mnuItemDeleteStudentCer.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemDeleteStudentCer.Image")));
            this.mnuItemDeleteStudentCer.Name = "mnuItemDeleteStudentCer";
            this.mnuItemDeleteStudentCer.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDeleteStudentCer.Text = "Xóa";
            this.mnuItemDeleteStudentCer.Click += new System.EventHandler(this.mnuItemDeleteStudentCer_Click);
            // 
            // mnuItemExportStudentCer
            // 
            this.mnuItemExportStudentCer.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemExportStudentCer.Image")));
            this.mnuItemExportStudentCer.Name = "mnuItemExportStudentCer";
            this.mnuItemExportStudentCer.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mnuItemExportStudentCer.Size = new System.Drawing.Size(167, 22);
            this.mnuItemExportStudentCer.Text = "Xuất excel";
            this.mnuItemExportStudentCer.Click += new System.EventHandler(this.mnuItemExportStudentCer_Click);
            // 
            // gvStudentCer
            // 
            this.gvStudentCer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn8,
            this.gridColumn3,
            this.gridColumn6,
            this.gridColumn4,
            this.gridColumn7,
            this.gridColumn5,
            this.gridColumn9,
            this.gridColumn19});
            this.gvStudentCer.GridControl = this.gcStudentCer;
            this.gvStudentCer.IndicatorWidth = 35;
            this.gvStudentCer.IsSelecting = false;
            this.gvStudentCer.Name = "gvStudentCer";
            this.gvStudentCer.NewItemRowText = "Thêm mới";
            this.gvStudentCer.OptionsSelection.MultiSelect = true;
            this.gvStudentCer.OptionsView.ShowGroupPanel = false;
            this.gvStudentCer.OptionsView.ShowViewCaption = true;
            this.gvStudentCer.ResetGridColumn = true;
            this.gvStudentCer.RowFilter = "";
            this.gvStudentCer.SummaryCollection = "";
            this.gvStudentCer.ViewCaption = "Văn bằng chứng chỉ";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "STT";
            this.gridColumn1.FieldName = "Order";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 31;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chứng chỉ";
            this.gridColumn2.FieldName = "CerTypeName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 186;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Số";
            this.gridColumn8.FieldName = "Number";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 91;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Giới hạn";
            this.gridColumn3.FieldName = "Limitation";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Ngày cấp";
            this.gridColumn6.FieldName = "IssuedDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 77;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Ngày hết hạn";
            this.gridColumn4.FieldName = "ExpiredDate";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Nơi cấp";
            this.gridColumn7.FieldName = "IssuedBy";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 125;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Lưu ý";
            this.gridColumn5.FieldName = "Remark";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 105;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Loại";
            this.gridColumn9.FieldName = "GroupCerType";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 80;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Chọn";
            this.gridColumn19.FieldName = "IsActived";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 9;
            this.gridColumn19.Width = 39;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(800, 486);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // uStudentStatus2
            // 
            this.uStudentStatus2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uStudentStatus2.EditorLeft = 90;
            this.uStudentStatus2.EditValue = null;
            this.uStudentStatus2.Location = new System.Drawing.Point(3, 337);
            this.uStudentStatus2.Name = "uStudentStatus2";
            this.uStudentStatus2.ReadOnly = false;
            this.uStudentStatus2.Size = new System.Drawing.Size(225, 28);
            this.uStudentStatus2.TabIndex = 4;
            // 
            // uClassID_Search
            // 
            this.uClassID_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uClassID_Search.ClassEdit = null;
            this.uClassID_Search.ClassFilter = "";
            this.uClassID_Search.ClassIDEditValue = null;
            this.uClassID_Search.ClassSubject = null;
            this.uClassID_Search.ClassSubjectFilter = "";
            this.uClassID_Search.ClassSubjectIDEditValue = null;
            this.uClassID_Search.CourseID = null;
            this.uClassID_Search.EditorLeft = 90;
            this.uClassID_Search.Location = new System.Drawing.Point(3, 10);
            this.uClassID_Search.Name = "uClassID_Search";
            this.uClassID_Search.OfficeFilter = "";
            this.uClassID_Search.OfficeID = null;
            this.uClassID_Search.ReadOnly = false;
            this.uClassID_Search.Size = new System.Drawing.Size(225, 218);
            this.uClassID_Search.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(4, 450);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(108, 23);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtStudentCode_Search
            // 
            this.txtStudentCode_Search.AllowNull = true;
            this.txtStudentCode_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStudentCode_Search.Caption = "Mã học viên:";
            this.txtStudentCode_Search.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentCode_Search.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentCode_Search.EditorLeft = 90;
            this.txtStudentCode_Search.EditValue = null;
            this.txtStudentCode_Search.EditValueDouble = null;
            this.txtStudentCode_Search.EditValueInt32 = null;
            this.txtStudentCode_Search.Location = new System.Drawing.Point(3, 262);
            this.txtStudentCode_Search.MaxLength = 0;
            this.txtStudentCode_Search.Name = "txtStudentCode_Search";
            this.txtStudentCode_Search.PasswordChar = '\0';
            this.txtStudentCode_Search.ReadOnly = false;
            this.txtStudentCode_Search.Size = new System.Drawing.Size(225, 21);
            this.txtStudentCode_Search.TabIndex = 2;
            this.txtStudentCode_Search.TextTrim = "";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(118, 450);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(111, 23);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtFullName_Search
            // 
            this.txtFullName_Search.AllowNull = true;
            this.txtFullName_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFullName_Search.Caption = "Họ tên:";
            this.txtFullName_Search.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFullName_Search.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFullName_Search.EditorLeft = 90;
            this.txtFullName_Search.EditValue = null;
            this.txtFullName_Search.EditValueDouble = null;
            this.txtFullName_Search.EditValueInt32 = null;
            this.txtFullName_Search.Location = new System.Drawing.Point(3, 287);
            this.txtFullName_Search.MaxLength = 0;
            this.txtFullName_Search.Name = "txtFullName_Search";
            this.txtFullName_Search.PasswordChar = '\0';
            this.txtFullName_Search.ReadOnly = false;
            this.txtFullName_Search.Size = new System.Drawing.Size(225, 21);
            this.txtFullName_Search.TabIndex = 3;
            this.txtFullName_Search.TextTrim = "";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(118, 375);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(111, 23);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(4, 479);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 23);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "In danh sách";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(3, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(225, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(4, 375);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(108, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.dockPanel1.ID = new System.Guid("7321fe77-afd7-4bda-8ec6-ec8768e121a7");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(240, 200);
            this.dockPanel1.Size = new System.Drawing.Size(240, 542);
            this.dockPanel1.Text = "TÌM KIẾM";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.txtPublicServiceCode_Search);
            this.dockPanel1_Container.Controls.Add(this.txtPersonIDSearch);
            this.dockPanel1_Container.Controls.Add(this.uStudentStatus2);
            this.dockPanel1_Container.Controls.Add(this.btnSearch);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.uClassID_Search);
            this.dockPanel1_Container.Controls.Add(this.btnPrint);
            this.dockPanel1_Container.Controls.Add(this.btnAdd);
            this.dockPanel1_Container.Controls.Add(this.btnEdit);
            this.dockPanel1_Container.Controls.Add(this.txtStudentCode_Search);
            this.dockPanel1_Container.Controls.Add(this.txtFullName_Search);
            this.dockPanel1_Container.Controls.Add(this.btnDelete);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(232, 515);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // txtPersonIDSearch
            // 
            this.txtPersonIDSearch.AllowNull = true;
            this.txtPersonIDSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonIDSearch.Caption = "Số CMND:";
            this.txtPersonIDSearch.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPersonIDSearch.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPersonIDSearch.EditorLeft = 90;
            this.txtPersonIDSearch.EditValue = null;
            this.txtPersonIDSearch.EditValueDouble = null;
            this.txtPersonIDSearch.EditValueInt32 = null;
            this.txtPersonIDSearch.Location = new System.Drawing.Point(3, 237);
            this.txtPersonIDSearch.MaxLength = 0;
            this.txtPersonIDSearch.Name = "txtPersonIDSearch";
            this.txtPersonIDSearch.PasswordChar = '\0';
            this.txtPersonIDSearch.ReadOnly = false;
            this.txtPersonIDSearch.Size = new System.Drawing.Size(225, 21);
            this.txtPersonIDSearch.TabIndex = 1;
            this.txtPersonIDSearch.TextTrim = "";
            // 
            // txtPublicServiceCode
            // 
            this.txtPublicServiceCode.AllowNull = true;
            this.txtPublicServiceCode.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtPublicServiceCode.Appearance.Options.UseForeColor = true;
            this.txtPublicServiceCode.Caption = "Mã dịch vụ công:*";
            this.txtPublicServiceCode.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtPublicServiceCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPublicServiceCode.EditorLeft = 100;
            this.txtPublicServiceCode.EditValue = null;
            this.txtPublicServiceCode.EditValueDouble = null;
            this.txtPublicServiceCode.EditValueInt32 = null;
            this.txtPublicServiceCode.Location = new System.Drawing.Point(150, 149);
            this.txtPublicServiceCode.MaxLength = 0;
            this.txtPublicServiceCode.Name = "txtPublicServiceCode";
            this.txtPublicServiceCode.PasswordChar = '\0';
            this.txtPublicServiceCode.ReadOnly = true;
            this.txtPublicServiceCode.Size = new System.Drawing.Size(243, 21);
            this.txtPublicServiceCode.TabIndex = 178;
            this.txtPublicServiceCode.TextTrim = "";
            // 
            // txtPublicServiceCode_Search
            // 
            this.txtPublicServiceCode_Search.AllowNull = true;
            this.txtPublicServiceCode_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPublicServiceCode_Search.Caption = "Mã dịch vụ công:";
            this.txtPublicServiceCode_Search.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPublicServiceCode_Search.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPublicServiceCode_Search.EditorLeft = 95;
            this.txtPublicServiceCode_Search.EditValue = null;
            this.txtPublicServiceCode_Search.EditValueDouble = null;
            this.txtPublicServiceCode_Search.EditValueInt32 = null;
            this.txtPublicServiceCode_Search.Location = new System.Drawing.Point(3, 312);
            this.txtPublicServiceCode_Search.MaxLength = 0;
            this.txtPublicServiceCode_Search.Name = "txtPublicServiceCode_Search";
            this.txtPublicServiceCode_Search.PasswordChar = '\0';
            this.txtPublicServiceCode_Search.ReadOnly = false;
            this.txtPublicServiceCode_Search.Size = new System.Drawing.Size(225, 21);
            this.txtPublicServiceCode_Search.TabIndex = 5;
            this.txtPublicServiceCode_Search.TextTrim = "";
            // 
            // frmStudentEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 542);
            this.Controls.Add(this.tcData);
            this.Controls.Add(this.dockPanel1);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmStudentEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Hồ sơ học viên";
            this.Load += new System.EventHandler(this.frmStudentEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStudentEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTabControl1)).EndInit();
            this.dgTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsChangeCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceived_GCNKNCM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUnionBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTempDiploma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveWorkingCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveDiploma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePersonCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLearningForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHealthCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveNotifyCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthYear.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoryWorking)).EndInit();
            this.mnuPoupHistoryWorking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoryWorking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryShipID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStudentCer)).EndInit();
            this.mnuPopupStudentCer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvStudentCer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
