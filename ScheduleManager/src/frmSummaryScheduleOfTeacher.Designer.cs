namespace ScheduleManager
{
    partial class frmSummaryScheduleOfTeacher
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummaryScheduleOfTeacher));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemShowSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dplSearch = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtToWeek = new Control.UCalcEdit();
            this.uTeacher = new DeclarationManager.Education.UTeacher();
            this.txtFromWeek = new Control.UCalcEdit();
            this.btnPrint = new Control.DgButton();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.btnSearch = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dplTeacherInfo = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dgLabel1 = new Control.DgLabel();
            this.gcSubject = new Control.DgGridControl();
            this.gvSubject = new Control.DgGridView();
            this.txtTeacherShortName = new Control.UTextEdit();
            this.calcMaxSessionOfDay = new Control.UCalcEdit();
            this.dgChckIsMorning = new Control.DgCheckEdit();
            this.calcMaxTheoryQuantityOfSemester = new Control.UCalcEdit();
            this.chkIsEvening = new Control.DgCheckEdit();
            this.chkIsNight = new Control.DgCheckEdit();
            this.txtTel = new Control.UTextEdit();
            this.calcMaxPracticeQuantityOfSemester = new Control.UCalcEdit();
            this.calcMaxQuantityOfSession = new Control.UCalcEdit();
            this.calcMaxQuantityOfDay = new Control.UCalcEdit();
            this.dplTeacherTimeStatus = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.uTimeStatusOfTeacher = new DeclarationManager.Controls.UTimeStatus();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dplSearch.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.dplTeacherInfo.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChckIsMorning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEvening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNight.Properties)).BeginInit();
            this.dplTeacherTimeStatus.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.dockPanel4.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemShowSearch,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemPrint,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 176);
            // 
            // mnuItemShowSearch
            // 
            this.mnuItemShowSearch.Name = "mnuItemShowSearch";
            this.mnuItemShowSearch.Size = new System.Drawing.Size(167, 22);
            this.mnuItemShowSearch.Text = "Hiển thị tìm kiếm";
            this.mnuItemShowSearch.Click += new System.EventHandler(this.mnuItemShowSearch_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::ScheduleManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Visible = false;
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Enabled = false;
            this.mnuItemEdit.Image = global::ScheduleManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Xem";
            this.mnuItemEdit.Visible = false;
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
            this.mnuItemPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dplSearch,
            this.panelContainer1,
            this.dockPanel4});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dplSearch
            // 
            this.dplSearch.Controls.Add(this.dockPanel2_Container);
            this.dplSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dplSearch.FloatVertical = true;
            this.dplSearch.ID = new System.Guid("5ea4c232-5081-4c34-b339-97d548b237f2");
            this.dplSearch.Location = new System.Drawing.Point(0, 0);
            this.dplSearch.Name = "dplSearch";
            this.dplSearch.OriginalSize = new System.Drawing.Size(277, 109);
            this.dplSearch.Size = new System.Drawing.Size(1004, 109);
            this.dplSearch.Text = "Tìm kiếm";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.txtToWeek);
            this.dockPanel2_Container.Controls.Add(this.uTeacher);
            this.dockPanel2_Container.Controls.Add(this.txtFromWeek);
            this.dockPanel2_Container.Controls.Add(this.btnPrint);
            this.dockPanel2_Container.Controls.Add(this.uYearSemester);
            this.dockPanel2_Container.Controls.Add(this.btnSearch);
            this.dockPanel2_Container.Controls.Add(this.btnClose);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(996, 82);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // txtToWeek
            // 
            this.txtToWeek.Caption = "Đến tuần:";
            this.txtToWeek.DisplayMask = "#,###";
            this.txtToWeek.EditMask = "";
            this.txtToWeek.EditorLeft = 60;
            this.txtToWeek.EditValue = ((object)(55L));
            this.txtToWeek.EditValueDouble = 55D;
            this.txtToWeek.EditValueInt32 = 55;
            this.txtToWeek.EditValueInt64 = 55L;
            this.txtToWeek.Location = new System.Drawing.Point(596, 53);
            this.txtToWeek.MaxLength = 0;
            this.txtToWeek.Name = "txtToWeek";
            this.txtToWeek.ReadOnly = false;
            this.txtToWeek.Size = new System.Drawing.Size(121, 21);
            this.txtToWeek.TabIndex = 57;
            // 
            // uTeacher
            // 
            this.uTeacher.EditorLeft = 70;
            this.uTeacher.Location = new System.Drawing.Point(15, 3);
            this.uTeacher.Name = "uTeacher";
            this.uTeacher.ReadOnly = false;
            this.uTeacher.ScienceEditValue = null;
            this.uTeacher.Size = new System.Drawing.Size(418, 71);
            this.uTeacher.SubjectGroupEditValue = null;
            this.uTeacher.TabIndex = 4;
            this.uTeacher.TeacherIDEditValue = null;
            // 
            // txtFromWeek
            // 
            this.txtFromWeek.Caption = "Từ tuần:";
            this.txtFromWeek.DisplayMask = "#,###";
            this.txtFromWeek.EditMask = "";
            this.txtFromWeek.EditorLeft = 60;
            this.txtFromWeek.EditValue = ((object)(1L));
            this.txtFromWeek.EditValueDouble = 1D;
            this.txtFromWeek.EditValueInt32 = 1;
            this.txtFromWeek.EditValueInt64 = 1L;
            this.txtFromWeek.Location = new System.Drawing.Point(456, 53);
            this.txtFromWeek.MaxLength = 0;
            this.txtFromWeek.Name = "txtFromWeek";
            this.txtFromWeek.ReadOnly = false;
            this.txtFromWeek.Size = new System.Drawing.Size(121, 21);
            this.txtFromWeek.TabIndex = 56;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::ScheduleManager.Properties.Resources.print1;
            this.btnPrint.Location = new System.Drawing.Point(815, 25);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(83, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "In lịch";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 70;
            this.uYearSemester.Location = new System.Drawing.Point(456, 3);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(261, 46);
            this.uYearSemester.TabIndex = 1;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::ScheduleManager.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(726, 25);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(903, 25);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.dplTeacherInfo);
            this.panelContainer1.Controls.Add(this.dplTeacherTimeStatus);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer1.FloatSize = new System.Drawing.Size(365, 352);
            this.panelContainer1.ID = new System.Guid("3c9be710-370e-4fef-a4bb-e624af62cbd2");
            this.panelContainer1.Location = new System.Drawing.Point(0, 109);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(278, 200);
            this.panelContainer1.Size = new System.Drawing.Size(278, 382);
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dplTeacherInfo
            // 
            this.dplTeacherInfo.Controls.Add(this.dockPanel1_Container);
            this.dplTeacherInfo.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dplTeacherInfo.FloatSize = new System.Drawing.Size(365, 352);
            this.dplTeacherInfo.ID = new System.Guid("33bcd66d-ba1b-4058-a983-774b37d71c0f");
            this.dplTeacherInfo.Location = new System.Drawing.Point(0, 0);
            this.dplTeacherInfo.Name = "dplTeacherInfo";
            this.dplTeacherInfo.OriginalSize = new System.Drawing.Size(277, 271);
            this.dplTeacherInfo.Size = new System.Drawing.Size(278, 271);
            this.dplTeacherInfo.Text = "Thông tin giảng viên";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.dgLabel1);
            this.dockPanel1_Container.Controls.Add(this.gcSubject);
            this.dockPanel1_Container.Controls.Add(this.txtTeacherShortName);
            this.dockPanel1_Container.Controls.Add(this.calcMaxSessionOfDay);
            this.dockPanel1_Container.Controls.Add(this.dgChckIsMorning);
            this.dockPanel1_Container.Controls.Add(this.calcMaxTheoryQuantityOfSemester);
            this.dockPanel1_Container.Controls.Add(this.chkIsEvening);
            this.dockPanel1_Container.Controls.Add(this.chkIsNight);
            this.dockPanel1_Container.Controls.Add(this.txtTel);
            this.dockPanel1_Container.Controls.Add(this.calcMaxPracticeQuantityOfSemester);
            this.dockPanel1_Container.Controls.Add(this.calcMaxQuantityOfSession);
            this.dockPanel1_Container.Controls.Add(this.calcMaxQuantityOfDay);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(270, 244);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(8, 154);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(106, 14);
            this.dgLabel1.TabIndex = 54;
            this.dgLabel1.Text = "Các môn dạy được:";
            // 
            // gcSubject
            // 
            this.gcSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSubject.EnterMoveNextControl = true;
            gridLevelNode1.RelationName = "Level1";
            this.gcSubject.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcSubject.Location = new System.Drawing.Point(4, 173);
            this.gcSubject.MainView = this.gvSubject;
            this.gcSubject.Name = "gcSubject";
            this.gcSubject.Size = new System.Drawing.Size(261, 80);
            this.gcSubject.TabIndex = 25;
            this.gcSubject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubject});
            // 
            // gvSubject
            // 
            this.gvSubject.GridControl = this.gcSubject;
            this.gvSubject.IndicatorWidth = 35;
            this.gvSubject.IsSelecting = false;
            this.gvSubject.LanguageID = 1;
            this.gvSubject.Name = "gvSubject";
            this.gvSubject.OptionsSelection.MultiSelect = true;
            this.gvSubject.OptionsView.ShowGroupPanel = false;
            this.gvSubject.ResetGridColumn = true;
            this.gvSubject.RowFilter = "";
            this.gvSubject.SummaryCollection = "";
            // 
            // txtTeacherShortName
            // 
            this.txtTeacherShortName.AllowNull = true;
            this.txtTeacherShortName.Caption = "Tên viết tắt:";
            this.txtTeacherShortName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTeacherShortName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTeacherShortName.EditorLeft = 110;
            this.txtTeacherShortName.EditValue = null;
            this.txtTeacherShortName.EditValueDouble = null;
            this.txtTeacherShortName.EditValueInt32 = null;
            this.txtTeacherShortName.EnterMoveNext = true;
            this.txtTeacherShortName.FontSize = 9F;
            this.txtTeacherShortName.Location = new System.Drawing.Point(4, 5);
            this.txtTeacherShortName.MaxLength = 0;
            this.txtTeacherShortName.Name = "txtTeacherShortName";
            this.txtTeacherShortName.PasswordChar = '\0';
            this.txtTeacherShortName.ReadOnly = false;
            this.txtTeacherShortName.Size = new System.Drawing.Size(261, 22);
            this.txtTeacherShortName.TabIndex = 6;
            this.txtTeacherShortName.TextTrim = "";
            // 
            // calcMaxSessionOfDay
            // 
            this.calcMaxSessionOfDay.Caption = "Số buổi trong ngày:";
            this.calcMaxSessionOfDay.DisplayMask = "#,###";
            this.calcMaxSessionOfDay.EditMask = "";
            this.calcMaxSessionOfDay.EditorLeft = 110;
            this.calcMaxSessionOfDay.EditValue = ((object)(0L));
            this.calcMaxSessionOfDay.EditValueDouble = 0D;
            this.calcMaxSessionOfDay.EditValueInt32 = 0;
            this.calcMaxSessionOfDay.EditValueInt64 = 0L;
            this.calcMaxSessionOfDay.Location = new System.Drawing.Point(4, 103);
            this.calcMaxSessionOfDay.MaxLength = 0;
            this.calcMaxSessionOfDay.Name = "calcMaxSessionOfDay";
            this.calcMaxSessionOfDay.ReadOnly = false;
            this.calcMaxSessionOfDay.Size = new System.Drawing.Size(166, 22);
            this.calcMaxSessionOfDay.TabIndex = 19;
            // 
            // dgChckIsMorning
            // 
            this.dgChckIsMorning.EditValue = true;
            this.dgChckIsMorning.EnterMoveNextControl = true;
            this.dgChckIsMorning.Location = new System.Drawing.Point(5, 129);
            this.dgChckIsMorning.Name = "dgChckIsMorning";
            this.dgChckIsMorning.Properties.Caption = "Dạy sáng";
            this.dgChckIsMorning.Size = new System.Drawing.Size(73, 19);
            this.dgChckIsMorning.TabIndex = 20;
            // 
            // calcMaxTheoryQuantityOfSemester
            // 
            this.calcMaxTheoryQuantityOfSemester.Caption = "LT:";
            this.calcMaxTheoryQuantityOfSemester.DisplayMask = "#,###";
            this.calcMaxTheoryQuantityOfSemester.EditMask = "";
            this.calcMaxTheoryQuantityOfSemester.EditorLeft = 30;
            this.calcMaxTheoryQuantityOfSemester.EditValue = ((object)(0L));
            this.calcMaxTheoryQuantityOfSemester.EditValueDouble = 0D;
            this.calcMaxTheoryQuantityOfSemester.EditValueInt32 = 0;
            this.calcMaxTheoryQuantityOfSemester.EditValueInt64 = 0L;
            this.calcMaxTheoryQuantityOfSemester.Location = new System.Drawing.Point(176, 79);
            this.calcMaxTheoryQuantityOfSemester.MaxLength = 0;
            this.calcMaxTheoryQuantityOfSemester.Name = "calcMaxTheoryQuantityOfSemester";
            this.calcMaxTheoryQuantityOfSemester.ReadOnly = false;
            this.calcMaxTheoryQuantityOfSemester.Size = new System.Drawing.Size(88, 22);
            this.calcMaxTheoryQuantityOfSemester.TabIndex = 18;
            // 
            // chkIsEvening
            // 
            this.chkIsEvening.EditValue = true;
            this.chkIsEvening.EnterMoveNextControl = true;
            this.chkIsEvening.Location = new System.Drawing.Point(84, 129);
            this.chkIsEvening.Name = "chkIsEvening";
            this.chkIsEvening.Properties.Caption = "Dạy chiều";
            this.chkIsEvening.Size = new System.Drawing.Size(73, 19);
            this.chkIsEvening.TabIndex = 21;
            // 
            // chkIsNight
            // 
            this.chkIsNight.EnterMoveNextControl = true;
            this.chkIsNight.Location = new System.Drawing.Point(163, 129);
            this.chkIsNight.Name = "chkIsNight";
            this.chkIsNight.Properties.Caption = "Dạy tối";
            this.chkIsNight.Size = new System.Drawing.Size(65, 19);
            this.chkIsNight.TabIndex = 22;
            // 
            // txtTel
            // 
            this.txtTel.AllowNull = true;
            this.txtTel.Caption = "Điện thoại";
            this.txtTel.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTel.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTel.EditorLeft = 110;
            this.txtTel.EditValue = null;
            this.txtTel.EditValueDouble = null;
            this.txtTel.EditValueInt32 = null;
            this.txtTel.EnterMoveNext = true;
            this.txtTel.FontSize = 9F;
            this.txtTel.Location = new System.Drawing.Point(4, 30);
            this.txtTel.MaxLength = 0;
            this.txtTel.Name = "txtTel";
            this.txtTel.PasswordChar = '\0';
            this.txtTel.ReadOnly = false;
            this.txtTel.Size = new System.Drawing.Size(261, 22);
            this.txtTel.TabIndex = 7;
            this.txtTel.TextTrim = "";
            // 
            // calcMaxPracticeQuantityOfSemester
            // 
            this.calcMaxPracticeQuantityOfSemester.Caption = "Số tiết thực hành:";
            this.calcMaxPracticeQuantityOfSemester.DisplayMask = "#,###";
            this.calcMaxPracticeQuantityOfSemester.EditMask = "";
            this.calcMaxPracticeQuantityOfSemester.EditorLeft = 110;
            this.calcMaxPracticeQuantityOfSemester.EditValue = ((object)(0L));
            this.calcMaxPracticeQuantityOfSemester.EditValueDouble = 0D;
            this.calcMaxPracticeQuantityOfSemester.EditValueInt32 = 0;
            this.calcMaxPracticeQuantityOfSemester.EditValueInt64 = 0L;
            this.calcMaxPracticeQuantityOfSemester.Location = new System.Drawing.Point(4, 79);
            this.calcMaxPracticeQuantityOfSemester.MaxLength = 0;
            this.calcMaxPracticeQuantityOfSemester.Name = "calcMaxPracticeQuantityOfSemester";
            this.calcMaxPracticeQuantityOfSemester.ReadOnly = false;
            this.calcMaxPracticeQuantityOfSemester.Size = new System.Drawing.Size(166, 22);
            this.calcMaxPracticeQuantityOfSemester.TabIndex = 17;
            // 
            // calcMaxQuantityOfSession
            // 
            this.calcMaxQuantityOfSession.Caption = "Số tiết trong buổi:";
            this.calcMaxQuantityOfSession.DisplayMask = "#,###";
            this.calcMaxQuantityOfSession.EditMask = "";
            this.calcMaxQuantityOfSession.EditorLeft = 110;
            this.calcMaxQuantityOfSession.EditValue = ((object)(0L));
            this.calcMaxQuantityOfSession.EditValueDouble = 0D;
            this.calcMaxQuantityOfSession.EditValueInt32 = 0;
            this.calcMaxQuantityOfSession.EditValueInt64 = 0L;
            this.calcMaxQuantityOfSession.Location = new System.Drawing.Point(4, 55);
            this.calcMaxQuantityOfSession.MaxLength = 0;
            this.calcMaxQuantityOfSession.Name = "calcMaxQuantityOfSession";
            this.calcMaxQuantityOfSession.ReadOnly = false;
            this.calcMaxQuantityOfSession.Size = new System.Drawing.Size(167, 22);
            this.calcMaxQuantityOfSession.TabIndex = 15;
            // 
            // calcMaxQuantityOfDay
            // 
            this.calcMaxQuantityOfDay.Caption = "ngày:";
            this.calcMaxQuantityOfDay.DisplayMask = "#,###";
            this.calcMaxQuantityOfDay.EditMask = "";
            this.calcMaxQuantityOfDay.EditorLeft = 30;
            this.calcMaxQuantityOfDay.EditValue = ((object)(0L));
            this.calcMaxQuantityOfDay.EditValueDouble = 0D;
            this.calcMaxQuantityOfDay.EditValueInt32 = 0;
            this.calcMaxQuantityOfDay.EditValueInt64 = 0L;
            this.calcMaxQuantityOfDay.Location = new System.Drawing.Point(176, 55);
            this.calcMaxQuantityOfDay.MaxLength = 0;
            this.calcMaxQuantityOfDay.Name = "calcMaxQuantityOfDay";
            this.calcMaxQuantityOfDay.ReadOnly = false;
            this.calcMaxQuantityOfDay.Size = new System.Drawing.Size(88, 22);
            this.calcMaxQuantityOfDay.TabIndex = 16;
            // 
            // dplTeacherTimeStatus
            // 
            this.dplTeacherTimeStatus.Controls.Add(this.controlContainer1);
            this.dplTeacherTimeStatus.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dplTeacherTimeStatus.ID = new System.Guid("cefd9d35-3e25-4c68-b51c-add5343eaeb8");
            this.dplTeacherTimeStatus.Location = new System.Drawing.Point(0, 271);
            this.dplTeacherTimeStatus.Name = "dplTeacherTimeStatus";
            this.dplTeacherTimeStatus.OriginalSize = new System.Drawing.Size(277, 111);
            this.dplTeacherTimeStatus.Size = new System.Drawing.Size(278, 111);
            this.dplTeacherTimeStatus.Text = "Lịch nghỉ giảng viên";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.uTimeStatusOfTeacher);
            this.controlContainer1.Location = new System.Drawing.Point(4, 23);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(270, 84);
            this.controlContainer1.TabIndex = 0;
            // 
            // uTimeStatusOfTeacher
            // 
            this.uTimeStatusOfTeacher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTimeStatusOfTeacher.Location = new System.Drawing.Point(0, 0);
            this.uTimeStatusOfTeacher.Name = "uTimeStatusOfTeacher";
            this.uTimeStatusOfTeacher.ReadOnly = false;
            this.uTimeStatusOfTeacher.ShowShortHeader = false;
            this.uTimeStatusOfTeacher.Size = new System.Drawing.Size(270, 84);
            this.uTimeStatusOfTeacher.TabIndex = 54;
            // 
            // dockPanel4
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel4.ID = new System.Guid("29375e45-256f-4d69-a58a-ff51785942b6");
            this.dockPanel4.Location = new System.Drawing.Point(278, 109);
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.Options.AllowDockBottom = false;
            this.dockPanel4.Options.AllowDockLeft = false;
            this.dockPanel4.Options.AllowDockRight = false;
            this.dockPanel4.Options.AllowDockTop = false;
            this.dockPanel4.Options.FloatOnDblClick = false;
            this.dockPanel4.Options.ShowAutoHideButton = false;
            this.dockPanel4.Options.ShowCloseButton = false;
            this.dockPanel4.Options.ShowMaximizeButton = false;
            this.dockPanel4.OriginalSize = new System.Drawing.Size(706, 200);
            this.dockPanel4.Size = new System.Drawing.Size(726, 382);
            this.dockPanel4.Text = "Lịch trong kỳ của giảng viên";
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.gcData);
            this.dockPanel4_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel4_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(718, 355);
            this.dockPanel4_Container.TabIndex = 0;
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(718, 355);
            this.gcData.TabIndex = 53;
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
            // 
            // frmSummaryScheduleOfTeacher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 491);
            this.Controls.Add(this.dockPanel4);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.dplSearch);
            this.KeyPreview = true;
            this.Name = "frmSummaryScheduleOfTeacher";
            this.ShowIcon = false;
            this.Text = "Lịch tổng hợp giảng viên";
            this.Load += new System.EventHandler(this.frmSummaryScheduleOfTeacher_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSummaryScheduleOfTeacher_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dplSearch.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.dplTeacherInfo.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgChckIsMorning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEvening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNight.Properties)).EndInit();
            this.dplTeacherTimeStatus.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.dockPanel4.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dplSearch;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.DgButton btnSearch;
        private Control.DgButton btnClose;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuItemShowSearch;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgButton btnPrint;
        private DeclarationManager.Education.UTeacher uTeacher;
        private Control.UTextEdit txtTel;
        private Control.UTextEdit txtTeacherShortName;
        private DevExpress.XtraBars.Docking.DockPanel dplTeacherInfo;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private Control.UCalcEdit calcMaxSessionOfDay;
        private Control.DgCheckEdit dgChckIsMorning;
        private Control.UCalcEdit calcMaxTheoryQuantityOfSemester;
        private Control.DgCheckEdit chkIsEvening;
        private Control.DgCheckEdit chkIsNight;
        private Control.UCalcEdit calcMaxPracticeQuantityOfSemester;
        private Control.UCalcEdit calcMaxQuantityOfSession;
        private Control.UCalcEdit calcMaxQuantityOfDay;
        private Control.DgLabel dgLabel1;
        private Control.DgGridControl gcSubject;
        private Control.DgGridView gvSubject;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dplTeacherTimeStatus;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DeclarationManager.Controls.UTimeStatus uTimeStatusOfTeacher;
        private Control.UCalcEdit txtToWeek;
        private Control.UCalcEdit txtFromWeek;
    }
}
