namespace ScheduleManager
{
    partial class frmScheduleOfClass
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduleOfClass));
            this.uYearSemester1 = new DeclarationManager.Education.UYearSemester();
            this.btnProcess = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.lookupWeek = new Control.ULookUpEdit();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemAddTestSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemRemoveRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMyMemoEdit1 = new Control.RepositoryItemMyMemoEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMyMemoEdit2 = new Control.RepositoryItemMyMemoEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMyMemoEdit3 = new Control.RepositoryItemMyMemoEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMyMemoEdit4 = new Control.RepositoryItemMyMemoEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMyMemoEdit5 = new Control.RepositoryItemMyMemoEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMyMemoEdit6 = new Control.RepositoryItemMyMemoEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMyMemoEdit7 = new Control.RepositoryItemMyMemoEdit();
            this.uClass = new TrainingPlan.FramePlan.UClass1();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkIsShowEmptyRow = new Control.DgCheckEdit();
            this.chkIsEvening = new Control.DgCheckEdit();
            this.chkIsShowDone = new Control.DgCheckEdit();
            this.chkIsAfternoon = new Control.DgCheckEdit();
            this.chkIsMorning = new Control.DgCheckEdit();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cbxLen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnFinishCreate = new Control.DgButton();
            this.dgLabel3 = new Control.DgLabel();
            this.btnStartCreate = new Control.DgButton();
            this.lookupRoomID = new Control.UGridLookUpEdit();
            this.lookupClassSubjectID = new Control.ULookUpEdit();
            this.lookupTeacherID = new Control.UGridLookUpEdit();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowEmptyRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEvening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowDone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAfternoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMorning.Properties)).BeginInit();
            this.dockPanel3.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLen.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // uYearSemester1
            // 
            this.uYearSemester1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uYearSemester1.EditorLeft = 85;
            this.uYearSemester1.Location = new System.Drawing.Point(8, 207);
            this.uYearSemester1.Name = "uYearSemester1";
            this.uYearSemester1.ReadOnly = false;
            this.uYearSemester1.SemesterEditValue = null;
            this.uYearSemester1.Size = new System.Drawing.Size(211, 46);
            this.uYearSemester1.TabIndex = 2;
            this.uYearSemester1.YearIDEditValue = null;
            this.uYearSemester1.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester1_EditValueChanged);
            // 
            // btnProcess
            // 
            this.btnProcess.Image = global::ScheduleManager.Properties.Resources.Search;
            this.btnProcess.Location = new System.Drawing.Point(12, 335);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(102, 23);
            this.btnProcess.TabIndex = 5;
            this.btnProcess.Text = "Tìm kiếm";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(121, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(102, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lookupWeek
            // 
            this.lookupWeek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupWeek.Caption = "Tuần học:";
            this.lookupWeek.DataSource = null;
            this.lookupWeek.EditorLeft = 85;
            this.lookupWeek.EditValue = null;
            this.lookupWeek.Location = new System.Drawing.Point(8, 258);
            this.lookupWeek.Name = "lookupWeek";
            this.lookupWeek.ReadOnly = false;
            this.lookupWeek.RowFilter = "";
            this.lookupWeek.Size = new System.Drawing.Size(158, 21);
            this.lookupWeek.TabIndex = 3;
            this.lookupWeek.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lookupWeek.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupWeek_EditValueChanged);
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMyMemoEdit1,
            this.repositoryItemMyMemoEdit2,
            this.repositoryItemMyMemoEdit3,
            this.repositoryItemMyMemoEdit4,
            this.repositoryItemMyMemoEdit5,
            this.repositoryItemMyMemoEdit6,
            this.repositoryItemMyMemoEdit7});
            this.gcData.Size = new System.Drawing.Size(707, 511);
            this.gcData.TabIndex = 8;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemAddTestSchedule,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemRemoveRoom,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemPrint,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 220);
            this.mnuPopupGrid.Opening += new System.ComponentModel.CancelEventHandler(this.mnuPopupGrid_Opening);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Enabled = false;
            this.mnuItemAdd.Image = global::ScheduleManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.mnuItemAdd_Click);
            // 
            // mnuItemAddTestSchedule
            // 
            this.mnuItemAddTestSchedule.Image = global::ScheduleManager.Properties.Resources.AddEvent;
            this.mnuItemAddTestSchedule.Name = "mnuItemAddTestSchedule";
            this.mnuItemAddTestSchedule.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAddTestSchedule.Text = "Thêm lịch thi";
            this.mnuItemAddTestSchedule.Click += new System.EventHandler(this.mnuItemAddTestSchedule_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::ScheduleManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.mnuItemDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Enabled = false;
            this.mnuItemEdit.Image = global::ScheduleManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // mnuItemRemoveRoom
            // 
            this.mnuItemRemoveRoom.Enabled = false;
            this.mnuItemRemoveRoom.Name = "mnuItemRemoveRoom";
            this.mnuItemRemoveRoom.Size = new System.Drawing.Size(167, 22);
            this.mnuItemRemoveRoom.Text = "Xóa phòng";
            this.mnuItemRemoveRoom.Click += new System.EventHandler(this.mnuItemRemoveRoom_Click);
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
            this.mnuItemPrint.Text = "In lịch";
            this.mnuItemPrint.Click += new System.EventHandler(this.mnuItemPrint_Click);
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
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn12,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gvData.GridControl = this.gcData;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsCustomization.AllowSort = false;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.AllowCellMerge = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.Click += new System.EventHandler(this.gvData_Click);
            this.gvData.DoubleClick += new System.EventHandler(this.gvData_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mã lớp";
            this.gridColumn1.FieldName = "ClassID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 82;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tên lớp";
            this.gridColumn2.FieldName = "ClassShortName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 82;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Buổi";
            this.gridColumn3.FieldName = "Session";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 64;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Tiết";
            this.gridColumn4.FieldName = "LessionTimeText";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 40;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "Giờ dạy";
            this.gridColumn12.FieldName = "LessionTimeLabel";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "T2";
            this.gridColumn5.ColumnEdit = this.repositoryItemMyMemoEdit1;
            this.gridColumn5.FieldName = "Day0";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 90;
            // 
            // repositoryItemMyMemoEdit1
            // 
            this.repositoryItemMyMemoEdit1.Name = "repositoryItemMyMemoEdit1";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "T3";
            this.gridColumn6.ColumnEdit = this.repositoryItemMyMemoEdit2;
            this.gridColumn6.FieldName = "Day1";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 90;
            // 
            // repositoryItemMyMemoEdit2
            // 
            this.repositoryItemMyMemoEdit2.Name = "repositoryItemMyMemoEdit2";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "T4";
            this.gridColumn7.ColumnEdit = this.repositoryItemMyMemoEdit3;
            this.gridColumn7.FieldName = "Day2";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 90;
            // 
            // repositoryItemMyMemoEdit3
            // 
            this.repositoryItemMyMemoEdit3.Name = "repositoryItemMyMemoEdit3";
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "T5";
            this.gridColumn8.ColumnEdit = this.repositoryItemMyMemoEdit4;
            this.gridColumn8.FieldName = "Day3";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 90;
            // 
            // repositoryItemMyMemoEdit4
            // 
            this.repositoryItemMyMemoEdit4.Name = "repositoryItemMyMemoEdit4";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "T6";
            this.gridColumn9.ColumnEdit = this.repositoryItemMyMemoEdit5;
            this.gridColumn9.FieldName = "Day4";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn9.Width = 90;
            // 
            // repositoryItemMyMemoEdit5
            // 
            this.repositoryItemMyMemoEdit5.Name = "repositoryItemMyMemoEdit5";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "T7";
            this.gridColumn10.ColumnEdit = this.repositoryItemMyMemoEdit6;
            this.gridColumn10.FieldName = "Day5";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            this.gridColumn10.Width = 90;
            // 
            // repositoryItemMyMemoEdit6
            // 
            this.repositoryItemMyMemoEdit6.Name = "repositoryItemMyMemoEdit6";
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "CN";
            this.gridColumn11.ColumnEdit = this.repositoryItemMyMemoEdit7;
            this.gridColumn11.FieldName = "Day6";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            this.gridColumn11.Width = 96;
            // 
            // repositoryItemMyMemoEdit7
            // 
            this.repositoryItemMyMemoEdit7.Name = "repositoryItemMyMemoEdit7";
            // 
            // uClass
            // 
            this.uClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uClass.BranchEditValue = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 85;
            this.uClass.IsRegulation43 = false;
            this.uClass.Location = new System.Drawing.Point(8, 5);
            this.uClass.Name = "uClass";
            this.uClass.OfficeIDEditValue = null;
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(211, 198);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.SpecialBranchSubjectIDEditValue = null;
            this.uClass.TabIndex = 1;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            this.uClass.EditValueChanged += new TrainingPlan.FramePlan.UClass1.EditValueChangedDelegate(this.uClass_EditValueChanged);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1,
            this.dockPanel2});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Controls.Add(this.dockPanel3);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer1.ID = new System.Guid("ec559277-01fc-43f0-a9c9-ba23198836e0");
            this.panelContainer1.Location = new System.Drawing.Point(0, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(234, 200);
            this.panelContainer1.Size = new System.Drawing.Size(234, 538);
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.ID = new System.Guid("a9f478da-16d0-423d-b6e4-06d7cc6bbbf8");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.Size = new System.Drawing.Size(234, 390);
            this.dockPanel1.Text = "TÌM KIẾM";
            this.dockPanel1.Click += new System.EventHandler(this.dockPanel1_Click);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsShowEmptyRow);
            this.dockPanel1_Container.Controls.Add(this.chkIsEvening);
            this.dockPanel1_Container.Controls.Add(this.chkIsShowDone);
            this.dockPanel1_Container.Controls.Add(this.chkIsAfternoon);
            this.dockPanel1_Container.Controls.Add(this.uClass);
            this.dockPanel1_Container.Controls.Add(this.chkIsMorning);
            this.dockPanel1_Container.Controls.Add(this.uYearSemester1);
            this.dockPanel1_Container.Controls.Add(this.lookupWeek);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.btnProcess);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(226, 363);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkIsShowEmptyRow
            // 
            this.chkIsShowEmptyRow.Location = new System.Drawing.Point(27, 310);
            this.chkIsShowEmptyRow.Name = "chkIsShowEmptyRow";
            this.chkIsShowEmptyRow.Properties.Caption = "Hiển thị buổi trống tiết";
            this.chkIsShowEmptyRow.Size = new System.Drawing.Size(128, 19);
            this.chkIsShowEmptyRow.TabIndex = 5;
            // 
            // chkIsEvening
            // 
            this.chkIsEvening.EditValue = true;
            this.chkIsEvening.Location = new System.Drawing.Point(172, 310);
            this.chkIsEvening.Name = "chkIsEvening";
            this.chkIsEvening.Properties.Caption = "Tối";
            this.chkIsEvening.Size = new System.Drawing.Size(38, 19);
            this.chkIsEvening.TabIndex = 7;
            // 
            // chkIsShowDone
            // 
            this.chkIsShowDone.Location = new System.Drawing.Point(27, 285);
            this.chkIsShowDone.Name = "chkIsShowDone";
            this.chkIsShowDone.Properties.Caption = "Chú thích tiết đã dạy";
            this.chkIsShowDone.Size = new System.Drawing.Size(128, 19);
            this.chkIsShowDone.TabIndex = 4;
            // 
            // chkIsAfternoon
            // 
            this.chkIsAfternoon.EditValue = true;
            this.chkIsAfternoon.Location = new System.Drawing.Point(172, 285);
            this.chkIsAfternoon.Name = "chkIsAfternoon";
            this.chkIsAfternoon.Properties.Caption = "Chiều";
            this.chkIsAfternoon.Size = new System.Drawing.Size(51, 19);
            this.chkIsAfternoon.TabIndex = 8;
            // 
            // chkIsMorning
            // 
            this.chkIsMorning.EditValue = true;
            this.chkIsMorning.Location = new System.Drawing.Point(172, 260);
            this.chkIsMorning.Name = "chkIsMorning";
            this.chkIsMorning.Properties.Caption = "Sáng";
            this.chkIsMorning.Size = new System.Drawing.Size(47, 19);
            this.chkIsMorning.TabIndex = 6;
            // 
            // dockPanel3
            // 
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel3.ID = new System.Guid("da723e70-56af-4c12-b006-9a30d4a4b288");
            this.dockPanel3.Location = new System.Drawing.Point(0, 390);
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.OriginalSize = new System.Drawing.Size(234, 133);
            this.dockPanel3.Size = new System.Drawing.Size(234, 148);
            this.dockPanel3.Text = "Tạo nhanh lịch";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.cbxLen);
            this.dockPanel3_Container.Controls.Add(this.btnFinishCreate);
            this.dockPanel3_Container.Controls.Add(this.dgLabel3);
            this.dockPanel3_Container.Controls.Add(this.btnStartCreate);
            this.dockPanel3_Container.Controls.Add(this.lookupRoomID);
            this.dockPanel3_Container.Controls.Add(this.lookupClassSubjectID);
            this.dockPanel3_Container.Controls.Add(this.lookupTeacherID);
            this.dockPanel3_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(226, 121);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // cbxLen
            // 
            this.cbxLen.EditValue = "1";
            this.cbxLen.Location = new System.Drawing.Point(98, 71);
            this.cbxLen.Name = "cbxLen";
            this.cbxLen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxLen.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cbxLen.Properties.NullText = "--Chọn--";
            this.cbxLen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxLen.Size = new System.Drawing.Size(118, 20);
            this.cbxLen.TabIndex = 57;
            // 
            // btnFinishCreate
            // 
            this.btnFinishCreate.Enabled = false;
            this.btnFinishCreate.Image = global::ScheduleManager.Properties.Resources.Save;
            this.btnFinishCreate.Location = new System.Drawing.Point(107, 95);
            this.btnFinishCreate.Name = "btnFinishCreate";
            this.btnFinishCreate.Size = new System.Drawing.Size(109, 23);
            this.btnFinishCreate.TabIndex = 7;
            this.btnFinishCreate.Text = "Hoàn tất tạo lịch";
            this.btnFinishCreate.Click += new System.EventHandler(this.btnFinishCreate_Click);
            // 
            // dgLabel3
            // 
            this.dgLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel3.Location = new System.Drawing.Point(8, 73);
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(63, 14);
            this.dgLabel3.TabIndex = 58;
            this.dgLabel3.Text = "Thời lượng:";
            // 
            // btnStartCreate
            // 
            this.btnStartCreate.Image = global::ScheduleManager.Properties.Resources.AddEvent;
            this.btnStartCreate.Location = new System.Drawing.Point(8, 95);
            this.btnStartCreate.Name = "btnStartCreate";
            this.btnStartCreate.Size = new System.Drawing.Size(93, 23);
            this.btnStartCreate.TabIndex = 6;
            this.btnStartCreate.Text = "Bắt đầu tạo";
            this.btnStartCreate.Click += new System.EventHandler(this.btnStartCreate_Click);
            // 
            // lookupRoomID
            // 
            this.lookupRoomID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupRoomID.Caption = "Phòng:";
            this.lookupRoomID.DataSource = null;
            this.lookupRoomID.EditorLeft = 90;
            this.lookupRoomID.EditValue = "0";
            this.lookupRoomID.EditValueInt32 = ((int?)(0));
            this.lookupRoomID.EditValueInt64 = ((long?)(0L));
            this.lookupRoomID.EditValueString = "0";
            this.lookupRoomID.EditValueText = "0";
            this.lookupRoomID.Location = new System.Drawing.Point(8, 49);
            this.lookupRoomID.Name = "lookupRoomID";
            this.lookupRoomID.ReadOnly = false;
            this.lookupRoomID.RowFilter = "";
            this.lookupRoomID.Size = new System.Drawing.Size(208, 21);
            this.lookupRoomID.TabIndex = 14;
            this.lookupRoomID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // lookupClassSubjectID
            // 
            this.lookupClassSubjectID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupClassSubjectID.Caption = "Môn học:";
            this.lookupClassSubjectID.DataSource = null;
            this.lookupClassSubjectID.EditorLeft = 90;
            this.lookupClassSubjectID.EditValue = null;
            this.lookupClassSubjectID.Location = new System.Drawing.Point(8, 3);
            this.lookupClassSubjectID.Name = "lookupClassSubjectID";
            this.lookupClassSubjectID.ReadOnly = false;
            this.lookupClassSubjectID.RowFilter = "";
            this.lookupClassSubjectID.Size = new System.Drawing.Size(208, 21);
            this.lookupClassSubjectID.TabIndex = 39;
            this.lookupClassSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lookupClassSubjectID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupClassSubjectID_EditValueChanged);
            // 
            // lookupTeacherID
            // 
            this.lookupTeacherID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookupTeacherID.Caption = "Giảng viên:";
            this.lookupTeacherID.DataSource = null;
            this.lookupTeacherID.EditorLeft = 90;
            this.lookupTeacherID.EditValue = "0";
            this.lookupTeacherID.EditValueInt32 = ((int?)(0));
            this.lookupTeacherID.EditValueInt64 = ((long?)(0L));
            this.lookupTeacherID.EditValueString = "0";
            this.lookupTeacherID.EditValueText = "0";
            this.lookupTeacherID.Location = new System.Drawing.Point(8, 26);
            this.lookupTeacherID.Name = "lookupTeacherID";
            this.lookupTeacherID.ReadOnly = false;
            this.lookupTeacherID.RowFilter = "";
            this.lookupTeacherID.Size = new System.Drawing.Size(208, 21);
            this.lookupTeacherID.TabIndex = 13;
            this.lookupTeacherID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("e6d70185-41bb-49cd-b287-6bc9aa7d0b7d");
            this.dockPanel2.Location = new System.Drawing.Point(234, 0);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.ShowAutoHideButton = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(715, 200);
            this.dockPanel2.Size = new System.Drawing.Size(715, 538);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.gcData);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(707, 511);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // frmScheduleOfClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 538);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.panelContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScheduleOfClass";
            this.ShowIcon = false;
            this.Text = "Lịch học của lớp";
            this.Load += new System.EventHandler(this.frmScheduleOfClass_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowEmptyRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsEvening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowDone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAfternoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMorning.Properties)).EndInit();
            this.dockPanel3.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.dockPanel3_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLen.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DeclarationManager.Education.UYearSemester uYearSemester1;
        private Control.DgButton btnClose;
        private Control.DgButton btnProcess;
        private Control.ULookUpEdit lookupWeek;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRemoveRoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit1;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit2;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit3;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit4;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit5;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit6;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit7;
        private TrainingPlan.FramePlan.UClass1 uClass;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private Control.DgCheckEdit chkIsShowDone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddTestSchedule;
        private Control.DgCheckEdit chkIsShowEmptyRow;
        private Control.DgCheckEdit chkIsEvening;
        private Control.DgCheckEdit chkIsAfternoon;
        private Control.DgCheckEdit chkIsMorning;
        private Control.ULookUpEdit lookupClassSubjectID;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private Control.UGridLookUpEdit lookupRoomID;
        private Control.UGridLookUpEdit lookupTeacherID;
        private Control.DgButton btnStartCreate;
        private Control.DgButton btnFinishCreate;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxLen;
        private Control.DgLabel dgLabel3;
    }
}
