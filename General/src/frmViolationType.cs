/*
 * Shows the violation types in a grid on the list tab and edits one record on the detail tab.
 * Loading runs on worker threads, and LoadData moves itself back onto the UI thread before it
 * touches the grid. The bolIsEditing flag controls which tab may be shown and which shortcut keys
 * act. itemViolationTypeEditing is shared: ShowEditForm fills it, SaveEditForm writes it back,
 * DeleteData reuses its ID, and LoadData reselects the row with that ID. A successful save or
 * delete sets GEN_ViolationTypeService.HaveNewData to true.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Libs;
using Global;
using Service;
using GeneralObject;
using GeneralService;

namespace General
{
    public partial class frmViolationType : FormBase, IForm
    {
        #region Khai báo

        /// <summary>
        /// Permission keys checked through UserSession.HasPermission to enable adding, deleting and
        /// saving.
        /// </summary>
        public const string PERMISSION_ADD = "GEN_ViolationType_Add";
        public const string PERMISSION_DELETE = "GEN_ViolationType_Delete";
        public const string PERMISSION_EDIT = "GEN_ViolationType_Edit";
        public const string PERMISSION_VIEW = "GEN_ViolationType_View";

        /// <summary>
        /// Cached single form, created lazily by Instance and handed to FormManager.Run.
        /// </summary>
        private static frmViolationType _instance = null;

        /// <summary>
        /// True while the detail tab is open; tcData_SelectedPageChanging and
        /// frmViolationType_KeyDown both read it.
        /// </summary>
        private bool bolIsEditing = false;

        /// <summary>
        /// Record in the detail tab; after a reload its ViolationTypeID also picks which grid row
        /// gets reselected.
        /// </summary>
        private GEN_ViolationType itemViolationTypeEditing = new GEN_ViolationType();

        #endregion

        #region Khởi tạo

        public static frmViolationType Instance
        {
            get
            {
                // The first access creates the form and later calls reuse it; nothing locks this
                // check.
                if (_instance == null) _instance = new frmViolationType();
                return _instance;
            }
        }

        public frmViolationType()
        {
            InitializeComponent();
        }

        #endregion


        public void Run(bool isShowDialog)
        {
            // Always runs the shared Instance, whichever object this call is made on.
            FormManager.Run(Instance, isShowDialog);
        }


        #region Phương thức

        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(frmViolationType.PERMISSION_ADD);
            // The edit permission only changes the caption between edit and view; ShowEditForm
            // still opens the record but disables saving.
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(frmViolationType.PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        /// <summary>
        /// Lấy dữ liệu danh mục
        /// </summary>
        public void LoadReferenceData()
        {
        }

        public void RefreshReferenceData()
        {
            // Calls LoadReferenceData, whose body is empty.
            LoadReferenceData();
        }

        /// <summary>
        /// Lấy thông tin từ database
        /// </summary>
        public void LoadData()
        {
            // Load and save call this on worker threads; Invoke runs the whole method again on the
            // UI thread and waits, and the return stops the worker's copy from running as well.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadData));
                return;
            }

            
            GEN_ViolationType itemViolationType = new GEN_ViolationType();
            // A null table is treated as a failed query and reported.
            DataTable dtbViolationTypeList = itemViolationType.Search();
            if (dtbViolationTypeList != null)
            {
                gcData.DataSource = dtbViolationTypeList;
                SYS_GridColumnService.InitGridColumn(gvData, "GEN_ViolationType");
                // After a save this focuses the saved row again; after an add it finds the new ID,
                // because SaveEditForm stored that ID on the shared item.
                gvData.SearchAndSelectRow("ViolationTypeID", itemViolationTypeEditing.ViolationTypeID);
                // Edit stays disabled when the table is empty and no row has focus.
                mnuItemEdit.Enabled = btnEdit.Enabled = !(gvData.GetFocusedDataRow() == null);
            }
            else
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
        }

        private bool DeleteData()
        {
            var selRows = gvData.GetSelectedRows();
            // Handles are sorted and deleted from the highest down, so removing a row never shifts
            // the handles still waiting; selected rows 2 and 5 are deleted as 5, then 2.
            Array.Sort(selRows);
            for (int i = selRows.Length - 1; i >= 0; i--)
            {
                DataRow rowViolationType = gvData.GetDataRow(selRows[i]);
                itemViolationTypeEditing.ViolationTypeID = rowViolationType["ViolationTypeID"].ToString();

                // Stops at the first failure; rows already deleted stay deleted in the database
                // and the grid.
                if (itemViolationTypeEditing.Delete())
                    gvData.DeleteRow(selRows[i]);
                else
                {
                    ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// provinceID holds the focused row's violation type ID, or null to start a new record.
        /// </summary>
        private void ShowEditForm(string provinceID)
        {
            // A new object keeps values from an earlier edit out of an add.
            itemViolationTypeEditing = new GEN_ViolationType();
            if (provinceID != null)
            {
                itemViolationTypeEditing.ViolationTypeID = provinceID;
                // On a failed read it returns before bolIsEditing is set, so the list tab stays in
                // place.
                if (!itemViolationTypeEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                // SaveEditForm picks Update when the ID box is read-only and Add when it is not,
                // so this flag must match the mode.
                txtViolationID.ReadOnly = true;
            }
            else
            {
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                txtViolationID.ReadOnly = false;
            }

            txtViolationID.Text = itemViolationTypeEditing.ViolationTypeID;
            txtViolationName.Text = itemViolationTypeEditing.ViolationTypeName;
            txtDescription.Text = itemViolationTypeEditing.Description;

            chkIsDaily.Checked = itemViolationTypeEditing.IsDaily;

            // Must be set before the tab change below, or tcData_SelectedPageChanging cancels the
            // move to the detail tab.
            bolIsEditing = true;

            tcData.SelectedTabPage = tpDetail;
            txtViolationID.Focus();
        }

        private bool IsValidEditForm()
        {
            // Only the ID and the name are required; the description and the daily flag may be
            // empty.
            if (txtViolationID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã hình thức vi phạm!");
                txtViolationID.Focus();
                return false;
            }
            if (txtViolationName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên hình thức vi phạm!");
                txtViolationName.Focus();
                return false;
            }
            return true;
        }

        private bool SaveEditForm()
        {
            itemViolationTypeEditing.ViolationTypeName = txtViolationName.TextTrim;
            itemViolationTypeEditing.Description = txtDescription.TextTrim;
            itemViolationTypeEditing.IsDaily = chkIsDaily.Checked;

            // Add mode takes the ID from the text box and stamps CreatedUser; edit mode keeps the
            // ID loaded by Get and stamps UpdatedUser.
            if (!txtViolationID.ReadOnly)
            {
                itemViolationTypeEditing.ViolationTypeID = txtViolationID.TextTrim;
                itemViolationTypeEditing.CreatedUser = UserSession.Username; 
                if (itemViolationTypeEditing.Add())
                    return true;
            }
            else
            {
                itemViolationTypeEditing.UpdatedUser = UserSession.Username; 
                if (itemViolationTypeEditing.Update())
                    return true;

            }
            // Reached when Add or Update reports failure.
            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }

        #endregion

        #region Sự kiện

        private void frmViolationType_Load(object sender, EventArgs e)
        {
            // Both loads run on their own threads, while CheckPermission and SetToolTip go on at
            // once on the UI thread, possibly before the grid is filled.
            new Thread(new ThreadStart(LoadReferenceData)).Start();
            new Thread(new ThreadStart(LoadData)).Start();
            CheckPermission();

            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row and the delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // Rows are gone now, so whether Edit is enabled depends again on whether a focused
                // row is left.
                mnuItemEdit.Enabled = btnEdit.Enabled = !(gvData.GetFocusedDataRow() == null);
                GEN_ViolationTypeService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            // No focused row, for example an empty grid, means nothing opens.
            if (row == null) return;
            ShowEditForm(row["ViolationTypeID"].ToString());
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (!IsValidEditForm()) return;
            if (SaveEditForm())
            {
                // Cleared before going back to the list, because SelectedPageChanging blocks the
                // list tab while editing; the grid then reloads on a worker thread.
                bolIsEditing = false;
                new Thread(new ThreadStart(LoadData)).Start();
                tcData.SelectedTabPage = tpList;
                GEN_ViolationTypeService.HaveNewData = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cleared first for the same reason; the record is left unsaved.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            RefreshReferenceData();
            // Runs the Load handler again, which restarts both load threads and reapplies
            // permissions.
            frmViolationType_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // && binds tighter than ||, so this blocks the list while editing and the detail tab
            // while not; setting SelectedTabPage in code is checked here too.
            if (bolIsEditing && e.Page == tpList || !bolIsEditing && e.Page == tpDetail) e.Cancel = true;
        }

        private void frmViolationType_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form gets these keys before the focused control; F3 and F4
            // both delete, and each action checks the editing state.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    // Handlers get null EventArgs; none of them read e.
                    if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;
                case Keys.F4:
                case Keys.F3:
                    if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing) mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnAdd.Enabled && !bolIsEditing) btnAdd_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (bolIsEditing) btnCancel_Click(sender, null);
                    break;
            }
        }

        private void gvData_EndSorting(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
