/*
 * Maintains receipt books through two tabs: a grid listing every book returned by a search, and a
 * detail tab that edits one book at a time. Edit, save and delete all work through one shared
 * ACC_ReceiptBook object, itemReceiptBookEditing. bolIsEditing records which tab is active and is
 * changed before each programmatic tab switch. Loading runs in this order: group lookup, grid
 * data, permissions, tooltips. Saving first validates, then adds or updates, then reloads the
 * grid. A successful save, and every confirmed delete, sets ACC_ReceiptBookService.HaveNewData.
 */
namespace Account.Declaration
{
    using AccountObject;
    using AccountService;
    using Control;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using Global;
    using Libs;
    using Service;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Receipt book screen with a list tab and a detail tab. Only one instance exists, reached
    /// through Instance, and bolIsEditing decides which tab may be shown.
    /// </summary>
    public class frmReceiptBook : FormBase, IForm
    {
        /// <summary>
        /// The permission checks below repeat these strings as literals. Renaming a constant here
        /// does not change what is checked.
        /// </summary>
        public const string PERMISSION_ADD = "ACC_ReceiptBook_Add";
        public const string PERMISSION_DELETE = "ACC_ReceiptBook_Delete";
        public const string PERMISSION_EDIT = "ACC_ReceiptBook_Edit";
        public const string PERMISSION_VIEW = "ACC_ReceiptBook_View";
        /// <summary>
        /// While this is true the detail tab is locked in and the list tab cannot be selected.
        /// tcData_SelectedPageChanging enforces this.
        /// </summary>
        private bool bolIsEditing = false;
        private DgButton btnAdd;
        private DgButton btnCancel;
        private DgButton btnClose;
        private DgButton btnDelete;
        private DgButton btnEdit;
        private DgButton btnSaveEdit;
        /// <summary>
        /// Holds the total count of receipts in the book. SaveEditForm copies its EditValueInt32
        /// into TotalReceiptNo, and IsValidEditForm does not check it.
        /// </summary>
        private UCalcEdit caclTotalReceiptNo;
        private UCalcEdit calcYear;
        private DgCheckEdit chkIsActived;
        private IContainer components = null;
        /// <summary>
        /// Bound in LoadData to the table returned by the search, with gvData as its main view.
        /// </summary>
        private DgGridControl gcData;
        private DgGridView gvData;
        /// <summary>
        /// Shared by edit, save and delete. Its ReceiptBookID is also the row that LoadData tries
        /// to reselect.
        /// </summary>
        private AccountObject.ACC_ReceiptBook itemReceiptBookEditing = new AccountObject.ACC_ReceiptBook();
        /// <summary>
        /// Backing field for Instance. It stays null until the getter first runs.
        /// </summary>
        private static frmReceiptBook _instance = null;
        private ULookUpEdit lookupReceiptSegmentGroupID;
        private ToolStripMenuItem mnuItemAdd;
        private ToolStripMenuItem mnuItemClose;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemEdit;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripMenuItem mnuItemSave;
        private ContextMenuStrip mnuPopupGrid;
        private DgTabControl tcData;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private DgTabPage tpDetail;
        private DgTabPage tpList;
        private UTextEdit txtDescription;
        private UTextEdit txtReceiptBookCode;
        private UTextEdit txtReceiptBookCode2;
        private UTextEdit txtStartReceiptNo;

        /// <summary>
        /// Builds the controls only. Data, lookup contents and permissions are applied later by
        /// frmReceiptBook_Load.
        /// </summary>
        public frmReceiptBook()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Also runs from the Add menu item and from F8 in frmReceiptBook_KeyDown.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ID 0 tells ShowEditForm to start a new, empty book instead of loading one.
            this.ShowEditForm(0);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clear the flag before switching tabs, or tcData_SelectedPageChanging cancels the
            // switch back to the list.
            this.bolIsEditing = false;
            this.tcData.SelectedTabPage = this.tpList;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Also reached from the Close menu item (Ctrl+X).
            base.Close();
        }

        /// <summary>
        /// Also runs from the Delete menu item and from F3 or F4. Answering anything but Yes leaves
        /// the grid and the store untouched.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                this.DeleteData();
                // The focused row may have been deleted, so Edit is re-enabled only if a row is
                // still focused.
                this.mnuItemEdit.Enabled = this.btnEdit.Enabled = this.gvData.GetFocusedDataRow() != null;
                // Set whenever the user confirms, including when DeleteData stopped at a failure,
                // because the result of DeleteData is not checked.
                ACC_ReceiptBookService.HaveNewData = true;
            }
        }

        /// <summary>
        /// Also wired to a double click on the grid, the Edit menu item and F2. Nothing happens
        /// when no row is focused.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Returns null when the grid is empty or no row has focus, which covers a double click
            // on empty grid space.
            DataRow focusedDataRow = this.gvData.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                // The ID goes through ToString and Convert.ToInt32, so a cell that is not numeric
                // throws instead of opening the editor.
                this.ShowEditForm(Convert.ToInt32(focusedDataRow["ReceiptBookID"].ToString()));
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable table = (this.gvData.DataSource as DataView).Table;
            table.TableName = "ACC_ReceiptBook_Search";
            DataSet data = new DataSet();
            data.Tables.Add(table);
        }

        /// <summary>
        /// Also runs from F6 while editing. If validation or saving fails, the detail tab stays
        /// open and bolIsEditing stays true, so the user can correct the input.
        /// </summary>
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (this.IsValidEditForm() && this.SaveEditForm())
            {
                // The flag must drop before the tab change, for the same reason as in
                // btnCancel_Click.
                this.bolIsEditing = false;
                // Reloaded before switching tabs, so the grid shows the saved values and LoadData
                // can reselect the row whose ID is in itemReceiptBookEditing.
                this.LoadData();
                this.tcData.SelectedTabPage = this.tpList;
                ACC_ReceiptBookService.HaveNewData = true;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void CheckPermission()
        {
            // Menu item and button share one permission result. F8 reads btnAdd.Enabled, so the
            // key obeys the same rule.
            this.mnuItemAdd.Enabled = this.btnAdd.Enabled = UserSession.HasPermission("ACC_ReceiptBook_Add");
            // Edit stays reachable without the edit permission and is relabelled as view.
            // ShowEditForm then disables saving.
            this.mnuItemEdit.Text = this.btnEdit.Text = UserSession.HasPermission("ACC_ReceiptBook_Edit") ? "Sửa" : "Xem";
        }

        private bool DeleteData()
        {
            // Returns row handles, which can be several because MultiSelect is on. With no
            // selection the loop does nothing. Example: handles [5, 2, 7] sort to [2, 5, 7] and
            // are processed as 7, 5, 2.
            int[] selectedRows = this.gvData.GetSelectedRows();
            // Walk the handles from highest to lowest so that deleting a grid row does not shift the
            // handles still to be processed.
            Array.Sort(selectedRows);
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                DataRow dataRow = this.gvData.GetDataRow(selectedRows[i]);
                // This overwrites the shared editing item's ID, so the next LoadData tries to
                // reselect the last book attempted here.
                this.itemReceiptBookEditing.ReceiptBookID = new int?(Convert.ToInt32(dataRow["ReceiptBookID"].ToString()));
                if (this.itemReceiptBookEditing.Delete())
                {
                    this.gvData.DeleteRow(selectedRows[i]);
                    continue;
                }
                // Stops at the first failed delete. Rows already removed stay removed, and the
                // rest stay in the grid.
                ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                break;
            }
            // Returns true even after a failed delete. btnDelete_Click ignores the value in any
            // case.
            return true;
        }

        /// <summary>
        /// Releases designer components when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even when a child
        /// editor has focus. Each key checks bolIsEditing so it acts only on the tab it belongs to.
        /// </summary>
        private void frmReceiptBook_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    // Shows the tooltips that frmReceiptBook_Load registers through SetToolTip.
                    base.ShowToolTip();
                    return;

                case Keys.F2:
                    // Ignored while editing, because a book is already open on the detail tab.
                    if (!this.bolIsEditing)
                    {
                        this.btnEdit_Click(sender, null);
                    }
                    return;

                case Keys.F3:
                case Keys.F4:
                    // F3 and F4 both delete. btnDelete.Enabled already combines the selection
                    // check and the delete permission.
                    if ((this.btnDelete.Enabled && !this.bolIsEditing))
                    {
                        this.btnDelete_Click(sender, null);
                    }
                    return;

                case Keys.F5:
                    if (!this.bolIsEditing)
                    {
                        // Goes through the menu handler so the lookup is refreshed along with the
                        // grid.
                        this.mnuItemRefresh_Click(sender, null);
                    }
                    return;

                case Keys.F6:
                    // Save needs the detail tab to be active and the save button to be enabled.
                    // ShowEditForm enables it according to the add or edit permission.
                    if ((this.btnSaveEdit.Enabled && this.bolIsEditing))
                    {
                        this.btnSaveEdit_Click(sender, null);
                    }
                    return;

                // F7 is swallowed with no action.
                case Keys.F7:
                    return;

                case Keys.F8:
                    // Add is allowed only with the add permission and outside editing.
                    if (!this.btnAdd.Enabled || this.bolIsEditing)
                    {
                        break;
                    }
                    this.btnAdd_Click(sender, null);
                    return;

                case Keys.Escape:
                    // Escape leaves the detail tab without saving. On the list tab it does
                    // nothing.
                    if (this.bolIsEditing)
                    {
                        this.btnCancel_Click(sender, null);
                    }
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Also rerun in full by mnuItemRefresh_Click.
        /// </summary>
        private void frmReceiptBook_Load(object sender, EventArgs e)
        {
            // The group lookup is filled before any record can be opened for editing.
            this.LoadReferenceData();
            this.LoadData();
            // Runs after LoadData, so LoadData's Enabled state of the Edit button stays as it was
            // and only its text is set here.
            this.CheckPermission();
            base.SetToolTip();
        }

        private void gvData_EndSorting(object sender, EventArgs e)
        {
            // Reapplied after every user sort, as LoadData does after each load.
            this.gvData.SetOrder("Order");
        }

        private void gvData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row and the delete permission.
            this.mnuItemDelete.Enabled = this.btnDelete.Enabled = (this.gvData.SelectedRowsCount > 0) && UserSession.HasPermission("ACC_ReceiptBook_Delete");
        }

        /// <summary>
        /// Builds the list tab (grid, context menu, Add/Delete/Edit/Close) and the detail tab
        /// (editors, Save, Cancel), and wires every handler above, including a grid double click to
        /// btnEdit_Click. The grid's Save menu item is hidden and has no click handler, so saving
        /// goes through btnSaveEdit or F6. The list tab is selected at start, which matches
        /// bolIsEditing starting false.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmReceiptBook));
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
            this.btnEdit = new DgButton();
            this.btnClose = new DgButton();
            this.btnDelete = new DgButton();
            this.btnAdd = new DgButton();
            this.tpDetail = new DgTabPage();
            this.chkIsActived = new DgCheckEdit();
            this.txtStartReceiptNo = new UTextEdit();
            this.caclTotalReceiptNo = new UCalcEdit();
            this.txtDescription = new UTextEdit();
            this.btnCancel = new DgButton();
            this.btnSaveEdit = new DgButton();
            this.txtReceiptBookCode2 = new UTextEdit();
            this.txtReceiptBookCode = new UTextEdit();
            this.calcYear = new UCalcEdit();
            this.lookupReceiptSegmentGroupID = new ULookUpEdit();
            ((ISupportInitialize) this.gcData).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((ISupportInitialize) this.gvData).BeginInit();
            ((ISupportInitialize) this.tcData).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((ISupportInitialize) this.chkIsActived.Properties).BeginInit();
            base.SuspendLayout();
            this.gcData.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new Point(3, 3);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new Size(0x441, 0x1e3);
            this.gcData.TabIndex = 0;
            this.gcData.ViewCollection.AddRange(new BaseView[] { this.gvData });
            this.gcData.DoubleClick += new EventHandler(this.btnEdit_Click);
            this.mnuPopupGrid.Items.AddRange(new ToolStripItem[] { this.mnuItemAdd, this.mnuItemDelete, this.mnuItemEdit, this.mnuItemSave, this.toolStripSeparator3, this.mnuItemRefresh, this.toolStripSeparator1, this.mnuItemExportToExcel, this.toolStripSeparator2, this.mnuItemClose });
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new Size(0xb5, 0xb0);
            this.mnuItemAdd.Image = Account.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = Keys.F8;
            this.mnuItemAdd.Size = new Size(180, 0x16);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new EventHandler(this.btnAdd_Click);
            this.mnuItemDelete.Image = Account.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = Keys.F4;
            this.mnuItemDelete.Size = new Size(180, 0x16);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new EventHandler(this.btnDelete_Click);
            this.mnuItemEdit.Image = Account.Properties.Resources.Edit;
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.ShortcutKeys = Keys.F2;
            this.mnuItemEdit.Size = new Size(180, 0x16);
            this.mnuItemEdit.Text = "Sửa";
            this.mnuItemEdit.Click += new EventHandler(this.btnEdit_Click);
            this.mnuItemSave.Image = (Image) manager.GetObject("mnuItemSave.Image");
            this.mnuItemSave.ImageScaling = ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = Keys.F6;
            this.mnuItemSave.Size = new Size(180, 0x16);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(0xb1, 6);
            this.mnuItemRefresh.Image = (Image) manager.GetObject("mnuItemRefresh.Image");
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = Keys.F5;
            this.mnuItemRefresh.Size = new Size(180, 0x16);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new EventHandler(this.mnuItemRefresh_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0xb1, 6);
            this.mnuItemExportToExcel.Image = Account.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = Keys.E | Keys.Control;
            this.mnuItemExportToExcel.Size = new Size(180, 0x16);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new EventHandler(this.mnuItemExportToExcel_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(0xb1, 6);
            this.mnuItemClose.Image = (Image) manager.GetObject("mnuItemClose.Image");
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = Keys.X | Keys.Control;
            this.mnuItemClose.Size = new Size(180, 0x16);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new EventHandler(this.btnClose_Click);
            this.gvData.GridControl = this.gcData;
            this.gvData.IsSelecting = false;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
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
            this.tcData.Size = new Size(0x450, 0x220);
            this.tcData.TabIndex = 1;
            this.tcData.TabPages.AddRange(new XtraTabPage[] { this.tpList, this.tpDetail });
            this.tcData.SelectedPageChanging += new TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Name = "tpList";
            this.tpList.Size = new Size(0x44a, 0x206);
            this.tpList.Text = "Danh sách quyển sổ";
            this.btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnEdit.Image = Account.Properties.Resources.Edit;
            this.btnEdit.Location = new Point(0xdd, 0x1ec);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(0x67, 0x17);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Sửa  ";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Image = Account.Properties.Resources.Cancel;
            this.btnClose.Location = new Point(0x3dc, 0x1ec);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x67, 0x17);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDelete.Image = Account.Properties.Resources.Delete;
            this.btnDelete.Location = new Point(0x70, 0x1ec);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x67, 0x17);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAdd.Image = Account.Properties.Resources.Add;
            this.btnAdd.Location = new Point(3, 0x1ec);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x67, 0x17);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.tpDetail.Controls.Add(this.calcYear);
            this.tpDetail.Controls.Add(this.lookupReceiptSegmentGroupID);
            this.tpDetail.Controls.Add(this.chkIsActived);
            this.tpDetail.Controls.Add(this.txtStartReceiptNo);
            this.tpDetail.Controls.Add(this.caclTotalReceiptNo);
            this.tpDetail.Controls.Add(this.txtDescription);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtReceiptBookCode2);
            this.tpDetail.Controls.Add(this.txtReceiptBookCode);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new Size(0x44a, 0x206);
            this.tpDetail.Text = "Chi tiết quyển sổ";
            this.chkIsActived.Location = new Point(0x7d, 0xac);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Kích hoạt";
            this.chkIsActived.Size = new Size(0x4b, 0x13);
            this.chkIsActived.TabIndex = 7;
            this.txtStartReceiptNo.Caption = "Số bắt đầu:";
            this.txtStartReceiptNo.EditorLeft = 100;
            this.txtStartReceiptNo.EditValue = null;
            this.txtStartReceiptNo.EditValueDouble = null;
            this.txtStartReceiptNo.EditValueInt32 = null;
            this.txtStartReceiptNo.Location = new Point(30, 0x74);
            this.txtStartReceiptNo.MaxLength = 0;
            this.txtStartReceiptNo.Name = "txtStartReceiptNo";
            this.txtStartReceiptNo.PasswordChar = '\0';
            this.txtStartReceiptNo.ReadOnly = false;
            this.txtStartReceiptNo.Size = new Size(0xf8, 0x15);
            this.txtStartReceiptNo.TabIndex = 4;
            this.txtStartReceiptNo.TextTrim = "";
            this.caclTotalReceiptNo.Caption = "Tổng số:";
            this.caclTotalReceiptNo.EditMask = "";
            this.caclTotalReceiptNo.EditorLeft = 70;
            this.caclTotalReceiptNo.EditValue = 0;
            this.caclTotalReceiptNo.EditValueDouble = 0.0;
            this.caclTotalReceiptNo.EditValueInt32 = 0;
            this.caclTotalReceiptNo.Location = new Point(0x128, 0x74);
            this.caclTotalReceiptNo.MaxLength = 0;
            this.caclTotalReceiptNo.Name = "caclTotalReceiptNo";
            this.caclTotalReceiptNo.ReadOnly = false;
            this.caclTotalReceiptNo.Size = new Size(0xed, 0x15);
            this.caclTotalReceiptNo.TabIndex = 5;
            this.txtDescription.Caption = "Ghi chú:";
            this.txtDescription.EditorLeft = 100;
            this.txtDescription.EditValue = null;
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.Location = new Point(30, 0x8f);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new Size(0x1f7, 0x15);
            this.txtDescription.TabIndex = 6;
            this.txtDescription.TextTrim = "";
            this.btnCancel.Image = Account.Properties.Resources.Undo;
            this.btnCancel.Location = new Point(0xce, 0xca);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSaveEdit.Image = Account.Properties.Resources.Save;
            this.btnSaveEdit.Location = new Point(0x7d, 0xca);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new Size(0x4b, 0x17);
            this.btnSaveEdit.TabIndex = 8;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new EventHandler(this.btnSaveEdit_Click);
            this.txtReceiptBookCode2.Caption = "Ký hiệu:";
            this.txtReceiptBookCode2.EditorLeft = 100;
            this.txtReceiptBookCode2.EditValue = null;
            this.txtReceiptBookCode2.EditValueDouble = null;
            this.txtReceiptBookCode2.EditValueInt32 = null;
            this.txtReceiptBookCode2.Location = new Point(30, 0x3e);
            this.txtReceiptBookCode2.MaxLength = 0;
            this.txtReceiptBookCode2.Name = "txtReceiptBookCode2";
            this.txtReceiptBookCode2.PasswordChar = '\0';
            this.txtReceiptBookCode2.ReadOnly = false;
            this.txtReceiptBookCode2.Size = new Size(0xf8, 0x15);
            this.txtReceiptBookCode2.TabIndex = 1;
            this.txtReceiptBookCode2.TextTrim = "";
            this.txtReceiptBookCode.Caption = "Mã quyển sổ:";
            this.txtReceiptBookCode.EditorLeft = 100;
            this.txtReceiptBookCode.EditValue = null;
            this.txtReceiptBookCode.EditValueDouble = null;
            this.txtReceiptBookCode.EditValueInt32 = null;
            this.txtReceiptBookCode.Location = new Point(30, 0x23);
            this.txtReceiptBookCode.MaxLength = 0;
            this.txtReceiptBookCode.Name = "txtReceiptBookCode";
            this.txtReceiptBookCode.PasswordChar = '\0';
            this.txtReceiptBookCode.ReadOnly = false;
            this.txtReceiptBookCode.Size = new Size(0xf8, 0x15);
            this.txtReceiptBookCode.TabIndex = 0;
            this.txtReceiptBookCode.TextTrim = "";
            this.calcYear.Caption = "Năm học:";
            this.calcYear.EditMask = "";
            this.calcYear.EditorLeft = 100;
            this.calcYear.EditValue = 0;
            this.calcYear.EditValueDouble = 0.0;
            this.calcYear.EditValueInt32 = 0;
            this.calcYear.Location = new Point(0x128, 0x3e);
            this.calcYear.MaxLength = 0;
            this.calcYear.Name = "calcYear";
            this.calcYear.ReadOnly = false;
            this.calcYear.Size = new Size(0xed, 0x15);
            this.calcYear.TabIndex = 2;
            this.lookupReceiptSegmentGroupID.Caption = "Nhóm khoản thu:";
            this.lookupReceiptSegmentGroupID.DataSource = null;
            this.lookupReceiptSegmentGroupID.EditorLeft = 100;
            this.lookupReceiptSegmentGroupID.EditValue = null;
            this.lookupReceiptSegmentGroupID.Location = new Point(30, 0x59);
            this.lookupReceiptSegmentGroupID.Name = "lookupReceiptSegmentGroupID";
            this.lookupReceiptSegmentGroupID.ReadOnly = false;
            this.lookupReceiptSegmentGroupID.RowFilter = "";
            this.lookupReceiptSegmentGroupID.Size = new Size(0x1f7, 0x15);
            this.lookupReceiptSegmentGroupID.TabIndex = 3;
            this.lookupReceiptSegmentGroupID.TextEditStyle = TextEditStyles.DisableTextEditor;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x450, 0x220);
            base.Controls.Add(this.tcData);
            base.HelpButton = true;
            base.KeyPreview = true;
            base.Name = "frmReceiptBook";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "Danh sách quyển sổ";
            base.Load += new EventHandler(this.frmReceiptBook_Load);
            ((ISupportInitialize) this.gcData).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((ISupportInitialize) this.gvData).EndInit();
            ((ISupportInitialize) this.tcData).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((ISupportInitialize) this.chkIsActived.Properties).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Only the book code, start number, year and group are checked. The second code,
        /// description and total pass with any value, including a total of 0. Example: a year of
        /// 1899 fails and 1900 passes.
        /// </summary>
        private bool IsValidEditForm()
        {
            // The checks run in tab order and stop at the first failure, which gets focus.
            if (this.txtReceiptBookCode.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải mã quyển sổ!");
                this.txtReceiptBookCode.Focus();
                return false;
            }
            // An empty start number is tested before the numeric test so that each case shows its
            // own message.
            if (this.txtStartReceiptNo.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập số bắt đầu!");
                this.txtStartReceiptNo.Focus();
                return false;
            }
            // It must parse as an integer but is saved as trimmed text, so "0001" keeps its
            // leading zeros.
            if (!this.txtStartReceiptNo.EditValueInt32.HasValue)
            {
                MessageManager.Warning("Bạn phải nhập số bắt đầu là định dạng số. Ví dụ 0001 !");
                this.txtStartReceiptNo.Focus();
                return false;
            }
            int? editValueInt32 = this.calcYear.EditValueInt32;
            // The editor defaults to 0, so an untouched year fails here. Any year below 0x76c
            // (1900) is rejected.
            if (!editValueInt32.HasValue || (editValueInt32.GetValueOrDefault() < 0x76c))
            {
                MessageManager.Warning("Bạn phải nhập năm quyển sổ!");
                this.calcYear.Focus();
                return false;
            }
            // EditValue stays null until a group is picked from the lookup that LoadReferenceData
            // fills.
            if (this.lookupReceiptSegmentGroupID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn nhóm khoản thu!");
                this.lookupReceiptSegmentGroupID.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Public, so other code can reload the grid. It is called at load, after a save and by
        /// search.
        /// </summary>
        public void LoadData()
        {
            ACC_ReceiptBook book = new ACC_ReceiptBook();
            // The search gets an empty argument array, and every row it returns is bound to the
            // grid.
            DataTable table = book.Search(new object[0]);
            // A null table means the search failed. The grid then keeps whatever it showed before.
            if (table != null)
            {
                this.gcData.DataSource = table;
                // Column setup runs after the new table is bound.
                SYS_GridColumnService.InitGridColumn(this.gvData, "ACC_ReceiptBook");
                // Reselects the book last edited, saved or deleted, using the ID held in
                // itemReceiptBookEditing.
                this.gvData.SearchAndSelectRow("ReceiptBookID", this.itemReceiptBookEditing.ReceiptBookID);
                this.gvData.SetOrder("Order");
                // An empty result leaves no focused row, which disables Edit.
                this.mnuItemEdit.Enabled = this.btnEdit.Enabled = this.gvData.GetFocusedDataRow() != null;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        /// <summary>
        /// Fills the group lookup that the detail tab needs. RefreshReferenceData also calls it.
        /// </summary>
        public void LoadReferenceData()
        {
            ACC_ReceiptSegmentGroupService.InitLookUpEdit(this.lookupReceiptSegmentGroupID);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as the view currently shows it.
            this.gvData.QuickExportToExcel();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // The lookup is filled here and again inside frmReceiptBook_Load.
            this.RefreshReferenceData();
            // A refresh reruns the whole load, including the permission setup.
            this.frmReceiptBook_Load(sender, e);
        }

        /// <summary>
        /// Passes the shared Instance, not this, so calling Run on any object shows the single
        /// shared form.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// Public entry for reloading lookup data. It only delegates to LoadReferenceData.
        /// </summary>
        public void RefreshReferenceData()
        {
            this.LoadReferenceData();
        }

        /// <summary>
        /// Copies the editors into the shared object and then writes it. It is called only after
        /// IsValidEditForm succeeds.
        /// </summary>
        private bool SaveEditForm()
        {
            // Both codes are taken as raw Text. Description and start number use TextTrim, so only
            // those two lose surrounding spaces.
            this.itemReceiptBookEditing.ReceiptBookCode = this.txtReceiptBookCode.Text;
            this.itemReceiptBookEditing.ReceiptBookCode2 = this.txtReceiptBookCode2.Text;
            this.itemReceiptBookEditing.YearID = this.calcYear.EditValueInt32;
            // Validation has already ensured a group was chosen, so this value is expected to be
            // set.
            this.itemReceiptBookEditing.ReceiptSegmentGroupID = this.lookupReceiptSegmentGroupID.EditValueInt32;
            this.itemReceiptBookEditing.Description = this.txtDescription.TextTrim;
            this.itemReceiptBookEditing.StartReceiptNo = this.txtStartReceiptNo.TextTrim;
            this.itemReceiptBookEditing.TotalReceiptNo = this.caclTotalReceiptNo.EditValueInt32;
            // IsActived comes straight from the check box. A new book starts with whatever the
            // fresh object holds.
            this.itemReceiptBookEditing.IsActived = this.chkIsActived.Checked;
            
            // An ID with a value means an existing book, which is updated. Otherwise the book is
            // added. Each path stamps only its own user field.
            if (!this.itemReceiptBookEditing.ReceiptBookID.HasValue)
            {
                this.itemReceiptBookEditing.CreatedUser = UserSession.Username;
                if (this.itemReceiptBookEditing.Add())
                {
                    return true;
                }
            }
            else
            {
                this.itemReceiptBookEditing.UpdatedUser = UserSession.Username;
                if (this.itemReceiptBookEditing.Update())
                {
                    return true;
                }
            }
            // Reached only when Add or Update returns false. The message appends the object's
            // ErrorException text.
            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!" + this.itemReceiptBookEditing.ErrorException.Message);
            return false;
        }

        private void ShowEditForm(int receiptBookID)
        {
            // An ID of 0 means a new book. Any other value is loaded from the store first, and
            // nothing changes if that fails.
            if (receiptBookID != 0)
            {
                this.itemReceiptBookEditing.ReceiptBookID = new int?(receiptBookID);
                if (!this.itemReceiptBookEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                // Without the edit permission an existing book opens read-only, because the save
                // button is disabled.
                this.btnSaveEdit.Enabled = UserSession.HasPermission("ACC_ReceiptBook_Edit");
            }
            else
            {
                // A fresh object, so no ID from an earlier edit or delete leaks into the new
                // record.
                this.itemReceiptBookEditing = new AccountObject.ACC_ReceiptBook();
                this.btnSaveEdit.Enabled = UserSession.HasPermission("ACC_ReceiptBook_Add");
            }
            // For a new book these values come from a freshly constructed object. For an existing
            // one they come from Get.
            this.txtReceiptBookCode.Text = this.itemReceiptBookEditing.ReceiptBookCode;
            this.txtReceiptBookCode2.Text = this.itemReceiptBookEditing.ReceiptBookCode2;
            this.calcYear.EditValue = this.itemReceiptBookEditing.YearID;
            this.lookupReceiptSegmentGroupID.EditValue = this.itemReceiptBookEditing.ReceiptSegmentGroupID;
            // The start number is set as EditValue, so text such as "0001" keeps its leading zeros
            // when shown.
            this.txtStartReceiptNo.EditValue = this.itemReceiptBookEditing.StartReceiptNo;
            this.caclTotalReceiptNo.EditValue = this.itemReceiptBookEditing.TotalReceiptNo;
            this.txtDescription.Text = this.itemReceiptBookEditing.Description;
            this.chkIsActived.Checked = this.itemReceiptBookEditing.IsActived;
            
            // Set before selecting the detail tab, otherwise the tab change is cancelled.
            this.bolIsEditing = true;
            this.tcData.SelectedTabPage = this.tpDetail;
            // Focus starts on the book code, the first field IsValidEditForm checks.
            this.txtReceiptBookCode.Focus();
        }

        private void tcData_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Blocks tab clicks that would leave the current mode. Code changes the tab only after
            // updating bolIsEditing.
            if ((!this.bolIsEditing && (e.Page == this.tpDetail)) || (this.bolIsEditing && (e.Page == this.tpList)))
            {
                // Example: clicking the list tab while a book is open sets Cancel, so the user
                // must use Save or Cancel to leave.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns the same form on every call. Run uses it to show the screen.
        /// </summary>
        public static frmReceiptBook Instance
        {
            get
            {
                // Created on first use and reused for every later Run.
                if (_instance == null)
                {
                    _instance = new frmReceiptBook();
                }
                return _instance;
            }
        }
    }
}
