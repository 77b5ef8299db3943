/*
 * Runs a two-tab editor for ethnic group records: a list tab with a grid and a detail tab with
 * input fields. LoadData fills the grid from GEN_Ethnicity.Search on the UI thread. Add and Edit
 * go through ShowEditForm, which copies one GEN_Ethnicity into the fields. Save copies the fields
 * back and adds or updates, and Delete removes the selected rows one at a time. Two pieces of
 * state tie this together: bolIsEditing decides which tab may be shown and which keys act, and
 * itemEthnicityEditing holds the current record, whose ID LoadData reselects after a reload.
 */
namespace General
{
    using Control;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraTab;
    using GeneralObject;
    using GeneralService;
    using Global;
    using Libs;
    using Service;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// List and detail editor for ethnic groups, with one form shared through Instance.
    /// </summary>
    public class frmEthnicity : FormBase, IForm
    {
        /// <summary>
        /// True only while the detail tab is open for an add or edit; read by
        /// tcData_SelectedPageChanging and frmEthnicity_KeyDown to decide what is allowed.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// Current record, shared by ShowEditForm, SaveEditForm, DeleteData and LoadData;
        /// ShowEditForm replaces it on each open.
        /// </summary>
        private GEN_Ethnicity itemEthnicityEditing = new GEN_Ethnicity();
        private IContainer components = null;
        /// <summary>
        /// CheckPermission, ShowEditForm and gvData_SelectionChanged pass the same text as string
        /// literals rather than these constants, so changing a value here leaves those checks
        /// unchanged.
        /// </summary>
        public const string PERMISSION_ADD = "GEN_Ethnicity_Add";
        public const string PERMISSION_DELETE = "GEN_Ethnicity_Delete";
        public const string PERMISSION_EDIT = "GEN_Ethnicity_Edit";
        public const string PERMISSION_VIEW = "GEN_Ethnicity_View";
        private DgButton btnAdd;
        private DgButton btnCancel;
        private DgButton btnClose;
        private DgButton btnDelete;
        private DgButton btnEdit;
        private DgButton btnSaveEdit;
        private ComboBoxEdit cbxType;
        private DgCheckEdit chkIsActived;
        private DgCheckEdit chkIsDefault;
        private DgGridControl gcData;
        private DgGridView gvData;
        private DgTabControl tcData;
        private DgTabPage tpList;
        private DgTabPage tpDetail;
        private UTextEdit txtEthnicityName;
        private UTextEdit txtEthnicityID;
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemAdd;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemEdit;
        private ToolStripMenuItem mnuItemSave;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        private URichTextEdit txtDescription;
        private DgLabel dgLabel1;
        private UCalcEdit txtAddMark;
        private UCalcEdit txtOrderIndex;
        /// <summary>
        /// Backing field for Instance; null until the first access creates the form.
        /// </summary>
        private static frmEthnicity _instance = null;

        public frmEthnicity()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A null ID makes ShowEditForm open an empty record in add mode; the Add menu item and F8
        /// reach this handler too.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.ShowEditForm(null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cleared before switching back, for the same reason as in ShowEditForm.
            this.bolIsEditing = false;
            this.tcData.SelectedTabPage = this.tpList;
        }

        /// <summary>
        /// The Close menu item also reaches this handler.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Reached from the button, the Delete menu item and F3 or F4, the last two passing null
        /// event args. After a confirmed delete it sets the service's HaveNewData flag.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                this.DeleteData();
                // After deleting, focus may land on no row, so Edit stays enabled only if a row is
                // still focused.
                this.mnuItemEdit.Enabled = this.btnEdit.Enabled = this.gvData.GetFocusedDataRow() != null;
                GEN_EthnicityService.HaveNewData = true;
            }
        }

        /// <summary>
        /// Wired to the button, the Edit menu item and a double-click on the grid. With no focused
        /// row it does nothing, so F2 on an empty grid is harmless.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow focusedDataRow = this.gvData.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                this.ShowEditForm(focusedDataRow["EthnicityID"].ToString());
            }
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so SaveEditForm runs only when validation passes. On any
        /// failure the detail tab and the unsaved input stay as they are.
        /// </summary>
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (this.IsValidEditForm() && this.SaveEditForm())
            {
                this.bolIsEditing = false;
                // The reload runs after this handler returns, because LoadData marshals itself
                // back through Invoke; the tab switch below therefore happens before the grid
                // refreshes.
                new Thread(new ThreadStart(this.LoadData)).Start();
                this.tcData.SelectedTabPage = this.tpList;
                GEN_EthnicityService.HaveNewData = true;
            }
        }

        /// <summary>
        /// Add is gated on its permission. Edit stays enabled either way, and only its caption
        /// changes; its enabled state comes from the focused-row checks in LoadData and
        /// btnDelete_Click.
        /// </summary>
        private void CheckPermission()
        {
            this.mnuItemAdd.Enabled = this.btnAdd.Enabled = UserSession.HasPermission("GEN_Ethnicity_Add");
            this.mnuItemEdit.Text = this.btnEdit.Text = UserSession.HasPermission("GEN_Ethnicity_Edit") ? "Sửa" : "Xem";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Example: selected handles {5, 2, 7} sort to {2, 5, 7} and are deleted in the order 7, 5,
        /// 2. Deleting in that order keeps handles 2 and 5 valid while 7 is removed.
        /// </summary>
        private bool DeleteData()
        {
            int[] selectedRows = this.gvData.GetSelectedRows();
            Array.Sort(selectedRows);
            // Goes from the last selected handle to the first so that removing a row does not
            // shift the handles still to be visited. It stops at the first failed delete, and rows
            // already removed stay removed.
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                DataRow dataRow = this.gvData.GetDataRow(selectedRows[i]);
                // The edit object is reused to carry each delete, so its ID ends as the last
                // attempted ID, which LoadData then tries to select.
                this.itemEthnicityEditing.EthnicityID = dataRow["EthnicityID"].ToString();
                if (!this.itemEthnicityEditing.Delete())
                {
                    ErrorManager.Error("Việc xoá thông tin bị lỗi! Dân tộc đang được sử dụng!");
                    return true;
                }
                this.gvData.DeleteRow(selectedRows[i]);
            }
            return true;
        }

        /// <summary>
        /// Handlers are called directly with null event args. Each list action is guarded by
        /// !bolIsEditing, and save and cancel by bolIsEditing, so a key acts only on the tab that
        /// is showing. F7 is caught and ignored.
        /// </summary>
        private void frmEthnicity_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    base.ShowToolTip();
                    break;

                case Keys.F2:
                    if (!this.bolIsEditing)
                    {
                        this.btnEdit_Click(sender, null);
                    }
                    break;

                case Keys.F3:
                // F3 and F4 both delete. KeyPreview is on, so the form sees these keys before
                // child controls do.
                case Keys.F4:
                    if (this.btnDelete.Enabled && !this.bolIsEditing)
                    {
                        this.btnDelete_Click(sender, null);
                    }
                    break;

                case Keys.F5:
                    if (!this.bolIsEditing)
                    {
                        this.mnuItemRefresh_Click(sender, null);
                    }
                    else
                    {
                        // While editing, F5 reloads only reference data and leaves the unsaved
                        // form untouched.
                        this.RefreshReferenceData();
                    }
                    break;

                case Keys.F6:
                    if (this.btnSaveEdit.Enabled && this.bolIsEditing)
                    {
                        this.btnSaveEdit_Click(sender, null);
                    }
                    break;

                case Keys.F7:
                    break;

                case Keys.F8:
                    if (this.btnAdd.Enabled && !this.bolIsEditing)
                    {
                        this.btnAdd_Click(sender, null);
                    }
                    break;

                case Keys.Escape:
                    if (this.bolIsEditing)
                    {
                        this.btnCancel_Click(sender, null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Also rerun by mnuItemRefresh_Click. Both threads start before CheckPermission, but
        /// LoadData's grid work waits for the UI thread through Invoke, so it runs only after this
        /// handler has finished.
        /// </summary>
        private void frmEthnicity_Load(object sender, EventArgs e)
        {
            new Thread(new ThreadStart(this.LoadReferenceData)).Start();
            new Thread(new ThreadStart(this.LoadData)).Start();
            this.CheckPermission();
            base.SetToolTip();
        }

        /// <summary>
        /// Trim means an entry of only spaces counts as empty. The ID is checked first, so when
        /// both fields are blank only the ID warning shows and the ID box gets focus.
        /// </summary>
        private bool IsValidEditForm()
        {
            // Only the code and the name are required; the other fields save as entered.
            if (this.txtEthnicityID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã dân tộc!");
                this.txtEthnicityID.Focus();
                return false;
            }
            if (this.txtEthnicityName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên dân tộc!");
                this.txtEthnicityName.Focus();
                return false;
            }
            return true;
        }

        public void LoadData()
        {
            // This is started on a new thread from Load and after a save, then re-enters itself on
            // the UI thread through Invoke, so the search and all grid work run on the UI thread.
            if (this.InvokeRequired)
            {
                base.Invoke(new MethodInvoker(this.LoadData));
            }
            else
            {
                GEN_Ethnicity ethnicity = new GEN_Ethnicity();
                DataTable dtbSource = ethnicity.Search(new object[0]);
                // A null table is treated as a failed query; the grid keeps whatever it showed
                // before.
                if (dtbSource != null)
                {
                    this.gcData.DataSource = dtbSource;
                    // Run after DataSource is set, so the column setup applies to the columns of
                    // the new table.
                    SYS_GridColumnService.InitGridColumn(this.gvData, "GEN_Ethnicity");
                    // After a save this refocuses the row just saved, since itemEthnicityEditing
                    // still holds its ID.
                    this.gvData.SearchAndSelectRow("EthnicityID", this.itemEthnicityEditing.EthnicityID);
                    // This is also reapplied after every user sort in gvData_EndSorting, so keep
                    // both calls in step.
                    this.gvData.SetOrder("Order");
                    this.mnuItemEdit.Enabled = this.btnEdit.Enabled = this.gvData.GetFocusedDataRow() != null;
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        public void LoadReferenceData()
        {
        }

        /// <summary>
        /// Runs LoadReferenceData on the caller's thread, unlike Load, which starts it on a new
        /// thread.
        /// </summary>
        public void RefreshReferenceData()
        {
            this.LoadReferenceData();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            this.gvData.QuickExportToExcel();
        }

        /// <summary>
        /// Reruns the whole Load handler, so LoadReferenceData is called once here and once more on
        /// Load's thread, and permissions and tooltips are set again.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshReferenceData();
            this.frmEthnicity_Load(sender, e);
        }

        /// <summary>
        /// All fields are copied to itemEthnicityEditing before the add-or-update choice. If the
        /// call fails, the object keeps the copied values, an error is shown, and false keeps the
        /// user on the detail tab.
        /// </summary>
        private bool SaveEditForm()
        {
            this.itemEthnicityEditing.EthnicityName = this.txtEthnicityName.TextTrim;
            this.itemEthnicityEditing.Description = this.txtDescription.TextTrim;
            // The stored type is the combo index, so the order of the item list defines the
            // values: 0 is "0. Kinh", 1 is "1. Phía Nam", 2 is "2. Phía Bắc". Reordering the items
            // changes what existing records mean.
            this.itemEthnicityEditing.Type = new int?(this.cbxType.SelectedIndex);
            this.itemEthnicityEditing.AddMark = this.txtAddMark.EditValueDouble;
            this.itemEthnicityEditing.IsActived = this.chkIsActived.Checked;
            this.itemEthnicityEditing.IsDefault = this.chkIsDefault.Checked;
            this.itemEthnicityEditing.OrderIndex = this.txtOrderIndex.EditValueInt32;
            // The ID box's ReadOnly flag is the add/update switch set by ShowEditForm. Writable
            // means a new record, and read-only means an update that keeps the existing ID.
            if (!this.txtEthnicityID.ReadOnly)
            {
                this.itemEthnicityEditing.EthnicityID = this.txtEthnicityID.TextTrim;
                // Only an add sets CreatedUser; the update branch below sets UpdatedUser instead.
                this.itemEthnicityEditing.CreatedUser = UserSession.Username;
                if (this.itemEthnicityEditing.Add())
                {
                    return true;
                }
            }
            else
            {
                this.itemEthnicityEditing.UpdatedUser = UserSession.Username;
                if (this.itemEthnicityEditing.Update())
                {
                    return true;
                }
            }
            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }

        /// <summary>
        /// Always passes Instance, so repeated calls show the same form object instead of creating
        /// another.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// The parameter is the EthnicityID of the row to edit, or null for a new record; ID null
        /// or not chooses both the Save permission and the ID box's ReadOnly mode that SaveEditForm
        /// later reads.
        /// </summary>
        private void ShowEditForm(string provinceID)
        {
            // A new object for each open keeps values from an earlier edit or delete from carrying
            // over.
            this.itemEthnicityEditing = new GEN_Ethnicity();
            if (provinceID != null)
            {
                this.itemEthnicityEditing.EthnicityID = provinceID;
                // On a failed Get the method returns before any field or tab changes, but
                // itemEthnicityEditing has already been replaced by the new object.
                if (!this.itemEthnicityEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                // Saving an existing row needs Edit permission. Without it the screen only shows
                // the record, matching the "Xem" caption set in CheckPermission.
                this.btnSaveEdit.Enabled = UserSession.HasPermission("GEN_Ethnicity_Edit");
                this.txtEthnicityID.ReadOnly = true;
            }
            else
            {
                this.btnSaveEdit.Enabled = UserSession.HasPermission("GEN_Ethnicity_Add");
                this.txtEthnicityID.ReadOnly = false;
            }
            this.txtEthnicityID.Text = this.itemEthnicityEditing.EthnicityID;
            this.txtEthnicityName.Text = this.itemEthnicityEditing.EthnicityName;
            // With no stored type the combo keeps its previous selection, and a save writes that
            // index back.
            if (this.itemEthnicityEditing.Type.HasValue)
            {
                this.cbxType.SelectedIndex = this.itemEthnicityEditing.Type.Value;
            }
            this.txtDescription.Text = this.itemEthnicityEditing.Description;
            // AddMark and OrderIndex go through EditValue; SaveEditForm reads them back through
            // EditValueDouble and EditValueInt32.
            this.txtAddMark.EditValue = this.itemEthnicityEditing.AddMark;
            this.chkIsActived.Checked = this.itemEthnicityEditing.IsActived;
            this.chkIsDefault.Checked = this.itemEthnicityEditing.IsDefault;
            this.txtOrderIndex.EditValue = this.itemEthnicityEditing.OrderIndex;
            // Set before switching tabs, otherwise tcData_SelectedPageChanging cancels the switch.
            this.bolIsEditing = true;
            this.tcData.SelectedTabPage = this.tpDetail;
            this.txtEthnicityID.Focus();
        }

        /// <summary>
        /// Tabs change only through the form's own buttons: the detail tab is refused unless
        /// editing, and the list tab is refused while editing. So bolIsEditing must be set before
        /// SelectedTabPage is assigned.
        /// </summary>
        private void tcData_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (!this.bolIsEditing && (e.Page == this.tpDetail))
            {
                e.Cancel = true;
            }
            else if (this.bolIsEditing && (e.Page == this.tpList))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Reapplies the "Order" setting that LoadData also sets, after every sort the user makes.
        /// </summary>
        private void gvData_EndSorting(object sender, EventArgs e)
        {
            this.gvData.SetOrder("Order");
        }

        /// <summary>
        /// MultiSelect is on, set in InitializeComponent, so several rows can count here, and
        /// DeleteData removes them all.
        /// </summary>
        private void gvData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row and the delete permission.
            this.mnuItemDelete.Enabled = this.btnDelete.Enabled = (this.gvData.SelectedRowsCount > 0) && UserSession.HasPermission("GEN_Ethnicity_Delete");
        }

        /// <summary>
        /// Builds and wires the controls. The grid's DoubleClick and most menu items point at the
        /// button handlers, and KeyPreview sends keys to frmEthnicity_KeyDown first. cbxType starts
        /// on "0. Kinh", index 0, and tcData starts on tpList.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEthnicity));
            this.gcData = new DgGridControl();
            this.mnuPopupGrid = new ContextMenuStrip();
            this.mnuItemAdd = new ToolStripMenuItem();
            this.mnuItemDelete = new ToolStripMenuItem();
            this.mnuItemEdit = new ToolStripMenuItem();
            this.mnuItemSave = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.mnuItemRefresh = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mnuItemExportToExcel = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mnuItemClose = new ToolStripMenuItem();
            this.gvData = new DgGridView();
            this.tcData = new DgTabControl();
            this.tpList = new DgTabPage();
            this.btnClose = new DgButton();
            this.btnEdit = new DgButton();
            this.btnDelete = new DgButton();
            this.btnAdd = new DgButton();
            this.tpDetail = new DgTabPage();
            this.txtAddMark = new UCalcEdit();
            this.dgLabel1 = new DgLabel();
            this.cbxType = new ComboBoxEdit();
            this.txtDescription = new URichTextEdit();
            this.btnCancel = new DgButton();
            this.btnSaveEdit = new DgButton();
            this.txtEthnicityName = new UTextEdit();
            this.txtEthnicityID = new UTextEdit();
            this.txtOrderIndex = new UCalcEdit();
            this.chkIsDefault = new DgCheckEdit();
            this.chkIsActived = new DgCheckEdit();
            this.gcData.BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            this.gvData.BeginInit();
            this.tcData.BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.cbxType.Properties.BeginInit();
            this.chkIsDefault.Properties.BeginInit();
            this.chkIsActived.Properties.BeginInit();
            base.SuspendLayout();
            this.gcData.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new Point(-1, -1);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new Size(0x266, 0x113);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new BaseView[] { this.gvData });
            this.gcData.DoubleClick += new EventHandler(this.btnEdit_Click);
            this.mnuPopupGrid.Items.AddRange(new ToolStripItem[] { 
                this.mnuItemAdd, this.mnuItemDelete, this.mnuItemEdit, this.mnuItemSave, this.toolStripSeparator3, this.mnuItemRefresh, this.toolStripSeparator1, this.mnuItemExportToExcel, this.toolStripSeparator2, this.mnuItemClose
             });
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new Size(180, 0xb0);
            this.mnuItemAdd.Image = Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = Keys.F8;
            this.mnuItemAdd.Size = new Size(0xb3, 0x16);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new EventHandler(this.btnAdd_Click);
            this.mnuItemDelete.Image = Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = Keys.F4;
            this.mnuItemDelete.Size = new Size(0xb3, 0x16);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new EventHandler(this.btnDelete_Click);
            this.mnuItemEdit.Image = Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = Keys.F2;
            this.mnuItemEdit.Size = new Size(0xb3, 0x16);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new EventHandler(this.btnEdit_Click);
            this.mnuItemSave.Image = (Image) resources.GetObject("mnuItemSave.Image");
            this.mnuItemSave.ImageScaling = ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = Keys.F6;
            this.mnuItemSave.Size = new Size(0xb3, 0x16);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(0xb0, 6);
            this.mnuItemRefresh.Image = (Image) resources.GetObject("mnuItemRefresh.Image");
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = Keys.F5;
            this.mnuItemRefresh.Size = new Size(0xb3, 0x16);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new EventHandler(this.mnuItemRefresh_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0xb0, 6);
            this.mnuItemExportToExcel.Image = Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = Keys.E | Keys.Control;
            this.mnuItemExportToExcel.Size = new Size(0xb3, 0x16);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new EventHandler(this.mnuItemExportToExcel_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(0xb0, 6);
            this.mnuItemClose.Image = (Image) resources.GetObject("mnuItemClose.Image");
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = Keys.Control | Keys.X;
            this.mnuItemClose.Size = new Size(0xb3, 0x16);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new EventHandler(this.btnClose_Click);
            this.gvData.GridControl = this.gcData;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SelectionChanged += new SelectionChangedEventHandler(this.gvData_SelectionChanged);
            this.gvData.EndSorting += new EventHandler(this.gvData_EndSorting);
            this.tcData.Dock = DockStyle.Fill;
            this.tcData.Location = new Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 1;
            this.tcData.Size = new Size(0x26b, 0x14f);
            this.tcData.TabIndex = 1;
            this.tcData.TabPages.AddRange(new XtraTabPage[] { this.tpList, this.tpDetail });
            this.tcData.SelectedPageChanging += new TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Name = "tpList";
            this.tpList.Size = new Size(0x265, 0x135);
            this.tpList.Text = "Danh sách dân tộc";
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Image = Properties.Resources.Cancel;
            this.btnClose.Location = new Point(0x214, 280);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnEdit.Image = Properties.Resources.Edit;
            this.btnEdit.Location = new Point(0xa7, 280);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(0x4b, 0x17);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDelete.Image = Properties.Resources.Delete;
            this.btnDelete.Location = new Point(0x56, 280);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x4b, 0x17);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAdd.Image = Properties.Resources.Add;
            this.btnAdd.Location = new Point(5, 280);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x4b, 0x17);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.tpDetail.Controls.Add(this.txtOrderIndex);
            this.tpDetail.Controls.Add(this.chkIsDefault);
            this.tpDetail.Controls.Add(this.chkIsActived);
            this.tpDetail.Controls.Add(this.txtAddMark);
            this.tpDetail.Controls.Add(this.dgLabel1);
            this.tpDetail.Controls.Add(this.cbxType);
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtEthnicityName);
            this.tpDetail.Controls.Add(this.txtEthnicityID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new Size(0x265, 0x135);
            this.tpDetail.Text = "Chi tiết dân tộc";
            this.txtAddMark.Caption = "Điểm ưu tiên:";
            this.txtAddMark.EditMask = "#.#";
            this.txtAddMark.EditorLeft = 100;
            this.txtAddMark.EditValue = 0;
            this.txtAddMark.EditValueDouble = 0.0;
            this.txtAddMark.EditValueInt32 = 0;
            this.txtAddMark.Location = new Point(350, 0x102);
            this.txtAddMark.MaxLength = 0;
            this.txtAddMark.Name = "txtAddMark";
            this.txtAddMark.ReadOnly = false;
            this.txtAddMark.Size = new Size(0xf1, 0x15);
            this.txtAddMark.TabIndex = 0x54;
            this.dgLabel1.Appearance.Font = new Font("Tahoma", 9f);
            this.dgLabel1.Location = new Point(0x1c, 0x4f);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new Size(0x3e, 14);
            this.dgLabel1.TabIndex = 0x53;
            this.dgLabel1.Text = "Phân vùng:";
            this.cbxType.EditValue = "0. Kinh";
            this.cbxType.Location = new Point(0x80, 0x4e);
            this.cbxType.Name = "cbxType";
            this.cbxType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbxType.Properties.Items.AddRange(new object[] { "0. Kinh", "1. Phía Nam", "2. Phía Bắc" });
            this.cbxType.Size = new Size(0x1cf, 20);
            this.cbxType.TabIndex = 0x52;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.Location = new Point(0x1c, 0x68);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(0x233, 0x79);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.TextTrim = "";
            this.btnCancel.Image = Properties.Resources.Undo;
            this.btnCancel.Location = new Point(0xcc, 0x109);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSaveEdit.Image = Properties.Resources.Save;
            this.btnSaveEdit.Location = new Point(0x7b, 0x109);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new Size(0x4b, 0x17);
            this.btnSaveEdit.TabIndex = 2;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new EventHandler(this.btnSaveEdit_Click);
            this.txtEthnicityName.Caption = "Tên dân tộc:";
            this.txtEthnicityName.EditorLeft = 100;
            this.txtEthnicityName.EditValue = null;
            this.txtEthnicityName.EditValueDouble = null;
            this.txtEthnicityName.EditValueInt32 = null;
            this.txtEthnicityName.Location = new Point(0x1c, 50);
            this.txtEthnicityName.MaxLength = 0;
            this.txtEthnicityName.Name = "txtEthnicityName";
            this.txtEthnicityName.PasswordChar = '\0';
            this.txtEthnicityName.ReadOnly = false;
            this.txtEthnicityName.Size = new Size(0x233, 0x15);
            this.txtEthnicityName.TabIndex = 1;
            this.txtEthnicityName.TextTrim = "";
            this.txtEthnicityID.Caption = "Mã dân tộc:";
            this.txtEthnicityID.EditorLeft = 100;
            this.txtEthnicityID.EditValue = null;
            this.txtEthnicityID.EditValueDouble = null;
            this.txtEthnicityID.EditValueInt32 = null;
            this.txtEthnicityID.Location = new Point(0x1c, 0x18);
            this.txtEthnicityID.MaxLength = 0;
            this.txtEthnicityID.Name = "txtEthnicityID";
            this.txtEthnicityID.PasswordChar = '\0';
            this.txtEthnicityID.ReadOnly = false;
            this.txtEthnicityID.Size = new Size(0x233, 0x15);
            this.txtEthnicityID.TabIndex = 0;
            this.txtEthnicityID.TextTrim = "";
            this.txtOrderIndex.Caption = "Thứ tự hiển thị:";
            this.txtOrderIndex.EditMask = "";
            this.txtOrderIndex.EditorLeft = 100;
            this.txtOrderIndex.EditValue = 0;
            this.txtOrderIndex.EditValueDouble = 0.0;
            this.txtOrderIndex.EditValueInt32 = 0;
            this.txtOrderIndex.Location = new Point(350, 0xe7);
            this.txtOrderIndex.MaxLength = 0;
            this.txtOrderIndex.Name = "txtOrderIndex";
            this.txtOrderIndex.ReadOnly = false;
            this.txtOrderIndex.Size = new Size(0xf1, 0x15);
            this.txtOrderIndex.TabIndex = 0x57;
            this.chkIsDefault.Location = new Point(0xe9, 0xe8);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Properties.Caption = "Mặc định";
            this.chkIsDefault.Size = new Size(0x4b, 0x13);
            this.chkIsDefault.TabIndex = 0x56;
            this.chkIsActived.Location = new Point(0x7f, 0xe8);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Kích hoạt";
            this.chkIsActived.Size = new Size(0x4b, 0x13);
            this.chkIsActived.TabIndex = 0x55;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x26b, 0x14f);
            base.Controls.Add(this.tcData);
            base.HelpButton = true;
            base.KeyPreview = true;
            base.Name = "frmEthnicity";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "Danh sách dân tộc";
            base.Load += new EventHandler(this.frmEthnicity_Load);
            base.KeyDown += new KeyEventHandler(this.frmEthnicity_KeyDown);
            this.gcData.EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            this.gvData.EndInit();
            this.tcData.EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            this.cbxType.Properties.EndInit();
            this.chkIsDefault.Properties.EndInit();
            this.chkIsActived.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Created on first access and reused by every later call to Run.
        /// </summary>
        public static frmEthnicity Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new frmEthnicity();
                }
                return _instance;
            }
        }
    }
}
