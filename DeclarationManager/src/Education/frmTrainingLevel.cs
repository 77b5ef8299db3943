/*
 * Runs a Windows Forms screen for keeping training level records, with a grid list on one tab and
 * an add/edit detail page on another. The Load handler starts LoadData on a worker thread, and
 * LoadData moves itself onto the UI thread to fill the grid from SIM_TrainingLevelDAO.Search. Add
 * and Edit go through ShowEditForm, which fills the detail fields, stores the opened record in
 * itemTrainingLevelEditing and sets bolIsEditing so the tab lock lets the detail page show. Save
 * validates, writes through the DAO, logs the change, clears the flag, reloads and returns to the
 * list; Delete removes each selected row in turn. Every tab switch needs bolIsEditing set
 * correctly first, and one shared form is handed out through Instance and Run.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using Libs;
using Libs.Enums;
using BO;
using DataAccess;
using Control;
using Global;
using Service;

namespace DeclarationManager.Education
{
    /// <summary>
    /// Quản lý bậc đào tạo
    /// </summary>
    public class frmTrainingLevel : FormBase, IForm
    {
        /// <summary>
        /// True while the detail page is in use. The tab-changing handler and the key handler read
        /// it to decide which page and which shortcuts are allowed.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// The record opened on the detail page. SaveEditForm treats a null TrainingLevelID as an
        /// add and anything else as an update, and LoadData uses the ID to refocus that row after a
        /// reload.
        /// </summary>
        private SIM_TrainingLevel itemTrainingLevelEditing = new SIM_TrainingLevel();

        #region Members

        /// <summary>
        /// Permission keys passed to UserSession.HasPermission wherever buttons are enabled or
        /// actions are allowed.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_TrainingLevel_Add";
        public const string PERMISSION_DELETE = "SIM_TrainingLevel_Delete";
        public const string PERMISSION_EDIT = "SIM_TrainingLevel_Edit";
        public const string PERMISSION_VIEW = "SIM_TrainingLevel_View";
        #endregion

        #region Contructor

        public frmTrainingLevel()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Kiểm tra các quyền trên màn hình.
        /// </summary>
        private void CheckPermission()
        {
            // Edit is never disabled here. Only its label changes, to "Sửa" or "Xem", so users
            // without the edit right can still open a record. Delete is enabled later, by the
            // selection handler.
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }


        /// <summary>
        /// Nạp danh sách bậc đào tạo.
        /// </summary>
        public void LoadData()
        {
            // LoadData is started on worker threads from the Load handler and after a save, so it
            // re-invokes itself on the UI thread. The rest of the body always runs on the UI
            // thread, where the grid may be touched.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadData));
                return;
            }
            try
            {
                // A new DAO is created for each load, and the DataTable it returns is bound
                // directly as the grid source, replacing the previous one.
                SIM_TrainingLevelDAO objDAO = new SIM_TrainingLevelDAO();
                DataTable dtbData = objDAO.Search();
                gcData.DataSource = dtbData;

                // Column setup for this grid is applied again each time the data source is
                // replaced, keyed by the table name.
                SYS_GridColumnService.InitGridColumn(gvData, "SIM_TrainingLevel");
                // Re-selects the row last opened or saved, so after an add or edit the focus
                // returns to that record instead of the first row.
                gvData.SearchAndSelectRow("TrainingLevelID", itemTrainingLevelEditing.TrainingLevelID);

                // With an empty result no row is focused, so Edit stays disabled.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and logged under the VIEW action, and the grid
                // keeps whatever source it had before.
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.VIEW, "frmTrainingLevel->LoadData", ex);
            }
        }


        /// <summary>
        /// Xóa các bậc đào tạo được chọn.
        /// </summary>
        private bool DeleteData()
        {
            try
            {
                // Collects one "ID-Name" line per deleted record for the single batch log entry.
                string strGiaTri = "";
                SIM_TrainingLevelDAO objDAO = new SIM_TrainingLevelDAO();
                // Handles come back in selection order, so they are sorted ascending before the
                // reverse loop. For example, a selection of 5, 2, 8 becomes 2, 5, 8 and is
                // processed as 8, 5, 2.
                int[] arrRowHandles = gvData.GetSelectedRows();
                Array.Sort(arrRowHandles);
                // Walks the selected handles from last to first, so removing a row from the grid
                // does not shift the handles still waiting to be processed.
                for (int i = arrRowHandles.Length - 1; i >= 0; i--)
                {
                    int iRowHandle = arrRowHandles[i];
                    DataRow row = gvData.GetDataRow(iRowHandle);
                    // Builds the entity from the grid's DataRow; this is the object handed to the
                    // DAO for the delete.
                    SIM_TrainingLevel trainingLevel = SIM_TrainingLevel.Parse(row);
                    // The database delete runs before the grid row is removed. If it throws, that
                    // row stays visible and the loop stops at that point.
                    objDAO.Delete(trainingLevel);

                    gvData.DeleteRow(iRowHandle);
                    strGiaTri += trainingLevel.TrainingLevelID + "-" + trainingLevel.TrainingLevelName + "\n\r";
                }
                // One action log entry covers the whole batch, and it is written only when at
                // least one row was deleted.
                if (strGiaTri != "") SYS_ActionLogService.Write(ActionType.DELETE, "Xóa dãy nhà", strGiaTri);

                return true;
            }
            catch (Exception ex)
            {
                // Rows removed before the exception stay removed, the batch log entry is not
                // written, and false is returned.
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.DELETE, "frmTrainingLevel->DeleteData", ex);
                return false;
            }
        }


        /// <summary>
        /// Show form Edit
        /// </summary>
        /// <param name="item">Đối tượng cần sửa</param>
        private void ShowEditForm(SIM_TrainingLevel item)
        {
            try
            {
                // A null item means add; any other item is an existing record being opened for
                // edit or view.
                if (item != null)
                {
                    txtTrainingLevelID.Text = item.TrainingLevelID;
                    txtTrainingLevelName.Text = item.TrainingLevelName;
                    // Without edit permission the form still opens, but only to view, because Save
                    // stays disabled.
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                    itemTrainingLevelEditing = item;
                    // The ID is the record key passed to Update, so it is locked while editing an
                    // existing item.
                    txtTrainingLevelID.ReadOnly = true;
                    // The stored level runs from 1 to 4 and the combo index from 0 to 3. For
                    // example, level 3 selects index 2, "3. Cao đẳng".
                    if (item.LearningLevel != null)
                        cbxLearningLevel.SelectedIndex = item.LearningLevel.Value - 1;
                }
                else
                {
                    txtTrainingLevelID.Text = "";
                    txtTrainingLevelName.Text = "";
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                    // A fresh object is stored so SaveEditForm takes the add path for this
                    // session.
                    itemTrainingLevelEditing = new SIM_TrainingLevel();
                    txtTrainingLevelID.ReadOnly = false;
                    // Index 0 is the first item, "1. Sơ cấp", which is level 1.
                    cbxLearningLevel.SelectedIndex = 0;
                }
                // This must be set before the tab switch, because tcData_SelectedPageChanging
                // cancels any move to tpDetail while not editing.
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
                // When editing, the ID box is read-only but still takes focus.
                txtTrainingLevelID.Focus();
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.VIEW, "frmTrainingLevel->ShowEditForm", ex);
            }
        }

        /// <summary>
        /// Kiểm tra tính hợp lệ của Form Edit
        /// </summary>
        /// <returns>Bool, true nếu Form hợp lệ</returns>
        private bool IsValidEditForm()
        {
            //1. Mã bậc đào tạo không được bỏ trống
            if (txtTrainingLevelID.Text.Trim() == "")
            {
                // Each check warns, moves focus to the offending field and returns at once, so
                // only the first problem is reported. Because of Trim, text made only of spaces
                // counts as empty.
                MessageManager.Warning("Bạn phải nhập mã dãy nhà!");
                txtTrainingLevelID.Focus();
                return false;
            }

            //2. Tên bậc đào tạo không được bỏ trống
            if (txtTrainingLevelName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên dãy nhà!");
                txtTrainingLevelName.Focus();
                return false;
            }

            //3. Phải chọn trình độ
            if (cbxLearningLevel.SelectedIndex < 0)
            {
                // SelectedIndex is below zero when the combo value matches none of its four items.
                MessageManager.Warning("Bạn phải chọn trình độ!");
                cbxLearningLevel.Focus();
                return false;
            }

            return true;
        }


        /// <summary>
        /// Lưu
        /// </summary>
        private bool SaveEditForm()
        {
            try
            {
                // The new values are built into a separate object rather than written into
                // itemTrainingLevelEditing, so WriteLog can still compare the old record with the
                // new one.
                SIM_TrainingLevel objNew = new SIM_TrainingLevel();
                SIM_TrainingLevelDAO trainingLevelDAO = new SIM_TrainingLevelDAO();
                objNew.TrainingLevelID = txtTrainingLevelID.Text.Trim();
                objNew.TrainingLevelName = txtTrainingLevelName.Text.Trim();
                // This is the inverse of the mapping in ShowEditForm: index 0 to 3 becomes level 1
                // to 4.
                objNew.LearningLevel = cbxLearningLevel.SelectedIndex + 1;

                // A null ID marks a new record. ShowEditForm(null) sets a fresh object for an add,
                // and a parsed row for an edit.
                if (itemTrainingLevelEditing.TrainingLevelID == null)
                {
                    objNew.CreatedBy = UserSession.Username;
                    // An add records CreatedBy and an update records ModifiedBy, both taken from
                    // the current session user.
                    trainingLevelDAO.Add(objNew);
                    // Keeps the new ID so the reload after saving can find and focus the added
                    // row.
                    itemTrainingLevelEditing.TrainingLevelID = objNew.TrainingLevelID;

                    WriteLog(null, objNew);
                }
                else
                {
                    objNew.ModifiedBy = UserSession.Username;
                    trainingLevelDAO.Update(objNew);
                    // The record opened on the detail page is passed as the old side of the
                    // comparison.
                    WriteLog(itemTrainingLevelEditing, objNew);
                }
                // Any DAO or logging exception lands in the catch block and returns false. The
                // caller then keeps the detail page open with the user's input.
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.EDIT, "frmTrainingLevel->SaveEditForm", ex);
                return false;
            }
        }
        
        /// <summary>
        /// Writes one action log entry: an add entry when itemOld is null, otherwise an edit entry
        /// built from the differences.
        /// </summary>
        private void WriteLog(SIM_TrainingLevel itemOld, SIM_TrainingLevel itemNew)
        {
            string strLog;

            if (itemOld == null)
            {
                // For example, ID "A1" and name "X" give " Mã dãy nhà: [A1]\n\r Tên dãy nhà: [X]".
                strLog = " Mã dãy nhà: [" + itemNew.TrainingLevelID + "]\n\r" +
                        " Tên dãy nhà: [" + itemNew.TrainingLevelName + "]";
                SYS_ActionLogService.Write(ActionType.ADD, "Thêm dãy nhà", strLog);
            }
            else
            {
                strLog = "";
                // Only a change of name produces an edit log entry. If the name is unchanged,
                // nothing is logged.
                if (itemOld.TrainingLevelName != itemNew.TrainingLevelName)
                    strLog += "Tên dãy nhà: [" + itemOld.TrainingLevelName + "] ->[" + itemNew.TrainingLevelName + "]\n\r";
                if (strLog != "")
                {
                    // Prefixes the collected change lines with the old ID and name, so the entry
                    // names the record first and then lists what changed.
                    strLog = "Chỉnh sửa dãy nhà: " + itemOld.TrainingLevelID + "-" + itemOld.TrainingLevelName + ":\n\r" + strLog;
                    SYS_ActionLogService.Write(ActionType.EDIT, "Chỉnh sửa dãy nhà", strLog);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// frmTrainingLevel_Load
        /// </summary>
        private void frmTrainingLevel_Load(object sender, EventArgs e)
        {
            // The list loads in the background while permissions and tooltips are set at once on
            // the UI thread.
            new Thread(LoadData).Start();
            // These run on the UI thread while the load may still be going, so LoadData sets the
            // Edit enabled state itself once the rows arrive.
            CheckPermission();
            SetToolTip();
        }


        /// <summary>
        /// Đóng Form
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the shared instance returned by Instance.
            Close();
        }


        /// <summary>
        /// gvData_SelectionChanged
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs both a selection and the delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }


        /// <summary>
        /// Opens an empty detail page in add mode.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }


        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete permission is checked again here, before the confirmation dialog, because
            // this handler is also reached from the menu and from F3 and F4.
            if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // The deletion may remove the focused row, so Edit is enabled again only if some
                // row still has focus.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                SIM_TrainingLevelService.HaveNewData = true;
            }
        }


        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Also wired to the grid's DoubleClick and to the menu item, so it must handle the
            // case where no row has focus.
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
                ShowEditForm(SIM_TrainingLevel.Parse(row));
        }


        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    // Cleared before switching to tpList, because the page-changing handler blocks
                    // the list tab while editing.
                    bolIsEditing = false;
                    // The reload runs in the background and refocuses the row whose ID is in
                    // itemTrainingLevelEditing, which for an add is the new ID.
                    new Thread(LoadData).Start();
                    // The list tab is shown at once, before the background reload has finished.
                    tcData.SelectedTabPage = tpList;
                    // Set only after a successful save, so a failed save leaves the flag
                    // untouched.
                    SIM_TrainingLevelService.HaveNewData = true;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cleared first for the same reason as after a save; otherwise the switch back to the
            // list would be cancelled.
            bolIsEditing = false;
            // Entered values are discarded and nothing is written; itemTrainingLevelEditing keeps
            // the last opened record for the next reload.
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Re-running the Load handler reloads the data and also re-applies the permissions.
            frmTrainingLevel_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the list shown in the grid.
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Locks the tabs to the mode: the detail page is reachable only while editing, and the
            // list only while not editing.
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }


        private void frmTrainingLevel_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control. Each key
            // is guarded by the editing mode, so list actions do not fire on the detail page and
            // the reverse.
            switch (e.KeyData)
            {
                // F1 shows the tooltips that SetToolTip prepared during Load.
                case Keys.F1: ShowToolTip(); break;
                case Keys.F2:
                    // No enabled check is needed here, because btnEdit_Click itself does nothing
                    // when no row is focused.
                    if (!bolIsEditing)
                        btnEdit_Click(sender, null);
                    break;
                // F3 and F4 both trigger delete.
                case Keys.F3:
                case Keys.F4:
                    if (btnDelete.Enabled && !bolIsEditing)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing)
                        mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    // Save runs only when it is enabled, which depends on the add or edit
                    // permission chosen in ShowEditForm.
                    if (btnSaveEdit.Enabled && bolIsEditing)
                        btnSaveEdit_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnAdd.Enabled && !bolIsEditing)
                        btnAdd_Click(sender, null);
                    break;
                // Escape works only on the detail page, where it acts like the return button.
                case Keys.Escape:
                    if (bolIsEditing)
                        btnCancel_Click(sender, null);
                    break;
            }
        }
        #endregion

        #region Component Designer generated cod

        /// <summary>
        /// Holds the one form handed out by Instance; it is assigned on the first read.
        /// </summary>
        static frmTrainingLevel _instance = null;

        /// <summary>
        /// Lazily creates one shared form, which Run hands to FormManager on every call.
        /// </summary>
        public static frmTrainingLevel Instance
        {
            get
            {
                if (_instance == null) _instance = new frmTrainingLevel();
                return _instance;
            }
        }

        /// <param name="isShowDialog"></param>
        public void Run(bool isShowDialog)
        {
            // Every call passes the same shared form to FormManager, with isShowDialog choosing
            // how it is shown.
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Container for components that need disposal; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private UTextEdit txtTrainingLevelName;
        private UTextEdit txtTrainingLevelID;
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
        private DgLabel dgLabel1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxLearningLevel;

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only a dispose call from code (disposing true) releases the container; base cleanup
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The grid on the list tab allows multi-select
        /// and opens the edit page on double-click. The context menu reuses the button handlers.
        /// The detail tab holds the ID and name editors and the four-item level combo. KeyPreview
        /// is set so that the form's KeyDown sees the shortcut keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.tcData = new Control.DgTabControl();
            this.tpList = new Control.DgTabPage();
            this.btnClose = new Control.DgButton();
            this.btnEdit = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.btnAdd = new Control.DgButton();
            this.tpDetail = new Control.DgTabPage();
            this.btnCancel = new Control.DgButton();
            this.btnSaveEdit = new Control.DgButton();
            this.txtTrainingLevelName = new Control.UTextEdit();
            this.txtTrainingLevelID = new Control.UTextEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.cbxLearningLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpList.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLearningLevel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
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
            this.mnuPopupGrid.Size = new System.Drawing.Size(168, 176);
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
            this.mnuItemSave.Image = global::DeclarationManager.Properties.Resources.Save;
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
            this.mnuItemRefresh.Image = global::DeclarationManager.Properties.Resources.Refresh;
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
            this.mnuItemClose.Image = global::DeclarationManager.Properties.Resources.Cancel;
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
            this.tpList.Text = "Danh sách bậc đào tạo";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::DeclarationManager.Properties.Resources.Cancel;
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
            this.tpDetail.Controls.Add(this.dgLabel1);
            this.tpDetail.Controls.Add(this.cbxLearningLevel);
            this.tpDetail.Controls.Add(this.btnCancel);
            this.tpDetail.Controls.Add(this.btnSaveEdit);
            this.tpDetail.Controls.Add(this.txtTrainingLevelName);
            this.tpDetail.Controls.Add(this.txtTrainingLevelID);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(613, 309);
            this.tpDetail.Text = "Chi tiết bậc đào tạo";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DeclarationManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(211, 113);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Image = global::DeclarationManager.Properties.Resources.Save;
            this.btnSaveEdit.Location = new System.Drawing.Point(130, 113);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveEdit.TabIndex = 2;
            this.btnSaveEdit.Text = "Cập nhật";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // txtTrainingLevelName
            // 
            this.txtTrainingLevelName.AllowNull = true;
            this.txtTrainingLevelName.Caption = "Tên bậc đào tạo:";
            this.txtTrainingLevelName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTrainingLevelName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTrainingLevelName.EditorLeft = 100;
            this.txtTrainingLevelName.EditValue = null;
            this.txtTrainingLevelName.EditValueDouble = null;
            this.txtTrainingLevelName.EditValueInt32 = null;
            this.txtTrainingLevelName.Location = new System.Drawing.Point(28, 49);
            this.txtTrainingLevelName.MaxLength = 0;
            this.txtTrainingLevelName.Name = "txtTrainingLevelName";
            this.txtTrainingLevelName.PasswordChar = '\0';
            this.txtTrainingLevelName.ReadOnly = false;
            this.txtTrainingLevelName.Size = new System.Drawing.Size(320, 21);
            this.txtTrainingLevelName.TabIndex = 1;
            this.txtTrainingLevelName.TextTrim = "";
            // 
            // txtTrainingLevelID
            // 
            this.txtTrainingLevelID.AllowNull = true;
            this.txtTrainingLevelID.Caption = "Mã bậc đào tạo:";
            this.txtTrainingLevelID.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtTrainingLevelID.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtTrainingLevelID.EditorLeft = 100;
            this.txtTrainingLevelID.EditValue = null;
            this.txtTrainingLevelID.EditValueDouble = null;
            this.txtTrainingLevelID.EditValueInt32 = null;
            this.txtTrainingLevelID.Location = new System.Drawing.Point(28, 24);
            this.txtTrainingLevelID.MaxLength = 0;
            this.txtTrainingLevelID.Name = "txtTrainingLevelID";
            this.txtTrainingLevelID.PasswordChar = '\0';
            this.txtTrainingLevelID.ReadOnly = false;
            this.txtTrainingLevelID.Size = new System.Drawing.Size(320, 21);
            this.txtTrainingLevelID.TabIndex = 0;
            this.txtTrainingLevelID.TextTrim = "";
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(28, 79);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(50, 14);
            this.dgLabel1.TabIndex = 17;
            this.dgLabel1.Text = "Trình độ:";
            // 
            // cbxLearningLevel
            // 
            this.cbxLearningLevel.EditValue = "1. Sơ cấp";
            this.cbxLearningLevel.Location = new System.Drawing.Point(128, 76);
            this.cbxLearningLevel.Name = "cbxLearningLevel";
            this.cbxLearningLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxLearningLevel.Properties.Items.AddRange(new object[] {
            "1. Sơ cấp",
            "2. Trung cấp",
            "3. Cao đẳng",
            "4. Đại học"});
            this.cbxLearningLevel.Size = new System.Drawing.Size(220, 20);
            this.cbxLearningLevel.TabIndex = 16;
            // 
            // frmTrainingLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 335);
            this.Controls.Add(this.tcData);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmTrainingLevel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Quản lý bậc đào tạo";
            this.Load += new System.EventHandler(this.frmTrainingLevel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTrainingLevel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpList.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLearningLevel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
