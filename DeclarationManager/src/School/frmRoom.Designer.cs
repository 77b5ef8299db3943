namespace DeclarationManager.School
{
    partial class frmRoom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoom));
            this.gcData = new global::Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new global::Control.DgGridView();
            this.tcData = new global::Control.DgTabControl();
            this.tpList = new global::Control.DgTabPage();
            this.btnPrint = new global::Control.DgButton();
            this.btnClose = new global::Control.DgButton();
            this.btnEdit = new global::Control.DgButton();
            this.btnDelete = new global::Control.DgButton();
            this.btnAdd = new global::Control.DgButton();
            this.tpDetail = new global::Control.DgTabPage();
            this.lookupDepartmentID = new global::Control.UGridLookUpEdit();
            this.gcSubject = new global::Control.DgGridControl();
            this.mnuPopupSubject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAddSubject = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDeleteSubject = new System.Windows.Forms.ToolStripMenuItem();
            this.gvSubject = new global::Control.DgGridView();
            this.chkAllowDuplicateScheduling = new global::Control.DgCheckEdit();
            this.chkAllowTestScheduling = new global::Control.DgCheckEdit();
            this.txtDescription = new global::Control.UTextEdit();
            this.chkAllowScheduling = new global::Control.DgCheckEdit();
            this.chkIsPracticeRoom = new global::Control.DgCheckEdit();
            this.calcSizeForTesting = new global::Control.UCalcEdit();
            this.calcSizeForLearning = new global::Control.UCalcEdit();
            this.lookupAreaID = new global::Control.ULookUpEdit();
            this.btnCancel = new global::Control.DgButton();
            this.btnSaveEdit = new global::Control.DgButton();
            this.txtRoomName = new global::Control.UTextEdit();
            this.txtRoomID = new global::Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubject)).BeginInit();
            this.mnuPopupSubject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowDuplicateScheduling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowTestScheduling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowScheduling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPracticeRoom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(-1, -1);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(957, 368);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            this.gcData.Click += new System.EventHandler(this.gcData_Click);
            this.gcData.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemPrint,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 198);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::DeclarationManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::DeclarationManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::DeclarationManager.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            this.mnuItemPrint.Image = global::DeclarationManager.Properties.Resources.print1;
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.Size = new System.Drawing.Size(167, 22);
            this.mnuItemPrint.Text = "In";
            this.mnuItemPrint.Click += new System.EventHandler(this.mnuItemPrint_Click);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::DeclarationManager.Properties.Resources.excel;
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
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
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
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
            this.tcData.Size = new System.Drawing.Size(963, 428);
            this.tcData.TabIndex = 1;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.btnPrint);
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(957, 402);
            this.tpList.Text = "Danh sách phòng";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Image = global::DeclarationManager.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(3, 373);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 23);
            this.btnPrint.TabIndex = 31;
            this.btnPrint.Text = "In";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::DeclarationManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(878, 373);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Image = global::DeclarationManager.Properties.Resources.Edit;
            this.btnEdit.Location = new System.Drawing.Point(256, 373);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Image = global::DeclarationManager.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(175, 373);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = global::DeclarationManager.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(94, 373);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.lookupDepartmentID);
            this.tpDetail.Controls.Add(this.gcSubject);
            this.tpDetail.Controls.Add(this.chkAllowDuplicateScheduling);
            this.tpDetail.Controls.Add(this.chkAllowTestScheduling);
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.chkAllowScheduling);
            this.tpDetail.Controls.Add(this.chkIsPracticeRoom);
            this.tpDetail.Controls.Add(this.calcSizeForTesting);
            this.tpDetail.Controls.Add(this.calcSizeForLearning);
            this.tpDetail.Controls.Add(this.lookupAreaID);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtRoomName);
            this.tpDetail.Controls.Add(this.txtRoomID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(957, 402);
            this.tpDetail.Text = "Chi tiết phòng";
            // 
            // lookupDepartmentID
            // 
            this.lookupDepartmentID.AllowNull = true;
            this.lookupDepartmentID.Caption = "Bộ phận quản lý:";
            this.lookupDepartmentID.DataSource = null;
            this.lookupDepartmentID.EditorLeft = 100;
            this.lookupDepartmentID.EditValue = null;
            this.lookupDepartmentID.EditValueInt32 = null;
            this.lookupDepartmentID.EditValueInt64 = null;
            this.lookupDepartmentID.EditValueString = null;
            this.lookupDepartmentID.EditValueText = "";
            this.lookupDepartmentID.FontSize = 9F;
            this.lookupDepartmentID.Location = new System.Drawing.Point(28, 100);
            this.lookupDepartmentID.Name = "lookupDepartmentID";
            this.lookupDepartmentID.ReadOnly = false;
            this.lookupDepartmentID.RowFilter = "";
            this.lookupDepartmentID.Size = new System.Drawing.Size(389, 22);
            this.lookupDepartmentID.TabIndex = 3;
            this.lookupDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // gcSubject
            // 
            this.gcSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSubject.ContextMenuStrip = this.mnuPopupSubject;
            this.gcSubject.EnterMoveNextControl = true;
            this.gcSubject.Location = new System.Drawing.Point(452, 18);
            this.gcSubject.MainView = this.gvSubject;
            this.gcSubject.Name = "gcSubject";
            this.gcSubject.Size = new System.Drawing.Size(498, 239);
            this.gcSubject.TabIndex = 0;
            this.gcSubject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubject});
            // 
            // mnuPopupSubject
            // 
            this.mnuPopupSubject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAddSubject,
            this.mnuItemDeleteSubject});
            this.mnuPopupSubject.Name = "mnuPopupGrid";
            this.mnuPopupSubject.Size = new System.Drawing.Size(125, 48);
            // 
            // mnuItemAddSubject
            // 
            this.mnuItemAddSubject.Image = global::DeclarationManager.Properties.Resources.Add;
            this.mnuItemAddSubject.Name = "mnuItemAddSubject";
            this.mnuItemAddSubject.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAddSubject.Size = new System.Drawing.Size(124, 22);
            this.mnuItemAddSubject.Text = "Thêm";
            this.mnuItemAddSubject.Click += new System.EventHandler(this.mnuItemAddSubject_Click);
            // 
            // mnuItemDeleteSubject
            // 
            this.mnuItemDeleteSubject.Image = global::DeclarationManager.Properties.Resources.Delete;
            this.mnuItemDeleteSubject.Name = "mnuItemDeleteSubject";
            this.mnuItemDeleteSubject.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDeleteSubject.Size = new System.Drawing.Size(124, 22);
            this.mnuItemDeleteSubject.Text = "Xóa";
            this.mnuItemDeleteSubject.Click += new System.EventHandler(this.mnuItemDeleteSubject_Click);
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
            this.gvSubject.OptionsView.ShowViewCaption = true;
            this.gvSubject.ResetGridColumn = true;
            this.gvSubject.RowFilter = "";
            this.gvSubject.SummaryCollection = "";
            this.gvSubject.ViewCaption = "Danh sách môn học";
            // 
            // chkAllowDuplicateScheduling
            // 
            this.chkAllowDuplicateScheduling.EnterMoveNextControl = true;
            this.chkAllowDuplicateScheduling.Location = new System.Drawing.Point(127, 207);
            this.chkAllowDuplicateScheduling.Name = "chkAllowDuplicateScheduling";
            this.chkAllowDuplicateScheduling.Properties.Caption = "Cho phép trùng lịch";
            this.chkAllowDuplicateScheduling.Size = new System.Drawing.Size(192, 19);
            this.chkAllowDuplicateScheduling.TabIndex = 7;
            // 
            // chkAllowTestScheduling
            // 
            this.chkAllowTestScheduling.EnterMoveNextControl = true;
            this.chkAllowTestScheduling.Location = new System.Drawing.Point(283, 232);
            this.chkAllowTestScheduling.Name = "chkAllowTestScheduling";
            this.chkAllowTestScheduling.Properties.Caption = "Sắp lịch thi tự động";
            this.chkAllowTestScheduling.Size = new System.Drawing.Size(117, 19);
            this.chkAllowTestScheduling.TabIndex = 9;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNull = true;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.FontSize = 9F;
            this.txtDescription.Location = new System.Drawing.Point(28, 155);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(389, 21);
            this.txtDescription.TabIndex = 10;
            this.txtDescription.TextTrim = "";
            // 
            // chkAllowScheduling
            // 
            this.chkAllowScheduling.EnterMoveNextControl = true;
            this.chkAllowScheduling.Location = new System.Drawing.Point(127, 232);
            this.chkAllowScheduling.Name = "chkAllowScheduling";
            this.chkAllowScheduling.Properties.Caption = "Sắp lịch học tự động";
            this.chkAllowScheduling.Size = new System.Drawing.Size(129, 19);
            this.chkAllowScheduling.TabIndex = 8;
            // 
            // chkIsPracticeRoom
            // 
            this.chkIsPracticeRoom.EnterMoveNextControl = true;
            this.chkIsPracticeRoom.Location = new System.Drawing.Point(127, 182);
            this.chkIsPracticeRoom.Name = "chkIsPracticeRoom";
            this.chkIsPracticeRoom.Properties.Caption = "Là phòng thực hành, thí nghiệm";
            this.chkIsPracticeRoom.Size = new System.Drawing.Size(192, 19);
            this.chkIsPracticeRoom.TabIndex = 6;
            // 
            // calcSizeForTesting
            // 
            this.calcSizeForTesting.Caption = "Kích thước thi:";
            this.calcSizeForTesting.DisplayMask = "#,###";
            this.calcSizeForTesting.EditMask = "";
            this.calcSizeForTesting.EditorLeft = 100;
            this.calcSizeForTesting.EditValue = ((object)(0L));
            this.calcSizeForTesting.EditValueDouble = 0D;
            this.calcSizeForTesting.EditValueInt32 = 0;
            this.calcSizeForTesting.EditValueInt64 = ((long)(0));
            this.calcSizeForTesting.Location = new System.Drawing.Point(237, 128);
            this.calcSizeForTesting.MaxLength = 0;
            this.calcSizeForTesting.Name = "calcSizeForTesting";
            this.calcSizeForTesting.ReadOnly = false;
            this.calcSizeForTesting.Size = new System.Drawing.Size(180, 21);
            this.calcSizeForTesting.TabIndex = 5;
            // 
            // calcSizeForLearning
            // 
            this.calcSizeForLearning.Caption = "Kích thước học:";
            this.calcSizeForLearning.DisplayMask = "#,###";
            this.calcSizeForLearning.EditMask = "";
            this.calcSizeForLearning.EditorLeft = 100;
            this.calcSizeForLearning.EditValue = ((object)(0L));
            this.calcSizeForLearning.EditValueDouble = 0D;
            this.calcSizeForLearning.EditValueInt32 = 0;
            this.calcSizeForLearning.EditValueInt64 = ((long)(0));
            this.calcSizeForLearning.Location = new System.Drawing.Point(28, 128);
            this.calcSizeForLearning.MaxLength = 0;
            this.calcSizeForLearning.Name = "calcSizeForLearning";
            this.calcSizeForLearning.ReadOnly = false;
            this.calcSizeForLearning.Size = new System.Drawing.Size(180, 21);
            this.calcSizeForLearning.TabIndex = 4;
            // 
            // lookupAreaID
            // 
            this.lookupAreaID.AllowNull = true;
            this.lookupAreaID.Caption = "Dãy nhà:";
            this.lookupAreaID.DataSource = null;
            this.lookupAreaID.EditorLeft = 100;
            this.lookupAreaID.EditValue = null;
            this.lookupAreaID.Location = new System.Drawing.Point(28, 72);
            this.lookupAreaID.Name = "lookupAreaID";
            this.lookupAreaID.ReadOnly = false;
            this.lookupAreaID.RowFilter = "";
            this.lookupAreaID.Size = new System.Drawing.Size(389, 21);
            this.lookupAreaID.TabIndex = 3;
            this.lookupAreaID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DeclarationManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(219, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::DeclarationManager.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(129, 263);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(84, 23);
            this.btnSaveEdit.TabIndex = 10;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtRoomName
            // 
            this.txtRoomName.AllowNull = true;
            this.txtRoomName.Caption = "Tên phòng:";
            this.txtRoomName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtRoomName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtRoomName.EditorLeft = 100;
            this.txtRoomName.EditValue = null;
            this.txtRoomName.EditValueDouble = null;
            this.txtRoomName.EditValueInt32 = null;
            this.txtRoomName.EnterMoveNext = true;
            this.txtRoomName.FontSize = 9F;
            this.txtRoomName.Location = new System.Drawing.Point(28, 45);
            this.txtRoomName.MaxLength = 0;
            this.txtRoomName.Name = "txtRoomName";
            this.txtRoomName.PasswordChar = '\0';
            this.txtRoomName.ReadOnly = false;
            this.txtRoomName.Size = new System.Drawing.Size(389, 21);
            this.txtRoomName.TabIndex = 2;
            this.txtRoomName.TextTrim = "";
            // 
            // txtRoomID
            // 
            this.txtRoomID.AllowNull = true;
            this.txtRoomID.Caption = "Mã phòng:";
            this.txtRoomID.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtRoomID.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtRoomID.EditorLeft = 100;
            this.txtRoomID.EditValue = null;
            this.txtRoomID.EditValueDouble = null;
            this.txtRoomID.EditValueInt32 = null;
            this.txtRoomID.EnterMoveNext = true;
            this.txtRoomID.FontSize = 9F;
            this.txtRoomID.Location = new System.Drawing.Point(28, 18);
            this.txtRoomID.MaxLength = 0;
            this.txtRoomID.Name = "txtRoomID";
            this.txtRoomID.PasswordChar = '\0';
            this.txtRoomID.ReadOnly = false;
            this.txtRoomID.Size = new System.Drawing.Size(389, 21);
            this.txtRoomID.TabIndex = 1;
            this.txtRoomID.TextTrim = "";
            // 
            // frmRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 428);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmRoom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Quản lý phòng";
            this.Load += new System.EventHandler(this.frmRoom_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRoom_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSubject)).EndInit();
            this.mnuPopupSubject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowDuplicateScheduling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowTestScheduling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowScheduling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPracticeRoom.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private global::Control.DgGridControl gcData;
        private global::Control.DgGridView gvData;
        private global::Control.DgTabControl tcData;
        private global::Control.DgTabPage tpList;
        private global::Control.DgTabPage tpDetail;
        private global::Control.DgButton btnAdd;
        private global::Control.DgButton btnDelete;
        private global::Control.DgButton btnEdit;
        private global::Control.DgButton btnClose;
        private global::Control.DgButton btnCancel;
        private global::Control.DgButton btnSaveEdit;
        private global::Control.UTextEdit txtRoomName;
        private global::Control.UTextEdit txtRoomID;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private global::Control.ULookUpEdit lookupAreaID;
        private global::Control.UCalcEdit calcSizeForLearning;
        private global::Control.UCalcEdit calcSizeForTesting;
        private global::Control.DgCheckEdit chkIsPracticeRoom;
        private global::Control.DgCheckEdit chkAllowScheduling;
        private global::Control.UTextEdit txtDescription;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private global::Control.DgButton btnPrint;
        private global::Control.DgGridControl gcSubject;
        private global::Control.DgGridView gvSubject;
        private System.Windows.Forms.ContextMenuStrip mnuPopupSubject;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAddSubject;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDeleteSubject;
        private global::Control.DgCheckEdit chkAllowTestScheduling;
        private global::Control.DgCheckEdit chkAllowDuplicateScheduling;
        private global::Control.UGridLookUpEdit lookupDepartmentID;
    }
}
