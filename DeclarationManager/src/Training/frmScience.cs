/*
 * A WinForms screen lists SIM_Science rows in a grid on one tab page and edits a single row's ID
 * and name on a second page. Loading starts a worker thread, and that thread marshals LoadData
 * back to the UI thread, which fetches through SIM_ScienceDAO.Search and binds the result. Add and
 * Edit both go through ShowEditForm, which fills the fields, records the item in
 * itemScienceEditing, sets bolIsEditing and opens the detail page. Save validates, then calls the
 * DAO's Add or Update, writes an action log and reloads the list. The bolIsEditing flag decides
 * which tab page may be shown and which shortcut keys act, and UserSession.HasPermission checks
 * against the constants below decide which commands are enabled.
 */
#region

using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using BO;
using DataAccess;
using Global;
using Libs;
using Libs.Enums;
using Service;

#endregion

namespace DeclarationManager.Training
{
    /// <summary>
    /// The list page and the detail page are never both in use: bolIsEditing switches between them,
    /// and every entry into or out of editing must update that flag together with the selected tab
    /// page.
    /// </summary>
    public class frmScience : FormBase, IForm
    {
        #region Permission

        /// <summary>
        /// Add gates the Add commands and saving a new entry; Edit gates saving an existing entry;
        /// Delete is checked when the selection changes and again on each delete request.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_Science_Add";
        public const string PERMISSION_DELETE = "SIM_Science_Delete";
        public const string PERMISSION_EDIT = "SIM_Science_Edit";
        public const string PERMISSION_VIEW = "SIM_Science_View";

        #endregion

        #region Variables

        /// <summary>
        /// A disposed form cannot be shown again, so Instance builds a replacement whenever this
        /// reference is null or disposed.
        /// </summary>
        private static frmScience _instance;
        /// <summary>
        /// Set by ShowEditForm and cleared by a successful save or by cancel.
        /// tcData_SelectedPageChanging and frmScience_KeyDown read it to decide what is allowed.
        /// </summary>
        private bool bolIsEditing;
        /// <summary>
        /// Holds the item behind the detail page. A null ScienceID marks add mode in SaveEditForm,
        /// and its ID is the row that LoadData reselects after every reload, including reloads
        /// after a cancel.
        /// </summary>
        private SIM_Science itemScienceEditing = new SIM_Science();
        private Control.DgTabControl tcData;
        private Control.DgTabPage tpList;
        private Control.DgButton btnClose;
        private Control.DgButton btnEdit;
        private Control.DgButton btnDelete;
        private Control.DgButton btnAdd;
        private Control.DgTabPage tpDetail;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSaveEdit;
        private Control.UTextEdit txtScienceName;
        private Control.UTextEdit txtScienceID;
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
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;

        #endregion

        #region Constructor

        public frmScience()
        {
            InitializeComponent();
        }

        #endregion

        #region Public functions

        /// <summary>
        /// One shared form instance, created on first use and handed to FormManager by Run.
        /// </summary>
        public static frmScience Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmScience();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Runs on every load and refresh. The delete commands are not set here;
        /// gvData_SelectionChanged sets them from the current selection.
        /// </summary>
        private void CheckPermission()
        {
            // quyen them
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the Edit command stays available but is relabelled as a view
            // action.
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        public void LoadData()
        {
            // LoadData is started on a worker thread from the Load handler, so it re-enters itself
            // on the UI thread before touching the grid; the search therefore runs on the UI
            // thread too.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadData));
            }
            else
            {
                try
                {
                    var dao = new SIM_ScienceDAO();
                    var dt = dao.Search();
                    gcData.DataSource = dt;
                    SYS_GridColumnService.InitGridColumn(gvData, "SIM_Science");
                    // After a reload, focus goes back to the row last added or edited, matched by
                    // ScienceID.
                    gvData.SearchAndSelectRow("ScienceID", itemScienceEditing.ScienceID);
                    // Edit is enabled only when a row has focus after the rebind. Delete keeps
                    // whatever state the selection handler last gave it.
                    mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                }
                catch (Exception ex)
                {
                    // Errors are shown and logged but not rethrown. If Search fails, the grid
                    // keeps the data it was bound to before.
                    ErrorManager.Error(ex);
                    SYS_ErrorLogService.Write(ActionType.Search, "frmScience->LoadData", ex, 0);
                }
            }
        }

        private bool DeleteData()
        {
            try
            {
                String IDDelete = "";
                var dao = new SIM_ScienceDAO();
                // The handles are sorted ascending so the reverse loop below visits the highest
                // handle first. For example, a selection of 5, 2, 7 becomes 2, 5, 7 and is deleted
                // in the order 7, 5, 2.
                int[] arrIndex = gvData.GetSelectedRows();
                Array.Sort(arrIndex);
                // Rows are removed from last to first because deleting a grid row shifts the
                // handles of the rows after it; going forward would skip or misdelete rows once
                // the first one is gone.
                for (int i = arrIndex.Length - 1; i >= 0; i--)
                {
                    // The row is read and parsed before its grid row is removed. If dao.Delete
                    // throws, rows handled earlier stay deleted, this row stays in the grid, and
                    // the log below is skipped.
                    DataRow dr = gvData.GetDataRow(arrIndex[i]);
                    SIM_Science brach = SIM_Science.Parse(dr);
                    dao.Delete(brach);
                    gvData.DeleteRow(arrIndex[i]);
                    // Each deleted row adds an "ID-Name" line. Because of the reverse loop, the
                    // lines follow descending handle order.
                    IDDelete += brach.ScienceID + "-" + brach.ScienceName + "\n\r";
                }
                // The delete log is written once, after every selected row has been processed, and
                // is skipped when nothing was selected.
                if (IDDelete != "")
                {
                    SYS_ActionLogService.Write(ActionType.Delete, "Xóa khoa", IDDelete);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every delete failure shows the same message, whatever the cause; the real
                // exception goes only to the error log.
                ErrorManager.Error("Dữ liệu đã sử dụng bạn không xóa được!");
                SYS_ErrorLogService.Write(ActionType.Delete, "frmScience->DeleteData", ex, 0);
                return false;
            }
        }

        private void ShowEditForm(SIM_Science item)
        {
            try
            {
                // Hien thi thong tin
                if (item != null)
                {
                    txtScienceID.Text = item.ScienceID;
                    txtScienceName.Text = item.ScienceName;
                    // Without edit permission the form still opens, but only for viewing, since
                    // saving stays disabled.
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                    // The parsed item is kept unchanged as the "before" state; SaveEditForm builds
                    // a separate object for the new values.
                    itemScienceEditing = item;
                    // The ID is the key used for update and reselection, so it is locked while
                    // editing an existing entry and editable only for a new one.
                    txtScienceID.ReadOnly = true;
                }
                else
                {
                    txtScienceID.Text = "";
                    txtScienceName.Text = "";
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                    itemScienceEditing = new SIM_Science();
                    txtScienceID.ReadOnly = false;
                }
                // The flag must be set before switching tabs, because tcData_SelectedPageChanging
                // cancels a move to tpDetail while it is false.
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
                txtScienceID.Focus();
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.Search, "frmScience->ShowEditForm", ex, 0);
            }
        }

        private bool IsValidEditForm()
        {
            // Values are trimmed, so input made only of spaces counts as empty. The ID is checked
            // before the name, and focus moves to the first field that fails.
            if (txtScienceID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã khoa!");
                txtScienceID.Focus();
                return false;
            }
            if (txtScienceName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên khoa!");
                txtScienceName.Focus();
                return false;
            }
            return true;
        }

        private bool SaveEditForm()
        {
            try
            {
                // A new object is filled from the trimmed text, so surrounding spaces are never
                // stored, and the name comparison in WriteLog uses the trimmed name.
                var item = new SIM_Science();
                var dao = new SIM_ScienceDAO();
                item.ScienceID = txtScienceID.Text.Trim();
                item.ScienceName = txtScienceName.Text.Trim();
                // A null ID on the item under edit means Add was chosen, since ShowEditForm(null)
                // starts from a fresh item; any other value means an update.
                if (itemScienceEditing.ScienceID == null)
                {
                    item.CreatedBy = UserSession.Username;
                    dao.Add(item);
                    // The new ID is copied back so the reload that follows the save can find and
                    // focus the new row.
                    itemScienceEditing.ScienceID = item.ScienceID;
                    WriteLog(null, item);
                }
                else
                {
                    // Only ModifiedBy is set on update. The ID comes from the read-only field, so
                    // it still matches the stored row.
                    item.ModifiedBy = UserSession.Username;
                    dao.Update(item);
                    // itemScienceEditing still holds the values loaded from the grid here, so
                    // WriteLog receives the true old name.
                    WriteLog(itemScienceEditing, item);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.Edit, "frmScience->SaveEditForm", ex, 0);
                return false;
            }
        }

        /// <summary>
        /// A null itemOld means an add, which logs both fields. Otherwise only a changed name is
        /// logged: renaming ID K1 from A to B gives a header naming K1-A followed by the line [A]
        /// -&gt;[B].
        /// </summary>
        private void WriteLog(SIM_Science itemOld, SIM_Science itemNew)
        {
            String strContent;
            if (itemOld == null)
            {
                strContent = " Mã khoa: [" +
                             itemNew.ScienceID + "]\n\r Tên khoa: [" +
                             itemNew.ScienceName + "]";
                SYS_ActionLogService.Write(ActionType.Add, "Thêm khoa", strContent);
            }
            else
            {
                strContent = String.Empty;
                // Only the name is compared, because the ID cannot change while editing; if the
                // name is unchanged, nothing is logged.
                if (itemOld.ScienceName != itemNew.ScienceName)
                {
                    strContent += "Tên khoa: [" + itemOld.ScienceName + "] ->[" + itemNew.ScienceName + "]\n\r";
                }
                if (strContent != "")
                {
                    strContent = "Chỉnh sửa khoa: " + itemOld.ScienceID + "-" + itemOld.ScienceName + ":\n\r" + strContent;
                    SYS_ActionLogService.Write(ActionType.Edit, "Chỉnh sửa khoa", strContent);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The worker's Invoke cannot run until this handler returns control to the UI thread, so
        /// the grid is filled after permissions and tooltips are set.
        /// </summary>
        private void frmScience_Load(object sender, EventArgs e)
        {
            new Thread(LoadData).Start();
            CheckPermission();
            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmScience_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                // F2 does not check btnEdit.Enabled; btnEdit_Click itself does nothing when no row
                // has focus.
                case Keys.F2:
                    if (!bolIsEditing)
                        btnEdit_Click(sender, null);
                    break;
                // F3 and F4 both delete. Each shortcut is checked against the editing flag so it
                // only acts on the page that is showing.
                case Keys.F4:
                case Keys.F3:
                    if (btnDelete.Enabled && !bolIsEditing)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing)
                        mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    // Only while editing, and only when save is enabled, so a view-only detail
                    // page cannot be saved from the keyboard.
                    if (btnSaveEdit.Enabled && bolIsEditing)
                        btnSaveEdit_Click(sender, null);
                    break;
                // F7 is deliberately consumed with no action.
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnAdd.Enabled && !bolIsEditing)
                        btnAdd_Click(sender, null);
                    break;
                // Escape leaves the detail page without saving, the same as the Cancel button.
                case Keys.Escape:
                    if (bolIsEditing)
                        btnCancel_Click(sender, null);
                    break;
            }
        }

        private void txtScienceName_Load(object sender, EventArgs e)
        {
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // This does nothing when no row has focus. It also runs on a grid double-click and
            // from F2 with null event args.
            DataRow dr = gvData.GetFocusedDataRow();
            if (dr != null)
            {
                ShowEditForm(SIM_Science.Parse(dr));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Permission is checked again here because the F3 and F4 shortcuts reach this handler
            // without going through the button's enabled state. The confirmation covers every
            // selected row at once.
            if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // After rows are removed, focus may move to another row or to none, so Edit is
                // enabled again from the current focus.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                SIM_ScienceService.HaveNewData = true;
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            // A failed validation or a failed save leaves the user on the detail page with the
            // input still in place.
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    // The flag is cleared before switching back to tpList, because the tab handler
                    // blocks that move while editing.
                    bolIsEditing = false;
                    // The tab switch below runs before the reload reaches the UI thread. The
                    // reload then reselects the saved row by the ID that SaveEditForm left in
                    // itemScienceEditing.
                    new Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    SIM_ScienceService.HaveNewData = true;
                }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to the database, and itemScienceEditing keeps the item that was
            // last opened.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Refresh reruns the whole Load handler, so permissions and tooltips are applied again
            // along with the data.
            frmScience_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid view as shown, through the grid control's own Excel export.
            gvData.QuickExportToExcel();
        }

        private void txtScienceID_Load(object sender, EventArgs e)
        {
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Tab pages follow the editing flag: the detail page opens only while editing, and the
            // list only when not, so the user cannot leave a half-filled form by clicking a tab.
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs both a selection and the delete permission; the grid allows several
            // rows to be selected at once.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }

        #endregion

        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns mnuPopupGrid, which was created with it as container, so disposing
            // components also releases the context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScience));
            this.tcData = new Control.DgTabControl();
            this.tpList = new Control.DgTabPage();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.btnClose = new Control.DgButton();
            this.btnEdit = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.btnAdd = new Control.DgButton();
            this.tpDetail = new Control.DgTabPage();
            this.btnCancel = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.txtScienceName = new Control.UTextEdit();
            this.txtScienceID = new Control.UTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.tpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcData
            // 
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedTabPage = this.tpList;
            this.tcData.SelectIndex = 0;
            this.tcData.Size = new System.Drawing.Size(629, 335);
            this.tcData.TabIndex = 2;
            this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
            this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
            // 
            // tpList
            // 
            this.tpList.Controls.Add(this.gcData);
            this.tpList.Controls.Add(this.btnClose);
            this.tpList.Controls.Add(this.btnEdit);
            this.tpList.Controls.Add(this.btnDelete);
            this.tpList.Controls.Add(this.btnAdd);
            this.tpList.Name = "tpList";
            this.tpList.Size = new System.Drawing.Size(623, 309);
            this.tpList.Text = "Danh sách khoa";
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Location = new System.Drawing.Point(4, 3);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(614, 275);
            this.gcData.TabIndex = 5;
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
            this.mnuItemAdd.Image = global::DeclarationManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuItemAdd.Size = new System.Drawing.Size(173, 22);
            this.mnuItemAdd.Text = "Thêm";
            this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Image = global::DeclarationManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuItemDelete.Size = new System.Drawing.Size(173, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Image = global::DeclarationManager.Properties.Resources.Edit;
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
            this.mnuItemExportToExcel.Image = global::DeclarationManager.Properties.Resources.excel;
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
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::DeclarationManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(542, 280);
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
            this.btnDelete.Image = global::DeclarationManager.Properties.Resources.Delete;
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
            this.btnAdd.Image = global::DeclarationManager.Properties.Resources.Add;
            this.btnAdd.Location = new System.Drawing.Point(5, 280);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Thêm  ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtScienceName);
            this.tpDetail.Controls.Add(this.txtScienceID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(623, 309);
            this.tpDetail.Text = "Chi tiết khoa";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DeclarationManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(210, 79);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::DeclarationManager.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(129, 79);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 2;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtScienceName
            // 
            this.txtScienceName.Caption = "Tên khoa:";
            this.txtScienceName.EditorLeft = 100;
            this.txtScienceName.EditValue = null;
            this.txtScienceName.EditValueInt32 = null;
            this.txtScienceName.Location = new System.Drawing.Point(28, 49);
            this.txtScienceName.MaxLength = 0;
            this.txtScienceName.Name = "txtScienceName";
            this.txtScienceName.PasswordChar = '\0';
            this.txtScienceName.ReadOnly = false;
            this.txtScienceName.Size = new System.Drawing.Size(320, 21);
            this.txtScienceName.TabIndex = 1;
            this.txtScienceName.TextTrim = "";
            // 
            // txtScienceID
            // 
            this.txtScienceID.Caption = "Mã khoa:";
            this.txtScienceID.EditorLeft = 100;
            this.txtScienceID.EditValue = null;
            this.txtScienceID.EditValueInt32 = null;
            this.txtScienceID.Location = new System.Drawing.Point(28, 24);
            this.txtScienceID.MaxLength = 0;
            this.txtScienceID.Name = "txtScienceID";
            this.txtScienceID.PasswordChar = '\0';
            this.txtScienceID.ReadOnly = false;
            this.txtScienceID.Size = new System.Drawing.Size(320, 21);
            this.txtScienceID.TabIndex = 0;
            this.txtScienceID.TextTrim = "";
            this.txtScienceID.Load += new System.EventHandler(this.txtScienceID_Load);
            // 
            // frmScience
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 335);
            this.Controls.Add(this.tcData);
            this.Name = "frmScience";
            this.Text = "Khoa";
            this.Load += new System.EventHandler(this.frmScience_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.tpDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Created in InitializeComponent and released in Dispose. It stays null until
        /// InitializeComponent runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
    #endregion
}
