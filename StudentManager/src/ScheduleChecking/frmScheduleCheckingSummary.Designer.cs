using System;
using System.Windows.Forms;
namespace StudentManager.ScheduleChecking
{
    partial class frmScheduleCheckingSummary
    {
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
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookupOfficeID = new Control.UGridLookUpEdit();
            this.btnSaveReview = new Control.DgButton();
            this.uClass = new TrainingPlan.FramePlan.UClass1();
            this.dtmToDate = new Control.UDateEdit();
            this.dtmFromDate = new Control.UDateEdit();
            this.btnClose = new Control.DgButton();
            this.btnSearch = new Control.DgButton();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemCheck_Review = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnCheck_Review = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSaveReview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemView_ContentFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint_SoLenLop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint_KiemTraTienDoGiangDay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(253, 200);
            this.dockPanel1.Size = new System.Drawing.Size(253, 469);
            this.dockPanel1.Text = "Thông tin tìm kiếm";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lookupOfficeID);
            this.dockPanel1_Container.Controls.Add(this.btnSaveReview);
            this.dockPanel1_Container.Controls.Add(this.uClass);
            this.dockPanel1_Container.Controls.Add(this.dtmToDate);
            this.dockPanel1_Container.Controls.Add(this.dtmFromDate);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.btnSearch);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(245, 442);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lookupOfficeID
            // 
            this.lookupOfficeID.AllowNull = true;
            this.lookupOfficeID.Caption = "Chi nhánh dạy:";
            this.lookupOfficeID.DataSource = null;
            this.lookupOfficeID.EditorLeft = 90;
            this.lookupOfficeID.EditValue = null;
            this.lookupOfficeID.EditValueInt32 = null;
            this.lookupOfficeID.EditValueInt64 = null;
            this.lookupOfficeID.EditValueString = null;
            this.lookupOfficeID.EditValueText = "";
            this.lookupOfficeID.FontSize = 9F;
            this.lookupOfficeID.Location = new System.Drawing.Point(3, 355);
            this.lookupOfficeID.Name = "lookupOfficeID";
            this.lookupOfficeID.ReadOnly = false;
            this.lookupOfficeID.RowFilter = "";
            this.lookupOfficeID.Size = new System.Drawing.Size(239, 21);
            this.lookupOfficeID.TabIndex = 68;
            this.lookupOfficeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // btnSaveReview
            // 
            this.btnSaveReview.Enabled = false;
            this.btnSaveReview.Image = global::StudentManager.Properties.Resources.Save;
            this.btnSaveReview.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSaveReview.Location = new System.Drawing.Point(123, 385);
            this.btnSaveReview.Name = "btnSaveReview";
            this.btnSaveReview.Size = new System.Drawing.Size(119, 23);
            this.btnSaveReview.TabIndex = 36;
            this.btnSaveReview.Text = "Cập nhật duyệt";
            this.btnSaveReview.Click += new System.EventHandler(this.btnSaveReview_Click);
            // 
            // uClass
            // 
            this.uClass.BranchEditValue = null;
            this.uClass.ClassEdit = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.ClassSubject = null;
            this.uClass.ClassSubjectFilter = "";
            this.uClass.ClassSubjectIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 90;
            this.uClass.IsRegulation43 = false;
            this.uClass.Location = new System.Drawing.Point(8, 7);
            this.uClass.Name = "uClass";
            this.uClass.OfficeIDEditValue = null;
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(234, 298);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.SpecialBranchSubjectIDEditValue = null;
            this.uClass.TabIndex = 36;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            // 
            // dtmToDate
            // 
            this.dtmToDate.Caption = "Đến  ngày:";
            this.dtmToDate.EditorLeft = 90;
            this.dtmToDate.EditValue = null;
            this.dtmToDate.EditValueDate = null;
            this.dtmToDate.EditValueDateTime = null;
            this.dtmToDate.FormatString = "d";
            this.dtmToDate.Location = new System.Drawing.Point(3, 331);
            this.dtmToDate.Name = "dtmToDate";
            this.dtmToDate.ReadOnly = false;
            this.dtmToDate.Size = new System.Drawing.Size(239, 21);
            this.dtmToDate.TabIndex = 53;
            // 
            // dtmFromDate
            // 
            this.dtmFromDate.Caption = "Từ ngày:";
            this.dtmFromDate.EditorLeft = 90;
            this.dtmFromDate.EditValue = null;
            this.dtmFromDate.EditValueDate = null;
            this.dtmFromDate.EditValueDateTime = null;
            this.dtmFromDate.FormatString = "d";
            this.dtmFromDate.Location = new System.Drawing.Point(3, 308);
            this.dtmFromDate.Name = "dtmFromDate";
            this.dtmFromDate.ReadOnly = false;
            this.dtmFromDate.Size = new System.Drawing.Size(239, 21);
            this.dtmFromDate.TabIndex = 53;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::StudentManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(3, 414);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(239, 23);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.mnuItemClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::StudentManager.Properties.Resources.Search;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(3, 385);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(114, 23);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.mnuItemCheck_Review,
            this.mnuItemUnCheck_Review,
            this.mnuItemSaveReview,
            this.toolStripSeparator3,
            this.mnuItemView_ContentFile,
            this.mnuItemPrint,
            this.mnuItemExportToExcel,
            this.mnuItemRefresh,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(175, 198);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(171, 6);
            // 
            // mnuItemCheck_Review
            // 
            this.mnuItemCheck_Review.Enabled = false;
            this.mnuItemCheck_Review.Image = global::StudentManager.Properties.Resources.CheckIcon;
            this.mnuItemCheck_Review.Name = "mnuItemCheck_Review";
            this.mnuItemCheck_Review.Size = new System.Drawing.Size(174, 22);
            this.mnuItemCheck_Review.Text = "Duyệt";
            this.mnuItemCheck_Review.Click += new System.EventHandler(this.mnuItemCheck_Review_Click);
            // 
            // mnuItemUnCheck_Review
            // 
            this.mnuItemUnCheck_Review.Enabled = false;
            this.mnuItemUnCheck_Review.Image = global::StudentManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnCheck_Review.Name = "mnuItemUnCheck_Review";
            this.mnuItemUnCheck_Review.Size = new System.Drawing.Size(174, 22);
            this.mnuItemUnCheck_Review.Text = "Bỏ duyệt";
            this.mnuItemUnCheck_Review.Click += new System.EventHandler(this.mnuItemUnCheck_Review_Click);
            // 
            // mnuItemSaveReview
            // 
            this.mnuItemSaveReview.Enabled = false;
            this.mnuItemSaveReview.Image = global::StudentManager.Properties.Resources.Save;
            this.mnuItemSaveReview.Name = "mnuItemSaveReview";
            this.mnuItemSaveReview.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSaveReview.Size = new System.Drawing.Size(174, 22);
            this.mnuItemSaveReview.Text = "Cập nhật duyệt";
            this.mnuItemSaveReview.Click += new System.EventHandler(this.btnSaveReview_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(171, 6);
            // 
            // mnuItemView_ContentFile
            // 
            this.mnuItemView_ContentFile.Image = global::StudentManager.Properties.Resources.arrow_down;
            this.mnuItemView_ContentFile.Name = "mnuItemView_ContentFile";
            this.mnuItemView_ContentFile.Size = new System.Drawing.Size(174, 22);
            this.mnuItemView_ContentFile.Text = "Xem tập tin";
            this.mnuItemView_ContentFile.Click += new System.EventHandler(this.mnuItemView_ContentFile_Click);
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemPrint_SoLenLop,
            this.mnuItemPrint_KiemTraTienDoGiangDay});
            this.mnuItemPrint.Enabled = false;
            this.mnuItemPrint.Image = global::StudentManager.Properties.Resources.print1;
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.Size = new System.Drawing.Size(174, 22);
            this.mnuItemPrint.Text = "In";
            this.mnuItemPrint.Click += new System.EventHandler(this.mnuItemPrint_Click);
            // 
            // mnuItemPrint_SoLenLop
            // 
            this.mnuItemPrint_SoLenLop.Name = "mnuItemPrint_SoLenLop";
            this.mnuItemPrint_SoLenLop.Size = new System.Drawing.Size(213, 22);
            this.mnuItemPrint_SoLenLop.Text = "Sổ lên lớp";
            this.mnuItemPrint_SoLenLop.Click += new System.EventHandler(this.mnuItemPrint_SoLenLop_Click);
            // 
            // mnuItemPrint_KiemTraTienDoGiangDay
            // 
            this.mnuItemPrint_KiemTraTienDoGiangDay.Name = "mnuItemPrint_KiemTraTienDoGiangDay";
            this.mnuItemPrint_KiemTraTienDoGiangDay.Size = new System.Drawing.Size(213, 22);
            this.mnuItemPrint_KiemTraTienDoGiangDay.Text = "Kiểm tra tiến độ giảng dạy";
            this.mnuItemPrint_KiemTraTienDoGiangDay.Click += new System.EventHandler(this.mnuItemPrint_KiemTraTienDoGiangDay_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Enabled = false;
            this.mnuItemExportToExcel.Image = global::StudentManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control;
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(174, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = global::StudentManager.Properties.Resources.Refresh;
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(174, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(171, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = global::StudentManager.Properties.Resources.Cancel;
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control;
            this.mnuItemClose.Size = new System.Drawing.Size(174, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.mnuItemClose_Click);
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(253, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(888, 469);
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
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            this.gvData.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvData_ShowingEditor);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // frmScheduleCheckingSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 469);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.dockPanel1);
            this.Name = "frmScheduleCheckingSummary";
            this.Text = "Tổng hợp sổ đầu bài";
            this.Load += new System.EventHandler(this.frmScheduleCheckingSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private Control.DgButton btnSearch;
        private Control.DgButton btnClose;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.UDateEdit dtmToDate;
        private Control.UDateEdit dtmFromDate;
        private Control.DgGridControl gcData;
        private Control.DgAdvBandedGridView gvData;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private TrainingPlan.FramePlan.UClass1 uClass;
        private System.Windows.Forms.ToolStripMenuItem mnuItemView_ContentFile;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCheck_Review;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnCheck_Review;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSaveReview;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private Control.DgButton btnSaveReview;
        private Control.UGridLookUpEdit lookupOfficeID;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint_SoLenLop;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint_KiemTraTienDoGiangDay;
    }
}
