/*
 * Provides a two-tab screen for listing, adding, editing and deleting branch records, each tied to
 * a faculty chosen from a lookup. The list tab shows a grid filled from SIM_BranchDAO.Search; add
 * and edit fill the detail tab through ShowEditForm, and saving writes through the DAO, logs the
 * change and reloads the grid. The bolIsEditing flag decides which tab may be shown and which
 * function keys act. The itemBranchEditing field carries the record being edited from ShowEditForm
 * to SaveEditForm, WriteLog and the row reselection in LoadData. Grid loads start on a worker
 * thread but run on the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Libs;
using Global;
using BO;
using DataAccess;
using Service;

namespace DeclarationManager.Education
{
    public class frmBranch : FormBase, IForm
    {
        #region Khởi tạo
        /// <summary>
        /// Permission names checked through UserSession.HasPermission: add enables the add
        /// controls, delete enables delete, and edit both labels the edit button Sửa or Xem and
        /// enables saving an existing record.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_Branch_Add";
        public const string PERMISSION_DELETE = "SIM_Branch_Delete";
        public const string PERMISSION_EDIT = "SIM_Branch_Edit";
        public const string PERMISSION_VIEW = "SIM_Branch_View";
        #region Singleton
        private static frmBranch _instance = null;

        /// <summary>
        /// Built on first access and reused afterwards, so reopening the screen shows the same form
        /// with its grid, fields and editing state as they were left.
        /// </summary>
        public static frmBranch Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmBranch();
                return _instance;
            }
        }
        #endregion
        #endregion
        #region Hàm khởi tạo
        /// <summary>
        /// Khởi tạo giao diện nhập ngành học
        /// </summary>
        public frmBranch()
        {
            InitializeComponent();
        }
        #endregion

        #region Các thao tác trên form
        /// <summary>
        /// Runs the shared Instance rather than the object this is called on.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        /// <summary>
        /// Phân quyền theo chức năng
        /// </summary>
        private void CheckPermission()
        {
            // Edit is not disabled here for lack of permission; the button becomes a view button,
            // and ShowEditForm disables saving instead.
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }
        /// <summary>
        /// Nạp những dữ liệu tham khảo vào các control
        /// </summary>
        public void LoadReferenceData()
        {
            // When called off the UI thread, the method re-enters itself on the UI thread through
            // Invoke, because the lookup control may only be touched there.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                SIM_ScienceService.InitLookUpEdit(lookupScienceID);
            }
        }
        /// <summary>
        /// Thực hiện nạp lại dữ liệu tham khảo, có thể giống hàm LoadReferenceData nhưng flag đã có dữ liệu phải là false
        /// </summary>
        public void RefreshReferenceData()
        {
            // F5 calls this while the detail tab is open, so the faculty lookup can be refilled
            // without leaving the editor.
            SIM_ScienceService.HaveNewData = true;
            LoadReferenceData();
        }
        /// <summary>
        /// Nạp dữ liệu 
        /// </summary>
        public void LoadData()
        {
            // frmBranch_Load and btnSaveEdit_Click start this on a worker thread, where
            // InvokeRequired is true, so the whole body runs on the UI thread through Invoke and
            // the worker waits until it finishes.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadData));
            }
            else
            {
                try
                {
                    SIM_BranchDAO dao = new SIM_BranchDAO();
                    //Lấy dữ liệu
                    DataTable dt = dao.Search();
                    //Nạp dữ liệu
                    gcData.DataSource = dt;
                    //Điều chỉnh thuộc tính lưới
                    SYS_GridColumnService.InitGridColumn(gvData, "SIM_Branch");
                    // Refocuses the row whose BranchID matches itemBranchEditing; after an add,
                    // SaveEditForm has copied the new ID into that object, so the new row gets
                    // focus.
                    gvData.SearchAndSelectRow("BranchID", itemBranchEditing.BranchID);
                    // An empty result leaves no focused row, which disables both edit controls.
                    mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                }
                catch (Exception ex)
                {
                    // On failure the error is shown and logged, and the grid's DataSource is not
                    // replaced.
                    ErrorManager.Error(ex);
                    SYS_ErrorLogService.Write(Libs.Enums.ActionType.Search, "frmBranch->LoadData", ex);
                }
            }
        }
        /// <summary>
        /// Xóa dữ liệu đang chọn
        /// </summary>
        /// <returns></returns>
        private bool DeleteData()
        {
            try
            {
                string msg = "";
                SIM_BranchDAO dao = new SIM_BranchDAO();
                // Indexes are sorted ascending and then walked from the end, so removing a row
                // never shifts the indexes still to be removed; selected rows {5, 2} become {2,
                // 5}, and row 5 goes before row 2.
                int[] selectedRows = gvData.GetSelectedRows();
                Array.Sort(selectedRows);
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    DataRow row = gvData.GetDataRow(selectedRows[i]);
                    SIM_Branch item = SIM_Branch.Parse(row);
                    // Each row is deleted in the database before it leaves the grid; if a Delete
                    // throws partway, rows already handled stay deleted and the action log after
                    // the loop is not written.
                    dao.Delete(item);
                    //xóa dòng trên grid
                    gvData.DeleteRow(selectedRows[i]);
                    //ghi log
                    msg += item.BranchID + "-" + item.BranchName + "\n\r";
                }
                // An action log entry is written only when at least one row was removed, listing
                // each as ID-name.
                if (msg != "")
                    SYS_ActionLogService.Write(Libs.Enums.ActionType.Delete, "Xóa ngành học", msg);
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(Libs.Enums.ActionType.Delete, "frmBranch->DeleteData", ex);
                return false;
            }

        }
        /// <summary>
        /// Hiển thị editor cho phép sửa/nhập liệu
        /// </summary>
        /// <param name="item">Nếu item = null là thêm mới và ngược lại</param>
        private void ShowEditForm(SIM_Branch item)
        {
            try
            {
                // A non-null item means edit. The ID box becomes read-only so the key cannot
                // change, and saving needs edit permission.
                if (item != null)
                {
                    txtBrachID.Text = item.BranchID;
                    txtBrachName.Text = item.BranchName;
                    lookupScienceID.EditValue = item.ScienceID;
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                    // Keeps the original values so SaveEditForm can choose update and WriteLog can
                    // compare the old name with the new one.
                    itemBranchEditing = item;
                    txtBrachID.ReadOnly = true;
                }
                else
                {
                    txtBrachID.Text = "";
                    txtBrachName.Text = "";
                    lookupScienceID.EditValue = null;
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                    // A fresh SIM_Branch; SaveEditForm treats a null BranchID on this object as an
                    // add.
                    itemBranchEditing = new SIM_Branch();
                    txtBrachID.ReadOnly = false;
                }
                // Must be set before the tab switch below, because tcData_SelectedPageChanging
                // cancels any move to tpDetail while the flag is false.
                bolIsEditing = true;
                
                tcData.SelectedTabPage = tpDetail;
                txtBrachID.Focus();
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(Libs.Enums.ActionType.Search, "frmBranch->ShowEditForm", ex);
            }
        }
        /// <summary>
        /// Kiểm tra dữ liệu trên form nhập liệu hợp lệ
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            // Checks run in order and stop at the first failure, warning and focusing that field;
            // text made only of spaces counts as empty because of Trim.
            if (txtBrachID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã ngành học!");
                txtBrachID.Focus();
                return (false);
            }
            if (txtBrachName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên ngành học!");
                txtBrachName.Focus();
                return (false);
            }
            if (lookupScienceID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khoa!");
                lookupScienceID.Focus();
                return (false);
            }

            return (true);
        }
        /// <summary>
        /// Thực hiện cập nhật dữ liệu
        /// </summary>
        /// <returns></returns>
        private bool SaveEditForm()
        {
            try
            {
                // A fresh object is built from the trimmed fields, so it carries CreatedBy or
                // ModifiedBy only for the branch taken below.
                SIM_Branch item = new SIM_Branch();
                SIM_BranchDAO dao = new SIM_BranchDAO();
                
                item.BranchID = txtBrachID.Text.Trim();
                item.BranchName = txtBrachName.Text.Trim();
                item.ScienceID = lookupScienceID.EditValueString;
                
                // A null BranchID on the editing object means the form was opened by add, so this
                // chooses insert over update.
                if (itemBranchEditing.BranchID == null)
                {
                    item.CreatedBy = UserSession.Username;
                    dao.Add(item);
                    // Copies the new key back so the next LoadData can select the inserted row.
                    itemBranchEditing.BranchID = item.BranchID;
                    WriteLog(null, item);
                }
                else
                {
                    item.ModifiedBy = UserSession.Username;
                    dao.Update(item);
                    // itemBranchEditing still holds the values from before the edit, so the log
                    // shows old against new.
                    WriteLog(itemBranchEditing, item);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(Libs.Enums.ActionType.Update, "frmBranch->SaveEditForm", ex);
                return (false);
            }

        }
        /// <summary>
        /// A null itemOld logs an add with ID and name. Otherwise only a name change is recorded,
        /// so renaming "A" to "B" logs "[A] -&gt;[B]", while a change of faculty alone builds an
        /// empty message and writes nothing.
        /// </summary>
        private void WriteLog(SIM_Branch itemOld, SIM_Branch itemNew)
        {
            if (itemOld == null)//thêm mới
            {
                string msg = " Mã ngành học: [" + itemNew.BranchID
                                + "]\n\r Tên ngành học: [" + itemNew.BranchName +
                               "]";
                SYS_ActionLogService.Write(Libs.Enums.ActionType.Add, "Thêm ngành học", msg);
            }
            else//chỉnh sửa
            {
                string msg = "";
                if (itemOld.BranchName != itemNew.BranchName)
                    msg += "Tên ngành học: [" + itemOld.BranchName
                           + "] ->[" + itemNew.BranchName + "]\n\r";
                
                if (msg != "")
                {
                    msg = "Chỉnh sửa ngành học: "+ itemOld.BranchID + "-" + itemOld.BranchName + ":\n\r" + msg;
                    SYS_ActionLogService.Write(Libs.Enums.ActionType.Update, "Chỉnh sửa ngành học", msg);
                }
            }

        }
        #endregion
        #region Event handler
        /// <summary>
        /// True while the detail tab is open; the tab guard and the function-key handler both read
        /// it.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// Starts as an empty record, so the first LoadData selects with a BranchID the empty
        /// object holds.
        /// </summary>
        private SIM_Branch itemBranchEditing = new SIM_Branch();

        #region Control event handlers
        /// <summary>
        /// Also used by refresh, so each refresh reloads the lookup, restarts the grid load on a
        /// worker thread and reapplies permissions.
        /// </summary>
        private void frmBranch_Load(object sender, EventArgs e)
        {
            LoadReferenceData();

            System.Threading.Thread thread = new System.Threading.Thread(LoadData);
            thread.Start();

            CheckPermission();
            this.SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// List actions act only when not editing, and save and cancel only while editing. F3 and
        /// F4 both delete, F7 does nothing, and F5 while editing refreshes only the faculty lookup.
        /// </summary>
        private void frmBranch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();   //Hướng dẫn sử dụng
                    break;
                case Keys.F2:  //Sửa dữ liệu
                    // btnEdit.Enabled is not checked here; btnEdit_Click itself does nothing when
                    // no row is focused.
                    if (!bolIsEditing)
                        btnEdit_Click(sender, null);
                        break;
                case Keys.F3://Xóa dữ liệu
                case Keys.F4://Xóa dữ liệu
                    if (btnDelete.Enabled && !bolIsEditing)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5://Nạp lại dữ liệu
                    if (!bolIsEditing)
                        mnuItemRefresh_Click(sender, null);
                    else
                        RefreshReferenceData();
                    break;
                case Keys.F6://Cập nhật dữ liệu cho nhập liệu
                    if (btnSaveEdit.Enabled && bolIsEditing)
                        btnSaveEdit_Click(sender, null);
                    break;
                case Keys.F7:

                    break;
                case Keys.F8://Thêm dữ liệu
                    if (btnAdd.Enabled && !bolIsEditing)
                        btnAdd_Click(sender, null);
                    break;
                case Keys.Escape: //Bỏ qua thao tác, không cập nhật dữ liệu
                    if (bolIsEditing)
                        btnCancel_Click(sender, null);
                    break;
            }
        }

        private void txtBranchName_Load(object sender, EventArgs e)
        {

        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
                ShowEditForm(SIM_Branch.Parse(row));
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // After deleting, the edit controls are rechecked because the focused row may be gone,
            // and the branch service is flagged whatever DeleteData returned.
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                SIM_BranchService.HaveNewData = true;
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            // Runs only when validation passes and the save succeeds; a failed save leaves the
            // detail tab open with the entered values.
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    // The flag is cleared before selecting tpList, since the tab guard cancels a
                    // move to tpList while editing is true.
                    bolIsEditing = false;
                    System.Threading.Thread thread = new System.Threading.Thread(LoadData);
                    thread.Start();
                    tcData.SelectedTabPage = tpList;
                    SIM_BranchService.HaveNewData = true;
                }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Same ordering as after a save; nothing is written, and the detail fields keep their
            // text until ShowEditForm runs again.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        /// <summary>
        /// Reuses the load handler, so refresh does everything the first load does.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            frmBranch_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void txtBrachID_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Events
        /// <summary>
        /// Only the tab that matches the state can be shown: the detail tab while editing, the list
        /// tab otherwise, which keeps clicks on tab headers from bypassing ShowEditForm or the save
        /// and cancel paths.
        /// </summary>
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if ((!bolIsEditing && e.Page == tpDetail) ||
                (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        /// <summary>
        /// Delete is enabled only when at least one row is selected and the user holds delete
        /// permission; the grid allows several rows to be selected at once.
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            mnuItemDelete.Enabled = btnDelete.Enabled = (gvData.SelectedRowsCount > 0) && UserSession.HasPermission(PERMISSION_DELETE);
        }
        #endregion
        #endregion

        #region Ui Generate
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranch));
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
            this.txtBrachName = new Control.UTextEdit();
            this.txtBrachID = new Control.UTextEdit();
            this.lookupScienceID = new Control.ULookUpEdit();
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
            this.tcData.SelectIndex = 1;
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
            this.tpList.Text = "Danh sách ngành học";
            // 
            // gcData
            // 
            this.gcData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.btnDelete.Enabled = false;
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
            this.tpDetail.Controls.Add(this.lookupScienceID);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtBrachName);
            this.tpDetail.Controls.Add(this.txtBrachID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(623, 309);
            this.tpDetail.Text = "Chi tiết ngành";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DeclarationManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(209, 116);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::DeclarationManager.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(128, 116);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 3;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtBrachName
            // 
            this.txtBrachName.Caption = "Tên ngành:";
            this.txtBrachName.EditorLeft = 100;
            this.txtBrachName.EditValue = null;
            this.txtBrachName.EditValueInt32 = null;
            this.txtBrachName.Location = new System.Drawing.Point(28, 49);
            this.txtBrachName.MaxLength = 0;
            this.txtBrachName.Name = "txtBrachName";
            this.txtBrachName.PasswordChar = '\0';
            this.txtBrachName.ReadOnly = false;
            this.txtBrachName.Size = new System.Drawing.Size(320, 21);
            this.txtBrachName.TabIndex = 1;
            this.txtBrachName.TextTrim = "";
            this.txtBrachName.Load += new System.EventHandler(this.txtBranchName_Load);
            // 
            // txtBrachID
            // 
            this.txtBrachID.Caption = "Mã ngành:";
            this.txtBrachID.EditorLeft = 100;
            this.txtBrachID.EditValue = null;
            this.txtBrachID.EditValueInt32 = null;
            this.txtBrachID.Location = new System.Drawing.Point(28, 24);
            this.txtBrachID.MaxLength = 0;
            this.txtBrachID.Name = "txtBrachID";
            this.txtBrachID.PasswordChar = '\0';
            this.txtBrachID.ReadOnly = false;
            this.txtBrachID.Size = new System.Drawing.Size(320, 21);
            this.txtBrachID.TabIndex = 0;
            this.txtBrachID.TextTrim = "";
            this.txtBrachID.Load += new System.EventHandler(this.txtBrachID_Load);
            // 
            // lookupScienceID
            // 
            this.lookupScienceID.Caption = "Khoa:";
            this.lookupScienceID.DataSource = null;
            this.lookupScienceID.EditorLeft = 100;
            this.lookupScienceID.EditValue = 0;
            this.lookupScienceID.Location = new System.Drawing.Point(28, 76);
            this.lookupScienceID.Name = "lookupScienceID";
            this.lookupScienceID.ReadOnly = false;
            this.lookupScienceID.Size = new System.Drawing.Size(320, 21);
            this.lookupScienceID.TabIndex = 2;
            this.lookupScienceID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // frmBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 335);
            this.Controls.Add(this.tcData);
            this.Name = "frmBranch";
            this.Text = "Ngành học";
            this.Load += new System.EventHandler(this.frmBranch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.tpDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.DgTabControl tcData;
        private Control.DgTabPage tpList;
        private Control.DgButton btnClose;
        private Control.DgButton btnEdit;
        private Control.DgButton btnDelete;
        private Control.DgButton btnAdd;
        private Control.DgTabPage tpDetail;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSaveEdit;
        private Control.UTextEdit txtBrachName;
        private Control.UTextEdit txtBrachID;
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
        private Control.DgGridControl gcData;
        /// <summary>
        /// Multi-select is switched on in the designer, and DeleteData relies on it through
        /// GetSelectedRows.
        /// </summary>
        private Control.DgGridView gvData;
        /// <summary>
        /// Filled by SIM_ScienceService.InitLookUpEdit; its EditValueString becomes the ScienceID
        /// that SaveEditForm stores.
        /// </summary>
        private Control.ULookUpEdit lookupScienceID;
        #endregion

    }
}
