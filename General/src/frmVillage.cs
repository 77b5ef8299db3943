/*
 * Lists villages in a grid on one tab and edits a single village on a second tab, through one
 * shared form instance. The bolIsEditing flag decides which tab may be shown, and it is set or
 * cleared only by code, just before each tab switch. The itemVillageEditing object is shared by
 * edit, save, delete and reload: Get fills it, the save copies screen values into it, delete
 * stamps IDs into it, and LoadData reselects the row whose ID it holds. Loading starts on worker
 * threads that marshal back to the UI thread. Saving validates first, then inserts or updates
 * depending on whether the ID box is read-only.
 */
using System;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace General
{
    /// <summary>
    /// Thôn ấp
    /// </summary>
    public class frmVillage : Global.FormBase, Global.IForm
    {
        #region Các khai báo và khởi tạo

        #region các khai báo và khởi tạo
        /// <summary>
        /// Permission keys checked through Libs.UserSession.HasPermission. Add gates the add button
        /// and saving a new entry, Edit gates saving an existing entry and the edit button's label,
        /// and Delete gates the delete button together with a non-empty selection.
        /// </summary>
        public const string PERMISSION_ADD = "GEN_Village_Add";
        public const string PERMISSION_DELETE = "GEN_Village_Delete";
        public const string PERMISSION_EDIT = "GEN_Village_Edit";
        public const string PERMISSION_VIEW = "GEN_Village_View";

        /// <summary>
        /// Backing field for Instance, holding the one form object that every Run call shows.
        /// </summary>
        private static frmVillage _instance = null;

        /// <summary>
        /// Thể hiện duy nhất của form
        /// </summary>
        public static frmVillage Instance
        {
            get
            {
                // Created on first access; later calls return the same form.
                if (_instance == null) _instance = new frmVillage();
                return _instance;
            }
        }

        /// <summary>
        /// Hiển thị form
        /// </summary>
        public void Run(bool isShowDialog)
        {
            // Always passes the shared Instance, never a new form, so the grid, the editing flag
            // and itemVillageEditing carry over from one run to the next.
            Global.FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region các biến riêng tư
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// True while the detail tab is the active page. ShowEditForm sets it; a successful save
        /// and Cancel clear it. The tab-change handler and the hotkeys read it.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// Starts as an empty object, so the first LoadData reselects by its unset ID. Adding
        /// replaces it with a fresh object, while editing and deleting reuse it.
        /// </summary>
        private GeneralObject.GEN_Village itemVillageEditing = new GeneralObject.GEN_Village();
        #endregion

        #region các phương thức khởi tạo cho form
        public frmVillage()
        {
            InitializeComponent();
        }
        #endregion

        #region các phương thức phụ trợ cho form
        /// <summary>
        /// Kiểm tra các quyền trên form hiện hành
        /// </summary>
        private void CheckPermission()
        {
            // Both the menu item and the button are switched together, and the F8 hotkey checks
            // btnAdd.Enabled, so all three add paths follow this one check.
            mnuItemAdd.Enabled = btnAdd.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the button still opens the detail tab, labelled as view
            // only; ShowEditForm then disables Save.
            mnuItemEdit.Text = btnEdit.Text = Libs.UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        /// <summary>
        /// Nạp các dữ liệu tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            // Started from a worker thread by the Load handler. Invoke blocks that worker until
            // uWard.InitData has run on the UI thread.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
                uWard.InitData();
        }

        /// <summary>
        /// Cập nhật dữ liệu tham chiếu lên grid
        /// </summary>
        public void RefreshReferenceData()
        {
            // Runs on the calling thread with no marshaling; its callers are the refresh menu and
            // the F5 hotkey, which already run on the UI thread.
            uWard.RefrehData();
        }

        /// <summary>
        /// Nạp dữ liệu thôn ấp lên grid
        /// </summary>
        public void LoadData()
        {
            // Callers start this on a worker thread, so it re-enters itself on the UI thread; the
            // search and the grid binding both run there.
            if (InvokeRequired) { Invoke(new MethodInvoker(LoadData)); return; }
            GeneralObject.GEN_Village itemVillage = new GeneralObject.GEN_Village();
            // A fresh object is used for the search, so the shared editing object is not touched.
            // A null result counts as failure, while an empty table still binds and gives an empty
            // grid.
            DataTable dtbDataSource = itemVillage.Search();
            if (dtbDataSource != null)
            {
                gcData.DataSource = dtbDataSource;

                // Column setup is applied again after every rebind, keyed by the table name.
                Service.SYS_GridColumnService.InitGridColumn(gvData, "GEN_Village");
                
                // Refocuses the row whose ID is held in itemVillageEditing, so the row just added
                // or edited is selected after a reload.
                gvData.SearchAndSelectRow("VillageID", itemVillageEditing.VillageID);

                // With an empty table nothing is focused, so Edit stays disabled.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
            }
            else { Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!"); }
        }

        /// <summary>
        /// Xoá toàn bộ các hàng được chọn trên grid
        /// </summary>
        private bool DeleteData()
        {
            // GetSelectedRows returns row handles in selection order, so they are sorted before
            // the reverse walk. For example, a selection of {5, 2, 8} sorts to {2, 5, 8}, and rows
            // are deleted in the order 8, 5, 2.
            int[] intRows = gvData.GetSelectedRows();
            Array.Sort(intRows);
            // Walks the selected rows from last to first so that removing a row does not shift the
            // handles of the rows still to be deleted. It stops at the first failed delete, and
            // rows already deleted stay deleted.
            for (int intCount = intRows.Length - 1; intCount >= 0; intCount--)
            {
                DataRow rowCurrent = gvData.GetDataRow(intRows[intCount]);
                // This reuses the editing object, so afterwards it holds the last ID tried, and
                // the next LoadData reselects by that ID.
                itemVillageEditing.VillageID = rowCurrent["VillageID"].ToString();
                // The grid row is removed only after the database delete reports success.
                if (itemVillageEditing.Delete()) { gvData.DeleteRow(intRows[intCount]); }
                else 
                {
                    Libs.ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Hiển thị thông tin chỉnh sửa thôn ấp
        /// </summary>
        /// <param name="villageID">Mã thôn ấp</param>
        private void ShowEditForm(string villageID)
        {
            // A null ID means a new entry. An existing entry is reloaded from the database, and
            // its ID box is locked so the key cannot change.
            if (villageID != null)
            {
                itemVillageEditing.VillageID = villageID;
                // Get loads the record by the VillageID set just above. On failure the method
                // returns before the flag or the tab changes, so the list stays shown, but the
                // object already holds the new ID.
                if (!itemVillageEditing.Get())
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                // An existing entry can be saved only with edit permission. Without it the tab
                // opens with Save disabled, matching the "Xem" label set in CheckPermission.
                btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
                txtVillageID.ReadOnly = true;
            }
            else
            {
                // A fresh object, so values from the previous entry do not carry over into the new
                // one.
                itemVillageEditing = new GeneralObject.GEN_Village();
                btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
                txtVillageID.ReadOnly = false;
            }

            txtVillageID.Text = itemVillageEditing.VillageID;
            txtVillageName.Text = itemVillageEditing.VillageName;
            // The ward picker is positioned from WardID; SaveEditForm later reads it back from
            // WardEditValue.
            uWard.WardEditValue = itemVillageEditing.WardID;
            txtDescription.Text = itemVillageEditing.Description;
            chkIsActived.Checked = itemVillageEditing.IsActived;
            chkIsDefault.Checked = itemVillageEditing.IsDefault;
            txtOrderIndex.EditValue = itemVillageEditing.OrderIndex;
            txtAddMark.EditValue = itemVillageEditing.AddMark;

            // This must be set before the tab switch, because tcData_SelectedPageChanging cancels
            // any move to tpDetail while the flag is false.
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
            // Focus goes to the ID box even when it is read-only for an existing entry.
            txtVillageID.Focus();
        }

        /// <summary>
        /// Kiểm tra các thông tin nhập vào
        /// </summary>
        private bool IsValidEditForm()
        {
            // Trimmed, so whitespace-only input is rejected. Checks run in order, and the first
            // failure focuses its field.
            if (txtVillageID.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập mã thôn ấp!");
                txtVillageID.Focus();
                return false;
            }
            if (txtVillageName.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập tên thôn ấp!");
                txtVillageName.Focus();
                return false;
            }

            // The ward check runs last, so the ID and name messages come first; any message for
            // the ward comes from uWard itself.
            return uWard.IsValidData();
        }

        /// <summary>
        /// Lưu dữ liệu trên màn hình chỉnh sửa vào database
        /// </summary>
        private bool SaveEditForm()
        {
            // TextTrim gives the trimmed text, so stored values carry no leading or trailing
            // spaces.
            itemVillageEditing.VillageName = txtVillageName.TextTrim;
            itemVillageEditing.Description = txtDescription.TextTrim;
            // Runs only after IsValidEditForm, which ends with uWard.IsValidData().
            itemVillageEditing.WardID = uWard.WardEditValue.ToString();
            itemVillageEditing.IsActived = chkIsActived.Checked;
            itemVillageEditing.IsDefault = chkIsDefault.Checked;
            // The calc editors are read through their typed accessors: an integer for the order
            // index and a double for the mark.
            itemVillageEditing.OrderIndex = txtOrderIndex.EditValueInt32;
            itemVillageEditing.AddMark = txtAddMark.EditValueDouble;

            // The ID box's ReadOnly state, set in ShowEditForm, decides between insert and update.
            // The ID is taken from the screen only on insert.
            if (!txtVillageID.ReadOnly)
            {
                itemVillageEditing.VillageID = txtVillageID.TextTrim;
                itemVillageEditing.CreatedUser = Libs.UserSession.Username;
                // Add and Update report success as a bool. On failure, control falls through to
                // the error message and false, so the caller keeps the detail tab open and
                // bolIsEditing stays true for a retry.
                if (itemVillageEditing.Add()) return true;
            }
            else
            {
                itemVillageEditing.UpdatedUser = Libs.UserSession.Username;
                if (itemVillageEditing.Update()) return true;
            }
            Libs.ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }
        #endregion

        #region các phương thức thực thi trên form
        /// <summary>
        /// Load dữ liệu lên form
        /// </summary>
        private void frmVillage_Load(object sender, EventArgs e)
        {
            // Both loads start at once and may finish in either order; permissions and tooltips
            // are set without waiting for them.
            new Thread(new ThreadStart(LoadReferenceData)).Start();
            // This thread and the reference-data thread run independently, and each blocks only on
            // its own Invoke.
            new Thread(new ThreadStart(LoadData)).Start();
            // Called on every Load run, including the reruns from Refresh, so permission changes
            // show up after a refresh.
            CheckPermission();
            SetToolTip();
        }
        #endregion
        #endregion
        #region Các thao tác trên form
        /// <summary>
        /// Đóng form
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Khi thay đổi dòng được chọn trên grid
        /// </summary>
        private void gvData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Delete needs both at least one selected row and the delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = (gvData.SelectedRowsCount > 0) && Libs.UserSession.HasPermission(PERMISSION_DELETE);
        }

        /// <summary>
        /// Thêm mới thôn ấp
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A null ID tells ShowEditForm to start a blank entry with the ID box editable.
            ShowEditForm(null);
        }

        /// <summary>
        /// Xoá các thôn ấp
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes.
            if (Libs.MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // The focused row may have been deleted, so Edit is re-evaluated.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                // Marks village data as changed for GEN_VillageService after a delete.
                GeneralService.GEN_VillageService.HaveNewData = true;
            }
        }

        /// <summary>
        /// Lấy thông tin thôn ấp cần sửa
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // This handler is also wired to the grid's DoubleClick and to mnuItemEdit, so this
            // null check is what stops those paths on an empty grid.
            DataRow rowCurrent = gvData.GetFocusedDataRow();
            if (rowCurrent != null)
            {
                ShowEditForm(rowCurrent["VillageID"].ToString());
            }
        }

        /// <summary>
        /// Lưu thông tin thôn ấp vào database
        /// </summary>
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    // Cleared before switching back, because the tab handler blocks tpList while
                    // editing.
                    bolIsEditing = false;
                    // Reloads on a worker thread; LoadData marshals itself back to the UI thread.
                    new Thread(new ThreadStart(LoadData)).Start();
                    // The tab switches before the reload finishes; when LoadData completes, it
                    // refocuses the saved row by the ID held in itemVillageEditing.
                    tcData.SelectedTabPage = tpList;
                    GeneralService.GEN_VillageService.HaveNewData = true;
                }
            }
        }

        /// <summary>
        /// Trở về màn hình liệt kê các thôn ấp
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Screen values are dropped, not written back; the next ShowEditForm reloads or
            // replaces itemVillageEditing.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }
        /// <summary>
        /// Nạp dữ liệu
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            RefreshReferenceData();
            // Refresh reruns the whole Load handler, so both loads restart and permissions are
            // checked again.
            frmVillage_Load(sender, e);
        }

        /// <summary>
        /// Xuất dữ liệu trên grid ra excel
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports whatever gvData currently shows, including any auto-filter row restriction.
            gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Ngăn không cho chuyển đổi tab
        /// </summary>
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The flag pins the user to one tab, so tabs change only through the code paths that
            // set or clear it first.
            if (!bolIsEditing && e.Page == tpDetail) e.Cancel = true;
            if (bolIsEditing && e.Page == tpList) e.Cancel = true;
        }

        /// <summary>
        /// Runs for keys pressed anywhere on the form because KeyPreview is set in
        /// InitializeComponent. It matches e.KeyData exactly, so pressing a key together with a
        /// modifier such as Ctrl matches no case.
        /// </summary>
        private void frmVillage_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    // Each hotkey is guarded by the editing flag so it acts only on the tab it
                    // belongs to.
                    if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                // F3 and F4 both delete.
                case Keys.F4:
                    // Checking btnDelete.Enabled makes the hotkey follow the same selection and
                    // permission rule as the button.
                    if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    // On the detail tab, F5 only reloads the ward lists and leaves the values
                    // being edited on screen.
                    if (!bolIsEditing) mnuItemRefresh_Click(sender, null);
                    else RefreshReferenceData();
                    break;
                case Keys.F6:
                    // btnSaveEdit.Enabled was set from the add or edit permission in ShowEditForm,
                    // so F6 keeps to that rule.
                    if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null); 
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnAdd.Enabled && !bolIsEditing) btnAdd_Click(sender, null);
                    break;
                case Keys.Escape:
                    // Escape acts like the "Trở về" button, and only while editing.
                    if(bolIsEditing) btnCancel_Click(sender, null);
                    break;
            }
        }
        #endregion

        #region Windows Form Designer generated code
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

        /// <summary>
        /// Builds the two tab pages and wires the events. The context menu items call the same
        /// handlers as the buttons, the grid's DoubleClick calls btnEdit_Click, the tab control's
        /// page-changing event goes to tcData_SelectedPageChanging, and mnuItemSave starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVillage));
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
            this.txtAddMark = new Control.UCalcEdit();
            this.uWard = new UWard();
            this.txtOrderIndex = new Control.UCalcEdit();
            this.chkIsDefault = new Control.DgCheckEdit();
            this.chkIsActived = new Control.DgCheckEdit();
            this.txtDescription = new Control.URichTextEdit();
            this.btnCancel = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.txtVillageName = new Control.UTextEdit();
            this.txtVillageID = new Control.UTextEdit();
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(180, 176);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Image = global::General.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(179, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::General.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(179, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::General.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuItemEdit.Size = new System.Drawing.Size(179, 22);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(179, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.mnuItemSave.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(179, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::General.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(179, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(179, 22);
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
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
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
            this.tpList.Text = "Danh sách thôn ấp";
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
            this.tpDetail.Controls.Add(this.txtAddMark);
            this.tpDetail.Controls.Add(this.uWard);
            this.tpDetail.Controls.Add(this.txtOrderIndex);
            this.tpDetail.Controls.Add(this.chkIsDefault);
            this.tpDetail.Controls.Add(this.chkIsActived);
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtVillageName);
            this.tpDetail.Controls.Add(this.txtVillageID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(613, 309);
            this.tpDetail.Text = "Chi tiết thôn ấp";
            // 
            // txtAddMark
            // 
            this.txtAddMark.Caption = "Điểm ưu tiên:";
            this.txtAddMark.EditMask = "#.#";
            this.txtAddMark.EditorLeft = 100;
            this.txtAddMark.EditValue = 0;
            this.txtAddMark.EditValueDouble = 0D;
            this.txtAddMark.EditValueInt32 = 0;
            this.txtAddMark.Location = new System.Drawing.Point(350, 269);
            this.txtAddMark.MaxLength = 0;
            this.txtAddMark.Name = "txtAddMark";
            this.txtAddMark.ReadOnly = false;
            this.txtAddMark.Size = new System.Drawing.Size(241, 21);
            this.txtAddMark.TabIndex = 54;
            // 
            // uWard
            // 
            this.uWard.DistrictEditValue = null;
            this.uWard.EditorLeft = 100;
            this.uWard.Location = new System.Drawing.Point(28, 77);
            this.uWard.Name = "uWard";
            this.uWard.ProvinceEditValue = null;
            this.uWard.ReadOnly = false;
            this.uWard.Size = new System.Drawing.Size(563, 71);
            this.uWard.TabIndex = 17;
            this.uWard.WardEditValue = null;
            // 
            // txtOrderIndex
            // 
            this.txtOrderIndex.Caption = "Thứ tự hiển thị:";
            this.txtOrderIndex.EditMask = "";
            this.txtOrderIndex.EditorLeft = 100;
            this.txtOrderIndex.EditValue = 0;
            this.txtOrderIndex.EditValueDouble = 0D;
            this.txtOrderIndex.EditValueInt32 = 0;
            this.txtOrderIndex.Location = new System.Drawing.Point(350, 242);
            this.txtOrderIndex.MaxLength = 0;
            this.txtOrderIndex.Name = "txtOrderIndex";
            this.txtOrderIndex.ReadOnly = false;
            this.txtOrderIndex.Size = new System.Drawing.Size(241, 21);
            this.txtOrderIndex.TabIndex = 16;
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.Location = new System.Drawing.Point(233, 243);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Properties.Caption = "Mặc định";
            this.chkIsDefault.Size = new System.Drawing.Size(75, 19);
            this.chkIsDefault.TabIndex = 15;
            // 
            // chkIsActived
            // 
            this.chkIsActived.Location = new System.Drawing.Point(127, 243);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Kích hoạt";
            this.chkIsActived.Size = new System.Drawing.Size(75, 19);
            this.chkIsActived.TabIndex = 14;
            // 
            // txtDescription
            // 
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.Location = new System.Drawing.Point(28, 156);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(563, 80);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TextTrim = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::General.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(207, 273);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::General.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(126, 273);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 4;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtVillageName
            // 
            this.txtVillageName.Caption = "Tên thôn ấp";
            this.txtVillageName.EditorLeft = 100;
            this.txtVillageName.EditValue = null;
            this.txtVillageName.EditValueDouble = null;
            this.txtVillageName.EditValueInt32 = null;
            this.txtVillageName.Location = new System.Drawing.Point(28, 50);
            this.txtVillageName.MaxLength = 0;
            this.txtVillageName.Name = "txtVillageName";
            this.txtVillageName.PasswordChar = '\0';
            this.txtVillageName.ReadOnly = false;
            this.txtVillageName.Size = new System.Drawing.Size(563, 21);
            this.txtVillageName.TabIndex = 1;
            this.txtVillageName.TextTrim = "";
            // 
            // txtVillageID
            // 
            this.txtVillageID.Caption = "Mã thôn ấp";
            this.txtVillageID.EditorLeft = 100;
            this.txtVillageID.EditValue = null;
            this.txtVillageID.EditValueDouble = null;
            this.txtVillageID.EditValueInt32 = null;
            this.txtVillageID.Location = new System.Drawing.Point(28, 24);
            this.txtVillageID.MaxLength = 0;
            this.txtVillageID.Name = "txtVillageID";
            this.txtVillageID.PasswordChar = '\0';
            this.txtVillageID.ReadOnly = false;
            this.txtVillageID.Size = new System.Drawing.Size(563, 21);
            this.txtVillageID.TabIndex = 0;
            this.txtVillageID.TextTrim = "";
            // 
            // frmVillage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 335);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmVillage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Thôn ấp";
            this.Load += new System.EventHandler(this.frmVillage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVillage_KeyDown);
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

        private Control.DgGridControl gcData;
        /// <summary>
        /// Has MultiSelect enabled, so DeleteData can remove several rows in one pass, and an
        /// auto-filter row.
        /// </summary>
        private Control.DgGridView gvData;
        private Control.DgTabControl tcData;
        private Control.DgTabPage tpList;
        private Control.DgTabPage tpDetail;
        private Control.DgButton btnAdd;
        private Control.DgButton btnDelete;
        private Control.DgButton btnEdit;
        private Control.DgButton btnClose;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSaveEdit;
        private Control.UTextEdit txtVillageName;
        /// <summary>
        /// Its ReadOnly flag, set in ShowEditForm, doubles as the insert-or-update switch that
        /// SaveEditForm reads.
        /// </summary>
        private Control.UTextEdit txtVillageID;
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
        /// <summary>
        /// Read back as an integer through EditValueInt32 when saving.
        /// </summary>
        private Control.UCalcEdit txtOrderIndex;
        private Control.DgCheckEdit chkIsDefault;
        private Control.DgCheckEdit chkIsActived;
        /// <summary>
        /// Ward picker: WardEditValue carries WardID, and the control also supplies its own
        /// reference data and validation.
        /// </summary>
        private UWard uWard;
        /// <summary>
        /// Uses the edit mask #.# and is read back as a double through EditValueDouble when saving.
        /// </summary>
        private Control.UCalcEdit txtAddMark;
        #endregion
    }
}
