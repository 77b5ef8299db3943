using Control;

namespace StudentManager.Student
{
    partial class frmStudent
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudent));
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUncheck = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrintInDorm = new System.Windows.Forms.ToolStripMenuItem();
            this.mau3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mau09ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mau10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mau13ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mau14ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRegisterLearning = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrintIn4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemAddHistoryPrintCer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemViewHistoryPrintCer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemCopyStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSaveOrderIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave_GroupSmallClassRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEditData = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.tcData = new Control.DgTabControl();
            this.tpList = new Control.DgTabPage();
            this.grcYear = new DevExpress.XtraEditors.GroupControl();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.btnCloseRegisterLearning = new Control.DgButton();
            this.btnPrintRegisterLearning = new Control.DgButton();
            this.tpDetail = new Control.DgTabPage();
            this.lookupPromotionID = new Control.UGridLookUpEdit();
            this.lookupShoesSizeID = new Control.UGridLookUpEdit();
            this.lookupShirtSizeID = new Control.UGridLookUpEdit();
            this.dgLabel6 = new Control.DgLabel();
            this.cbxSystem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.uImage = new DeclarationManager.Image.UImage();
            this.txtFunds = new Control.UCalcEdit();
            this.chkIsUnionBook = new Control.DgCheckEdit();
            this.dtmReceivedDate = new Control.UDateEdit();
            this.chkIsUnionCard = new Control.DgCheckEdit();
            this.dtmRealLearningDate = new Control.UDateEdit();
            this.lblCheckResult = new Control.DgLabel();
            this.txtTel = new Control.UTextEdit();
            this.lookupPreferentialObjectID = new Control.UGridLookUpEdit();
            this.lookupStudentPositionID = new Control.UGridLookUpEdit();
            this.lookupComponentFamilyID = new Control.UGridLookUpEdit();
            this.txtEmail = new Control.UTextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkIsReturnMoney = new Control.DgCheckEdit();
            this.lookupLevelStudentID = new Control.UGridLookUpEdit();
            this.dgLabel7 = new Control.DgLabel();
            this.cbxLevelClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIsReceiveAssure = new Control.DgCheckEdit();
            this.chkIsReceivePreferentialObjectCer = new Control.DgCheckEdit();
            this.chkIsReceiveHousehold = new Control.DgCheckEdit();
            this.txtTempClass3 = new Control.UTextEdit();
            this.txtTempClass2 = new Control.UTextEdit();
            this.txtTempClass1 = new Control.UTextEdit();
            this.chkIsReceiveMoney = new Control.DgCheckEdit();
            this.chkIsReceiveTempDiploma = new Control.DgCheckEdit();
            this.uStudentStatus1 = new UStudentStatus();
            this.chkIsReceiveImage = new Control.DgCheckEdit();
            this.chkIsReceived = new Control.DgCheckEdit();
            this.chkIsReceiveWorkingCer = new Control.DgCheckEdit();
            this.txtDescription = new Control.UTextEdit();
            this.chkIsReceiveSubjectMark = new Control.DgCheckEdit();
            this.chkIsReceiveDiploma = new Control.DgCheckEdit();
            this.chkIsReceivePersonCer = new Control.DgCheckEdit();
            this.chkIsReceiveCandidateForm = new Control.DgCheckEdit();
            this.calcMark3 = new Control.UCalcEdit();
            this.calcMark2 = new Control.UCalcEdit();
            this.calcMark1 = new Control.UCalcEdit();
            this.txtGraduationSchool = new Control.UTextEdit();
            this.txtExamStudentNumber = new Control.UTextEdit();
            this.chkIsReceiveLearningForm = new Control.DgCheckEdit();
            this.chkIsReceiveHealthCer = new Control.DgCheckEdit();
            this.chkIsReceiveNotifyCopy = new Control.DgCheckEdit();
            this.txtTotalMark = new Control.UTextEdit();
            this.txtGraduationYear = new Control.UTextEdit();
            this.chkIsReceiveTranscripts = new Control.DgCheckEdit();
            this.txtMortherAddress = new Control.UTextEdit();
            this.txtMortherJob = new Control.UTextEdit();
            this.txtFatherAddress = new Control.UTextEdit();
            this.txtFatherJob = new Control.UTextEdit();
            this.txtMortherName = new Control.UTextEdit();
            this.txtFatherName = new Control.UTextEdit();
            this.txtContactAddress = new Control.UTextEdit();
            this.lookupReligionID = new Control.UGridLookUpEdit();
            this.lookupEthnicityID = new Control.UGridLookUpEdit();
            this.txtBirthYear = new Control.DgTextEdit();
            this.txtBirthMonth = new Control.DgTextEdit();
            this.txtOriginPlace = new Control.UTextEdit();
            this.txtPersionIDPlace = new Control.UTextEdit();
            this.dtmPersionIDDate = new Control.UDateEdit();
            this.txtPersonID = new Control.UTextEdit();
            this.txtLiveAddress = new Control.UTextEdit();
            this.txtBirthPlace = new Control.UTextEdit();
            this.rdoFemale = new Control.DgRatioButton();
            this.rdoMale = new Control.DgRatioButton();
            this.txtBirthDay = new Control.UTextEdit();
            this.txtStudentLastName = new Control.UTextEdit();
            this.lookupAreaID = new Control.UGridLookUpEdit();
            this.txtStudentFirstName = new Control.UTextEdit();
            this.txtStudentCode = new Control.UTextEdit();
            this.uVillageH = new General.UVillageH();
            this.dgLabel1 = new Control.DgLabel();
            this.chkIsInDorm = new Control.DgCheckEdit();
            this.cbxSubType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtmLiveToDate = new Control.UDateEdit();
            this.dtmLiveFromDate = new Control.UDateEdit();
            this.btnCancel = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.uClass21 = new TrainingPlan.FramePlan.UClass2();
            this.txtBudget = new Control.UCalcEdit();
            this.txtPromotionOtherName = new Control.UTextEdit();
            this.txtDiscountPercentFee = new Control.UNumberEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.uStudentStatus2 = new UStudentStatus();
            this.uClassID_Search = new TrainingPlan.FramePlan.UClass3();
            this.btnAdd = new Control.DgButton();
            this.txtStudentCode_Search = new Control.UTextEdit();
            this.btnDelete = new Control.DgButton();
            this.txtFullName_Search = new Control.UTextEdit();
            this.btnEdit = new Control.DgButton();
            this.btnPrint = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.btnSearch = new Control.DgButton();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookupPromotionID_Search = new Control.UGridLookUpEdit();
            this.chkIsOnlyShow_IsDiscountWard = new Control.DgCheckEdit();
            this.dgLabel5 = new Control.DgLabel();
            this.dtmMonth = new Control.DgDateEdit();
            this.dgLabel3 = new Control.DgLabel();
            this.cbxSubTypeSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcYear)).BeginInit();
            this.grcYear.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUnionBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUnionCard.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReturnMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLevelClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveAssure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePreferentialObjectCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHousehold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTempDiploma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveWorkingCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveSubjectMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveDiploma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePersonCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveCandidateForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLearningForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHealthCer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveNotifyCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTranscripts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsInDorm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyShow_IsDiscountWard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubTypeSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.EmbeddedNavigator.TextStringFormat = "{0}/{1}";
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(879, 537);
            this.gcData.TabIndex = 0;
            this.gcData.UseEmbeddedNavigator = true;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemCheck,
            this.mnuItemUncheck,
            this.mnuItemCheckAll,
            this.mnuItemUnCheckAll,
            this.mnuItemList,
            this.toolStripMenuItem1,
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemCopyStudent,
            this.mnuItemSaveOrderIndex,
            this.mnuItemSave_GroupSmallClassRegister,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemView,
            this.mnuItemEditData,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(215, 396);
            // 
            // mnuItemCheck
            // 
            this.mnuItemCheck.Name = "mnuItemCheck";
            this.mnuItemCheck.Size = new System.Drawing.Size(214, 22);
            this.mnuItemCheck.Text = "Chọn";
            this.mnuItemCheck.Click += new System.EventHandler(this.mnuItemCheck_Click);
            // 
            // mnuItemUncheck
            // 
            this.mnuItemUncheck.Name = "mnuItemUncheck";
            this.mnuItemUncheck.Size = new System.Drawing.Size(214, 22);
            this.mnuItemUncheck.Text = "Bõ chọn";
            this.mnuItemUncheck.Click += new System.EventHandler(this.mnuItemUncheck_Click);
            // 
            // mnuItemCheckAll
            // 
            this.mnuItemCheckAll.Name = "mnuItemCheckAll";
            this.mnuItemCheckAll.Size = new System.Drawing.Size(214, 22);
            this.mnuItemCheckAll.Text = "Chọn tất cả";
            this.mnuItemCheckAll.Click += new System.EventHandler(this.mnuItemCheckAll_Click);
            // 
            // mnuItemUnCheckAll
            // 
            this.mnuItemUnCheckAll.Name = "mnuItemUnCheckAll";
            this.mnuItemUnCheckAll.Size = new System.Drawing.Size(214, 22);
            this.mnuItemUnCheckAll.Text = "Bỏ chọn tất cả";
            this.mnuItemUnCheckAll.Click += new System.EventHandler(this.mnuItemUnCheckAll_Click);
            // 
            // mnuItemList
            // 
            this.mnuItemList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItem1,
            this.mnuItem2,
            this.mnuItemPrintInDorm,
            this.mau3ToolStripMenuItem,
            this.mau09ToolStripMenuItem,
            this.mau10ToolStripMenuItem,
            this.mau13ToolStripMenuItem,
            this.mau14ToolStripMenuItem,
            this.mnuItemRegisterLearning,
            this.mnuItemPrintIn4});
            this.mnuItemList.Name = "mnuItemList";
            this.mnuItemList.Size = new System.Drawing.Size(214, 22);
            this.mnuItemList.Text = "Danh sách mẫu in";
            // 
            // mnuItem1
            // 
            this.mnuItem1.Name = "mnuItem1";
            this.mnuItem1.Size = new System.Drawing.Size(280, 22);
            this.mnuItem1.Text = "Danh sách mẫu 1";
            this.mnuItem1.Click += new System.EventHandler(this.mnuItem1_Click);
            // 
            // mnuItem2
            // 
            this.mnuItem2.Name = "mnuItem2";
            this.mnuItem2.Size = new System.Drawing.Size(280, 22);
            this.mnuItem2.Text = "Danh sách mẫu 2";
            this.mnuItem2.Click += new System.EventHandler(this.mnuItem2_Click);
            // 
            // mnuItemPrintInDorm
            // 
            this.mnuItemPrintInDorm.Name = "mnuItemPrintInDorm";
            this.mnuItemPrintInDorm.Size = new System.Drawing.Size(280, 22);
            this.mnuItemPrintInDorm.Text = "Danh sách mẫu 3";
            this.mnuItemPrintInDorm.Click += new System.EventHandler(this.mnuItemPrintInDorm_Click);
            // 
            // mau3ToolStripMenuItem
            // 
            this.mau3ToolStripMenuItem.Name = "mau3ToolStripMenuItem";
            this.mau3ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.mau3ToolStripMenuItem.Text = "Danh sách đăng ký học nghề ngắn hạn";
            this.mau3ToolStripMenuItem.Visible = false;
            this.mau3ToolStripMenuItem.Click += new System.EventHandler(this.mau3ToolStripMenuItem_Click);
            // 
            // mau09ToolStripMenuItem
            // 
            this.mau09ToolStripMenuItem.Name = "mau09ToolStripMenuItem";
            this.mau09ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.mau09ToolStripMenuItem.Text = "Danh sách đăng ký mở lớp";
            this.mau09ToolStripMenuItem.Click += new System.EventHandler(this.mau09ToolStripMenuItem_Click);
            // 
            // mau10ToolStripMenuItem
            // 
            this.mau10ToolStripMenuItem.Name = "mau10ToolStripMenuItem";
            this.mau10ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.mau10ToolStripMenuItem.Text = "Hồ sơ quyết toán";
            this.mau10ToolStripMenuItem.Visible = false;
            this.mau10ToolStripMenuItem.Click += new System.EventHandler(this.mau10ToolStripMenuItem_Click);
            // 
            // mau13ToolStripMenuItem
            // 
            this.mau13ToolStripMenuItem.Name = "mau13ToolStripMenuItem";
            this.mau13ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.mau13ToolStripMenuItem.Text = "Danh sách tuyển mới";
            this.mau13ToolStripMenuItem.Visible = false;
            this.mau13ToolStripMenuItem.Click += new System.EventHandler(this.mau13ToolStripMenuItem_Click);
            // 
            // mau14ToolStripMenuItem
            // 
            this.mau14ToolStripMenuItem.Name = "mau14ToolStripMenuItem";
            this.mau14ToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.mau14ToolStripMenuItem.Text = "Danh sách sinh viên theo nhóm";
            this.mau14ToolStripMenuItem.Click += new System.EventHandler(this.mau14ToolStripMenuItem_Click);
            // 
            // mnuItemRegisterLearning
            // 
            this.mnuItemRegisterLearning.Name = "mnuItemRegisterLearning";
            this.mnuItemRegisterLearning.Size = new System.Drawing.Size(280, 22);
            this.mnuItemRegisterLearning.Text = "Phiếu đăng ký học tập";
            this.mnuItemRegisterLearning.Click += new System.EventHandler(this.mnuItemRegisterLearning_Click);
            // 
            // mnuItemPrintIn4
            // 
            this.mnuItemPrintIn4.Name = "mnuItemPrintIn4";
            this.mnuItemPrintIn4.Size = new System.Drawing.Size(280, 22);
            this.mnuItemPrintIn4.Text = "Danh sách sinh viên văn hóa";
            this.mnuItemPrintIn4.Click += new System.EventHandler(this.mnuItemPrintIn4_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddHistoryPrintCer,
            this.mnuItemViewHistoryPrintCer});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItem1.Text = "Lịch sử cấp giấy";
            // 
            // mnuItemAddHistoryPrintCer
            // 
            this.mnuItemAddHistoryPrintCer.Name = "mnuItemAddHistoryPrintCer";
            this.mnuItemAddHistoryPrintCer.Size = new System.Drawing.Size(153, 22);
            this.mnuItemAddHistoryPrintCer.Text = "Thêm lịch sử";
            this.mnuItemAddHistoryPrintCer.Click += new System.EventHandler(this.mnuItemAddHistoryPrintCer_Click);
            // 
            // mnuItemViewHistoryPrintCer
            // 
            this.mnuItemViewHistoryPrintCer.Name = "mnuItemViewHistoryPrintCer";
            this.mnuItemViewHistoryPrintCer.Size = new System.Drawing.Size(153, 22);
            this.mnuItemViewHistoryPrintCer.Text = "Tra cứu lịch sử ";
            this.mnuItemViewHistoryPrintCer.Click += new System.EventHandler(this.mnuItemViewHistoryPrintCer_Click);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemAdd.Image")));
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(214, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemDelete.Image")));
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(214, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemEdit.Image")));
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(214, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuItemCopyStudent
            // 
            this.mnuItemCopyStudent.Enabled = false;
            this.mnuItemCopyStudent.Name = "mnuItemCopyStudent";
            this.mnuItemCopyStudent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.mnuItemCopyStudent.Size = new System.Drawing.Size(214, 22);
            this.mnuItemCopyStudent.Text = "Sao chép sinh viên";
            this.mnuItemCopyStudent.Click += new System.EventHandler(this.mnuItemCopyStudent_Click);
            // 
            // mnuItemSaveOrderIndex
            // 
            this.mnuItemSaveOrderIndex.Enabled = false;
            this.mnuItemSaveOrderIndex.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSaveOrderIndex.Image")));
            this.mnuItemSaveOrderIndex.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSaveOrderIndex.Name = "mnuItemSaveOrderIndex";
            this.mnuItemSaveOrderIndex.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSaveOrderIndex.Size = new System.Drawing.Size(214, 22);
            this.mnuItemSaveOrderIndex.Text = "Lưu thứ tự danh sách";
            this.mnuItemSaveOrderIndex.Click += new System.EventHandler(this.mnuItemSaveOrderIndex_Click);
            // 
            // mnuItemSave_GroupSmallClassRegister
            // 
            this.mnuItemSave_GroupSmallClassRegister.Enabled = false;
            this.mnuItemSave_GroupSmallClassRegister.Image = global::StudentManager.Properties.Resources.Save;
            this.mnuItemSave_GroupSmallClassRegister.Name = "mnuItemSave_GroupSmallClassRegister";
            this.mnuItemSave_GroupSmallClassRegister.Size = new System.Drawing.Size(214, 22);
            this.mnuItemSave_GroupSmallClassRegister.Text = "Lưu thứ tự nhóm lớp";
            this.mnuItemSave_GroupSmallClassRegister.Click += new System.EventHandler(this.mnuItemSave_GroupSmallClassRegister_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(211, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(214, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // mnuItemView
            // 
            this.mnuItemView.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemView.Image")));
            this.mnuItemView.Name = "mnuItemView";
            this.mnuItemView.Size = new System.Drawing.Size(214, 22);
            this.mnuItemView.Text = "Quá trình học tập";
            this.mnuItemView.Click += new System.EventHandler(this.mnuItemView_Click);
            // 
            // mnuItemEditData
            // 
            this.mnuItemEditData.Name = "mnuItemEditData";
            this.mnuItemEditData.Size = new System.Drawing.Size(214, 22);
            this.mnuItemEditData.Text = "Hiệu chỉnh dữ liệu";
            this.mnuItemEditData.Click += new System.EventHandler(this.mnuItemEditData_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Enabled = false;
            this.mnuItemExportToExcel.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemExportToExcel.Image")));
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(214, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(211, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.mnuItemClose.Size = new System.Drawing.Size(214, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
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
            this.tcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcData.Location = new System.Drawing.Point(240, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
            this.tcData.Size = new System.Drawing.Size(885, 563);
            this.tcData.TabIndex = 1;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.grcYear);
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(879, 537);
            this.tpList.Text = "Danh sách sinh viên";
            // 
            // grcYear
            // 
            this.grcYear.Controls.Add(this.uYearSemester);
            this.grcYear.Controls.Add(this.btnCloseRegisterLearning);
            this.grcYear.Controls.Add(this.btnPrintRegisterLearning);
            this.grcYear.Location = new System.Drawing.Point(293, 64);
            this.grcYear.Name = "grcYear";
            this.grcYear.Size = new System.Drawing.Size(228, 100);
            this.grcYear.TabIndex = 84;
            this.grcYear.Text = "Chọn niên học học kỳ";
            this.grcYear.Visible = false;
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 100;
            this.uYearSemester.Location = new System.Drawing.Point(5, 25);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(211, 46);
            this.uYearSemester.TabIndex = 0;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // btnCloseRegisterLearning
            // 
            this.btnCloseRegisterLearning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseRegisterLearning.Image = global::StudentManager.Properties.Resources.Delete;
            this.btnCloseRegisterLearning.Location = new System.Drawing.Point(165, 73);
            this.btnCloseRegisterLearning.Name = "btnCloseRegisterLearning";
            this.btnCloseRegisterLearning.Size = new System.Drawing.Size(54, 23);
            this.btnCloseRegisterLearning.TabIndex = 2;
            this.btnCloseRegisterLearning.Text = "Đóng";
            this.btnCloseRegisterLearning.Click += new System.EventHandler(this.btnCloseRegisterLearning_Click);
            // 
            // btnPrintRegisterLearning
            // 
            this.btnPrintRegisterLearning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintRegisterLearning.Image = global::StudentManager.Properties.Resources.print1;
            this.btnPrintRegisterLearning.Location = new System.Drawing.Point(53, 73);
            this.btnPrintRegisterLearning.Name = "btnPrintRegisterLearning";
            this.btnPrintRegisterLearning.Size = new System.Drawing.Size(106, 23);
            this.btnPrintRegisterLearning.TabIndex = 2;
            this.btnPrintRegisterLearning.Text = "In DS phiếu";
            this.btnPrintRegisterLearning.Click += new System.EventHandler(this.btnPrintRegisterLearning_Click);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.lookupPromotionID);
            this.tpDetail.Controls.Add(this.lookupShoesSizeID);
            this.tpDetail.Controls.Add(this.lookupShirtSizeID);
            this.tpDetail.Controls.Add(this.dgLabel6);
            this.tpDetail.Controls.Add(this.cbxSystem);
            this.tpDetail.Controls.Add(this.uImage);
            this.tpDetail.Controls.Add(this.txtFunds);
            this.tpDetail.Controls.Add(this.chkIsUnionBook);
            this.tpDetail.Controls.Add(this.dtmReceivedDate);
            this.tpDetail.Controls.Add(this.chkIsUnionCard);
            this.tpDetail.Controls.Add(this.dtmRealLearningDate);
            this.tpDetail.Controls.Add(this.lblCheckResult);
            this.tpDetail.Controls.Add(this.txtTel);
            this.tpDetail.Controls.Add(this.lookupPreferentialObjectID);
            this.tpDetail.Controls.Add(this.lookupStudentPositionID);
            this.tpDetail.Controls.Add(this.lookupComponentFamilyID);
            this.tpDetail.Controls.Add(this.txtEmail);
            this.tpDetail.Controls.Add(this.groupBox1);
            this.tpDetail.Controls.Add(this.txtContactAddress);
            this.tpDetail.Controls.Add(this.lookupReligionID);
            this.tpDetail.Controls.Add(this.lookupEthnicityID);
            this.tpDetail.Controls.Add(this.txtBirthYear);
            this.tpDetail.Controls.Add(this.txtBirthMonth);
            this.tpDetail.Controls.Add(this.txtOriginPlace);
            this.tpDetail.Controls.Add(this.txtPersionIDPlace);
            this.tpDetail.Controls.Add(this.dtmPersionIDDate);
            this.tpDetail.Controls.Add(this.txtPersonID);
            this.tpDetail.Controls.Add(this.txtLiveAddress);
            this.tpDetail.Controls.Add(this.txtBirthPlace);
            this.tpDetail.Controls.Add(this.rdoFemale);
            this.tpDetail.Controls.Add(this.rdoMale);
            this.tpDetail.Controls.Add(this.txtBirthDay);
            this.tpDetail.Controls.Add(this.txtStudentLastName);
            this.tpDetail.Controls.Add(this.lookupAreaID);
            this.tpDetail.Controls.Add(this.txtStudentFirstName);
            this.tpDetail.Controls.Add(this.txtStudentCode);
            this.tpDetail.Controls.Add(this.uVillageH);
            this.tpDetail.Controls.Add(this.dgLabel1);
            this.tpDetail.Controls.Add(this.chkIsInDorm);
            this.tpDetail.Controls.Add(this.cbxSubType);
            this.tpDetail.Controls.Add(this.dtmLiveToDate);
            this.tpDetail.Controls.Add(this.dtmLiveFromDate);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.uClass21);
            this.tpDetail.Controls.Add(this.txtBudget);
            this.tpDetail.Controls.Add(this.txtPromotionOtherName);
            this.tpDetail.Controls.Add(this.txtDiscountPercentFee);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(879, 537);
            this.tpDetail.Text = "Hồ sơ sinh viên";
            // 
            // lookupPromotionID
            // 
            this.lookupPromotionID.AllowNull = true;
            this.lookupPromotionID.Caption = "Đối tượng MG:";
            this.lookupPromotionID.DataSource = null;
            this.lookupPromotionID.EditorLeft = 90;
            this.lookupPromotionID.EditValue = null;
            this.lookupPromotionID.EditValueInt32 = null;
            this.lookupPromotionID.EditValueInt64 = null;
            this.lookupPromotionID.EditValueString = null;
            this.lookupPromotionID.EditValueText = "";
            this.lookupPromotionID.FontSize = 9F;
            this.lookupPromotionID.Location = new System.Drawing.Point(653, 238);
            this.lookupPromotionID.Name = "lookupPromotionID";
            this.lookupPromotionID.ReadOnly = false;
            this.lookupPromotionID.RowFilter = "";
            this.lookupPromotionID.Size = new System.Drawing.Size(219, 21);
            this.lookupPromotionID.TabIndex = 141;
            this.lookupPromotionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupPromotionID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupPromotionID_EditValueChanged);
            // 
            // lookupShoesSizeID
            // 
            this.lookupShoesSizeID.AllowNull = true;
            this.lookupShoesSizeID.Caption = "Cỡ giày:";
            this.lookupShoesSizeID.DataSource = null;
            this.lookupShoesSizeID.EditorLeft = 50;
            this.lookupShoesSizeID.EditValue = null;
            this.lookupShoesSizeID.EditValueInt32 = null;
            this.lookupShoesSizeID.EditValueInt64 = null;
            this.lookupShoesSizeID.EditValueString = null;
            this.lookupShoesSizeID.EditValueText = "";
            this.lookupShoesSizeID.FontSize = 9F;
            this.lookupShoesSizeID.Location = new System.Drawing.Point(201, 513);
            this.lookupShoesSizeID.Name = "lookupShoesSizeID";
            this.lookupShoesSizeID.ReadOnly = false;
            this.lookupShoesSizeID.RowFilter = "";
            this.lookupShoesSizeID.Size = new System.Drawing.Size(125, 21);
            this.lookupShoesSizeID.TabIndex = 140;
            this.lookupShoesSizeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupShirtSizeID
            // 
            this.lookupShirtSizeID.AllowNull = true;
            this.lookupShirtSizeID.Caption = "Cỡ áo:";
            this.lookupShirtSizeID.DataSource = null;
            this.lookupShirtSizeID.EditorLeft = 80;
            this.lookupShirtSizeID.EditValue = null;
            this.lookupShirtSizeID.EditValueInt32 = null;
            this.lookupShirtSizeID.EditValueInt64 = null;
            this.lookupShirtSizeID.EditValueString = null;
            this.lookupShirtSizeID.EditValueText = "";
            this.lookupShirtSizeID.FontSize = 9F;
            this.lookupShirtSizeID.Location = new System.Drawing.Point(13, 512);
            this.lookupShirtSizeID.Name = "lookupShirtSizeID";
            this.lookupShirtSizeID.ReadOnly = false;
            this.lookupShirtSizeID.RowFilter = "";
            this.lookupShirtSizeID.Size = new System.Drawing.Size(182, 21);
            this.lookupShirtSizeID.TabIndex = 139;
            this.lookupShirtSizeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dgLabel6
            // 
            this.dgLabel6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel6.Location = new System.Drawing.Point(13, 261);
            this.dgLabel6.Name = "dgLabel6";
            this.dgLabel6.Size = new System.Drawing.Size(53, 14);
            this.dgLabel6.TabIndex = 133;
            this.dgLabel6.Text = "Hệ hồ sơ:";
            // 
            // cbxSystem
            // 
            this.cbxSystem.EditValue = "Trong tỉnh";
            this.cbxSystem.Location = new System.Drawing.Point(113, 259);
            this.cbxSystem.Name = "cbxSystem";
            this.cbxSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSystem.Properties.Items.AddRange(new object[] {
            "Trong tỉnh",
            "Ngoài tỉnh"});
            this.cbxSystem.Size = new System.Drawing.Size(199, 20);
            this.cbxSystem.TabIndex = 132;
            // 
            // uImage
            // 
            this.uImage.AllowDelete = true;
            this.uImage.ImageData = null;
            this.uImage.ImageDataID = null;
            this.uImage.Location = new System.Drawing.Point(16, 6);
            this.uImage.Name = "uImage";
            this.uImage.ObjectID = null;
            this.uImage.Size = new System.Drawing.Size(102, 125);
            this.uImage.TabIndex = 131;
            this.uImage.TypeObject = null;
            // 
            // txtFunds
            // 
            this.txtFunds.Caption = "Quỹ đầu tư";
            this.txtFunds.DisplayMask = "#,###";
            this.txtFunds.EditMask = "";
            this.txtFunds.EditorLeft = 90;
            this.txtFunds.EditValue = ((long)(0));
            this.txtFunds.EditValueDouble = ((double?)(0D));
            this.txtFunds.EditValueInt32 = ((int?)(0));
            this.txtFunds.EditValueInt64 = ((long?)(0));
            this.txtFunds.Location = new System.Drawing.Point(394, 253);
            this.txtFunds.MaxLength = 0;
            this.txtFunds.Name = "txtFunds";
            this.txtFunds.ReadOnly = false;
            this.txtFunds.Size = new System.Drawing.Size(157, 22);
            this.txtFunds.TabIndex = 130;
            this.txtFunds.Visible = false;
            // 
            // chkIsUnionBook
            // 
            this.chkIsUnionBook.EditValue = true;
            this.chkIsUnionBook.EnterMoveNextControl = true;
            this.chkIsUnionBook.Location = new System.Drawing.Point(797, 488);
            this.chkIsUnionBook.Name = "chkIsUnionBook";
            this.chkIsUnionBook.Properties.Caption = "Sổ đoàn";
            this.chkIsUnionBook.Size = new System.Drawing.Size(76, 19);
            this.chkIsUnionBook.TabIndex = 71;
            this.chkIsUnionBook.Visible = false;
            // 
            // dtmReceivedDate
            // 
            this.dtmReceivedDate.Caption = "Ngày nhận hồ sơ:";
            this.dtmReceivedDate.EditorLeft = 100;
            this.dtmReceivedDate.EditValue = null;
            this.dtmReceivedDate.EditValueDate = null;
            this.dtmReceivedDate.EditValueDateTime = null;
            this.dtmReceivedDate.FormatString = "d";
            this.dtmReceivedDate.Location = new System.Drawing.Point(621, 79);
            this.dtmReceivedDate.Name = "dtmReceivedDate";
            this.dtmReceivedDate.ReadOnly = false;
            this.dtmReceivedDate.Size = new System.Drawing.Size(251, 21);
            this.dtmReceivedDate.TabIndex = 40;
            // 
            // chkIsUnionCard
            // 
            this.chkIsUnionCard.EditValue = true;
            this.chkIsUnionCard.EnterMoveNextControl = true;
            this.chkIsUnionCard.Location = new System.Drawing.Point(675, 488);
            this.chkIsUnionCard.Name = "chkIsUnionCard";
            this.chkIsUnionCard.Properties.Caption = "Thẻ đoàn";
            this.chkIsUnionCard.Size = new System.Drawing.Size(76, 19);
            this.chkIsUnionCard.TabIndex = 70;
            this.chkIsUnionCard.Visible = false;
            // 
            // dtmRealLearningDate
            // 
            this.dtmRealLearningDate.Caption = "Ngày thực học:";
            this.dtmRealLearningDate.EditorLeft = 90;
            this.dtmRealLearningDate.EditValue = null;
            this.dtmRealLearningDate.EditValueDate = null;
            this.dtmRealLearningDate.EditValueDateTime = null;
            this.dtmRealLearningDate.FormatString = "d";
            this.dtmRealLearningDate.Location = new System.Drawing.Point(331, 233);
            this.dtmRealLearningDate.Name = "dtmRealLearningDate";
            this.dtmRealLearningDate.ReadOnly = false;
            this.dtmRealLearningDate.Size = new System.Drawing.Size(305, 21);
            this.dtmRealLearningDate.TabIndex = 129;
            // 
            // lblCheckResult
            // 
            this.lblCheckResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCheckResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCheckResult.Location = new System.Drawing.Point(653, 290);
            this.lblCheckResult.Name = "lblCheckResult";
            this.lblCheckResult.Size = new System.Drawing.Size(12, 14);
            this.lblCheckResult.TabIndex = 102;
            this.lblCheckResult.Text = "...";
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.Caption = "Điện thoại:";
            this.txtTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTel.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTel.EditorLeft = 70;
            this.txtTel.EditValue = null;
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.EnterMoveNext = true;
            this.txtTel.FontSize = 9F;
            this.txtTel.Location = new System.Drawing.Point(426, 286);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new System.Drawing.Size(210, 21);
            this.txtTel.TabIndex = 112;
            this.txtTel.TextTrim = "";
            // 
            // lookupPreferentialObjectID
            // 
            this.lookupPreferentialObjectID.AllowNull = true;
            this.lookupPreferentialObjectID.Caption = "Đối tượng Ư.T:";
            this.lookupPreferentialObjectID.DataSource = null;
            this.lookupPreferentialObjectID.EditorLeft = 90;
            this.lookupPreferentialObjectID.EditValue = null;
            this.lookupPreferentialObjectID.EditValueInt32 = null;
            this.lookupPreferentialObjectID.EditValueInt64 = null;
            this.lookupPreferentialObjectID.EditValueString = null;
            this.lookupPreferentialObjectID.EditValueText = "";
            this.lookupPreferentialObjectID.FontSize = 9F;
            this.lookupPreferentialObjectID.Location = new System.Drawing.Point(652, 186);
            this.lookupPreferentialObjectID.Name = "lookupPreferentialObjectID";
            this.lookupPreferentialObjectID.ReadOnly = false;
            this.lookupPreferentialObjectID.RowFilter = "";
            this.lookupPreferentialObjectID.Size = new System.Drawing.Size(220, 21);
            this.lookupPreferentialObjectID.TabIndex = 126;
            this.lookupPreferentialObjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupStudentPositionID
            // 
            this.lookupStudentPositionID.AllowNull = true;
            this.lookupStudentPositionID.Caption = "Cán sự lớp:";
            this.lookupStudentPositionID.DataSource = null;
            this.lookupStudentPositionID.EditorLeft = 90;
            this.lookupStudentPositionID.EditValue = null;
            this.lookupStudentPositionID.EditValueInt32 = null;
            this.lookupStudentPositionID.EditValueInt64 = null;
            this.lookupStudentPositionID.EditValueString = null;
            this.lookupStudentPositionID.EditValueText = "";
            this.lookupStudentPositionID.FontSize = 9F;
            this.lookupStudentPositionID.Location = new System.Drawing.Point(652, 263);
            this.lookupStudentPositionID.Name = "lookupStudentPositionID";
            this.lookupStudentPositionID.ReadOnly = false;
            this.lookupStudentPositionID.RowFilter = "";
            this.lookupStudentPositionID.Size = new System.Drawing.Size(220, 21);
            this.lookupStudentPositionID.TabIndex = 122;
            this.lookupStudentPositionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupComponentFamilyID
            // 
            this.lookupComponentFamilyID.AllowNull = true;
            this.lookupComponentFamilyID.Caption = "TP gia đình:";
            this.lookupComponentFamilyID.DataSource = null;
            this.lookupComponentFamilyID.EditorLeft = 90;
            this.lookupComponentFamilyID.EditValue = null;
            this.lookupComponentFamilyID.EditValueInt32 = null;
            this.lookupComponentFamilyID.EditValueInt64 = null;
            this.lookupComponentFamilyID.EditValueString = null;
            this.lookupComponentFamilyID.EditValueText = "";
            this.lookupComponentFamilyID.FontSize = 9F;
            this.lookupComponentFamilyID.Location = new System.Drawing.Point(652, 213);
            this.lookupComponentFamilyID.Name = "lookupComponentFamilyID";
            this.lookupComponentFamilyID.ReadOnly = false;
            this.lookupComponentFamilyID.RowFilter = "";
            this.lookupComponentFamilyID.Size = new System.Drawing.Size(220, 21);
            this.lookupComponentFamilyID.TabIndex = 123;
            this.lookupComponentFamilyID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtEmail
            // 
            this.txtEmail.AllowNull = true;
            this.txtEmail.Caption = "Email:";
            this.txtEmail.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtEmail.EditorLeft = 70;
            this.txtEmail.EditValue = null;
            this.txtEmail.EditValueDouble = null;
            this.txtEmail.EditValueInt32 = null;
            this.txtEmail.EnterMoveNext = true;
            this.txtEmail.FontSize = 9F;
            this.txtEmail.Location = new System.Drawing.Point(331, 257);
            this.txtEmail.MaxLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PasswordChar = '\0';
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(305, 21);
            this.txtEmail.TabIndex = 111;
            this.txtEmail.TextTrim = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkIsReturnMoney);
            this.groupBox1.Controls.Add(this.lookupLevelStudentID);
            this.groupBox1.Controls.Add(this.dgLabel7);
            this.groupBox1.Controls.Add(this.cbxLevelClass);
            this.groupBox1.Controls.Add(this.chkIsReceiveAssure);
            this.groupBox1.Controls.Add(this.chkIsReceivePreferentialObjectCer);
            this.groupBox1.Controls.Add(this.chkIsReceiveHousehold);
            this.groupBox1.Controls.Add(this.txtTempClass3);
            this.groupBox1.Controls.Add(this.txtTempClass2);
            this.groupBox1.Controls.Add(this.txtTempClass1);
            this.groupBox1.Controls.Add(this.chkIsReceiveMoney);
            this.groupBox1.Controls.Add(this.chkIsReceiveTempDiploma);
            this.groupBox1.Controls.Add(this.uStudentStatus1);
            this.groupBox1.Controls.Add(this.chkIsReceiveImage);
            this.groupBox1.Controls.Add(this.chkIsReceived);
            this.groupBox1.Controls.Add(this.chkIsReceiveWorkingCer);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.chkIsReceiveSubjectMark);
            this.groupBox1.Controls.Add(this.chkIsReceiveDiploma);
            this.groupBox1.Controls.Add(this.chkIsReceivePersonCer);
            this.groupBox1.Controls.Add(this.chkIsReceiveCandidateForm);
            this.groupBox1.Controls.Add(this.calcMark3);
            this.groupBox1.Controls.Add(this.calcMark2);
            this.groupBox1.Controls.Add(this.calcMark1);
            this.groupBox1.Controls.Add(this.txtGraduationSchool);
            this.groupBox1.Controls.Add(this.txtExamStudentNumber);
            this.groupBox1.Controls.Add(this.chkIsReceiveLearningForm);
            this.groupBox1.Controls.Add(this.chkIsReceiveHealthCer);
            this.groupBox1.Controls.Add(this.chkIsReceiveNotifyCopy);
            this.groupBox1.Controls.Add(this.txtTotalMark);
            this.groupBox1.Controls.Add(this.txtGraduationYear);
            this.groupBox1.Controls.Add(this.chkIsReceiveTranscripts);
            this.groupBox1.Controls.Add(this.txtMortherAddress);
            this.groupBox1.Controls.Add(this.txtMortherJob);
            this.groupBox1.Controls.Add(this.txtFatherAddress);
            this.groupBox1.Controls.Add(this.txtFatherJob);
            this.groupBox1.Controls.Add(this.txtMortherName);
            this.groupBox1.Controls.Add(this.txtFatherName);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(5, 313);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(869, 169);
            this.groupBox1.TabIndex = 125;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = " ";
            this.groupBox1.Text = "Thông tin thêm:";
            // 
            // chkIsReturnMoney
            // 
            this.chkIsReturnMoney.EnterMoveNextControl = true;
            this.chkIsReturnMoney.Location = new System.Drawing.Point(497, 44);
            this.chkIsReturnMoney.Name = "chkIsReturnMoney";
            this.chkIsReturnMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkIsReturnMoney.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkIsReturnMoney.Properties.Appearance.Options.UseFont = true;
            this.chkIsReturnMoney.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsReturnMoney.Properties.Caption = "Đã rút tiền HP";
            this.chkIsReturnMoney.Size = new System.Drawing.Size(117, 19);
            this.chkIsReturnMoney.TabIndex = 141;
            // 
            // lookupLevelStudentID
            // 
            this.lookupLevelStudentID.AllowNull = true;
            this.lookupLevelStudentID.Caption = "Trình độ học vấn:";
            this.lookupLevelStudentID.DataSource = null;
            this.lookupLevelStudentID.EditorLeft = 130;
            this.lookupLevelStudentID.EditValue = null;
            this.lookupLevelStudentID.EditValueInt32 = null;
            this.lookupLevelStudentID.EditValueInt64 = null;
            this.lookupLevelStudentID.EditValueString = null;
            this.lookupLevelStudentID.EditValueText = "";
            this.lookupLevelStudentID.FontSize = 9F;
            this.lookupLevelStudentID.Location = new System.Drawing.Point(10, 69);
            this.lookupLevelStudentID.Name = "lookupLevelStudentID";
            this.lookupLevelStudentID.ReadOnly = false;
            this.lookupLevelStudentID.RowFilter = "";
            this.lookupLevelStudentID.Size = new System.Drawing.Size(243, 21);
            this.lookupLevelStudentID.TabIndex = 136;
            this.lookupLevelStudentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dgLabel7
            // 
            this.dgLabel7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel7.Location = new System.Drawing.Point(497, 23);
            this.dgLabel7.Name = "dgLabel7";
            this.dgLabel7.Size = new System.Drawing.Size(122, 14);
            this.dgLabel7.TabIndex = 135;
            this.dgLabel7.Text = "Lớp văn hóa(10->12):";
            // 
            // cbxLevelClass
            // 
            this.cbxLevelClass.EditValue = "-- Chọn lớp --";
            this.cbxLevelClass.Location = new System.Drawing.Point(625, 21);
            this.cbxLevelClass.Name = "cbxLevelClass";
            this.cbxLevelClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxLevelClass.Properties.Items.AddRange(new object[] {
            "--Chọn lớp--",
            "9",
            "10",
            "11",
            "12"});
            this.cbxLevelClass.Size = new System.Drawing.Size(87, 20);
            this.cbxLevelClass.TabIndex = 134;
            // 
            // chkIsReceiveAssure
            // 
            this.chkIsReceiveAssure.EditValue = true;
            this.chkIsReceiveAssure.EnterMoveNextControl = true;
            this.chkIsReceiveAssure.Location = new System.Drawing.Point(673, 144);
            this.chkIsReceiveAssure.Name = "chkIsReceiveAssure";
            this.chkIsReceiveAssure.Properties.Caption = "2 bì thư có dán tem";
            this.chkIsReceiveAssure.Size = new System.Drawing.Size(118, 19);
            this.chkIsReceiveAssure.TabIndex = 132;
            // 
            // chkIsReceivePreferentialObjectCer
            // 
            this.chkIsReceivePreferentialObjectCer.EditValue = true;
            this.chkIsReceivePreferentialObjectCer.EnterMoveNextControl = true;
            this.chkIsReceivePreferentialObjectCer.Location = new System.Drawing.Point(673, 121);
            this.chkIsReceivePreferentialObjectCer.Name = "chkIsReceivePreferentialObjectCer";
            this.chkIsReceivePreferentialObjectCer.Properties.Caption = "Giấy tờ ưu tiên";
            this.chkIsReceivePreferentialObjectCer.Size = new System.Drawing.Size(109, 19);
            this.chkIsReceivePreferentialObjectCer.TabIndex = 133;
            // 
            // chkIsReceiveHousehold
            // 
            this.chkIsReceiveHousehold.EnterMoveNextControl = true;
            this.chkIsReceiveHousehold.Location = new System.Drawing.Point(797, 144);
            this.chkIsReceiveHousehold.Name = "chkIsReceiveHousehold";
            this.chkIsReceiveHousehold.Properties.Caption = "HKTT";
            this.chkIsReceiveHousehold.Size = new System.Drawing.Size(66, 19);
            this.chkIsReceiveHousehold.TabIndex = 76;
            // 
            // txtTempClass3
            // 
            this.txtTempClass3.AllowNull = true;
            this.txtTempClass3.Caption = "Lớp 12:";
            this.txtTempClass3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTempClass3.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTempClass3.EditorLeft = 45;
            this.txtTempClass3.EditValue = null;
            this.txtTempClass3.EditValueDouble = null;
            this.txtTempClass3.EditValueInt32 = null;
            this.txtTempClass3.EnterMoveNext = true;
            this.txtTempClass3.FontSize = 9F;
            this.txtTempClass3.Location = new System.Drawing.Point(721, 69);
            this.txtTempClass3.MaxLength = 0;
            this.txtTempClass3.Name = "txtTempClass3";
            this.txtTempClass3.PasswordChar = '\0';
            this.txtTempClass3.ReadOnly = false;
            this.txtTempClass3.Size = new System.Drawing.Size(143, 21);
            this.txtTempClass3.TabIndex = 75;
            this.txtTempClass3.TextTrim = "";
            // 
            // txtTempClass2
            // 
            this.txtTempClass2.AllowNull = true;
            this.txtTempClass2.Caption = "Lớp 11:";
            this.txtTempClass2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTempClass2.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTempClass2.EditorLeft = 45;
            this.txtTempClass2.EditValue = null;
            this.txtTempClass2.EditValueDouble = null;
            this.txtTempClass2.EditValueInt32 = null;
            this.txtTempClass2.EnterMoveNext = true;
            this.txtTempClass2.FontSize = 9F;
            this.txtTempClass2.Location = new System.Drawing.Point(721, 44);
            this.txtTempClass2.MaxLength = 0;
            this.txtTempClass2.Name = "txtTempClass2";
            this.txtTempClass2.PasswordChar = '\0';
            this.txtTempClass2.ReadOnly = false;
            this.txtTempClass2.Size = new System.Drawing.Size(143, 21);
            this.txtTempClass2.TabIndex = 74;
            this.txtTempClass2.TextTrim = "";
            // 
            // txtTempClass1
            // 
            this.txtTempClass1.AllowNull = true;
            this.txtTempClass1.Caption = "Lớp 10:";
            this.txtTempClass1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTempClass1.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTempClass1.EditorLeft = 45;
            this.txtTempClass1.EditValue = null;
            this.txtTempClass1.EditValueDouble = null;
            this.txtTempClass1.EditValueInt32 = null;
            this.txtTempClass1.EnterMoveNext = true;
            this.txtTempClass1.FontSize = 9F;
            this.txtTempClass1.Location = new System.Drawing.Point(721, 19);
            this.txtTempClass1.MaxLength = 0;
            this.txtTempClass1.Name = "txtTempClass1";
            this.txtTempClass1.PasswordChar = '\0';
            this.txtTempClass1.ReadOnly = false;
            this.txtTempClass1.Size = new System.Drawing.Size(143, 21);
            this.txtTempClass1.TabIndex = 73;
            this.txtTempClass1.TextTrim = "";
            // 
            // chkIsReceiveMoney
            // 
            this.chkIsReceiveMoney.EditValue = true;
            this.chkIsReceiveMoney.EnterMoveNextControl = true;
            this.chkIsReceiveMoney.Location = new System.Drawing.Point(797, 119);
            this.chkIsReceiveMoney.Name = "chkIsReceiveMoney";
            this.chkIsReceiveMoney.Properties.Caption = "HP đợt 1";
            this.chkIsReceiveMoney.Size = new System.Drawing.Size(67, 19);
            this.chkIsReceiveMoney.TabIndex = 72;
            // 
            // chkIsReceiveTempDiploma
            // 
            this.chkIsReceiveTempDiploma.EditValue = true;
            this.chkIsReceiveTempDiploma.EnterMoveNextControl = true;
            this.chkIsReceiveTempDiploma.Location = new System.Drawing.Point(363, 121);
            this.chkIsReceiveTempDiploma.Name = "chkIsReceiveTempDiploma";
            this.chkIsReceiveTempDiploma.Properties.Caption = "Giấy CN TN";
            this.chkIsReceiveTempDiploma.Size = new System.Drawing.Size(79, 19);
            this.chkIsReceiveTempDiploma.TabIndex = 69;
            // 
            // uStudentStatus1
            // 
            this.uStudentStatus1.EditorLeft = 85;
            this.uStudentStatus1.EditValue = null;
            this.uStudentStatus1.Location = new System.Drawing.Point(634, 93);
            this.uStudentStatus1.Margin = new System.Windows.Forms.Padding(0);
            this.uStudentStatus1.Name = "uStudentStatus1";
            this.uStudentStatus1.ReadOnly = false;
            this.uStudentStatus1.Size = new System.Drawing.Size(230, 27);
            this.uStudentStatus1.TabIndex = 25;
            // 
            // chkIsReceiveImage
            // 
            this.chkIsReceiveImage.EditValue = true;
            this.chkIsReceiveImage.EnterMoveNextControl = true;
            this.chkIsReceiveImage.Location = new System.Drawing.Point(601, 144);
            this.chkIsReceiveImage.Name = "chkIsReceiveImage";
            this.chkIsReceiveImage.Properties.Caption = "Ảnh  4x6";
            this.chkIsReceiveImage.Size = new System.Drawing.Size(74, 19);
            this.chkIsReceiveImage.TabIndex = 68;
            // 
            // chkIsReceived
            // 
            this.chkIsReceived.EditValue = true;
            this.chkIsReceived.EnterMoveNextControl = true;
            this.chkIsReceived.Location = new System.Drawing.Point(601, 121);
            this.chkIsReceived.Name = "chkIsReceived";
            this.chkIsReceived.Properties.Caption = "Bìa hồ sơ";
            this.chkIsReceived.Size = new System.Drawing.Size(74, 19);
            this.chkIsReceived.TabIndex = 67;
            // 
            // chkIsReceiveWorkingCer
            // 
            this.chkIsReceiveWorkingCer.EditValue = true;
            this.chkIsReceiveWorkingCer.EnterMoveNextControl = true;
            this.chkIsReceiveWorkingCer.Location = new System.Drawing.Point(449, 144);
            this.chkIsReceiveWorkingCer.Name = "chkIsReceiveWorkingCer";
            this.chkIsReceiveWorkingCer.Properties.Caption = "Giấy CN thời gian làm việc";
            this.chkIsReceiveWorkingCer.Size = new System.Drawing.Size(152, 19);
            this.chkIsReceiveWorkingCer.TabIndex = 66;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.CausesValidation = false;
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 97;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.FontSize = 9F;
            this.txtDescription.Location = new System.Drawing.Point(13, 96);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(618, 21);
            this.txtDescription.TabIndex = 45;
            this.txtDescription.TextTrim = "";
            // 
            // chkIsReceiveSubjectMark
            // 
            this.chkIsReceiveSubjectMark.EditValue = true;
            this.chkIsReceiveSubjectMark.EnterMoveNextControl = true;
            this.chkIsReceiveSubjectMark.Location = new System.Drawing.Point(363, 144);
            this.chkIsReceiveSubjectMark.Name = "chkIsReceiveSubjectMark";
            this.chkIsReceiveSubjectMark.Properties.Caption = "Bảng điểm";
            this.chkIsReceiveSubjectMark.Size = new System.Drawing.Size(79, 19);
            this.chkIsReceiveSubjectMark.TabIndex = 65;
            // 
            // chkIsReceiveDiploma
            // 
            this.chkIsReceiveDiploma.EditValue = true;
            this.chkIsReceiveDiploma.EnterMoveNextControl = true;
            this.chkIsReceiveDiploma.Location = new System.Drawing.Point(279, 144);
            this.chkIsReceiveDiploma.Name = "chkIsReceiveDiploma";
            this.chkIsReceiveDiploma.Properties.Caption = "Bằng TN";
            this.chkIsReceiveDiploma.Size = new System.Drawing.Size(68, 19);
            this.chkIsReceiveDiploma.TabIndex = 63;
            // 
            // chkIsReceivePersonCer
            // 
            this.chkIsReceivePersonCer.EditValue = true;
            this.chkIsReceivePersonCer.EnterMoveNextControl = true;
            this.chkIsReceivePersonCer.Location = new System.Drawing.Point(139, 121);
            this.chkIsReceivePersonCer.Name = "chkIsReceivePersonCer";
            this.chkIsReceivePersonCer.Properties.Caption = "Sơ yếu lý lịch";
            this.chkIsReceivePersonCer.Size = new System.Drawing.Size(93, 19);
            this.chkIsReceivePersonCer.TabIndex = 62;
            // 
            // chkIsReceiveCandidateForm
            // 
            this.chkIsReceiveCandidateForm.EditValue = true;
            this.chkIsReceiveCandidateForm.EnterMoveNextControl = true;
            this.chkIsReceiveCandidateForm.Location = new System.Drawing.Point(10, 144);
            this.chkIsReceiveCandidateForm.Name = "chkIsReceiveCandidateForm";
            this.chkIsReceiveCandidateForm.Properties.Caption = "Phiếu ĐK học nghề";
            this.chkIsReceiveCandidateForm.Size = new System.Drawing.Size(123, 19);
            this.chkIsReceiveCandidateForm.TabIndex = 61;
            // 
            // calcMark3
            // 
            this.calcMark3.Caption = "Môn 3:";
            this.calcMark3.DisplayMask = "#,###";
            this.calcMark3.EditMask = "";
            this.calcMark3.EditorLeft = 50;
            this.calcMark3.EditValue = ((long)(0));
            this.calcMark3.EditValueDouble = ((double?)(0D));
            this.calcMark3.EditValueInt32 = ((int?)(0));
            this.calcMark3.EditValueInt64 = ((long?)(0));
            this.calcMark3.Location = new System.Drawing.Point(283, 116);
            this.calcMark3.MaxLength = 0;
            this.calcMark3.Name = "calcMark3";
            this.calcMark3.ReadOnly = false;
            this.calcMark3.Size = new System.Drawing.Size(109, 21);
            this.calcMark3.TabIndex = 39;
            this.calcMark3.Visible = false;
            // 
            // calcMark2
            // 
            this.calcMark2.Caption = "Môn 2:";
            this.calcMark2.DisplayMask = "#,###";
            this.calcMark2.EditMask = "";
            this.calcMark2.EditorLeft = 50;
            this.calcMark2.EditValue = ((long)(0));
            this.calcMark2.EditValueDouble = ((double?)(0D));
            this.calcMark2.EditValueInt32 = ((int?)(0));
            this.calcMark2.EditValueInt64 = ((long?)(0));
            this.calcMark2.Location = new System.Drawing.Point(162, 117);
            this.calcMark2.MaxLength = 0;
            this.calcMark2.Name = "calcMark2";
            this.calcMark2.ReadOnly = false;
            this.calcMark2.Size = new System.Drawing.Size(108, 21);
            this.calcMark2.TabIndex = 38;
            this.calcMark2.Visible = false;
            // 
            // calcMark1
            // 
            this.calcMark1.Caption = "Điểm môn 1:";
            this.calcMark1.DisplayMask = "#,###";
            this.calcMark1.EditMask = "";
            this.calcMark1.EditorLeft = 90;
            this.calcMark1.EditValue = ((long)(0));
            this.calcMark1.EditValueDouble = ((double?)(0D));
            this.calcMark1.EditValueInt32 = ((int?)(0));
            this.calcMark1.EditValueInt64 = ((long?)(0));
            this.calcMark1.Location = new System.Drawing.Point(13, 117);
            this.calcMark1.MaxLength = 0;
            this.calcMark1.Name = "calcMark1";
            this.calcMark1.ReadOnly = false;
            this.calcMark1.Size = new System.Drawing.Size(143, 21);
            this.calcMark1.TabIndex = 37;
            this.calcMark1.Visible = false;
            // 
            // txtGraduationSchool
            // 
            this.txtGraduationSchool.AllowNull = true;
            this.txtGraduationSchool.Caption = "Nơi tốt nghiệp:";
            this.txtGraduationSchool.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtGraduationSchool.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtGraduationSchool.EditorLeft = 100;
            this.txtGraduationSchool.EditValue = null;
            this.txtGraduationSchool.EditValueDouble = null;
            this.txtGraduationSchool.EditValueInt32 = null;
            this.txtGraduationSchool.EnterMoveNext = true;
            this.txtGraduationSchool.FontSize = 9F;
            this.txtGraduationSchool.Location = new System.Drawing.Point(259, 69);
            this.txtGraduationSchool.MaxLength = 0;
            this.txtGraduationSchool.Name = "txtGraduationSchool";
            this.txtGraduationSchool.PasswordChar = '\0';
            this.txtGraduationSchool.ReadOnly = false;
            this.txtGraduationSchool.Size = new System.Drawing.Size(232, 21);
            this.txtGraduationSchool.TabIndex = 58;
            this.txtGraduationSchool.TextTrim = "";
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
            this.txtExamStudentNumber.EnterMoveNext = true;
            this.txtExamStudentNumber.FontSize = 9F;
            this.txtExamStudentNumber.Location = new System.Drawing.Point(497, 44);
            this.txtExamStudentNumber.MaxLength = 0;
            this.txtExamStudentNumber.Name = "txtExamStudentNumber";
            this.txtExamStudentNumber.PasswordChar = '\0';
            this.txtExamStudentNumber.ReadOnly = false;
            this.txtExamStudentNumber.Size = new System.Drawing.Size(215, 21);
            this.txtExamStudentNumber.TabIndex = 44;
            this.txtExamStudentNumber.TextTrim = "";
            this.txtExamStudentNumber.Visible = false;
            // 
            // chkIsReceiveLearningForm
            // 
            this.chkIsReceiveLearningForm.EditValue = true;
            this.chkIsReceiveLearningForm.EnterMoveNextControl = true;
            this.chkIsReceiveLearningForm.Location = new System.Drawing.Point(11, 119);
            this.chkIsReceiveLearningForm.Name = "chkIsReceiveLearningForm";
            this.chkIsReceiveLearningForm.Properties.Caption = "Phiếu ĐK nhập học";
            this.chkIsReceiveLearningForm.Size = new System.Drawing.Size(128, 19);
            this.chkIsReceiveLearningForm.TabIndex = 49;
            // 
            // chkIsReceiveHealthCer
            // 
            this.chkIsReceiveHealthCer.EditValue = true;
            this.chkIsReceiveHealthCer.EnterMoveNextControl = true;
            this.chkIsReceiveHealthCer.Location = new System.Drawing.Point(449, 121);
            this.chkIsReceiveHealthCer.Name = "chkIsReceiveHealthCer";
            this.chkIsReceiveHealthCer.Properties.Caption = "Giấy khám sức khỏe";
            this.chkIsReceiveHealthCer.Size = new System.Drawing.Size(128, 19);
            this.chkIsReceiveHealthCer.TabIndex = 48;
            // 
            // chkIsReceiveNotifyCopy
            // 
            this.chkIsReceiveNotifyCopy.EditValue = true;
            this.chkIsReceiveNotifyCopy.EnterMoveNextControl = true;
            this.chkIsReceiveNotifyCopy.Location = new System.Drawing.Point(139, 144);
            this.chkIsReceiveNotifyCopy.Name = "chkIsReceiveNotifyCopy";
            this.chkIsReceiveNotifyCopy.Properties.Caption = "Giấy khai sinh +CMND";
            this.chkIsReceiveNotifyCopy.Size = new System.Drawing.Size(135, 19);
            this.chkIsReceiveNotifyCopy.TabIndex = 47;
            // 
            // txtTotalMark
            // 
            this.txtTotalMark.AllowNull = true;
            this.txtTotalMark.Caption = "Tổng điểm:";
            this.txtTotalMark.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTotalMark.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTotalMark.EditorLeft = 70;
            this.txtTotalMark.EditValue = null;
            this.txtTotalMark.EditValueDouble = null;
            this.txtTotalMark.EditValueInt32 = null;
            this.txtTotalMark.EnterMoveNext = true;
            this.txtTotalMark.FontSize = 9F;
            this.txtTotalMark.Location = new System.Drawing.Point(402, 116);
            this.txtTotalMark.MaxLength = 0;
            this.txtTotalMark.Name = "txtTotalMark";
            this.txtTotalMark.PasswordChar = '\0';
            this.txtTotalMark.ReadOnly = false;
            this.txtTotalMark.Size = new System.Drawing.Size(129, 21);
            this.txtTotalMark.TabIndex = 40;
            this.txtTotalMark.TextTrim = "";
            this.txtTotalMark.Visible = false;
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
            this.txtGraduationYear.EnterMoveNext = true;
            this.txtGraduationYear.FontSize = 9F;
            this.txtGraduationYear.Location = new System.Drawing.Point(497, 69);
            this.txtGraduationYear.MaxLength = 0;
            this.txtGraduationYear.Name = "txtGraduationYear";
            this.txtGraduationYear.PasswordChar = '\0';
            this.txtGraduationYear.ReadOnly = false;
            this.txtGraduationYear.Size = new System.Drawing.Size(114, 21);
            this.txtGraduationYear.TabIndex = 41;
            this.txtGraduationYear.TextTrim = "";
            // 
            // chkIsReceiveTranscripts
            // 
            this.chkIsReceiveTranscripts.EditValue = true;
            this.chkIsReceiveTranscripts.EnterMoveNextControl = true;
            this.chkIsReceiveTranscripts.Location = new System.Drawing.Point(279, 121);
            this.chkIsReceiveTranscripts.Name = "chkIsReceiveTranscripts";
            this.chkIsReceiveTranscripts.Properties.Caption = "Học bạ";
            this.chkIsReceiveTranscripts.Size = new System.Drawing.Size(68, 19);
            this.chkIsReceiveTranscripts.TabIndex = 46;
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
            this.txtMortherAddress.EnterMoveNext = true;
            this.txtMortherAddress.FontSize = 9F;
            this.txtMortherAddress.Location = new System.Drawing.Point(497, 44);
            this.txtMortherAddress.MaxLength = 0;
            this.txtMortherAddress.Name = "txtMortherAddress";
            this.txtMortherAddress.PasswordChar = '\0';
            this.txtMortherAddress.ReadOnly = false;
            this.txtMortherAddress.Size = new System.Drawing.Size(215, 21);
            this.txtMortherAddress.TabIndex = 33;
            this.txtMortherAddress.TextTrim = "";
            this.txtMortherAddress.Visible = false;
            // 
            // txtMortherJob
            // 
            this.txtMortherJob.AllowNull = true;
            this.txtMortherJob.Caption = "Điện thoại:";
            this.txtMortherJob.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMortherJob.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMortherJob.EditorLeft = 90;
            this.txtMortherJob.EditValue = null;
            this.txtMortherJob.EditValueDouble = null;
            this.txtMortherJob.EditValueInt32 = null;
            this.txtMortherJob.EnterMoveNext = true;
            this.txtMortherJob.FontSize = 9F;
            this.txtMortherJob.Location = new System.Drawing.Point(259, 44);
            this.txtMortherJob.MaxLength = 0;
            this.txtMortherJob.Name = "txtMortherJob";
            this.txtMortherJob.PasswordChar = '\0';
            this.txtMortherJob.ReadOnly = false;
            this.txtMortherJob.Size = new System.Drawing.Size(232, 21);
            this.txtMortherJob.TabIndex = 32;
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
            this.txtFatherAddress.EnterMoveNext = true;
            this.txtFatherAddress.FontSize = 9F;
            this.txtFatherAddress.Location = new System.Drawing.Point(497, 20);
            this.txtFatherAddress.MaxLength = 0;
            this.txtFatherAddress.Name = "txtFatherAddress";
            this.txtFatherAddress.PasswordChar = '\0';
            this.txtFatherAddress.ReadOnly = false;
            this.txtFatherAddress.Size = new System.Drawing.Size(215, 21);
            this.txtFatherAddress.TabIndex = 30;
            this.txtFatherAddress.TextTrim = "";
            this.txtFatherAddress.Visible = false;
            // 
            // txtFatherJob
            // 
            this.txtFatherJob.AllowNull = true;
            this.txtFatherJob.Caption = "Điện thoại:";
            this.txtFatherJob.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFatherJob.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFatherJob.EditorLeft = 90;
            this.txtFatherJob.EditValue = null;
            this.txtFatherJob.EditValueDouble = null;
            this.txtFatherJob.EditValueInt32 = null;
            this.txtFatherJob.EnterMoveNext = true;
            this.txtFatherJob.FontSize = 9F;
            this.txtFatherJob.Location = new System.Drawing.Point(259, 20);
            this.txtFatherJob.MaxLength = 0;
            this.txtFatherJob.Name = "txtFatherJob";
            this.txtFatherJob.PasswordChar = '\0';
            this.txtFatherJob.ReadOnly = false;
            this.txtFatherJob.Size = new System.Drawing.Size(232, 21);
            this.txtFatherJob.TabIndex = 29;
            this.txtFatherJob.TextTrim = "";
            // 
            // txtMortherName
            // 
            this.txtMortherName.AllowNull = true;
            this.txtMortherName.Caption = "Họ và tên mẹ:";
            this.txtMortherName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtMortherName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtMortherName.EditorLeft = 97;
            this.txtMortherName.EditValue = null;
            this.txtMortherName.EditValueDouble = null;
            this.txtMortherName.EditValueInt32 = null;
            this.txtMortherName.EnterMoveNext = true;
            this.txtMortherName.FontSize = 9F;
            this.txtMortherName.Location = new System.Drawing.Point(13, 44);
            this.txtMortherName.MaxLength = 0;
            this.txtMortherName.Name = "txtMortherName";
            this.txtMortherName.PasswordChar = '\0';
            this.txtMortherName.ReadOnly = false;
            this.txtMortherName.Size = new System.Drawing.Size(241, 21);
            this.txtMortherName.TabIndex = 31;
            this.txtMortherName.TextTrim = "";
            // 
            // txtFatherName
            // 
            this.txtFatherName.AllowNull = true;
            this.txtFatherName.Caption = "Họ và tên cha:";
            this.txtFatherName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtFatherName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtFatherName.EditorLeft = 97;
            this.txtFatherName.EditValue = null;
            this.txtFatherName.EditValueDouble = null;
            this.txtFatherName.EditValueInt32 = null;
            this.txtFatherName.EnterMoveNext = true;
            this.txtFatherName.FontSize = 9F;
            this.txtFatherName.Location = new System.Drawing.Point(13, 20);
            this.txtFatherName.MaxLength = 0;
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.PasswordChar = '\0';
            this.txtFatherName.ReadOnly = false;
            this.txtFatherName.Size = new System.Drawing.Size(241, 21);
            this.txtFatherName.TabIndex = 28;
            this.txtFatherName.TextTrim = "";
            // 
            // txtContactAddress
            // 
            this.txtContactAddress.AllowNull = true;
            this.txtContactAddress.Caption = "Địa chỉ LL:";
            this.txtContactAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtContactAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtContactAddress.EditorLeft = 100;
            this.txtContactAddress.EditValue = null;
            this.txtContactAddress.EditValueDouble = null;
            this.txtContactAddress.EditValueInt32 = null;
            this.txtContactAddress.EnterMoveNext = true;
            this.txtContactAddress.FontSize = 9F;
            this.txtContactAddress.Location = new System.Drawing.Point(13, 286);
            this.txtContactAddress.MaxLength = 0;
            this.txtContactAddress.Name = "txtContactAddress";
            this.txtContactAddress.PasswordChar = '\0';
            this.txtContactAddress.ReadOnly = false;
            this.txtContactAddress.Size = new System.Drawing.Size(407, 21);
            this.txtContactAddress.TabIndex = 124;
            this.txtContactAddress.TextTrim = "";
            // 
            // lookupReligionID
            // 
            this.lookupReligionID.AllowNull = true;
            this.lookupReligionID.Caption = "Tôn giáo:";
            this.lookupReligionID.DataSource = null;
            this.lookupReligionID.EditorLeft = 70;
            this.lookupReligionID.EditValue = null;
            this.lookupReligionID.EditValueInt32 = null;
            this.lookupReligionID.EditValueInt64 = null;
            this.lookupReligionID.EditValueString = null;
            this.lookupReligionID.EditValueText = "";
            this.lookupReligionID.FontSize = 9F;
            this.lookupReligionID.Location = new System.Drawing.Point(409, 80);
            this.lookupReligionID.Name = "lookupReligionID";
            this.lookupReligionID.ReadOnly = false;
            this.lookupReligionID.RowFilter = "";
            this.lookupReligionID.Size = new System.Drawing.Size(201, 21);
            this.lookupReligionID.TabIndex = 118;
            this.lookupReligionID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupEthnicityID
            // 
            this.lookupEthnicityID.AllowNull = true;
            this.lookupEthnicityID.Caption = "Dân tộc:";
            this.lookupEthnicityID.DataSource = null;
            this.lookupEthnicityID.EditorLeft = 80;
            this.lookupEthnicityID.EditValue = null;
            this.lookupEthnicityID.EditValueInt32 = null;
            this.lookupEthnicityID.EditValueInt64 = null;
            this.lookupEthnicityID.EditValueString = null;
            this.lookupEthnicityID.EditValueText = "";
            this.lookupEthnicityID.FontSize = 9F;
            this.lookupEthnicityID.Location = new System.Drawing.Point(150, 80);
            this.lookupEthnicityID.Name = "lookupEthnicityID";
            this.lookupEthnicityID.ReadOnly = false;
            this.lookupEthnicityID.RowFilter = "";
            this.lookupEthnicityID.Size = new System.Drawing.Size(243, 21);
            this.lookupEthnicityID.TabIndex = 117;
            this.lookupEthnicityID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtBirthYear
            // 
            this.txtBirthYear.EditValueDouble = null;
            this.txtBirthYear.EditValueInt32 = null;
            this.txtBirthYear.EnterMoveNext = true;
            this.txtBirthYear.EnterMoveNextControl = true;
            this.txtBirthYear.Location = new System.Drawing.Point(324, 30);
            this.txtBirthYear.MaxLength = 0;
            this.txtBirthYear.Name = "txtBirthYear";
            this.txtBirthYear.PasswordChar = '\0';
            this.txtBirthYear.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtBirthYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBirthYear.Properties.Appearance.Options.UseBackColor = true;
            this.txtBirthYear.Properties.Appearance.Options.UseFont = true;
            this.txtBirthYear.ReadOnly = false;
            this.txtBirthYear.Size = new System.Drawing.Size(69, 20);
            this.txtBirthYear.TabIndex = 110;
            this.txtBirthYear.TextTrim = "";
            // 
            // txtBirthMonth
            // 
            this.txtBirthMonth.EditValueDouble = null;
            this.txtBirthMonth.EditValueInt32 = null;
            this.txtBirthMonth.EnterMoveNext = true;
            this.txtBirthMonth.EnterMoveNextControl = true;
            this.txtBirthMonth.Location = new System.Drawing.Point(280, 30);
            this.txtBirthMonth.MaxLength = 0;
            this.txtBirthMonth.Name = "txtBirthMonth";
            this.txtBirthMonth.PasswordChar = '\0';
            this.txtBirthMonth.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtBirthMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBirthMonth.Properties.Appearance.Options.UseBackColor = true;
            this.txtBirthMonth.Properties.Appearance.Options.UseFont = true;
            this.txtBirthMonth.ReadOnly = false;
            this.txtBirthMonth.Size = new System.Drawing.Size(43, 20);
            this.txtBirthMonth.TabIndex = 109;
            this.txtBirthMonth.TextTrim = "";
            // 
            // txtOriginPlace
            // 
            this.txtOriginPlace.AllowNull = true;
            this.txtOriginPlace.Caption = "Quê quán:";
            this.txtOriginPlace.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtOriginPlace.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtOriginPlace.EditorLeft = 68;
            this.txtOriginPlace.EditValue = null;
            this.txtOriginPlace.EditValueDouble = null;
            this.txtOriginPlace.EditValueInt32 = null;
            this.txtOriginPlace.EnterMoveNext = true;
            this.txtOriginPlace.FontSize = 9F;
            this.txtOriginPlace.Location = new System.Drawing.Point(621, 30);
            this.txtOriginPlace.MaxLength = 0;
            this.txtOriginPlace.Name = "txtOriginPlace";
            this.txtOriginPlace.PasswordChar = '\0';
            this.txtOriginPlace.ReadOnly = false;
            this.txtOriginPlace.Size = new System.Drawing.Size(251, 21);
            this.txtOriginPlace.TabIndex = 116;
            this.txtOriginPlace.TextTrim = "";
            // 
            // txtPersionIDPlace
            // 
            this.txtPersionIDPlace.AllowNull = true;
            this.txtPersionIDPlace.Caption = "Nơi cấp";
            this.txtPersionIDPlace.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPersionIDPlace.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPersionIDPlace.EditorLeft = 68;
            this.txtPersionIDPlace.EditValue = null;
            this.txtPersionIDPlace.EditValueDouble = null;
            this.txtPersionIDPlace.EditValueInt32 = null;
            this.txtPersionIDPlace.EnterMoveNext = true;
            this.txtPersionIDPlace.FontSize = 9F;
            this.txtPersionIDPlace.Location = new System.Drawing.Point(621, 55);
            this.txtPersionIDPlace.MaxLength = 0;
            this.txtPersionIDPlace.Name = "txtPersionIDPlace";
            this.txtPersionIDPlace.PasswordChar = '\0';
            this.txtPersionIDPlace.ReadOnly = false;
            this.txtPersionIDPlace.Size = new System.Drawing.Size(251, 21);
            this.txtPersionIDPlace.TabIndex = 116;
            this.txtPersionIDPlace.TextTrim = "";
            // 
            // dtmPersionIDDate
            // 
            this.dtmPersionIDDate.Caption = "Ngày cấp:";
            this.dtmPersionIDDate.EditorLeft = 70;
            this.dtmPersionIDDate.EditValue = null;
            this.dtmPersionIDDate.EditValueDate = null;
            this.dtmPersionIDDate.EditValueDateTime = null;
            this.dtmPersionIDDate.FormatString = "d";
            this.dtmPersionIDDate.Location = new System.Drawing.Point(409, 55);
            this.dtmPersionIDDate.Name = "dtmPersionIDDate";
            this.dtmPersionIDDate.ReadOnly = false;
            this.dtmPersionIDDate.Size = new System.Drawing.Size(201, 21);
            this.dtmPersionIDDate.TabIndex = 115;
            // 
            // txtPersonID
            // 
            this.txtPersonID.AllowNull = true;
            this.txtPersonID.Caption = "Số CMND:";
            this.txtPersonID.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPersonID.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPersonID.EditorLeft = 80;
            this.txtPersonID.EditValue = null;
            this.txtPersonID.EditValueDouble = null;
            this.txtPersonID.EditValueInt32 = null;
            this.txtPersonID.EnterMoveNext = true;
            this.txtPersonID.FontSize = 9F;
            this.txtPersonID.Location = new System.Drawing.Point(150, 55);
            this.txtPersonID.MaxLength = 0;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.PasswordChar = '\0';
            this.txtPersonID.ReadOnly = false;
            this.txtPersonID.Size = new System.Drawing.Size(243, 21);
            this.txtPersonID.TabIndex = 114;
            this.txtPersonID.TextTrim = "";
            // 
            // txtLiveAddress
            // 
            this.txtLiveAddress.AllowNull = true;
            this.txtLiveAddress.Caption = "Hộ khẩu:";
            this.txtLiveAddress.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtLiveAddress.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtLiveAddress.EditorLeft = 80;
            this.txtLiveAddress.EditValue = null;
            this.txtLiveAddress.EditValueDouble = null;
            this.txtLiveAddress.EditValueInt32 = null;
            this.txtLiveAddress.EnterMoveNext = true;
            this.txtLiveAddress.FontSize = 9F;
            this.txtLiveAddress.Location = new System.Drawing.Point(150, 105);
            this.txtLiveAddress.MaxLength = 0;
            this.txtLiveAddress.Name = "txtLiveAddress";
            this.txtLiveAddress.PasswordChar = '\0';
            this.txtLiveAddress.ReadOnly = false;
            this.txtLiveAddress.Size = new System.Drawing.Size(460, 21);
            this.txtLiveAddress.TabIndex = 119;
            this.txtLiveAddress.TextTrim = "";
            // 
            // txtBirthPlace
            // 
            this.txtBirthPlace.AllowNull = true;
            this.txtBirthPlace.Caption = "Nơi sinh:";
            this.txtBirthPlace.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBirthPlace.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtBirthPlace.EditorLeft = 70;
            this.txtBirthPlace.EditValue = null;
            this.txtBirthPlace.EditValueDouble = null;
            this.txtBirthPlace.EditValueInt32 = null;
            this.txtBirthPlace.EnterMoveNext = true;
            this.txtBirthPlace.FontSize = 9F;
            this.txtBirthPlace.Location = new System.Drawing.Point(409, 30);
            this.txtBirthPlace.MaxLength = 0;
            this.txtBirthPlace.Name = "txtBirthPlace";
            this.txtBirthPlace.PasswordChar = '\0';
            this.txtBirthPlace.ReadOnly = false;
            this.txtBirthPlace.Size = new System.Drawing.Size(201, 21);
            this.txtBirthPlace.TabIndex = 113;
            this.txtBirthPlace.TextTrim = "";
            // 
            // rdoFemale
            // 
            this.rdoFemale.AutoSize = true;
            this.rdoFemale.EnterMoveNextControl = true;
            this.rdoFemale.Location = new System.Drawing.Point(821, 6);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new System.Drawing.Size(39, 17);
            this.rdoFemale.TabIndex = 107;
            this.rdoFemale.Text = "Nữ";
            this.rdoFemale.UseVisualStyleBackColor = true;
            // 
            // rdoMale
            // 
            this.rdoMale.AutoSize = true;
            this.rdoMale.Checked = true;
            this.rdoMale.EnterMoveNextControl = true;
            this.rdoMale.Location = new System.Drawing.Point(764, 6);
            this.rdoMale.Name = "rdoMale";
            this.rdoMale.Size = new System.Drawing.Size(46, 17);
            this.rdoMale.TabIndex = 106;
            this.rdoMale.TabStop = true;
            this.rdoMale.Text = "Nam";
            this.rdoMale.UseVisualStyleBackColor = true;
            // 
            // txtBirthDay
            // 
            this.txtBirthDay.AllowNull = true;
            this.txtBirthDay.Caption = "Ngày sinh:";
            this.txtBirthDay.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtBirthDay.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtBirthDay.EditorLeft = 80;
            this.txtBirthDay.EditValue = null;
            this.txtBirthDay.EditValueDouble = null;
            this.txtBirthDay.EditValueInt32 = null;
            this.txtBirthDay.EnterMoveNext = true;
            this.txtBirthDay.FontSize = 9F;
            this.txtBirthDay.Location = new System.Drawing.Point(150, 30);
            this.txtBirthDay.MaxLength = 0;
            this.txtBirthDay.Name = "txtBirthDay";
            this.txtBirthDay.PasswordChar = '\0';
            this.txtBirthDay.ReadOnly = false;
            this.txtBirthDay.Size = new System.Drawing.Size(127, 21);
            this.txtBirthDay.TabIndex = 108;
            this.txtBirthDay.TextTrim = "";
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
            this.txtStudentLastName.EnterMoveNext = true;
            this.txtStudentLastName.FontSize = 9F;
            this.txtStudentLastName.Location = new System.Drawing.Point(666, 5);
            this.txtStudentLastName.MaxLength = 0;
            this.txtStudentLastName.Name = "txtStudentLastName";
            this.txtStudentLastName.PasswordChar = '\0';
            this.txtStudentLastName.ReadOnly = false;
            this.txtStudentLastName.Size = new System.Drawing.Size(86, 21);
            this.txtStudentLastName.TabIndex = 105;
            this.txtStudentLastName.TextTrim = "";
            // 
            // lookupAreaID
            // 
            this.lookupAreaID.AllowNull = true;
            this.lookupAreaID.Caption = "Khu vực:";
            this.lookupAreaID.DataSource = null;
            this.lookupAreaID.EditorLeft = 90;
            this.lookupAreaID.EditValue = null;
            this.lookupAreaID.EditValueInt32 = null;
            this.lookupAreaID.EditValueInt64 = null;
            this.lookupAreaID.EditValueString = null;
            this.lookupAreaID.EditValueText = "";
            this.lookupAreaID.FontSize = 9F;
            this.lookupAreaID.Location = new System.Drawing.Point(652, 159);
            this.lookupAreaID.Name = "lookupAreaID";
            this.lookupAreaID.ReadOnly = false;
            this.lookupAreaID.RowFilter = "";
            this.lookupAreaID.Size = new System.Drawing.Size(220, 21);
            this.lookupAreaID.TabIndex = 121;
            this.lookupAreaID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // txtStudentFirstName
            // 
            this.txtStudentFirstName.AllowNull = true;
            this.txtStudentFirstName.Caption = "Họ và tên:";
            this.txtStudentFirstName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentFirstName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentFirstName.EditorLeft = 70;
            this.txtStudentFirstName.EditValue = null;
            this.txtStudentFirstName.EditValueDouble = null;
            this.txtStudentFirstName.EditValueInt32 = null;
            this.txtStudentFirstName.EnterMoveNext = true;
            this.txtStudentFirstName.FontSize = 9F;
            this.txtStudentFirstName.Location = new System.Drawing.Point(409, 5);
            this.txtStudentFirstName.MaxLength = 0;
            this.txtStudentFirstName.Name = "txtStudentFirstName";
            this.txtStudentFirstName.PasswordChar = '\0';
            this.txtStudentFirstName.ReadOnly = false;
            this.txtStudentFirstName.Size = new System.Drawing.Size(256, 21);
            this.txtStudentFirstName.TabIndex = 104;
            this.txtStudentFirstName.TextTrim = "";
            // 
            // txtStudentCode
            // 
            this.txtStudentCode.AllowNull = true;
            this.txtStudentCode.Caption = "Mã sinh viên:";
            this.txtStudentCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentCode.EditorLeft = 80;
            this.txtStudentCode.EditValue = null;
            this.txtStudentCode.EditValueDouble = null;
            this.txtStudentCode.EditValueInt32 = null;
            this.txtStudentCode.EnterMoveNext = true;
            this.txtStudentCode.FontSize = 9F;
            this.txtStudentCode.Location = new System.Drawing.Point(147, 5);
            this.txtStudentCode.MaxLength = 0;
            this.txtStudentCode.Name = "txtStudentCode";
            this.txtStudentCode.PasswordChar = '\0';
            this.txtStudentCode.ReadOnly = false;
            this.txtStudentCode.Size = new System.Drawing.Size(243, 21);
            this.txtStudentCode.TabIndex = 103;
            this.txtStudentCode.TextTrim = "";
            // 
            // uVillageH
            // 
            this.uVillageH.DistrictEditValue = null;
            this.uVillageH.EditorLeft = 80;
            this.uVillageH.EditorLeft2 = 73;
            this.uVillageH.EditorLeft3 = 70;
            this.uVillageH.EditorWidth1 = 243;
            this.uVillageH.EditorWidth2 = 460;
            this.uVillageH.LabelLeft2 = 257;
            this.uVillageH.LabelLeft3 = 470;
            this.uVillageH.Location = new System.Drawing.Point(150, 105);
            this.uVillageH.Name = "uVillageH";
            this.uVillageH.ProvinceEditValue = null;
            this.uVillageH.ReadOnly = false;
            this.uVillageH.Size = new System.Drawing.Size(722, 49);
            this.uVillageH.TabIndex = 128;
            this.uVillageH.VillageEditValue = null;
            this.uVillageH.WardEditValue = null;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(460, 490);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(58, 14);
            this.dgLabel1.TabIndex = 47;
            this.dgLabel1.Text = "Miễn giảm:";
            // 
            // chkIsInDorm
            // 
            this.chkIsInDorm.EnterMoveNextControl = true;
            this.chkIsInDorm.Location = new System.Drawing.Point(342, 489);
            this.chkIsInDorm.Name = "chkIsInDorm";
            this.chkIsInDorm.Properties.Caption = "Sinh viên nội trú";
            this.chkIsInDorm.Size = new System.Drawing.Size(108, 19);
            this.chkIsInDorm.TabIndex = 82;
            // 
            // cbxSubType
            // 
            this.cbxSubType.EditValue = "0. Không";
            this.cbxSubType.Location = new System.Drawing.Point(524, 489);
            this.cbxSubType.Name = "cbxSubType";
            this.cbxSubType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSubType.Properties.Items.AddRange(new object[] {
            "0. Không",
            "1. Giảm học phí",
            "2. Miễn học phí"});
            this.cbxSubType.Size = new System.Drawing.Size(133, 20);
            this.cbxSubType.TabIndex = 83;
            // 
            // dtmLiveToDate
            // 
            this.dtmLiveToDate.Caption = "đến:";
            this.dtmLiveToDate.EditorLeft = 40;
            this.dtmLiveToDate.EditValue = null;
            this.dtmLiveToDate.EditValueDate = null;
            this.dtmLiveToDate.EditValueDateTime = null;
            this.dtmLiveToDate.FormatString = "d";
            this.dtmLiveToDate.Location = new System.Drawing.Point(201, 488);
            this.dtmLiveToDate.Name = "dtmLiveToDate";
            this.dtmLiveToDate.ReadOnly = false;
            this.dtmLiveToDate.Size = new System.Drawing.Size(125, 21);
            this.dtmLiveToDate.TabIndex = 81;
            // 
            // dtmLiveFromDate
            // 
            this.dtmLiveFromDate.Caption = "Ngoại trú từ:";
            this.dtmLiveFromDate.EditorLeft = 80;
            this.dtmLiveFromDate.EditValue = null;
            this.dtmLiveFromDate.EditValueDate = null;
            this.dtmLiveFromDate.EditValueDateTime = null;
            this.dtmLiveFromDate.FormatString = "d";
            this.dtmLiveFromDate.Location = new System.Drawing.Point(13, 488);
            this.dtmLiveFromDate.Name = "dtmLiveFromDate";
            this.dtmLiveFromDate.ReadOnly = false;
            this.dtmLiveFromDate.Size = new System.Drawing.Size(182, 21);
            this.dtmLiveFromDate.TabIndex = 80;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(769, 510);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 23);
            this.btnCancel.TabIndex = 85;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveEdit.Image")));
            this.btnSaveEdit.Location = new System.Drawing.Point(677, 511);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(86, 23);
            this.btnSaveEdit.TabIndex = 84;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // uClass21
            // 
            this.uClass21.BranchEditValue = null;
            this.uClass21.ClassEdit = null;
            this.uClass21.ClassFilter = "";
            this.uClass21.ClassIDEditValue = null;
            this.uClass21.CourseIDEditValue = null;
            this.uClass21.EditorLeft = 100;
            this.uClass21.EditorLeft2 = 90;
            this.uClass21.EditorWidth = 299;
            this.uClass21.LabelLeft2 = 318;
            this.uClass21.Location = new System.Drawing.Point(13, 159);
            this.uClass21.Name = "uClass21";
            this.uClass21.ReadOnly = false;
            this.uClass21.ScienceFilter = "";
            this.uClass21.ScienceIDEditValue = null;
            this.uClass21.Semester = null;
            this.uClass21.Size = new System.Drawing.Size(623, 99);
            this.uClass21.SpecialBranchIDEditValue = null;
            this.uClass21.TabIndex = 120;
            this.uClass21.TrainingLevelIDEditValue = null;
            this.uClass21.TrainingTypeEditValue = null;
            this.uClass21.YearID = null;
            // 
            // txtBudget
            // 
            this.txtBudget.Caption = "Ngân sách:";
            this.txtBudget.DisplayMask = "#,###";
            this.txtBudget.EditMask = "";
            this.txtBudget.EditorLeft = 90;
            this.txtBudget.EditValue = ((long)(0));
            this.txtBudget.EditValueDouble = ((double?)(0D));
            this.txtBudget.EditValueInt32 = ((int?)(0));
            this.txtBudget.EditValueInt64 = ((long?)(0));
            this.txtBudget.Location = new System.Drawing.Point(726, 264);
            this.txtBudget.MaxLength = 0;
            this.txtBudget.Name = "txtBudget";
            this.txtBudget.ReadOnly = false;
            this.txtBudget.Size = new System.Drawing.Size(146, 22);
            this.txtBudget.TabIndex = 130;
            this.txtBudget.Visible = false;
            // 
            // txtPromotionOtherName
            // 
            this.txtPromotionOtherName.AllowNull = true;
            this.txtPromotionOtherName.Caption = "Miễn giảm khác (nếu có):";
            this.txtPromotionOtherName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtPromotionOtherName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtPromotionOtherName.EditorLeft = 150;
            this.txtPromotionOtherName.EditValue = null;
            this.txtPromotionOtherName.EditValueDouble = null;
            this.txtPromotionOtherName.EditValueInt32 = null;
            this.txtPromotionOtherName.EnterMoveNext = true;
            this.txtPromotionOtherName.FontSize = 9F;
            this.txtPromotionOtherName.Location = new System.Drawing.Point(652, 240);
            this.txtPromotionOtherName.MaxLength = 0;
            this.txtPromotionOtherName.Name = "txtPromotionOtherName";
            this.txtPromotionOtherName.PasswordChar = '\0';
            this.txtPromotionOtherName.ReadOnly = false;
            this.txtPromotionOtherName.Size = new System.Drawing.Size(232, 21);
            this.txtPromotionOtherName.TabIndex = 142;
            this.txtPromotionOtherName.TextTrim = "";
            this.txtPromotionOtherName.Visible = false;
            // 
            // txtDiscountPercentFee
            // 
            this.txtDiscountPercentFee.Caption = "% miễn giảm:";
            this.txtDiscountPercentFee.DisplayMask = "";
            this.txtDiscountPercentFee.EditMask = "";
            this.txtDiscountPercentFee.EditorLeft = 80;
            this.txtDiscountPercentFee.EditValue = 0;
            this.txtDiscountPercentFee.EditValueDouble = ((double?)(0D));
            this.txtDiscountPercentFee.EditValueInt32 = ((int?)(0));
            this.txtDiscountPercentFee.Location = new System.Drawing.Point(653, 237);
            this.txtDiscountPercentFee.MaxLength = 10;
            this.txtDiscountPercentFee.Name = "txtDiscountPercentFee";
            this.txtDiscountPercentFee.ReadOnly = false;
            this.txtDiscountPercentFee.Size = new System.Drawing.Size(244, 21);
            this.txtDiscountPercentFee.TabIndex = 143;
            this.txtDiscountPercentFee.Visible = false;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.repositoryItemComboBox1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemComboBox1.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox1.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Chưa TN THCS",
            "THCS",
            "THPT"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // uStudentStatus2
            // 
            this.uStudentStatus2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uStudentStatus2.EditorLeft = 90;
            this.uStudentStatus2.EditValue = null;
            this.uStudentStatus2.Location = new System.Drawing.Point(3, 229);
            this.uStudentStatus2.Name = "uStudentStatus2";
            this.uStudentStatus2.ReadOnly = false;
            this.uStudentStatus2.Size = new System.Drawing.Size(225, 28);
            this.uStudentStatus2.TabIndex = 60;
            // 
            // uClassID_Search
            // 
            this.uClassID_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uClassID_Search.BranchEditValue = null;
            this.uClassID_Search.ClassEdit = null;
            this.uClassID_Search.ClassFilter = "";
            this.uClassID_Search.ClassIDEditValue = null;
            this.uClassID_Search.EditorLeft = 90;
            this.uClassID_Search.Location = new System.Drawing.Point(3, 3);
            this.uClassID_Search.Name = "uClassID_Search";
            this.uClassID_Search.OfficeIDEditValue = null;
            this.uClassID_Search.ReadOnly = false;
            this.uClassID_Search.ScienceFilter = "";
            this.uClassID_Search.ScienceIDEditValue = null;
            this.uClassID_Search.Size = new System.Drawing.Size(225, 175);
            this.uClassID_Search.SpecialBranchIDEditValue = null;
            this.uClassID_Search.SpecialBranchSubjectIDEditValue = null;
            this.uClassID_Search.TabIndex = 58;
            this.uClassID_Search.TrainingLevelIDEditValue = null;
            this.uClassID_Search.TrainingTypeEditValue = null;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(4, 471);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(108, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtStudentCode_Search
            // 
            this.txtStudentCode_Search.AllowNull = true;
            this.txtStudentCode_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStudentCode_Search.Caption = "Mã sinh viên:";
            this.txtStudentCode_Search.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStudentCode_Search.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtStudentCode_Search.EditorLeft = 90;
            this.txtStudentCode_Search.EditValue = null;
            this.txtStudentCode_Search.EditValueDouble = null;
            this.txtStudentCode_Search.EditValueInt32 = null;
            this.txtStudentCode_Search.EnterMoveNext = true;
            this.txtStudentCode_Search.FontSize = 9F;
            this.txtStudentCode_Search.Location = new System.Drawing.Point(3, 184);
            this.txtStudentCode_Search.MaxLength = 0;
            this.txtStudentCode_Search.Name = "txtStudentCode_Search";
            this.txtStudentCode_Search.PasswordChar = '\0';
            this.txtStudentCode_Search.ReadOnly = false;
            this.txtStudentCode_Search.Size = new System.Drawing.Size(225, 21);
            this.txtStudentCode_Search.TabIndex = 6;
            this.txtStudentCode_Search.TextTrim = "";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(118, 471);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(111, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá  ";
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
            this.txtFullName_Search.EnterMoveNext = true;
            this.txtFullName_Search.FontSize = 9F;
            this.txtFullName_Search.Location = new System.Drawing.Point(3, 207);
            this.txtFullName_Search.MaxLength = 0;
            this.txtFullName_Search.Name = "txtFullName_Search";
            this.txtFullName_Search.PasswordChar = '\0';
            this.txtFullName_Search.ReadOnly = false;
            this.txtFullName_Search.Size = new System.Drawing.Size(225, 21);
            this.txtFullName_Search.TabIndex = 7;
            this.txtFullName_Search.TextTrim = "";
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(118, 442);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(111, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(4, 500);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 23);
            this.btnPrint.TabIndex = 54;
            this.btnPrint.Text = "In danh sách";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(118, 500);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(4, 442);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(108, 23);
            this.btnSearch.TabIndex = 42;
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
            this.dockPanel1.Size = new System.Drawing.Size(240, 563);
            this.dockPanel1.Text = "TÌM KIẾM";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lookupPromotionID_Search);
            this.dockPanel1_Container.Controls.Add(this.chkIsOnlyShow_IsDiscountWard);
            this.dockPanel1_Container.Controls.Add(this.dgLabel5);
            this.dockPanel1_Container.Controls.Add(this.dtmMonth);
            this.dockPanel1_Container.Controls.Add(this.dgLabel3);
            this.dockPanel1_Container.Controls.Add(this.cbxSubTypeSearch);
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
            this.dockPanel1_Container.Size = new System.Drawing.Size(232, 536);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lookupPromotionID_Search
            // 
            this.lookupPromotionID_Search.AllowNull = true;
            this.lookupPromotionID_Search.Caption = "Đối tượng MG:";
            this.lookupPromotionID_Search.DataSource = null;
            this.lookupPromotionID_Search.EditorLeft = 90;
            this.lookupPromotionID_Search.EditValue = null;
            this.lookupPromotionID_Search.EditValueInt32 = null;
            this.lookupPromotionID_Search.EditValueInt64 = null;
            this.lookupPromotionID_Search.EditValueString = null;
            this.lookupPromotionID_Search.EditValueText = "";
            this.lookupPromotionID_Search.FontSize = 9F;
            this.lookupPromotionID_Search.Location = new System.Drawing.Point(3, 288);
            this.lookupPromotionID_Search.Name = "lookupPromotionID_Search";
            this.lookupPromotionID_Search.ReadOnly = false;
            this.lookupPromotionID_Search.RowFilter = "";
            this.lookupPromotionID_Search.Size = new System.Drawing.Size(225, 21);
            this.lookupPromotionID_Search.TabIndex = 144;
            this.lookupPromotionID_Search.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // chkIsOnlyShow_IsDiscountWard
            // 
            this.chkIsOnlyShow_IsDiscountWard.EnterMoveNextControl = true;
            this.chkIsOnlyShow_IsDiscountWard.Location = new System.Drawing.Point(1, 313);
            this.chkIsOnlyShow_IsDiscountWard.Name = "chkIsOnlyShow_IsDiscountWard";
            this.chkIsOnlyShow_IsDiscountWard.Properties.Caption = "Chỉ hiển thị hồ sơ ở xã được miễn giảm";
            this.chkIsOnlyShow_IsDiscountWard.Size = new System.Drawing.Size(224, 19);
            this.chkIsOnlyShow_IsDiscountWard.TabIndex = 63;
            this.chkIsOnlyShow_IsDiscountWard.Visible = false;
            // 
            // dgLabel5
            // 
            this.dgLabel5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel5.Location = new System.Drawing.Point(3, 262);
            this.dgLabel5.Name = "dgLabel5";
            this.dgLabel5.Size = new System.Drawing.Size(39, 14);
            this.dgLabel5.TabIndex = 47;
            this.dgLabel5.Text = "Tháng:";
            // 
            // dtmMonth
            // 
            this.dtmMonth.EditValue = null;
            this.dtmMonth.EditValueDate = null;
            this.dtmMonth.EditValueDateTime = null;
            this.dtmMonth.EnterMoveNextControl = true;
            this.dtmMonth.FormatString = "MM/yyyy";
            this.dtmMonth.Location = new System.Drawing.Point(93, 260);
            this.dtmMonth.Name = "dtmMonth";
            this.dtmMonth.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dtmMonth.Properties.Appearance.Options.UseBackColor = true;
            this.dtmMonth.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Info;
            this.dtmMonth.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dtmMonth.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dtmMonth.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtmMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtmMonth.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dtmMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtmMonth.Properties.EditFormat.FormatString = "MM/yyyy";
            this.dtmMonth.Properties.Mask.EditMask = "MM/yyyy";
            this.dtmMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtmMonth.ReadOnly = false;
            this.dtmMonth.Size = new System.Drawing.Size(135, 20);
            this.dtmMonth.TabIndex = 28;
            // 
            // dgLabel3
            // 
            this.dgLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel3.Location = new System.Drawing.Point(20, 362);
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(71, 14);
            this.dgLabel3.TabIndex = 82;
            this.dgLabel3.Text = "Viện trợ cấp:";
            this.dgLabel3.Visible = false;
            // 
            // cbxSubTypeSearch
            // 
            this.cbxSubTypeSearch.EditValue = "-- Tất cả --";
            this.cbxSubTypeSearch.Location = new System.Drawing.Point(97, 356);
            this.cbxSubTypeSearch.Name = "cbxSubTypeSearch";
            this.cbxSubTypeSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSubTypeSearch.Properties.Items.AddRange(new object[] {
            "-- Tất cả --",
            "0. Không ",
            "1. Trợ cấp xã hội",
            "2. Trợ cấp chính sách"});
            this.cbxSubTypeSearch.Size = new System.Drawing.Size(134, 20);
            this.cbxSubTypeSearch.TabIndex = 83;
            this.cbxSubTypeSearch.Visible = false;
            // 
            // frmStudent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 563);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmStudent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Hồ sơ sinh viên";
            this.Load += new System.EventHandler(this.frmStudent_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStudent_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grcYear)).EndInit();
            this.grcYear.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUnionBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUnionCard.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReturnMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLevelClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveAssure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePreferentialObjectCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHousehold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTempDiploma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveWorkingCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveSubjectMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveDiploma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceivePersonCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveCandidateForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLearningForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveHealthCer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveNotifyCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveTranscripts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsInDorm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyShow_IsDiscountWard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSubTypeSearch.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
