namespace ScheduleManager
{
    partial class frmTongHopLichLop
    {
        #region Init controls

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dtmToDate = new Control.UDateEdit();
            this.uYear = new DeclarationManager.Education.UYear();
            this.dtmFromDate = new Control.UDateEdit();
            this.txtToWeek = new Control.UCalcEdit();
            this.uClass = new TrainingPlan.FramePlan.UClass1();
            this.txtFromWeek = new Control.UCalcEdit();
            this.btnPrint = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.btnTongHopLichHoc = new Control.DgButton();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgAdvBandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.SuspendLayout();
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
            this.dockPanel1.ID = new System.Guid("02219bdd-a6dc-4a42-8ac7-960bcb8240ce");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(234, 200);
            this.dockPanel1.Size = new System.Drawing.Size(234, 469);
            this.dockPanel1.Text = "Thông tin tìm kiếm";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.dtmToDate);
            this.dockPanel1_Container.Controls.Add(this.uYear);
            this.dockPanel1_Container.Controls.Add(this.dtmFromDate);
            this.dockPanel1_Container.Controls.Add(this.txtToWeek);
            this.dockPanel1_Container.Controls.Add(this.uClass);
            this.dockPanel1_Container.Controls.Add(this.txtFromWeek);
            this.dockPanel1_Container.Controls.Add(this.btnPrint);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.btnTongHopLichHoc);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(226, 442);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dtmToDate
            // 
            this.dtmToDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtmToDate.Caption = "đến:";
            this.dtmToDate.EditorLeft = 60;
            this.dtmToDate.EditValue = null;
            this.dtmToDate.EditValueDate = new System.DateTime?();
            this.dtmToDate.EditValueDateTime = new System.DateTime?();
            this.dtmToDate.Location = new System.Drawing.Point(33, 298);
            this.dtmToDate.Name = "dtmToDate";
            this.dtmToDate.ReadOnly = false;
            this.dtmToDate.Size = new System.Drawing.Size(190, 21);
            this.dtmToDate.TabIndex = 66;
            // 
            // uYear
            // 
            this.uYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uYear.EditorLeft = 85;
            this.uYear.Location = new System.Drawing.Point(8, 222);
            this.uYear.Name = "uYear";
            this.uYear.ReadOnly = false;
            this.uYear.Size = new System.Drawing.Size(215, 21);
            this.uYear.TabIndex = 57;
            this.uYear.YearIDEditValue = null;
            // 
            // dtmFromDate
            // 
            this.dtmFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtmFromDate.Caption = "Từ ngày:";
            this.dtmFromDate.EditorLeft = 85;
            this.dtmFromDate.EditValue = null;
            this.dtmFromDate.EditValueDate = new System.DateTime?();
            this.dtmFromDate.EditValueDateTime = new System.DateTime?();
            this.dtmFromDate.Location = new System.Drawing.Point(8, 274);
            this.dtmFromDate.Name = "dtmFromDate";
            this.dtmFromDate.ReadOnly = false;
            this.dtmFromDate.Size = new System.Drawing.Size(215, 21);
            this.dtmFromDate.TabIndex = 65;
            // 
            // txtToWeek
            // 
            this.txtToWeek.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtToWeek.Caption = "đến:";
            this.txtToWeek.DisplayMask = "#,###";
            this.txtToWeek.EditMask = "";
            this.txtToWeek.EditorLeft = 30;
            this.txtToWeek.EditValue = 54L;
            this.txtToWeek.EditValueDouble = new double?(54D);
            this.txtToWeek.EditValueInt32 = new int?(54);
            this.txtToWeek.EditValueInt64 = new long?(54L);
            this.txtToWeek.Location = new System.Drawing.Point(144, 249);
            this.txtToWeek.MaxLength = 0;
            this.txtToWeek.Name = "txtToWeek";
            this.txtToWeek.ReadOnly = false;
            this.txtToWeek.Size = new System.Drawing.Size(79, 21);
            this.txtToWeek.TabIndex = 37;
            // 
            // uClass
            // 
            this.uClass.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uClass.BranchEditValue = null;
            this.uClass.ClassEdit = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.ClassSubject = null;
            this.uClass.ClassSubjectFilter = "";
            this.uClass.ClassSubjectIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 85;
            this.uClass.IsRegulation43 = false;
            this.uClass.Location = new System.Drawing.Point(8, 14);
            this.uClass.Name = "uClass";
            this.uClass.OfficeIDEditValue = null;
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(215, 198);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.SpecialBranchSubjectIDEditValue = null;
            this.uClass.TabIndex = 36;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            // 
            // txtFromWeek
            // 
            this.txtFromWeek.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtFromWeek.Caption = "Từ tuần:";
            this.txtFromWeek.DisplayMask = "#,###";
            this.txtFromWeek.EditMask = "";
            this.txtFromWeek.EditorLeft = 85;
            this.txtFromWeek.EditValue = 1L;
            this.txtFromWeek.EditValueDouble = new double?(1D);
            this.txtFromWeek.EditValueInt32 = new int?(1);
            this.txtFromWeek.EditValueInt64 = new long?(1L);
            this.txtFromWeek.Location = new System.Drawing.Point(8, 249);
            this.txtFromWeek.MaxLength = 0;
            this.txtFromWeek.Name = "txtFromWeek";
            this.txtFromWeek.ReadOnly = false;
            this.txtFromWeek.Size = new System.Drawing.Size(130, 21);
            this.txtFromWeek.TabIndex = 36;
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::ScheduleManager.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(116, 339);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(102, 23);
            this.btnPrint.TabIndex = 56;
            this.btnPrint.Text = "In";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(8, 368);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(210, 23);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.mnuItemClose_Click);
            // 
            // btnTongHopLichHoc
            // 
            this.btnTongHopLichHoc.Image = global::ScheduleManager.Properties.Resources.Search;
            this.btnTongHopLichHoc.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTongHopLichHoc.Location = new System.Drawing.Point(8, 339);
            this.btnTongHopLichHoc.Name = "btnTongHopLichHoc";
            this.btnTongHopLichHoc.Size = new System.Drawing.Size(102, 23);
            this.btnTongHopLichHoc.TabIndex = 23;
            this.btnTongHopLichHoc.Text = "Tìm kiếm";
            this.btnTongHopLichHoc.Click += new System.EventHandler(this.btnTongHopLichHoc_Click);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemPrint,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 104);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = global::ScheduleManager.Properties.Resources.Refresh;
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
            // mnuItemPrint
            // 
            this.mnuItemPrint.Enabled = false;
            this.mnuItemPrint.Image = global::ScheduleManager.Properties.Resources.print1;
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPrint.Text = "In";
            this.mnuItemPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Enabled = false;
            this.mnuItemExportToExcel.Image = global::ScheduleManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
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
            this.mnuItemClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.mnuItemClose_Click);
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(234, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(907, 469);
            this.gcData.TabIndex = 34;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gvData.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.OptionsCustomization.AllowRowSizing = true;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = true;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            // 
            // frmTongHopLichLop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 469);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.dockPanel1);
            this.Name = "frmTongHopLichLop";
            this.Text = "TKB tháng của lớp";
            this.Load += new System.EventHandler(this.frmTongHopLichLop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private Control.DgButton btnTongHopLichHoc;
        private Control.DgButton btnClose;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.DgGridControl gcData;
        private Control.DgAdvBandedGridView gvData;
        private Control.DgButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private TrainingPlan.FramePlan.UClass1 uClass;
        private DeclarationManager.Education.UYear uYear;
        private Control.UCalcEdit txtToWeek;
        private Control.UCalcEdit txtFromWeek;
        private Control.UDateEdit dtmToDate;
        private Control.UDateEdit dtmFromDate;

       
        #region Constructors

        /// <summary>
        /// Constructors
        /// </summary>
        public frmTongHopLichLop()
        {
            InitializeComponent();
        }

        #endregion
    }
}
