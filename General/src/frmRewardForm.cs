/*
 * Shows records that each have a code, a name and a description, in a two-tab window: a grid list
 * on one tab and an editor on the other. Loading starts worker threads. LoadData marshals back to
 * the UI thread, fills the grid from GEN_RewardForm.Search and reselects the last handled entry.
 * ShowEditForm loads one record into itemRewardFormEditing and opens the detail tab, where
 * SaveEditForm writes the record back through Add or Update; DeleteData removes the selected grid
 * rows one by one. Two fields hold the shared state. bolIsEditing decides which tab may be shown
 * and which keys act, so it must change before each tab switch. itemRewardFormEditing carries the
 * current record and its code between editing, saving, deleting and reloading.
 */
namespace General
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using Control;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using General.Properties;
    using GeneralObject;
    using GeneralService;
    using Global;
    using Libs;
    using Service;

    public class frmRewardForm : FormBase, IForm
    {
        /// <summary>
        /// True only while the detail tab is meant to be shown. ShowEditForm sets it and the cancel
        /// and save handlers clear it, while the tab-change and KeyDown handlers read it.
        /// </summary>
        private bool bolIsEditing = false;
        private DgButton btnAdd;
        private DgButton btnCancel;
        private DgButton btnClose;
        private DgButton btnDelete;
        private DgButton btnEdit;
        private DgButton btnSaveEdit;
        private IContainer components = null;
        private DgGridControl gcData;
        /// <summary>
        /// Replaced by a new object on every ShowEditForm. DeleteData reuses it, and LoadData reads
        /// its RewardFormID to pick the row to reselect.
        /// </summary>
        private GEN_RewardForm itemRewardFormEditing = new GEN_RewardForm();
        public const string PERMISSION_ADD = "GEN_RewardForm_Add";
        public const string PERMISSION_DELETE = "GEN_RewardForm_Delete";
        public const string PERMISSION_EDIT = "GEN_RewardForm_Edit";
        public const string PERMISSION_VIEW = "GEN_RewardForm_View";
        private static frmRewardForm _instance = null;

        /// <summary>
        /// Lazily creates one shared form, which Run hands to FormManager.
        /// </summary>
        public static frmRewardForm Instance
        {
            get
            {
                // A closed form is disposed, so the next access builds a new form instead of
                // handing back the dead one.
                if (_instance == null || _instance.IsDisposed)
                {
                    frmRewardForm form1 = new frmRewardForm();
                    _instance = form1;
                }
                return _instance;
            }
        }

        public frmRewardForm()
        {
            this.InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cleared before the tab switch, otherwise tcData_SelectedPageChanging would cancel
            // the move back to the list.
            this.bolIsEditing = false;
            this.tcData.SelectedTabPage = this.tpList;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // The delete may leave no focused row, for example when every row was removed, so
                // Edit is enabled only if one remains.
                this.mnuItemEdit.Enabled = this.btnEdit.Enabled = this.gvData.GetFocusedDataRow() != null;
                // Set after any confirmed delete, including one that stopped early on a failed
                // row.
                GEN_RewardFormService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Also reached by a grid double-click, the Edit menu item and F2. With no focused row
            // nothing happens.
            DataRow focusedDataRow = this.gvData.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                this.ShowEditForm(focusedDataRow["RewardFormID"].ToString());
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so nothing is saved while validation fails and the form stays
            // on the detail page.
            if (this.IsValidEditForm() && this.SaveEditForm())
            {
                this.bolIsEditing = false;
                // Invoke in LoadData waits for the UI thread, which is busy in this handler. The
                // grid refresh therefore runs only after the tab switch below and this handler
                // have finished, and it reselects the code just saved.
                new Thread(new ThreadStart(this.LoadData)).Start();
                this.tcData.SelectedTabPage = this.tpList;
                // Lets the rest of the system know the reward form data has changed.
                GEN_RewardFormService.HaveNewData = true;
            }
        }

        private void CheckPermission()
        {
            // Only Add and the Edit caption are set here. Delete is enabled in
            // gvData_SelectionChanged, and Edit is enabled in LoadData once a row is focused.
            this.mnuItemAdd.Enabled = this.btnAdd.Enabled = UserSession.HasPermission("GEN_RewardForm_Add");
            // Without edit rights the button reads "Xem", and ShowEditForm disables saving for
            // existing entries.
            this.mnuItemEdit.Text = this.btnEdit.Text = UserSession.HasPermission("GEN_RewardForm_Edit") ? "Sửa" : "Xem";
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
        /// Walks the selection from last to first, so removing a grid row does not shift the
        /// handles of rows still to be deleted. Stops at the first failed delete; the rows before
        /// it in the selection stay in the grid. itemRewardFormEditing is reused as the carrier, so
        /// its RewardFormID ends as the last ID attempted.
        /// </summary>
        private bool DeleteData()
        {
            // These are grid row handles. Example: a selection of 5, 2 and 8 sorts to 2, 5 and 8,
            // and rows are deleted in the order 8, 5, 2.
            int[] selectedRows = this.gvData.GetSelectedRows();
            Array.Sort(selectedRows);
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                DataRow dataRow = this.gvData.GetDataRow(selectedRows[i]);
                this.itemRewardFormEditing.RewardFormID = dataRow["RewardFormID"].ToString();
                // Delete acts on the code just copied into the shared object, not on the grid row
                // itself.
                if (this.itemRewardFormEditing.Delete())
                {
                    this.gvData.DeleteRow(selectedRows[i]);
                    continue;
                }
                ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                break;
            }
            return true;
        }

        /// <summary>
        /// Runs for the whole form because KeyPreview is true. F3 and F4 both delete, and F7 does
        /// nothing. Every key except F1 is gated on bolIsEditing, so list actions are ignored on
        /// the detail page and save or cancel only apply there.
        /// </summary>
        private void frmRewardForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+F2 or Ctrl+F5 match no case and are ignored
            // here.
            switch (e.KeyData)
            {
                case Keys.F1:
                    base.ShowToolTip();
                    return;

                case Keys.F2:
                    if (!this.bolIsEditing)
                    {
                        this.btnEdit_Click(sender, null);
                    }
                    return;

                case Keys.F3:
                case Keys.F4:
                    // btnDelete.Enabled already combines a non-empty selection with the delete
                    // permission, so the key obeys the same rule as the button.
                    if (this.btnDelete.Enabled && !this.bolIsEditing)
                    {
                        this.btnDelete_Click(sender, null);
                    }
                    return;

                case Keys.F5:
                    if (!this.bolIsEditing)
                    {
                        this.mnuItemRefresh_Click(sender, null);
                    }
                    return;

                case Keys.F6:
                    // btnSaveEdit.Enabled was set in ShowEditForm from the Add or Edit permission,
                    // so F6 cannot save what the button could not.
                    if (this.btnSaveEdit.Enabled && this.bolIsEditing)
                    {
                        this.btnSaveEdit_Click(sender, null);
                    }
                    return;

                case Keys.F7:
                    return;

                case Keys.F8:
                    if (this.btnAdd.Enabled && !this.bolIsEditing)
                    {
                        this.btnAdd_Click(sender, null);
                    }
                    return;

                case Keys.Escape:
                    if (this.bolIsEditing)
                    {
                        this.btnCancel_Click(sender, null);
                    }
                    return;
            }
        }

        private void frmRewardForm_Load(object sender, EventArgs e)
        {
            // Both threads only reach the grid through Invoke, which has to wait until this
            // handler returns. CheckPermission and SetToolTip therefore run before the grid is
            // filled.
            new Thread(new ThreadStart(this.LoadReferenceData)).Start();
            new Thread(new ThreadStart(this.LoadData)).Start();
            this.CheckPermission();
            base.SetToolTip();
        }

        /// <summary>
        /// Reapplies SetOrder after every user sort, just as LoadData does after each reload.
        /// </summary>
        private void gvData_EndSorting(object sender, EventArgs e)
        {
            this.gvData.SetOrder("Order");
        }

        private void gvData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Delete needs both a non-empty selection and the delete permission.
            this.mnuItemDelete.Enabled = this.btnDelete.Enabled = (this.gvData.SelectedRowsCount > 0) && UserSession.HasPermission("GEN_RewardForm_Delete");
        }

        /// <summary>
        /// Builds both tab pages and wires the events. A grid double-click and the Edit menu item
        /// go to btnEdit_Click, the other menu items reuse the button handlers, and KeyPreview lets
        /// frmRewardForm_KeyDown see keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmRewardForm));
            this.gcData = new DgGridControl();
            this.mnuPopupGrid = new ContextMenuStrip(this.components);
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
            this.txtDescription = new URichTextEdit();
            this.btnCancel = new DgButton();
            this.btnSaveEdit = new DgButton();
            this.txtRewardFormName = new UTextEdit();
            this.txtRewardFormID = new UTextEdit();
            ((ISupportInitialize) this.gcData).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((ISupportInitialize) this.gvData).BeginInit();
            ((ISupportInitialize) this.tcData).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            base.SuspendLayout();
            this.gcData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new Point(-1, -1);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new Size(0x266, 0x113);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new BaseView[] { this.gvData });
            this.gcData.DoubleClick += new EventHandler(this.btnEdit_Click);
            this.mnuPopupGrid.Items.AddRange(new ToolStripItem[] { this.mnuItemAdd, this.mnuItemDelete, this.mnuItemEdit, this.mnuItemSave, this.toolStripSeparator3, this.mnuItemRefresh, this.toolStripSeparator1, this.mnuItemExportToExcel, this.toolStripSeparator2, this.mnuItemClose });
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new Size(180, 0xb0);
            this.mnuItemAdd.Image = Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = Keys.F8;
            this.mnuItemAdd.Size = new Size(0xb3, 0x16);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new EventHandler(this.btnAdd_Click);
            this.mnuItemDelete.Image = Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = Keys.F4;
            this.mnuItemDelete.Size = new Size(0xb3, 0x16);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new EventHandler(this.btnDelete_Click);
            this.mnuItemEdit.Image = Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = Keys.F2;
            this.mnuItemEdit.Size = new Size(0xb3, 0x16);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new EventHandler(this.btnEdit_Click);
            this.mnuItemSave.Image = (Image) manager.GetObject("mnuItemSave.Image");
            this.mnuItemSave.ImageScaling = ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = Keys.F6;
            this.mnuItemSave.Size = new Size(0xb3, 0x16);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(0xb0, 6);
            this.mnuItemRefresh.Image = (Image) manager.GetObject("mnuItemRefresh.Image");
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = Keys.F5;
            this.mnuItemRefresh.Size = new Size(0xb3, 0x16);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new EventHandler(this.mnuItemRefresh_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0xb0, 6);
            this.mnuItemExportToExcel.Image = Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = Keys.Control | Keys.E;
            this.mnuItemExportToExcel.Size = new Size(0xb3, 0x16);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new EventHandler(this.mnuItemExportToExcel_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(0xb0, 6);
            this.mnuItemClose.Image = (Image) manager.GetObject("mnuItemClose.Image");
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
            this.tcData.SelectIndex = -1;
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
            this.tpList.Text = "Danh sách hình thức khen thưởng";
            this.btnClose.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.btnClose.Image = Resources.Cancel;
            this.btnClose.Location = new Point(0x214, 280);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnEdit.Image = Resources.Edit;
            this.btnEdit.Location = new Point(0xa7, 280);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(0x4b, 0x17);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDelete.Image = Resources.Delete;
            this.btnDelete.Location = new Point(0x56, 280);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x4b, 0x17);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAdd.Image = Resources.Add;
            this.btnAdd.Location = new Point(5, 280);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x4b, 0x17);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtRewardFormName);
            this.tpDetail.Controls.Add(this.txtRewardFormID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new Size(0x265, 0x135);
            this.tpDetail.Text = "Chi tiết hình thức khen thưởng";
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.Location = new Point(0x1c, 0x4c);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(0x233, 0x6b);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.TextTrim = "";
            this.btnCancel.Image = Resources.Undo;
            this.btnCancel.Location = new Point(0xd1, 0xc1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSaveEdit.Image = Resources.Save;
            this.btnSaveEdit.Location = new Point(0x80, 0xc1);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new Size(0x4b, 0x17);
            this.btnSaveEdit.TabIndex = 2;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new EventHandler(this.btnSaveEdit_Click);
            this.txtRewardFormName.Caption = "Tên hình thức";
            this.txtRewardFormName.EditorLeft = 100;
            this.txtRewardFormName.EditValue = null;
            this.txtRewardFormName.EditValueInt32 = null;
            this.txtRewardFormName.Location = new Point(0x1c, 50);
            this.txtRewardFormName.MaxLength = 0;
            this.txtRewardFormName.Name = "txtRewardFormName";
            this.txtRewardFormName.PasswordChar = '\0';
            this.txtRewardFormName.ReadOnly = false;
            this.txtRewardFormName.Size = new Size(0x233, 0x15);
            this.txtRewardFormName.TabIndex = 1;
            this.txtRewardFormName.TextTrim = "";
            this.txtRewardFormID.Caption = "Mã hình thức";
            this.txtRewardFormID.EditorLeft = 100;
            this.txtRewardFormID.EditValue = null;
            this.txtRewardFormID.EditValueInt32 = null;
            this.txtRewardFormID.Location = new Point(0x1c, 0x18);
            this.txtRewardFormID.MaxLength = 0;
            this.txtRewardFormID.Name = "txtRewardFormID";
            this.txtRewardFormID.PasswordChar = '\0';
            this.txtRewardFormID.ReadOnly = false;
            this.txtRewardFormID.Size = new Size(0x233, 0x15);
            this.txtRewardFormID.TabIndex = 0;
            this.txtRewardFormID.TextTrim = "";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x26b, 0x14f);
            base.Controls.Add(this.tcData);
            base.HelpButton = true;
            base.KeyPreview = true;
            base.Name = "frmRewardForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "Hình thức khen thưởng";
            base.Load += new EventHandler(this.frmRewardForm_Load);
            base.KeyDown += new KeyEventHandler(this.frmRewardForm_KeyDown);
            ((ISupportInitialize) this.gcData).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((ISupportInitialize) this.gvData).EndInit();
            ((ISupportInitialize) this.tcData).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public void Run(bool isShowDialog)
        {
            // Hands over the shared Instance rather than this object, so every Run uses the same
            // form until it is disposed.
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// Whitespace-only input counts as empty. The code is checked before the name, and focus
        /// moves to the first failing box.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (this.txtRewardFormID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã hình thức khen thưởng!");
                this.txtRewardFormID.Focus();
                return false;
            }
            if (this.txtRewardFormName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên hình thức khen thưởng!");
                this.txtRewardFormName.Focus();
                return false;
            }
            return true;
        }

        public void LoadData()
        {
            // LoadData is started on worker threads, and grid controls may only be touched on the
            // UI thread, so the call re-enters itself there through Invoke.
            if (base.InvokeRequired)
            {
                // Invoke is synchronous, so the worker thread blocks until the UI thread has
                // finished the reload.
                base.Invoke(new MethodInvoker(this.LoadData));
            }
            else
            {
                GEN_RewardForm gEN_RewardForm = new GEN_RewardForm();
                // Search returns a table or null. On null the grid keeps its previous DataSource,
                // and only an error is shown.
                DataTable objData = gEN_RewardForm.Search();
                if (objData != null)
                {
                    this.gcData.DataSource = objData;
                    SYS_GridColumnService.InitGridColumn(this.gvData, "GEN_RewardForm");
                    // Reselects the entry last added, edited or deleted, using the ID still held
                    // in itemRewardFormEditing.
                    this.gvData.SearchAndSelectRow("RewardFormID", this.itemRewardFormEditing.RewardFormID);
                    this.gvData.SetOrder("Order");
                    // An empty table leaves no focused row, so Edit and its menu item end up
                    // disabled.
                    this.mnuItemEdit.Enabled = this.btnEdit.Enabled = this.gvData.GetFocusedDataRow() != null;
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        /// <summary>
        /// The body is empty, so the thread that frmRewardForm_Load starts for it ends at once, and
        /// the Refresh call does nothing.
        /// </summary>
        public void LoadReferenceData()
        {
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            this.gvData.QuickExportToExcel();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Reruns the whole Load handler, which starts both threads again and reapplies
            // permissions and tooltips. LoadReferenceData therefore runs twice per refresh.
            this.RefreshReferenceData();
            this.frmRewardForm_Load(sender, e);
        }

        public void RefreshReferenceData()
        {
            this.LoadReferenceData();
        }

        /// <summary>
        /// A read-only code box means edit mode. The key then stays as loaded by Get, and only
        /// UpdatedUser is stamped. Otherwise the typed code becomes the key and CreatedUser is
        /// stamped. A failed Add or Update falls through to the single error message.
        /// </summary>
        private bool SaveEditForm()
        {
            // Name and description are copied on both branches, so an update also writes back any
            // changes made to them.
            this.itemRewardFormEditing.RewardFormName = this.txtRewardFormName.TextTrim;
            this.itemRewardFormEditing.Description = this.txtDescription.TextTrim;
            if (!this.txtRewardFormID.ReadOnly)
            {
                this.itemRewardFormEditing.RewardFormID = this.txtRewardFormID.TextTrim;
                this.itemRewardFormEditing.CreatedUser = UserSession.Username;
                if (this.itemRewardFormEditing.Add())
                {
                    return true;
                }
            }
            else
            {
                this.itemRewardFormEditing.UpdatedUser = UserSession.Username;
                if (this.itemRewardFormEditing.Update())
                {
                    return true;
                }
            }
            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }

        /// <summary>
        /// Starts from a fresh object so values from the previous entry never carry over. A null ID
        /// means add mode. If Get fails the method returns before the tab switch, so the list stays
        /// shown and bolIsEditing is unchanged.
        /// </summary>
        private void ShowEditForm(string RewardFormID)
        {
            this.itemRewardFormEditing = new GEN_RewardForm();
            if (RewardFormID != null)
            {
                this.itemRewardFormEditing.RewardFormID = RewardFormID;
                if (!this.itemRewardFormEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                this.btnSaveEdit.Enabled = UserSession.HasPermission("GEN_RewardForm_Edit");
                // The read-only state of the code box is how SaveEditForm later tells an edit from
                // an add, so it must be set on both branches.
                this.txtRewardFormID.ReadOnly = true;
            }
            else
            {
                this.btnSaveEdit.Enabled = UserSession.HasPermission("GEN_RewardForm_Add");
                this.txtRewardFormID.ReadOnly = false;
            }
            // In add mode the boxes take whatever values a new GEN_RewardForm starts with. In edit
            // mode they show what Get loaded.
            this.txtRewardFormID.Text = this.itemRewardFormEditing.RewardFormID;
            this.txtRewardFormName.Text = this.itemRewardFormEditing.RewardFormName;
            this.txtDescription.Text = this.itemRewardFormEditing.Description;
            // Must be set before switching tabs: tcData_SelectedPageChanging cancels any move to
            // tpDetail while bolIsEditing is false.
            this.bolIsEditing = true;
            this.tcData.SelectedTabPage = this.tpDetail;
            // Focus goes to the code box in both modes, even when that box is read-only for an
            // edit.
            this.txtRewardFormID.Focus();
        }

        /// <summary>
        /// Ties the visible tab to the mode. The list is reachable only when not editing, and the
        /// detail page only when editing, so clicking a tab header cannot leave an edit half done.
        /// </summary>
        private void tcData_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Example: Escape runs btnCancel_Click, which clears bolIsEditing and then asks for
            // tpList. The first test fails because the target is not tpDetail, and the second
            // fails because editing is off, so the switch goes ahead.
            if ((!this.bolIsEditing && (e.Page == this.tpDetail)) || (this.bolIsEditing && (e.Page == this.tpList)))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The grid's right-click menu. Its Add, Delete, Edit, Refresh, Export and Close items
        /// reuse the matching handlers, and Add, Delete and Edit share their Enabled state with the
        /// buttons.
        /// </summary>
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
        /// <summary>
        /// Multi-select is switched on in InitializeComponent, so DeleteData may remove several
        /// rows in one confirmation.
        /// </summary>
        private DgGridView gvData;
        private DgTabControl tcData;
        private DgTabPage tpList;
        private DgTabPage tpDetail;
        /// <summary>
        /// Besides showing the code, its ReadOnly state is the flag SaveEditForm uses to choose
        /// between Add and Update.
        /// </summary>
        private UTextEdit txtRewardFormID;
        private UTextEdit txtRewardFormName;
        private URichTextEdit txtDescription;
    }
}
