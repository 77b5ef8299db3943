namespace ScheduleManager
{
    partial class frmSummaryScheduleOfRoom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummaryScheduleOfRoom));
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
            this.btnPrint = new Control.DgButton();
            this.uRoom = new DeclarationManager.School.ULookUpRoom();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.btnSearch = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dplSearch.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(181, 176);
            // 
            // mnuItemShowSearch
            // 
            this.mnuItemShowSearch.Name = "mnuItemShowSearch";
            this.mnuItemShowSearch.Size = new System.Drawing.Size(180, 22);
            this.mnuItemShowSearch.Text = "Hiển thị tìm kiếm";
            this.mnuItemShowSearch.Click += new System.EventHandler(this.mnuItemShowSearch_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::ScheduleManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(180, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Visible = false;
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Enabled = false;
            this.mnuItemEdit.Image = global::ScheduleManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(180, 22);
            this.mnuItemEdit.Text = "Xem";
            this.mnuItemEdit.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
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
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.Image = global::ScheduleManager.Properties.Resources.print1;
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuItemPrint.Size = new System.Drawing.Size(180, 22);
            this.mnuItemPrint.Text = "In lịch";
            this.mnuItemPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::ScheduleManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(180, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.Size = new System.Drawing.Size(180, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dplSearch,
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
            this.dplSearch.OriginalSize = new System.Drawing.Size(200, 89);
            this.dplSearch.Size = new System.Drawing.Size(984, 89);
            this.dplSearch.Text = "Tìm kiếm";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.btnPrint);
            this.dockPanel2_Container.Controls.Add(this.uRoom);
            this.dockPanel2_Container.Controls.Add(this.uYearSemester);
            this.dockPanel2_Container.Controls.Add(this.btnSearch);
            this.dockPanel2_Container.Controls.Add(this.btnClose);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(976, 62);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::ScheduleManager.Properties.Resources.print1;
            this.btnPrint.Location = new System.Drawing.Point(744, 29);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "In lịch";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // uRoom
            // 
            this.uRoom.AreaEditValue = null;
            this.uRoom.EditorLeft = 100;
            this.uRoom.Location = new System.Drawing.Point(19, 6);
            this.uRoom.Name = "uRoom";
            this.uRoom.ReadOnly = false;
            this.uRoom.RoomEditValue = null;
            this.uRoom.Size = new System.Drawing.Size(345, 46);
            this.uRoom.TabIndex = 0;
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 70;
            this.uYearSemester.Location = new System.Drawing.Point(387, 6);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(257, 46);
            this.uYearSemester.TabIndex = 1;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::ScheduleManager.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(663, 29);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(825, 29);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dockPanel4
            // 
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel4.ID = new System.Guid("29375e45-256f-4d69-a58a-ff51785942b6");
            this.dockPanel4.Location = new System.Drawing.Point(0, 89);
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.Options.AllowDockBottom = false;
            this.dockPanel4.Options.AllowDockLeft = false;
            this.dockPanel4.Options.AllowDockRight = false;
            this.dockPanel4.Options.AllowDockTop = false;
            this.dockPanel4.Options.FloatOnDblClick = false;
            this.dockPanel4.Options.ShowAutoHideButton = false;
            this.dockPanel4.Options.ShowCloseButton = false;
            this.dockPanel4.Options.ShowMaximizeButton = false;
            this.dockPanel4.OriginalSize = new System.Drawing.Size(1180, 200);
            this.dockPanel4.Size = new System.Drawing.Size(984, 402);
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.gcData);
            this.dockPanel4_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel4_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(976, 375);
            this.dockPanel4_Container.TabIndex = 0;
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(976, 375);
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
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            // 
            // frmSummaryScheduleOfRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 491);
            this.Controls.Add(this.dockPanel4);
            this.Controls.Add(this.dplSearch);
            this.KeyPreview = true;
            this.Name = "frmSummaryScheduleOfRoom";
            this.ShowIcon = false;
            this.Text = "Lịch tổng hợp phòng";
            this.Load += new System.EventHandler(this.frmSummaryScheduleOfRoom_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSummaryScheduleOfRoom_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dplSearch.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel4.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
