using System.ComponentModel;
using DevExpress.XtraEditors;
using Global;
using Service;
using Control;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace SimsSystem
{
    public partial class frmSchoolFreeDate : FormBase, IForm
    {
        #region Constructor
        public frmSchoolFreeDate()
        {
            InitializeComponent();
        }

        public const string PERMISSION_ADD = "SIM_SchoolFreeDate_Add";
        public const string PERMISSION_DELETE = "SIM_SchoolFreeDate_Delete";
        public const string PERMISSION_EDIT = "SIM_SchoolFreeDate_Edit";
        public const string PERMISSION_VIEW = "SIM_SchoolFreeDate_View";
        #endregion
        #region Members
        private IContainer components = null;

        #region InitializeComponent

        private DgGridControl gcData;
        private DgGridView gvData;
        private DgTabControl tcData;
        private DgTabPage tpList;
        private DgTabPage tpDetail;
        private DgButton btnAdd;
        private DgButton btnDelete;
        private DgButton btnEdit;
        private DgButton btnClose;
        private DgButton btnCancel;
        private DgButton btnSaveEdit;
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
        private DgDateEdit dtmDate;
        private DgLabel dgLabel1;
        private UTextEdit txtDescription;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchoolFreeDate));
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
            this.txtDescription = new Control.UTextEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.dtmDate = new Control.DgDateEdit();
            this.btnCancel = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtmDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmDate.Properties)).BeginInit();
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
            this.gcData.Size = new System.Drawing.Size(608, 265);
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::SimsSystem.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::SimsSystem.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::SimsSystem.Properties.Resources.Edit;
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
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::SimsSystem.Properties.Resources.excel;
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
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = -1;
            this.tcData.Size = new System.Drawing.Size(622, 299);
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
            this.tpList.Size = new System.Drawing.Size(616, 273);
            this.tpList.Text = "Danh sách ngày nghỉ của trường";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::SimsSystem.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(535, 244);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Image = global::SimsSystem.Properties.Resources.Edit;
            this.btnEdit.Location = new System.Drawing.Point(170, 244);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Image = global::SimsSystem.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(89, 244);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Image = global::SimsSystem.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(8, 244);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.dgLabel1);
            this.tpDetail.Controls.Add(this.dtmDate);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(616, 273);
            this.tpDetail.Text = "Chi tiết ngày nghỉ của trường";
            // 
            // txtDescription
            // 
            this.txtDescription.Caption = "Caption";
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.Location = new System.Drawing.Point(31, 45);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(552, 21);
            this.txtDescription.TabIndex = 10;
            this.txtDescription.TextTrim = "";
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(31, 24);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(58, 14);
            this.dgLabel1.TabIndex = 5;
            this.dgLabel1.Text = "Ngày nghỉ:";
            // 
            // dtmDate
            // 
            this.dtmDate.EditValue = new System.DateTime(2010, 11, 14, 13, 37, 34, 199);
            this.dtmDate.EditValueDateTime = new System.DateTime(2010, 11, 14, 13, 37, 34, 199);
            this.dtmDate.Location = new System.Drawing.Point(131, 22);
            this.dtmDate.Name = "dtmDate";
            this.dtmDate.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dtmDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtmDate.Properties.Appearance.Options.UseBackColor = true;
            this.dtmDate.Properties.Appearance.Options.UseFont = true;
            this.dtmDate.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Info;
            this.dtmDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dtmDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dtmDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtmDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtmDate.Properties.DisplayFormat.FormatString = "dd/MM";
            this.dtmDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtmDate.Properties.EditFormat.FormatString = "dd/MM";
            this.dtmDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtmDate.Properties.Mask.EditMask = "dd/MM";
            this.dtmDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtmDate.ReadOnly = false;
            this.dtmDate.Size = new System.Drawing.Size(100, 21);
            this.dtmDate.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::SimsSystem.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(212, 89);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::SimsSystem.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(131, 89);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 2;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // frmSchoolFreeDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 299);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmSchoolFreeDate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Quản lý ngày nghỉ của trường";
            this.Load += new System.EventHandler(this.frmSchoolFreeDate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSchoolFreeDate_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtmDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private static frmSchoolFreeDate _instance = null;
        public static frmSchoolFreeDate Instance
        {
            get
            {
                if (_instance == null) _instance = new frmSchoolFreeDate();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }

        private bool bolIsEditing = false;
        private BO.SIM_SchoolFreeDate itemSchoolFreeDateEditing = new BO.SIM_SchoolFreeDate();
        #endregion

        #region Event handlers
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = Libs.UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        /// <summary>
        /// Load danh sách lên grid
        /// </summary>
        public void LoadData()
        {
            if (InvokeRequired)
                Invoke(new System.Windows.Forms.MethodInvoker(LoadData));
            else
            {
                try
                {
                    DataAccess.SIM_SchoolFreeDateDAO daoSchoolFreeDate = new DataAccess.SIM_SchoolFreeDateDAO();
                    System.Data.DataTable tblSchoolFreeDate = daoSchoolFreeDate.Search();
                    gcData.DataSource = tblSchoolFreeDate;

                    // Update grid column user
                    SYS_GridColumnService.InitGridColumn(gvData, "SIM_SchoolFreeDate");

                    gvData.SearchAndSelectRow("Date", itemSchoolFreeDateEditing.Date);
                    mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                    CustomizeGrid();
                }
                catch (System.Exception e)
                {
                    Libs.ErrorManager.Error(e);
                    SYS_ErrorLogService.Write(Libs.Enums.ActionType.Read, "frmSchoolFreeDate->LoadData", e);
                }
            }
        }

        /// <summary>
        /// Customize grid theo format ngày/tháng
        /// </summary>
        private void CustomizeGrid()
        {
            foreach (GridColumn col in gvData.Columns)
                if (col.FieldName == "Date")
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    col.DisplayFormat.FormatString = "dd/MM";
                }
        }

        /// <summary>
        /// Xóa dữ liệu
        /// </summary>
        /// <returns>True /False: Thành công/Thất bại</returns>
        private bool DeleteData()
        {
            try
            {
                string strDeletedItems = "";

                DataAccess.SIM_SchoolFreeDateDAO daoSchoolFreeDate = new DataAccess.SIM_SchoolFreeDateDAO();
                int[] selectedRows = gvData.GetSelectedRows();
                System.Array.Sort(selectedRows);
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    System.Data.DataRow row = gvData.GetDataRow(selectedRows[i]);
                    BO.SIM_SchoolFreeDate itemSchoolFreeDate = BO.SIM_SchoolFreeDate.Parse(row);

                    daoSchoolFreeDate.Delete(itemSchoolFreeDate);

                    gvData.DeleteRow(selectedRows[i]);

                    strDeletedItems += itemSchoolFreeDate.Date + "\n\r";
                }

                if (strDeletedItems != "")
                    SYS_ActionLogService.Write(Libs.Enums.ActionType.Delete, "Xóa ngày nghỉ của trường", strDeletedItems);
                return true;
            }
            catch (System.Exception e)
            {
                Libs.ErrorManager.Error(e);
                SYS_ErrorLogService.Write(Libs.Enums.ActionType.Delete, "frmSchoolFreeDate->DeleteData", e);
                return false;
            }
        }

        /// <summary>
        /// Hiển thị form chi tiết (khi thêm hoặc sửa)
        /// </summary>
        /// <param name="item">Nếu có truyền tham số: Hiện thị thông tin của item truyền vào
        /// Nếu không: Hiển thị thống tin mặc định dùng khi thêm ngày nghỉ của trường</param>
        private void ShowEditForm(BO.SIM_SchoolFreeDate item)
        {
            try
            {
                if (item != null)
                {
                    dtmDate.EditValueDateTime = item.Date;
                    txtDescription.Text = item.Description;

                    btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);

                    itemSchoolFreeDateEditing = item;

                    dtmDate.ReadOnly = true;
                }
                else
                {
                    dtmDate.Text = "";
                    txtDescription.Text = "";

                    btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);

                    itemSchoolFreeDateEditing = new BO.SIM_SchoolFreeDate(); ;

                    dtmDate.ReadOnly = false;
                }

                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;

                dtmDate.Focus();
            }
            catch (System.Exception e)
            {
                Libs.ErrorManager.Error(e);
                SYS_ErrorLogService.Write(Libs.Enums.ActionType.Read, "frmSchoolFreeDate->ShowEditForm", e);
            }
        }

        /// <summary>
        /// Kiểm tra tính hợp lệ trước khi thêm hoặc lưu
        /// </summary>
        /// <returns>True/False: hợp lệ/ không hợp lệ</returns>
        private bool IsValidEditForm()
        {
            if (!dtmDate.EditValueDateTime.HasValue)
            {
                Libs.MessageManager.Warning("Bạn phải chọn ngày!");
                dtmDate.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lưu vào CSDL
        /// </summary>
        /// <returns>True/False: THành công /thất bại</returns>
        private bool SaveEditForm()
        {
            try
            {
                BO.SIM_SchoolFreeDate item = new BO.SIM_SchoolFreeDate();
                DataAccess.SIM_SchoolFreeDateDAO daoSchoolFreeDate = new DataAccess.SIM_SchoolFreeDateDAO();

                item.Date = dtmDate.EditValueDateTime;
                item.Date = new System.DateTime(2000, item.Date.Value.Month, item.Date.Value.Day);
                item.Description = txtDescription.Text.Trim();

                if (!itemSchoolFreeDateEditing.Date.HasValue)
                {
                    daoSchoolFreeDate.Add(item);

                    itemSchoolFreeDateEditing.Date = item.Date;

                    // Ghi log khi them. itemOld = null
                    WriteLog(null, item);
                }
                else
                {
                    daoSchoolFreeDate.Update(item);
                    // Ghi log khi sua
                    WriteLog(itemSchoolFreeDateEditing, item);
                }
                return true;
            }
            catch (System.Exception e)
            {
                Libs.ErrorManager.Error(e);
                SYS_ErrorLogService.Write(Libs.Enums.ActionType.Update, "frmSchoolFreeDate->SaveEditForm", e);
                return false;
            }
        }

        /// <summary>
        /// Cập nhật thông tin log
        /// </summary>
        /// <param name="itemOld">Đối tượng cũ</param>
        /// <param name="itemNew">Đối tượng mới</param>
        private void WriteLog(BO.SIM_SchoolFreeDate itemOld, BO.SIM_SchoolFreeDate itemNew)
        {
            string strNew;

            // Ghi log khi them moi
            if (itemOld == null)
            {
                strNew = " Ngày: [" + itemNew.Date + "]\n\r Mô tả: [" + itemNew.Description + "]";
                SYS_ActionLogService.Write(Libs.Enums.ActionType.Insert, "Thêm ngày nghỉ của trường", strNew);
            }
            // Ghi log khi chinh sua
            else
            {
                string strLog = "";

                if (itemOld.Description != itemNew.Description)
                    strLog += "Mô tả: [" + itemOld.Description + "] ->[" + itemNew.Description + "]\n\r";

                if (strLog != "")
                {
                    strLog = "Chỉnh sửa ngày nghỉ của trường: " + itemOld.Date + "-"+ itemOld.Description + ":\n\r" + strLog;
                    SYS_ActionLogService.Write(Libs.Enums.ActionType.Update, "Chỉnh sửa ngày nghỉ của trường", strLog);
                }
            }
        }
        #endregion

        #region Control events
        private void frmSchoolFreeDate_Load(object sender, System.EventArgs e)
        {
            new System.Threading.Thread(LoadData).Start();
            CheckPermission();
            SetToolTip();
        }

        // tpList
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && Libs.UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == System.Windows.Forms.DialogResult.Yes)
            {
                DeleteData();
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
            }
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            System.Data.DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
                ShowEditForm(BO.SIM_SchoolFreeDate.Parse(row));
        }

        // tpDetail
        private void btnSaveEdit_Click(object sender, System.EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    bolIsEditing = false;
                    new System.Threading.Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        // Popup
        private void mnuItemRefresh_Click(object sender, System.EventArgs e)
        {
            frmSchoolFreeDate_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, System.EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        // Tab control
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Cam khong cho chuyen tab
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        // KeyDown
        private void frmSchoolFreeDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case System.Windows.Forms.Keys.F1:
                    ShowToolTip();
                    break;
                case System.Windows.Forms.Keys.F2:
                    if (!bolIsEditing)
                        btnEdit_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F3:
                case System.Windows.Forms.Keys.F4:
                    if (btnDelete.Enabled && !bolIsEditing)
                        btnDelete_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F5:
                    if (!bolIsEditing)
                        mnuItemRefresh_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F6:
                    if (btnSaveEdit.Enabled && bolIsEditing)
                        btnSaveEdit_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F7:
                    break;
                case System.Windows.Forms.Keys.F8:
                    if (btnAdd.Enabled && !bolIsEditing)
                        btnAdd_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.Escape:
                    if (bolIsEditing)
                        btnCancel_Click(sender, null);
                    break;
            }
        }
        #endregion
    }
}
