/*
 * Lets the user list, add, edit and delete provinces on a two-tab form: the list tab shows
 * GEN_Province.Search in a grid, and the detail tab edits one record. Loading runs on worker
 * threads, and LoadData marshals itself onto the UI thread before touching the grid. bolIsEditing
 * decides which tab may be shown and which shortcut keys act. itemProvinceEditing carries the
 * record being edited, and LoadData also uses its ProvinceID to refocus a row after a reload.
 * Saves and deletes raise GEN_ProvinceService.HaveNewData.
 */
namespace General
{
    /// <summary>
    /// frmProvince
    /// </summary>
    public class frmProvince : Global.FormBase, Global.IForm
    {
        #region " Fields "

        /// <summary>
        /// These permission names are checked through Libs.UserSession.HasPermission. ADD enables
        /// adding and saving a new record, EDIT enables saving an existing one and sets the edit
        /// caption, and DELETE enables deletion while rows are selected.
        /// </summary>
        public const string PERMISSION_ADD = "GEN_Province_Add";
        public const string PERMISSION_DELETE = "GEN_Province_Delete";
        public const string PERMISSION_EDIT = "GEN_Province_Edit";
        public const string PERMISSION_VIEW = "GEN_Province_View";
        private Control.DgGridControl gcData;
        private System.ComponentModel.IContainer components = null;
        private Control.DgButton btnAdd;
        private Control.DgButton btnClose;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSaveEdit;
        private Control.UTextEdit txtProvinceName;
        private Control.UTextEdit txtProvinceID;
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
        private Control.URichTextEdit txtDescription;
        private Control.UCalcEdit txtOrderIndex;
        private Control.DgCheckEdit chkIsDefault;
        private Control.DgCheckEdit chkIsActived;
        private Control.DgGridView gvData;
        private Control.DgTabControl tcData;
        private Control.DgTabPage tpList;
        private Control.DgTabPage tpDetail;
        private Control.DgButton btnDelete;
        private Control.DgButton btnEdit;
        /// <summary>
        /// This is true only while the detail tab is open. tcData_SelectedPageChanging and
        /// frmProvince_KeyDown both read it, so it must be set before the tab is switched.
        /// </summary>
        bool bolIsEditing = false;
        /// <summary>
        /// The record behind the detail tab. ShowEditForm replaces it, DeleteData overwrites its
        /// ProvinceID for each deleted row, and LoadData refocuses the row that matches its
        /// ProvinceID.
        /// </summary>
        GeneralObject.GEN_Province itemProvinceEditing = new GeneralObject.GEN_Province();
        #endregion " Fields "

        #region " Dispose "
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion " Dispose "

        #region " Designer generated code "

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProvince));
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.tcData = new Control.DgTabControl();
            this.tpList = new Control.DgTabPage();
            this.btnClose = new Control.DgButton();
            this.btnEdit = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.btnAdd = new Control.DgButton();
            this.tpDetail = new Control.DgTabPage();
            this.txtOrderIndex = new Control.UCalcEdit();
            this.chkIsDefault = new Control.DgCheckEdit();
            this.chkIsActived = new Control.DgCheckEdit();
            this.txtDescription = new Control.URichTextEdit();
            this.btnCancel = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.txtProvinceName = new Control.UTextEdit();
            this.txtProvinceID = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(-1, -1);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(614, 275);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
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
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(174, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::General.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(173, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::General.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(173, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::General.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(173, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(173, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(170, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(173, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(170, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::General.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(173, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(170, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(173, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            this.gvData.EndSorting += new System.EventHandler(this.gvData_EndSorting);
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 0;
            this.tcData.Size = new System.Drawing.Size(619, 335);
            this.tcData.TabIndex = 1;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(613, 309);
            this.tpList.Text = "Danh sách tỉnh thành";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::General.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(532, 280);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Image = global::General.Properties.Resources.Edit;
            this.btnEdit.Location = new System.Drawing.Point(167, 280);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Image = global::General.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(86, 280);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = global::General.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(5, 280);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.txtOrderIndex);
            this.tpDetail.Controls.Add(this.chkIsDefault);
            this.tpDetail.Controls.Add(this.chkIsActived);
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtProvinceName);
            this.tpDetail.Controls.Add(this.txtProvinceID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(613, 309);
            this.tpDetail.Text = "Chi tiết tỉnh thành";
            // 
            // txtOrderIndex
            // 
            this.txtOrderIndex.Caption = "Thứ tự hiển thị:";
            this.txtOrderIndex.EditorLeft = 100;
            this.txtOrderIndex.EditValue = 0;
            this.txtOrderIndex.EditValueInt32 = new int?(0);
            this.txtOrderIndex.Location = new System.Drawing.Point(350, 189);
            this.txtOrderIndex.MaxLength = 0;
            this.txtOrderIndex.Name = "txtOrderIndex";
            this.txtOrderIndex.ReadOnly = false;
            this.txtOrderIndex.Size = new System.Drawing.Size(241, 21);
            this.txtOrderIndex.TabIndex = 10;
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.Location = new System.Drawing.Point(233, 190);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Properties.Caption = "Mặc định";
            this.chkIsDefault.Size = new System.Drawing.Size(75, 19);
            this.chkIsDefault.TabIndex = 9;
            // 
            // chkIsActived
            // 
            this.chkIsActived.Location = new System.Drawing.Point(127, 190);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Kích hoạt";
            this.chkIsActived.Size = new System.Drawing.Size(75, 19);
            this.chkIsActived.TabIndex = 8;
            // 
            // txtDescription
            // 
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.Location = new System.Drawing.Point(28, 76);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(563, 107);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.TextTrim = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::General.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(208, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::General.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(127, 226);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 2;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtProvinceName
            // 
            this.txtProvinceName.Caption = "Tên tỉnh thành:";
            this.txtProvinceName.EditorLeft = 100;
            this.txtProvinceName.EditValue = null;
            this.txtProvinceName.EditValueInt32 = null;
            this.txtProvinceName.Location = new System.Drawing.Point(28, 50);
            this.txtProvinceName.MaxLength = 0;
            this.txtProvinceName.Name = "txtProvinceName";
            this.txtProvinceName.PasswordChar = '\0';
            this.txtProvinceName.ReadOnly = false;
            this.txtProvinceName.Size = new System.Drawing.Size(563, 21);
            this.txtProvinceName.TabIndex = 1;
            this.txtProvinceName.TextTrim = "";
            // 
            // txtProvinceID
            // 
            this.txtProvinceID.Caption = "Mã tỉnh thành:";
            this.txtProvinceID.EditorLeft = 100;
            this.txtProvinceID.EditValue = null;
            this.txtProvinceID.EditValueInt32 = null;
            this.txtProvinceID.Location = new System.Drawing.Point(28, 24);
            this.txtProvinceID.MaxLength = 0;
            this.txtProvinceID.Name = "txtProvinceID";
            this.txtProvinceID.PasswordChar = '\0';
            this.txtProvinceID.ReadOnly = false;
            this.txtProvinceID.Size = new System.Drawing.Size(563, 21);
            this.txtProvinceID.TabIndex = 0;
            this.txtProvinceID.TextTrim = "";
            // 
            // frmProvince
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 335);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmProvince";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Quản lý tỉnh thành";
            this.Load += new System.EventHandler(this.frmProvince_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProvince_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion " Designer generated code "

        #region " Contructors "
        static frmProvince _instance = null;
        
        /// <summary>
        /// Instance
        /// </summary>
        public static frmProvince Instance
        {
            get
            {
                // Created on the first read; every later read returns that same object.
                if (_instance == null) _instance = new frmProvince();
                return _instance;
            }
        }
        /// <summary>
        /// Run
        /// </summary>
        public void Run(bool isShowDialog)
        {
            // Goes through the shared Instance rather than this object, so calling Run on a
            // separately built frmProvince shows the shared one.
            Global.FormManager.Run(frmProvince.Instance, isShowDialog);
        }
        /// <summary>
        /// frmProvince
        /// </summary>
        public frmProvince()
            : base()
        {
            this.InitializeComponent();
        }
        #endregion " Contructors "

        #region " Private methods "
        /// <summary>
        /// CheckPermission
        /// </summary>
        void CheckPermission()
        {
            // The chained assignment keeps the menu item and the button in step. F8 checks
            // btnAdd.Enabled, so this also gates the shortcut.
            this.mnuItemAdd.Enabled = this.btnAdd.Enabled = Libs.UserSession.HasPermission(frmProvince.PERMISSION_ADD);
            // Without EDIT the detail tab still opens, but ShowEditForm leaves saving disabled.
            this.mnuItemEdit.Text = this.btnEdit.Text = Libs.UserSession.HasPermission(frmProvince.PERMISSION_EDIT) ? "Sửa" : "Xem";
        }
        /// <summary>
        /// LoadReferenceData
        /// </summary>
        public void LoadReferenceData()
        {
        }
        /// <summary>
        /// RefreshReferenceData
        /// </summary>
        public void RefreshReferenceData()
        {
            this.LoadReferenceData();
        }
        /// <summary>
        /// LoadData
        /// </summary>
        public void LoadData()
        {
            // frmProvince_Load and btnSaveEdit_Click call this from worker threads. Invoke
            // re-enters it on the UI thread and blocks the worker until the load finishes.
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(this.LoadData));
            }
            else
            {
                GeneralObject.GEN_Province province = new GeneralObject.GEN_Province();
                System.Data.DataTable dtbData = province.Search();
                // A null table means the query failed, and the grid then keeps its old data.
                if (dtbData != null)
                {
                    this.gcData.DataSource = dtbData;
                    Service.SYS_GridColumnService.InitGridColumn(this.gvData, "GEN_Province");
                    // After a save this focuses the saved record. After deletions,
                    // itemProvinceEditing holds the last deleted ID until ShowEditForm replaces
                    // it.
                    this.gvData.SearchAndSelectRow("ProvinceID", itemProvinceEditing.ProvinceID);
                    // gvData_EndSorting makes the same call, so it is applied again after every
                    // user sort.
                    this.gvData.SetOrder("Order");
                    // Editing needs a focused row, so an empty table disables it.
                    this.mnuItemEdit.Enabled = this.btnEdit.Enabled = (this.gvData.GetFocusedDataRow() != null);
                }
                else
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }
        /// <summary>
        /// DeleteData
        /// </summary>
        private bool DeleteData()
        {
            // Rows are removed from the highest handle down, so that removing one does not shift
            // the handles still to visit. For example, selected handles 5, 2, 8 sort to 2, 5, 8
            // and are deleted as 8, 5, 2.
            int[] selectedRows = this.gvData.GetSelectedRows();
            System.Array.Sort(selectedRows);
            for (int index = selectedRows.Length - 1; index >= 0; index--)
            {
                System.Data.DataRow drProvince = this.gvData.GetDataRow(selectedRows[index]);
                this.itemProvinceEditing.ProvinceID = drProvince["ProvinceID"].ToString();

                // A grid row is removed only after its database delete succeeds. The first failure
                // shows a message and stops the loop, leaving earlier deletions in place and the
                // lower handles untouched.
                if (this.itemProvinceEditing.Delete())
                {
                    this.gvData.DeleteRow(selectedRows[index]);
                }
                else
                {
                    Libs.ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
            }

            return true;
        }
        /// <summary>
        /// ShowEditForm
        /// </summary>
        private void ShowEditForm(string provinceID)
        {
            // A new object is created each time, so an add never starts with values left over from
            // the previous edit.
            this.itemProvinceEditing = new GeneralObject.GEN_Province();
            // Null means add mode; an ID means edit mode with that record loaded.
            if (provinceID != null)
            {
                this.itemProvinceEditing.ProvinceID = provinceID;
                if (!this.itemProvinceEditing.Get())
                {
                    // Returning here keeps the list tab shown and bolIsEditing false.
                    Libs.ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                this.btnSaveEdit.Enabled = Libs.UserSession.HasPermission(frmProvince.PERMISSION_EDIT);
                // The key can't change during an edit, and SaveEditForm reads this ReadOnly flag
                // to choose Update over Add.
                this.txtProvinceID.ReadOnly = true;
            }
            else
            {
                this.btnSaveEdit.Enabled = Libs.UserSession.HasPermission(frmProvince.PERMISSION_ADD);
                this.txtProvinceID.ReadOnly = false;
            }

            this.txtProvinceID.Text = this.itemProvinceEditing.ProvinceID;
            this.txtProvinceName.Text = this.itemProvinceEditing.ProvinceName;
            this.txtDescription.Text = this.itemProvinceEditing.Description;
            this.chkIsActived.Checked = this.itemProvinceEditing.IsActived;
            this.chkIsDefault.Checked = this.itemProvinceEditing.IsDefault;
            this.txtOrderIndex.EditValue = this.itemProvinceEditing.OrderIndex;

            // This must come before the tab switch, because tcData_SelectedPageChanging cancels a
            // move to tpDetail unless bolIsEditing is true.
            this.bolIsEditing = true;
            this.tcData.SelectedTabPage = this.tpDetail;
            this.txtProvinceID.Focus();
        }
        /// <summary>
        /// IsValidEditForm
        /// </summary>
        bool IsValidEditForm()
        {
            // Whitespace-only input counts as empty. The name is checked only after the ID passes,
            // so only one warning shows at a time.
            if (this.txtProvinceID.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập mã tỉnh thành!");
                this.txtProvinceID.Focus();
                return false;
            }
            else if (this.txtProvinceName.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập tên tỉnh thành!");
                this.txtProvinceName.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// SaveEditForm
        /// </summary>
        bool SaveEditForm()
        {
            this.itemProvinceEditing.ProvinceName = this.txtProvinceName.TextTrim;
            this.itemProvinceEditing.Description = this.txtDescription.TextTrim;
            this.itemProvinceEditing.CountryID = "VN";
            this.itemProvinceEditing.OrderIndex = this.txtOrderIndex.EditValueInt32;
            this.itemProvinceEditing.IsActived = this.chkIsActived.Checked;
            this.itemProvinceEditing.IsDefault = this.chkIsDefault.Checked;

            // ReadOnly is the add/edit flag set by ShowEditForm. The ID is taken from the box only
            // on add; on update the loaded ID is kept.
            if (this.txtProvinceID.ReadOnly == false)
            {
                this.itemProvinceEditing.ProvinceID = this.txtProvinceID.TextTrim;
                this.itemProvinceEditing.CreatedUser = Libs.UserSession.Username;
                if (this.itemProvinceEditing.Add()) return true;
            }
            else
            {
                this.itemProvinceEditing.UpdatedUser = Libs.UserSession.Username;
                if (this.itemProvinceEditing.Update()) return true;
            }

            // Reached only when Add or Update returned false.
            Libs.ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }
        #endregion " Private methods "

        #region " Event handlers "
        /// <summary>
        /// frmProvince_Load
        /// </summary>
        private void frmProvince_Load(object sender, System.EventArgs e)
        {
            // Both loads start on their own threads and return at once. CheckPermission and
            // SetToolTip run on the UI thread, possibly before the grid has data.
            new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadReferenceData)).Start();
            new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadData)).Start();
            this.CheckPermission();
            this.SetToolTip();
        }
        /// <summary>
        /// btnClose_Click
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// SelectionChanged
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row and the DELETE permission; the same flag
            // gates F3 and F4.
            this.mnuItemDelete.Enabled = this.btnDelete.Enabled = this.gvData.SelectedRowsCount > 0 && Libs.UserSession.HasPermission(frmProvince.PERMISSION_DELETE);
        }
        /// <summary>
        /// btnAdd_Click
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            this.ShowEditForm(null);
        }
        /// <summary>
        /// btnDelete_Click
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == System.Windows.Forms.DialogResult.Yes)
            {
                this.DeleteData();
                // The focused row may have been deleted, so the edit controls are re-evaluated.
                this.mnuItemEdit.Enabled = this.btnEdit.Enabled = (this.gvData.GetFocusedDataRow() != null);
                // This is set whenever the user confirmed, even if a delete failed partway
                // through.
                GeneralService.GEN_ProvinceService.HaveNewData = true;
            }
        }
        /// <summary>
        /// btnEdit_Click
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // Also reached by a double-click on the grid, the Sửa menu item and F2.
            System.Data.DataRow drData = this.gvData.GetFocusedDataRow();
            if (drData != null)
            {
                this.ShowEditForm(drData["ProvinceID"].ToString());
            }
        }
        /// <summary>
        /// btnSaveEdit_Click
        /// </summary>
        private void btnSaveEdit_Click(object sender, System.EventArgs e)
        {
            if (this.IsValidEditForm())
            {
                if (this.SaveEditForm())
                {
                    // This is cleared before the tab switch, or tcData_SelectedPageChanging would
                    // cancel the move to tpList.
                    this.bolIsEditing = false;
                    // The reload refocuses the saved row through itemProvinceEditing.ProvinceID.
                    new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadData)).Start();
                    this.tcData.SelectedTabPage = this.tpList;
                    GeneralService.GEN_ProvinceService.HaveNewData = true;
                }
            }
        }
        /// <summary>
        /// btnCancel_Click
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Same order as after a save: bolIsEditing is cleared first so the switch to tpList is
            // allowed. Unsaved input stays in the controls until ShowEditForm overwrites it.
            this.bolIsEditing = false;
            this.tcData.SelectedTabPage = this.tpList;
        }
        /// <summary>
        /// mnuItemRefresh_Click
        /// </summary>
        private void mnuItemRefresh_Click(object sender, System.EventArgs e)
        {
            this.RefreshReferenceData();
            // Re-runs the whole load path: both threads, the permission check and the tooltips.
            this.frmProvince_Load(sender, e);
        }
        /// <summary>
        /// mnuItemExportToExcel_Click
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, System.EventArgs e)
        {
            this.gvData.QuickExportToExcel();
        }
        /// <summary>
        /// tcData_SelectedPageChanging
        /// </summary>
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // && binds tighter than ||, so a change is allowed only to the tab that matches the
            // state: tpDetail while editing, tpList otherwise. A click on Chi tiết tỉnh thành from
            // the list is cancelled. Leaving the detail tab needs Trở về, Escape or a successful
            // save.
            if (this.bolIsEditing && e.Page == this.tpDetail || !this.bolIsEditing && e.Page == this.tpList) return;
            e.Cancel = true;
        }
        /// <summary>
        /// frmProvince_KeyDown
        /// </summary>
        private void frmProvince_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control. The
            // handlers are passed null event args, which none of them read.
            switch (e.KeyData)
            {
                case System.Windows.Forms.Keys.F1:
                    this.ShowToolTip();
                    break;
                case System.Windows.Forms.Keys.F2:
                    if (!this.bolIsEditing) this.btnEdit_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F3:
                case System.Windows.Forms.Keys.F4:
                    // F3 and F4 both delete, and only when the delete button is enabled and no
                    // edit is open.
                    if (this.btnDelete.Enabled && !this.bolIsEditing) this.btnDelete_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F5:
                    if (!this.bolIsEditing) this.mnuItemRefresh_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F6:
                    // F6 saves only inside the detail tab and only when saving is allowed.
                    if (this.btnSaveEdit.Enabled && this.bolIsEditing) this.btnSaveEdit_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F7:
                    break;
                case System.Windows.Forms.Keys.F8:
                    if (this.btnAdd.Enabled && !this.bolIsEditing) this.btnAdd_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.Escape:
                    if (this.bolIsEditing) this.btnCancel_Click(sender, null);
                    break;
            }
        }

        private void gvData_EndSorting(object sender, System.EventArgs e)
        {
            this.gvData.SetOrder("Order");
        }
        #endregion " Event handlers "
    }
}
