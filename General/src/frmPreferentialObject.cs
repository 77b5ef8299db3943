/*
 * Keeps a list of preferential-object records in a two-tab form: one tab holds the grid and the
 * other an editor for one record. LoadData fills the grid from a Search call on a background
 * thread. ShowEditForm loads a record into the editors and sets bolIsEditing, and
 * tcData_SelectedPageChanging reads that flag to keep the user on the matching tab. Saving runs
 * IsValidEditForm, then SaveEditForm, which picks Add or Update from whether the ID editor is
 * read-only. After a save the list is reloaded and GEN_PreferentialObjectService.HaveNewData is
 * set, while user permissions enable or relabel the buttons and menu items.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Libs;
using Service;
using GeneralObject;
using GeneralService;
using Global;

namespace General
{
    public partial class frmPreferentialObject : FormBase, IForm
    {
        #region Member variables

        /// <summary>
        /// Created on first use by Instance and then handed out to every caller.
        /// </summary>
        private static frmPreferentialObject _instance = null;
        public const string PERMISSION_ADD = "GEN_PreferentialObject_Add";
        public const string PERMISSION_DELETE = "GEN_PreferentialObject_Delete";
        public const string PERMISSION_EDIT = "GEN_PreferentialObject_Edit";
        public const string PERMISSION_VIEW = "GEN_PreferentialObject_View";
        /// <summary>
        /// True while the detail tab is open; tab switching and the keyboard shortcuts both read
        /// it.
        /// </summary>
        bool bolIsEditing = false;
        /// <summary>
        /// Holds the record last shown or saved. LoadData uses its ID to reselect that row after a
        /// reload, and DeleteData also writes each deleted ID into it.
        /// </summary>
        GEN_PreferentialObject itemPreferentialObjectEditing = new GEN_PreferentialObject();
        #endregion

        #region Constructors

        public frmPreferentialObject()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Builds the form on the first access and returns that same object afterwards.
        /// </summary>
        public static frmPreferentialObject Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmPreferentialObject();
                return _instance;
            }
        }

        /// <summary>
        /// FormManager shows the shared instance, modal when isShowDialog is true.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// Without add permission, Add is disabled. Without edit permission, Edit stays usable but
        /// gets the other caption, because the detail tab still opens with Save disabled.
        /// </summary>
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        public void LoadReferenceData()
        {

        }

        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }

        /// <summary>
        /// Load and save start this on a worker thread, so it re-dispatches itself to the UI thread
        /// and returns, and the grid is only touched there. A null table reports an error and
        /// leaves the grid as it was.
        /// </summary>
        public void LoadData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadData));
                return;
            }

            GEN_PreferentialObject prefer = new GEN_PreferentialObject();
            DataTable ptb = prefer.Search();

            if (ptb != null)
            {
                gcData.DataSource = ptb;
                SYS_GridColumnService.InitGridColumn(gvData, "GEN_PreferentialObject");
                gvData.SearchAndSelectRow("PreferentialObjectID", itemPreferentialObjectEditing.PreferentialObjectID);
                gvData.SetOrder("Order");
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        /// <summary>
        /// Handles are sorted and walked from highest to lowest so that removing a row never shifts
        /// the handles still to be processed. For example, a selection of {5,2,7} is deleted as 7,
        /// 5, 2. The first failed Delete stops the loop and leaves the remaining rows in place, and
        /// true is returned in either case.
        /// </summary>
        private bool DeleteData()
        {
            int[] selectedRowHandle = gvData.GetSelectedRows();
            Array.Sort(selectedRowHandle);
            for (int i = selectedRowHandle.Length - 1; i >= 0; i--)
            {
                DataRow row = gvData.GetDataRow(selectedRowHandle[i]);
                itemPreferentialObjectEditing.PreferentialObjectID = row["PreferentialObjectID"].ToString();
                if (!itemPreferentialObjectEditing.Delete())
                {
                    ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
                gvData.DeleteRow(selectedRowHandle[i]);
            }
            return true;
        }

        /// <summary>
        /// A null ID means a new record: a blank object, an editable ID field, and Save gated by
        /// add permission. Otherwise the record is fetched; if that fails, an error shows and the
        /// list tab stays. The read-only state of the ID editor is what SaveEditForm later uses to
        /// choose Update.
        /// </summary>
        private void ShowEditForm(string provinceID)
        {
            itemPreferentialObjectEditing = new GEN_PreferentialObject();
            if (provinceID != null)
            {
                itemPreferentialObjectEditing.PreferentialObjectID = provinceID;
                if (!itemPreferentialObjectEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                txtPreferentialObjectID.ReadOnly = true;
            }
            else
            {
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                txtPreferentialObjectID.ReadOnly = false;
            }
            txtPreferentialObjectID.Text = itemPreferentialObjectEditing.PreferentialObjectID;
            txtPreferentialObjectName.Text = itemPreferentialObjectEditing.PreferentialObjectName;
            txtDescription.Text = itemPreferentialObjectEditing.Description;
            txtAddMark.EditValue =itemPreferentialObjectEditing.AddMark;
            // The flag must be set before the tab changes, because the page-changing handler
            // cancels any move to the detail tab while it is false.
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
            txtPreferentialObjectID.Focus();
        }

        /// <summary>
        /// Only the ID and the name are required; text that is only whitespace counts as empty.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (txtPreferentialObjectID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã đối tượng ưu đãi!");
                txtPreferentialObjectID.Focus();
                return false;
            }
            if (txtPreferentialObjectName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên đối tượng ưu đãi!");
                txtPreferentialObjectName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// A read-only ID editor means an existing record, which gets Update with UpdatedUser.
        /// Otherwise the typed ID and CreatedUser are set and Add is called. A failure on either
        /// path falls through to the single error message.
        /// </summary>
        private bool SaveEditForm()
        {
            itemPreferentialObjectEditing.PreferentialObjectName = txtPreferentialObjectName.TextTrim;
            itemPreferentialObjectEditing.Description = txtDescription.TextTrim;
            itemPreferentialObjectEditing.AddMark = txtAddMark.EditValueDouble;
            if (txtPreferentialObjectID.ReadOnly == false)
            {
                itemPreferentialObjectEditing.PreferentialObjectID = txtPreferentialObjectID.TextTrim;
                itemPreferentialObjectEditing.CreatedUser = UserSession.Username;
                if (itemPreferentialObjectEditing.Add())
                    return true;
            }
            else
            {
                itemPreferentialObjectEditing.UpdatedUser = UserSession.Username;
                if (itemPreferentialObjectEditing.Update())
                    return true;
            }

            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }


        /// <summary>
        /// Reference data and the list load on their own threads, while permissions and tooltips
        /// are set on the UI thread at the same time.
        /// </summary>
        private void frmPreferentialObject_Load(object sender, System.EventArgs e)
        {
            new System.Threading.Thread(LoadReferenceData).Start();
            new System.Threading.Thread(LoadData).Start();
            CheckPermission();
            SetToolTip();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row and the delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // Deletion may have removed the focused row, so the Edit button is recomputed from
                // whatever row now has focus.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                GEN_PreferentialObjectService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                ShowEditForm(row["PreferentialObjectID"].ToString());
            }
        }

        private void btnSaveEdit_Click(object sender, System.EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    // The flag is cleared before switching tabs, since a move to the list tab is
                    // cancelled while editing.
                    bolIsEditing = false;
                    new System.Threading.Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    GEN_PreferentialObjectService.HaveNewData = true;
                }
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Also re-runs the whole Load handler, so reference data is loaded twice: once here
            // and once on Load's thread.
            RefreshReferenceData();
            frmPreferentialObject_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // && binds tighter than ||, so a switch is cancelled when it goes to the detail tab
            // while not editing, or to the list tab while editing. Only code that sets the flag
            // first can change tabs.
            if (this.bolIsEditing == false && e.Page == this.tpDetail || this.bolIsEditing == true && e.Page == this.tpList)
                e.Cancel = true;
        }

        private void frmPreferentialObject_KeyDown(object sender, KeyEventArgs e)
        {
            // List-tab keys (F2, F3, F4, F5, F8) act only when not editing, and F6 and Escape act
            // only in the detail tab. F3 and F4 both delete, and F7 does nothing. The handlers
            // receive null event args.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                case Keys.F4:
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
            // A user sort resets the order, so the "Order" ordering is applied again after it.
            gvData.SetOrder("Order");
        }
    }
}
