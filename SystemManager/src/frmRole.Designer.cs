namespace SystemManager
{
    partial class frmRole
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRole));
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelete = new Control.DgButton();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new Control.DgButton();
            this.tcData = new Control.DgTabControl();
            this.tpList = new Control.DgTabPage();
            this.btnClose = new Control.DgButton();
            this.btnEdit = new Control.DgButton();
            this.tpDetail = new Control.DgTabPage();
            this.lookupUsername = new Control.ULookUpEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.cbxHaveInSubjectGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxHaveInScience = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnFilterPermission = new Control.DgButton();
            this.txtRoleID = new Control.UTextEdit();
            this.btnCancel = new Control.DgButton();
            this.dgTabControl1 = new Control.DgTabControl();
            this.tpPermission = new DevExpress.XtraTab.XtraTabPage();
            this.treeListPermission = new DevExpress.XtraTreeList.TreeList();
            this.mnuPopupPermission = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportExcelPermission = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemLabel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tpScience = new DevExpress.XtraTab.XtraTabPage();
            this.gcScience = new Control.DgGridControl();
            this.mnuPopupScience = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemSelectScience = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnSelectScience = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefreshScience = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gvScience = new Control.DgGridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpSubjectGroup = new DevExpress.XtraTab.XtraTabPage();
            this.gcSubjectGroup = new Control.DgGridControl();
            this.mnuPopupSubjectGroup = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemSelectSubjectGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnSelectSubjectGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefreshSubjectGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gvSubjectGroup = new Control.DgGridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpOffice = new DevExpress.XtraTab.XtraTabPage();
            this.gcOffice = new Control.DgGridControl();
            this.mnuPopupOffice = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemSelectOffice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnSelectOffice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefreshOffice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose4 = new System.Windows.Forms.ToolStripMenuItem();
            this.gvOffice = new Control.DgGridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpStore = new DevExpress.XtraTab.XtraTabPage();
            this.gcStore = new Control.DgGridControl();
            this.mnuPopupStore = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemSelectStore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUnSelectStore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefreshStore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemCloseStore = new System.Windows.Forms.ToolStripMenuItem();
            this.gvStore = new Control.DgGridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtRoleName = new Control.UTextEdit();
            this.btnSaveEdit = new Control.DgButton();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxHaveInSubjectGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxHaveInScience.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTabControl1)).BeginInit();
            this.dgTabControl1.SuspendLayout();
            this.tpPermission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPermission)).BeginInit();
            this.mnuPopupPermission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLabel)).BeginInit();
            this.tpScience.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcScience)).BeginInit();
            this.mnuPopupScience.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvScience)).BeginInit();
            this.tpSubjectGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubjectGroup)).BeginInit();
            this.mnuPopupSubjectGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubjectGroup)).BeginInit();
            this.tpOffice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOffice)).BeginInit();
            this.mnuPopupOffice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOffice)).BeginInit();
            this.tpStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStore)).BeginInit();
            this.mnuPopupStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvStore)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemDelete,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 132);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::SystemManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(167, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.mnuItemSave.Click += new System.EventHandler(this.btnSave_Click);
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
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::SystemManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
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
            this.mnuItemClose.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::SystemManager.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(89, 390);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(-1, -1);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(942, 384);
            this.gcData.TabIndex = 5;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.NewItemRowText = "Thêm mới";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            this.gvData.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvData_ShowingEditor);
            this.gvData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvData_FocusedRowChanged);
            this.gvData.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvData_InvalidRowException);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "STT";
            this.gridColumn1.FieldName = "Order";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 33;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Khoá";
            this.gridColumn2.FieldName = "RoleID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 79;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Vai trò người dùng";
            this.gridColumn3.FieldName = "RoleName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 165;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Giá trị";
            this.gridColumn4.FieldName = "Value";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Width = 93;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Mô trả";
            this.gridColumn5.FieldName = "Description";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 607;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Nhóm";
            this.gridColumn6.FieldName = "GroupName";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Kích hoạt";
            this.gridColumn7.FieldName = "IsActived";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 61;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Mã vai trò";
            this.gridColumn8.FieldName = "RoleID";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 58;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::SystemManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(8, 390);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Lưu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
            this.tcData.Size = new System.Drawing.Size(946, 445);
            this.tcData.TabIndex = 9;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Controls.Add(this.btnSave);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(940, 419);
            this.tpList.Text = "Danh sách vai trò";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Image = global::SystemManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(858, 390);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEdit.Image = global::SystemManager.Properties.Resources.Edit;
            this.btnEdit.Location = new System.Drawing.Point(170, 390);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.lookupUsername);
            this.tpDetail.Controls.Add(this.dgLabel1);
            this.tpDetail.Controls.Add(this.cbxHaveInSubjectGroup);
            this.tpDetail.Controls.Add(this.cbxHaveInScience);
            this.tpDetail.Controls.Add(this.btnFilterPermission);
            this.tpDetail.Controls.Add(this.txtRoleID);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.dgTabControl1);
            this.tpDetail.Controls.Add(this.txtRoleName);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(940, 419);
            this.tpDetail.Text = "Chi tiết vai trò";
            // 
            // lookupUsername
            // 
            this.lookupUsername.AllowNull = true;
            this.lookupUsername.Caption = "Xem nhanh quyền của người dùng:";
            this.lookupUsername.DataSource = null;
            this.lookupUsername.EditorLeft = 208;
            this.lookupUsername.EditValue = null;
            this.lookupUsername.Location = new System.Drawing.Point(487, 34);
            this.lookupUsername.Name = "lookupUsername";
            this.lookupUsername.ReadOnly = false;
            this.lookupUsername.RowFilter = "";
            this.lookupUsername.Size = new System.Drawing.Size(347, 21);
            this.lookupUsername.TabIndex = 24;
            this.lookupUsername.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(487, 16);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(46, 14);
            this.dgLabel1.TabIndex = 23;
            this.dgLabel1.Text = "Hiện thị:";
            // 
            // cbxHaveInSubjectGroup
            // 
            this.cbxHaveInSubjectGroup.EditValue = "1. Tât cả";
            this.cbxHaveInSubjectGroup.Location = new System.Drawing.Point(695, 13);
            this.cbxHaveInSubjectGroup.Name = "cbxHaveInSubjectGroup";
            this.cbxHaveInSubjectGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxHaveInSubjectGroup.Properties.Items.AddRange(new object[] {
            "1. Tât cả",
            "2. Không theo bộ môn",
            "3. Theo bộ môn"});
            this.cbxHaveInSubjectGroup.Size = new System.Drawing.Size(139, 20);
            this.cbxHaveInSubjectGroup.TabIndex = 22;
            // 
            // cbxHaveInScience
            // 
            this.cbxHaveInScience.EditValue = "1. Tât cả";
            this.cbxHaveInScience.Location = new System.Drawing.Point(550, 13);
            this.cbxHaveInScience.Name = "cbxHaveInScience";
            this.cbxHaveInScience.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxHaveInScience.Properties.Items.AddRange(new object[] {
            "1. Tât cả",
            "2. Không theo khoa",
            "3. Theo khoa"});
            this.cbxHaveInScience.Size = new System.Drawing.Size(139, 20);
            this.cbxHaveInScience.TabIndex = 21;
            // 
            // btnFilterPermission
            // 
            this.btnFilterPermission.Location = new System.Drawing.Point(840, 10);
            this.btnFilterPermission.Name = "btnFilterPermission";
            this.btnFilterPermission.Size = new System.Drawing.Size(75, 23);
            this.btnFilterPermission.TabIndex = 20;
            this.btnFilterPermission.Text = "Nạp lại";
            this.btnFilterPermission.Click += new System.EventHandler(this.btnFilterPermission_Click);
            // 
            // txtRoleID
            // 
            this.txtRoleID.AllowNull = true;
            this.txtRoleID.Caption = "Mã vai trò:";
            this.txtRoleID.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtRoleID.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtRoleID.EditorLeft = 70;
            this.txtRoleID.EditValue = null;
            this.txtRoleID.EditValueDouble = null;
            this.txtRoleID.EditValueInt32 = null;
            this.txtRoleID.EnterMoveNext = true;
            this.txtRoleID.FontSize = 9F;
            this.txtRoleID.Location = new System.Drawing.Point(7, 13);
            this.txtRoleID.MaxLength = 0;
            this.txtRoleID.Name = "txtRoleID";
            this.txtRoleID.PasswordChar = '\0';
            this.txtRoleID.ReadOnly = true;
            this.txtRoleID.Size = new System.Drawing.Size(132, 21);
            this.txtRoleID.TabIndex = 0;
            this.txtRoleID.TextTrim = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Image = global::SystemManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(862, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Đóng";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgTabControl1
            // 
            this.dgTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgTabControl1.Location = new System.Drawing.Point(0, 40);
            this.dgTabControl1.Name = "dgTabControl1";
            this.dgTabControl1.SelectedTabPage = this.tpPermission;
            this.dgTabControl1.SelectIndex = -1;
            this.dgTabControl1.Size = new System.Drawing.Size(945, 347);
            this.dgTabControl1.TabIndex = 6;
            this.dgTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPermission,
            this.tpScience,
            this.tpSubjectGroup,
            this.tpOffice,
            this.tpStore});
            // 
            // tpPermission
            // 
            this.tpPermission.Controls.Add(this.treeListPermission);
            this.tpPermission.Name = "tpPermission";
            this.tpPermission.Size = new System.Drawing.Size(939, 321);
            this.tpPermission.Text = "Quyền";
            // 
            // treeListPermission
            // 
            this.treeListPermission.ContextMenuStrip = this.mnuPopupPermission;
            this.treeListPermission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPermission.Location = new System.Drawing.Point(0, 0);
            this.treeListPermission.Name = "treeListPermission";
            this.treeListPermission.OptionsView.AutoWidth = false;
            this.treeListPermission.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLabel});
            this.treeListPermission.Size = new System.Drawing.Size(939, 321);
            this.treeListPermission.TabIndex = 1;
            this.treeListPermission.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeListPermission_CustomNodeCellEdit);
            this.treeListPermission.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListPermission_CellValueChanging);
            // 
            // mnuPopupPermission
            // 
            this.mnuPopupPermission.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripSeparator8,
            this.mnuItemExportExcelPermission,
            this.toolStripMenuItem3,
            this.toolStripSeparator9,
            this.toolStripMenuItem4});
            this.mnuPopupPermission.Name = "mnuPopupGrid";
            this.mnuPopupPermission.Size = new System.Drawing.Size(145, 126);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::SystemManager.Properties.Resources.CheckIcon;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem1.Text = "Chọn";
            this.toolStripMenuItem1.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::SystemManager.Properties.Resources.UnCheckIcon;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem2.Text = "Bỏ chọn";
            this.toolStripMenuItem2.Visible = false;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(141, 6);
            this.toolStripSeparator8.Visible = false;
            // 
            // mnuItemExportExcelPermission
            // 
            this.mnuItemExportExcelPermission.Name = "mnuItemExportExcelPermission";
            this.mnuItemExportExcelPermission.Size = new System.Drawing.Size(144, 22);
            this.mnuItemExportExcelPermission.Text = "Xuất excel";
            this.mnuItemExportExcelPermission.Click += new System.EventHandler(this.mnuItemExportExcelPermission_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolStripMenuItem3.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem3.Text = "Nạp lại";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.btnFilterPermission_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(141, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.toolStripMenuItem4.Size = new System.Drawing.Size(144, 22);
            this.toolStripMenuItem4.Text = "Đóng";
            // 
            // repositoryItemLabel
            // 
            this.repositoryItemLabel.AutoHeight = false;
            this.repositoryItemLabel.Name = "repositoryItemLabel";
            this.repositoryItemLabel.ReadOnly = true;
            // 
            // tpScience
            // 
            this.tpScience.Controls.Add(this.gcScience);
            this.tpScience.Name = "tpScience";
            this.tpScience.Size = new System.Drawing.Size(939, 321);
            this.tpScience.Text = "Khoa";
            // 
            // gcScience
            // 
            this.gcScience.ContextMenuStrip = this.mnuPopupScience;
            this.gcScience.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcScience.EnterMoveNextControl = true;
            this.gcScience.Location = new System.Drawing.Point(0, 0);
            this.gcScience.MainView = this.gvScience;
            this.gcScience.Name = "gcScience";
            this.gcScience.Size = new System.Drawing.Size(939, 321);
            this.gcScience.TabIndex = 11;
            this.gcScience.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScience});
            // 
            // mnuPopupScience
            // 
            this.mnuPopupScience.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSelectScience,
            this.mnuItemUnSelectScience,
            this.toolStripSeparator4,
            this.mnuItemRefreshScience,
            this.toolStripSeparator5,
            this.mnuItemClose2});
            this.mnuPopupScience.Name = "mnuPopupGrid";
            this.mnuPopupScience.Size = new System.Drawing.Size(145, 104);
            // 
            // mnuItemSelectScience
            // 
            this.mnuItemSelectScience.Image = global::SystemManager.Properties.Resources.CheckIcon;
            this.mnuItemSelectScience.Name = "mnuItemSelectScience";
            this.mnuItemSelectScience.Size = new System.Drawing.Size(144, 22);
            this.mnuItemSelectScience.Text = "Chọn";
            this.mnuItemSelectScience.Click += new System.EventHandler(this.mnuItemSelectScience_Click);
            // 
            // mnuItemUnSelectScience
            // 
            this.mnuItemUnSelectScience.Image = global::SystemManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnSelectScience.Name = "mnuItemUnSelectScience";
            this.mnuItemUnSelectScience.Size = new System.Drawing.Size(144, 22);
            this.mnuItemUnSelectScience.Text = "Bỏ chọn";
            this.mnuItemUnSelectScience.Click += new System.EventHandler(this.mnuItemUnSelectScience_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuItemRefreshScience
            // 
            this.mnuItemRefreshScience.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefreshScience.Image")));
            this.mnuItemRefreshScience.Name = "mnuItemRefreshScience";
            this.mnuItemRefreshScience.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefreshScience.Size = new System.Drawing.Size(144, 22);
            this.mnuItemRefreshScience.Text = "Nạp lại";
            this.mnuItemRefreshScience.Click += new System.EventHandler(this.mnuItemRefreshScience_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuItemClose2
            // 
            this.mnuItemClose2.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose2.Image")));
            this.mnuItemClose2.Name = "mnuItemClose2";
            this.mnuItemClose2.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.mnuItemClose2.Size = new System.Drawing.Size(144, 22);
            this.mnuItemClose2.Text = "Đóng";
            this.mnuItemClose2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvScience
            // 
            this.gvScience.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12});
            this.gvScience.GridControl = this.gcScience;
            this.gvScience.IndicatorWidth = 35;
            this.gvScience.IsSelecting = false;
            this.gvScience.LanguageID = 1;
            this.gvScience.Name = "gvScience";
            this.gvScience.OptionsSelection.MultiSelect = true;
            this.gvScience.OptionsView.ColumnAutoWidth = false;
            this.gvScience.OptionsView.ShowGroupPanel = false;
            this.gvScience.ResetGridColumn = true;
            this.gvScience.RowFilter = "";
            this.gvScience.SummaryCollection = "";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Mã khoa";
            this.gridColumn10.FieldName = "ScienceID";
            this.gridColumn10.MinWidth = 100;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Tên khoa";
            this.gridColumn11.FieldName = "ScienceName";
            this.gridColumn11.MinWidth = 350;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 350;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Chọn";
            this.gridColumn12.FieldName = "Allow";
            this.gridColumn12.MinWidth = 10;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            // 
            // tpSubjectGroup
            // 
            this.tpSubjectGroup.Controls.Add(this.gcSubjectGroup);
            this.tpSubjectGroup.Name = "tpSubjectGroup";
            this.tpSubjectGroup.Size = new System.Drawing.Size(939, 321);
            this.tpSubjectGroup.Text = "Bộ môn";
            // 
            // gcSubjectGroup
            // 
            this.gcSubjectGroup.ContextMenuStrip = this.mnuPopupSubjectGroup;
            this.gcSubjectGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSubjectGroup.EnterMoveNextControl = true;
            this.gcSubjectGroup.Location = new System.Drawing.Point(0, 0);
            this.gcSubjectGroup.MainView = this.gvSubjectGroup;
            this.gcSubjectGroup.Name = "gcSubjectGroup";
            this.gcSubjectGroup.Size = new System.Drawing.Size(939, 321);
            this.gcSubjectGroup.TabIndex = 14;
            this.gcSubjectGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubjectGroup});
            // 
            // mnuPopupSubjectGroup
            // 
            this.mnuPopupSubjectGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSelectSubjectGroup,
            this.mnuItemUnSelectSubjectGroup,
            this.toolStripSeparator6,
            this.mnuItemRefreshSubjectGroup,
            this.toolStripSeparator7,
            this.mnuItemClose3});
            this.mnuPopupSubjectGroup.Name = "mnuPopupGrid";
            this.mnuPopupSubjectGroup.Size = new System.Drawing.Size(145, 104);
            // 
            // mnuItemSelectSubjectGroup
            // 
            this.mnuItemSelectSubjectGroup.Image = global::SystemManager.Properties.Resources.CheckIcon;
            this.mnuItemSelectSubjectGroup.Name = "mnuItemSelectSubjectGroup";
            this.mnuItemSelectSubjectGroup.Size = new System.Drawing.Size(144, 22);
            this.mnuItemSelectSubjectGroup.Text = "Chọn";
            this.mnuItemSelectSubjectGroup.Click += new System.EventHandler(this.mnuItemSelectSubjectGroup_Click);
            // 
            // mnuItemUnSelectSubjectGroup
            // 
            this.mnuItemUnSelectSubjectGroup.Image = global::SystemManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnSelectSubjectGroup.Name = "mnuItemUnSelectSubjectGroup";
            this.mnuItemUnSelectSubjectGroup.Size = new System.Drawing.Size(144, 22);
            this.mnuItemUnSelectSubjectGroup.Text = "Bỏ chọn";
            this.mnuItemUnSelectSubjectGroup.Click += new System.EventHandler(this.mnuItemUnSelectSubjectGroup_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuItemRefreshSubjectGroup
            // 
            this.mnuItemRefreshSubjectGroup.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefreshSubjectGroup.Image")));
            this.mnuItemRefreshSubjectGroup.Name = "mnuItemRefreshSubjectGroup";
            this.mnuItemRefreshSubjectGroup.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefreshSubjectGroup.Size = new System.Drawing.Size(144, 22);
            this.mnuItemRefreshSubjectGroup.Text = "Nạp lại";
            this.mnuItemRefreshSubjectGroup.Click += new System.EventHandler(this.mnuItemRefreshSubjectGroup_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuItemClose3
            // 
            this.mnuItemClose3.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose3.Image")));
            this.mnuItemClose3.Name = "mnuItemClose3";
            this.mnuItemClose3.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.mnuItemClose3.Size = new System.Drawing.Size(144, 22);
            this.mnuItemClose3.Text = "Đóng";
            this.mnuItemClose3.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvSubjectGroup
            // 
            this.gvSubjectGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn18,
            this.gridColumn19});
            this.gvSubjectGroup.GridControl = this.gcSubjectGroup;
            this.gvSubjectGroup.GroupCount = 1;
            this.gvSubjectGroup.IndicatorWidth = 35;
            this.gvSubjectGroup.IsSelecting = false;
            this.gvSubjectGroup.LanguageID = 1;
            this.gvSubjectGroup.Name = "gvSubjectGroup";
            this.gvSubjectGroup.OptionsSelection.MultiSelect = true;
            this.gvSubjectGroup.OptionsView.ColumnAutoWidth = false;
            this.gvSubjectGroup.OptionsView.ShowAutoFilterRow = true;
            this.gvSubjectGroup.ResetGridColumn = true;
            this.gvSubjectGroup.RowFilter = "";
            this.gvSubjectGroup.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn15, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvSubjectGroup.SummaryCollection = "";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Tên khoa";
            this.gridColumn15.FieldName = "ScienceName";
            this.gridColumn15.MinWidth = 100;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Width = 134;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Chọn";
            this.gridColumn16.FieldName = "Allow";
            this.gridColumn16.MinWidth = 10;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            this.gridColumn16.Width = 39;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Mã bộ môn";
            this.gridColumn18.FieldName = "SubjectGroupID";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 80;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Tên bộ môn";
            this.gridColumn19.FieldName = "SubjectGroupName";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 335;
            // 
            // tpOffice
            // 
            this.tpOffice.Controls.Add(this.gcOffice);
            this.tpOffice.Name = "tpOffice";
            this.tpOffice.Size = new System.Drawing.Size(939, 321);
            this.tpOffice.Text = "Chi nhánh";
            // 
            // gcOffice
            // 
            this.gcOffice.ContextMenuStrip = this.mnuPopupOffice;
            this.gcOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOffice.EnterMoveNextControl = true;
            this.gcOffice.Location = new System.Drawing.Point(0, 0);
            this.gcOffice.MainView = this.gvOffice;
            this.gcOffice.Name = "gcOffice";
            this.gcOffice.Size = new System.Drawing.Size(939, 321);
            this.gcOffice.TabIndex = 13;
            this.gcOffice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOffice});
            // 
            // mnuPopupOffice
            // 
            this.mnuPopupOffice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSelectOffice,
            this.mnuItemUnSelectOffice,
            this.toolStripSeparator10,
            this.mnuItemRefreshOffice,
            this.toolStripSeparator11,
            this.mnuItemClose4});
            this.mnuPopupOffice.Name = "mnuPopupGrid";
            this.mnuPopupOffice.Size = new System.Drawing.Size(145, 104);
            // 
            // mnuItemSelectOffice
            // 
            this.mnuItemSelectOffice.Image = global::SystemManager.Properties.Resources.CheckIcon;
            this.mnuItemSelectOffice.Name = "mnuItemSelectOffice";
            this.mnuItemSelectOffice.Size = new System.Drawing.Size(152, 22);
            this.mnuItemSelectOffice.Text = "Chọn";
            this.mnuItemSelectOffice.Click += new System.EventHandler(this.mnuItemSelectOffice_Click);
            // 
            // mnuItemUnSelectOffice
            // 
            this.mnuItemUnSelectOffice.Image = global::SystemManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnSelectOffice.Name = "mnuItemUnSelectOffice";
            this.mnuItemUnSelectOffice.Size = new System.Drawing.Size(152, 22);
            this.mnuItemUnSelectOffice.Text = "Bỏ chọn";
            this.mnuItemUnSelectOffice.Click += new System.EventHandler(this.mnuItemUnSelectOffice_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuItemRefreshOffice
            // 
            this.mnuItemRefreshOffice.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefreshOffice.Image")));
            this.mnuItemRefreshOffice.Name = "mnuItemRefreshOffice";
            this.mnuItemRefreshOffice.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefreshOffice.Size = new System.Drawing.Size(152, 22);
            this.mnuItemRefreshOffice.Text = "Nạp lại";
            this.mnuItemRefreshOffice.Click += new System.EventHandler(this.mnuItemRefreshOffice_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(149, 6);
            // 
            // mnuItemClose4
            // 
            this.mnuItemClose4.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose4.Image")));
            this.mnuItemClose4.Name = "mnuItemClose4";
            this.mnuItemClose4.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.mnuItemClose4.Size = new System.Drawing.Size(152, 22);
            this.mnuItemClose4.Text = "Đóng";
            this.mnuItemClose4.Click += new System.EventHandler(this.mnuItemClose4_Click);
            // 
            // gvOffice
            // 
            this.gvOffice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn20,
            this.gridColumn21});
            this.gvOffice.GridControl = this.gcOffice;
            this.gvOffice.IndicatorWidth = 35;
            this.gvOffice.IsSelecting = false;
            this.gvOffice.LanguageID = 1;
            this.gvOffice.Name = "gvOffice";
            this.gvOffice.OptionsSelection.MultiSelect = true;
            this.gvOffice.OptionsView.ColumnAutoWidth = false;
            this.gvOffice.OptionsView.ShowGroupPanel = false;
            this.gvOffice.ResetGridColumn = true;
            this.gvOffice.RowFilter = "";
            this.gvOffice.SummaryCollection = "";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Mã chi nhánh";
            this.gridColumn17.FieldName = "OfficeCode";
            this.gridColumn17.MinWidth = 100;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn17.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Tên chi nhánh";
            this.gridColumn20.FieldName = "OfficeName";
            this.gridColumn20.MinWidth = 350;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 350;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Chọn";
            this.gridColumn21.FieldName = "Allow";
            this.gridColumn21.MinWidth = 10;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            // 
            // tpStore
            // 
            this.tpStore.Controls.Add(this.gcStore);
            this.tpStore.Name = "tpStore";
            this.tpStore.Size = new System.Drawing.Size(939, 321);
            this.tpStore.Text = "Kho hàng";
            // 
            // gcStore
            // 
            this.gcStore.ContextMenuStrip = this.mnuPopupStore;
            this.gcStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStore.EnterMoveNextControl = true;
            this.gcStore.Location = new System.Drawing.Point(0, 0);
            this.gcStore.MainView = this.gvStore;
            this.gcStore.Name = "gcStore";
            this.gcStore.Size = new System.Drawing.Size(939, 321);
            this.gcStore.TabIndex = 15;
            this.gcStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStore});
            // 
            // mnuPopupStore
            // 
            this.mnuPopupStore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSelectStore,
            this.mnuItemUnSelectStore,
            this.toolStripSeparator12,
            this.mnuItemRefreshStore,
            this.toolStripSeparator13,
            this.mnuItemCloseStore});
            this.mnuPopupStore.Name = "mnuPopupGrid";
            this.mnuPopupStore.Size = new System.Drawing.Size(153, 126);
            // 
            // mnuItemSelectStore
            // 
            this.mnuItemSelectStore.Image = global::SystemManager.Properties.Resources.CheckIcon;
            this.mnuItemSelectStore.Name = "mnuItemSelectStore";
            this.mnuItemSelectStore.Size = new System.Drawing.Size(152, 22);
            this.mnuItemSelectStore.Text = "Chọn";
            this.mnuItemSelectStore.Click += new System.EventHandler(this.mnuItemSelectStore_Click);
            // 
            // mnuItemUnSelectStore
            // 
            this.mnuItemUnSelectStore.Image = global::SystemManager.Properties.Resources.UnCheckIcon;
            this.mnuItemUnSelectStore.Name = "mnuItemUnSelectStore";
            this.mnuItemUnSelectStore.Size = new System.Drawing.Size(152, 22);
            this.mnuItemUnSelectStore.Text = "Bỏ chọn";
            this.mnuItemUnSelectStore.Click += new System.EventHandler(this.mnuItemUnSelectStore_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuItemRefreshStore
            // 
            this.mnuItemRefreshStore.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefreshStore.Image")));
            this.mnuItemRefreshStore.Name = "mnuItemRefreshStore";
            this.mnuItemRefreshStore.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefreshStore.Size = new System.Drawing.Size(152, 22);
            this.mnuItemRefreshStore.Text = "Nạp lại";
            this.mnuItemRefreshStore.Click += new System.EventHandler(this.mnuItemRefreshStore_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuItemCloseStore
            // 
            this.mnuItemCloseStore.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemCloseStore.Image")));
            this.mnuItemCloseStore.Name = "mnuItemCloseStore";
            this.mnuItemCloseStore.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.mnuItemCloseStore.Size = new System.Drawing.Size(152, 22);
            this.mnuItemCloseStore.Text = "Đóng";
            this.mnuItemCloseStore.Click += new System.EventHandler(this.mnuItemCloseStore_Click);
            // 
            // gvStore
            // 
            this.gvStore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29});
            this.gvStore.GridControl = this.gcStore;
            this.gvStore.IndicatorWidth = 35;
            this.gvStore.IsSelecting = false;
            this.gvStore.LanguageID = 1;
            this.gvStore.Name = "gvStore";
            this.gvStore.OptionsSelection.MultiSelect = true;
            this.gvStore.OptionsView.ColumnAutoWidth = false;
            this.gvStore.OptionsView.ShowGroupPanel = false;
            this.gvStore.ResetGridColumn = true;
            this.gvStore.RowFilter = "";
            this.gvStore.SummaryCollection = "";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Mã kho";
            this.gridColumn27.FieldName = "StoreCode";
            this.gridColumn27.MinWidth = 100;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Tên kho";
            this.gridColumn28.FieldName = "StoreName";
            this.gridColumn28.MinWidth = 350;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 350;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Chọn";
            this.gridColumn29.FieldName = "Allow";
            this.gridColumn29.MinWidth = 10;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            // 
            // txtRoleName
            // 
            this.txtRoleName.AllowNull = true;
            this.txtRoleName.Caption = "Tên vai trò:";
            this.txtRoleName.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtRoleName.EditorForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.txtRoleName.EditorLeft = 70;
            this.txtRoleName.EditValue = null;
            this.txtRoleName.EditValueDouble = null;
            this.txtRoleName.EditValueInt32 = null;
            this.txtRoleName.EnterMoveNext = true;
            this.txtRoleName.FontSize = 9F;
            this.txtRoleName.Location = new System.Drawing.Point(145, 13);
            this.txtRoleName.MaxLength = 0;
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.PasswordChar = '\0';
            this.txtRoleName.ReadOnly = true;
            this.txtRoleName.Size = new System.Drawing.Size(323, 21);
            this.txtRoleName.TabIndex = 1;
            this.txtRoleName.TextTrim = "";
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSaveEdit.Image = global::SystemManager.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(781, 390);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 15;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // frmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 445);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmRole";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Vai trò người dùng";
            this.Load += new System.EventHandler(this.frmRole_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRole_KeyDown);
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxHaveInSubjectGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxHaveInScience.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTabControl1)).EndInit();
            this.dgTabControl1.ResumeLayout(false);
            this.tpPermission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPermission)).EndInit();
            this.mnuPopupPermission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLabel)).EndInit();
            this.tpScience.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcScience)).EndInit();
            this.mnuPopupScience.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvScience)).EndInit();
            this.tpSubjectGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSubjectGroup)).EndInit();
            this.mnuPopupSubjectGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSubjectGroup)).EndInit();
            this.tpOffice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOffice)).EndInit();
            this.mnuPopupOffice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvOffice)).EndInit();
            this.tpStore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStore)).EndInit();
            this.mnuPopupStore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvStore)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private Control.DgButton btnDelete;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private Control.DgTabControl tcData;
        private Control.DgTabPage tpList;
        private Control.DgTabPage tpDetail;
        private Control.DgButton btnSaveEdit;
        private Control.UTextEdit txtRoleName;
        private Control.UTextEdit txtRoleID;
        private DevExpress.XtraTreeList.TreeList treeListPermission;
        private Control.DgButton btnEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemLabel;
        private Control.DgButton btnClose;
        private Control.DgTabControl dgTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpScience;
        private Control.DgGridControl gcScience;
        private Control.DgGridView gvScience;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraTab.XtraTabPage tpPermission;
        private Control.DgButton btnCancel;
        private DevExpress.XtraTab.XtraTabPage tpSubjectGroup;
        private Control.DgGridControl gcSubjectGroup;
        private Control.DgGridView gvSubjectGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelectScience;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefreshScience;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose2;
        private System.Windows.Forms.ContextMenuStrip mnuPopupScience;
        private System.Windows.Forms.ContextMenuStrip mnuPopupSubjectGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelectSubjectGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnSelectSubjectGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefreshSubjectGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnSelectScience;
        private Control.DgButton btnFilterPermission;
        private DevExpress.XtraEditors.ComboBoxEdit cbxHaveInSubjectGroup;
        private DevExpress.XtraEditors.ComboBoxEdit cbxHaveInScience;
        private Control.DgLabel dgLabel1;
        private System.Windows.Forms.ContextMenuStrip mnuPopupPermission;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportExcelPermission;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private Control.ULookUpEdit lookupUsername;
        private DevExpress.XtraTab.XtraTabPage tpOffice;
        private Control.DgGridControl gcOffice;
        private System.Windows.Forms.ContextMenuStrip mnuPopupOffice;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelectOffice;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnSelectOffice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefreshOffice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose4;
        private Control.DgGridView gvOffice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraTab.XtraTabPage tpStore;
        private Control.DgGridControl gcStore;
        private System.Windows.Forms.ContextMenuStrip mnuPopupStore;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelectStore;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUnSelectStore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefreshStore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mnuItemCloseStore;
        private Control.DgGridView gvStore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
    }
}
