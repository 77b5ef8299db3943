/*
 * Manages sanction-form records in a two-tab window. The list tab shows the rows from
 * GEN_SanctionForm.Search in the grid, and the detail tab edits one record. Add, edit, delete and
 * refresh arrive through the buttons, the grid's context menu, a double-click on the grid and the
 * function keys in frmSanctionForm_KeyDown, and all of them reach the same handlers. ShowEditForm
 * fills itemSanctionFormEditing and sets bolIsEditing, and tcData_SelectedPageChanging uses that
 * flag to keep the user on the matching tab until save or cancel clears it. A save or delete sets
 * GEN_SanctionFormService.HaveNewData, and a save also reloads the list on a background thread.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Global;
using Libs;
using GeneralObject;
using GeneralService;
using Service;

namespace General
{
    public partial class frmSanctionForm : FormBase, IForm
    {
        public const string PERMISSION_ADD = "GEN_SanctionForm_Add";
        public const string PERMISSION_DELETE = "GEN_SanctionForm_Delete";
        public const string PERMISSION_EDIT = "GEN_SanctionForm_Edit";
        public const string PERMISSION_VIEW = "GEN_SanctionForm_View";

        /// <summary>
        /// The shared instance is created on first access to Instance, and Run passes that same
        /// instance to FormManager.
        /// </summary>
        private static frmSanctionForm _instance = null;
        public static frmSanctionForm Instance
        {
            get { if (_instance == null) _instance = new frmSanctionForm(); return frmSanctionForm._instance; }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// True only while the detail tab holds a loaded or new record; tab switching and the
        /// function keys all depend on it.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// LoadData also reads this record's ID to reselect the row just saved, and DeleteData
        /// reuses it as a scratch object for each delete.
        /// </summary>
        private GEN_SanctionForm itemSanctionFormEditing = new GEN_SanctionForm();

        public frmSanctionForm()
        {
            InitializeComponent();
        }

        private void CheckPermission()
        {
            //Phan quyen
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the edit action still opens the detail tab, labelled as
            // viewing, and ShowEditForm then disables saving.
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        #region METHODS

        public void LoadReferenceData()
        {
        }

        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }

        public void LoadData()
        {
            // LoadData is started on worker threads from Load, save and refresh, so it calls
            // itself again on the UI thread before touching the grid; Invoke makes the worker wait
            // until that finishes.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)LoadData);
                return;
            }

            GEN_SanctionForm itemSanctionForm = new GEN_SanctionForm();
            DataTable objDataTable = itemSanctionForm.Search();
            if (objDataTable != null)
            {
                gcData.DataSource = objDataTable;
                SYS_GridColumnService.InitGridColumn(gvData, "GEN_SanctionForm");
                // After a save this reselects the saved row; on first load the editing record is
                // blank.
                gvData.SearchAndSelectRow("SanctionFormID", itemSanctionFormEditing.SanctionFormID);
                // Edit stays disabled when no row has focus, for example when the table is empty.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        private bool DeleteData()
        {
            //Nếu nhiều mẫu tin được chọn
            int[] selectedRowHandles = gvData.GetSelectedRows();
            // Handles are sorted ascending and then walked from the highest down, so deleting a
            // row cannot shift the handles still to be deleted: selected {5,2,7} sorts to {2,5,7}
            // and is deleted as 7, 5, 2.
            Array.Sort(selectedRowHandles);
            for (int rowHandle = selectedRowHandles.Length - 1; rowHandle >= 0; rowHandle--)
            {
                //Lấy mẫu tin ở lưới
                DataRow drData = gvData.GetDataRow(selectedRowHandles[rowHandle]);
                itemSanctionFormEditing.SanctionFormID = drData["SanctionFormID"].ToString();
                if (itemSanctionFormEditing.Delete())
                {
                    gvData.DeleteRow(selectedRowHandles[rowHandle]);
                }
                else
                {
                    ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    // The loop stops at the first failed delete; rows already deleted stay removed
                    // from the grid.
                    break;
                }
            }
            return true;
        }

        private void ShowEditForm(string SanctionFormID)
        {
            // A null ID means add; a fresh object keeps fields from the previous edit out.
            itemSanctionFormEditing = new GEN_SanctionForm();
            if (SanctionFormID != null)
            {
                itemSanctionFormEditing.SanctionFormID = SanctionFormID;
                // Returning here leaves bolIsEditing false, so the form stays on the list tab.
                if (!itemSanctionFormEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                //Nếu không Phan quyen sua => form chi-read-only
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                // SaveEditForm treats a read-only ID box as the sign of an existing record and
                // calls Update instead of Add.
                txtSanctionFormID.ReadOnly = true;
            }
            else
            {
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                txtSanctionFormID.ReadOnly = false;
            }
            //Dien thong tin len form
            txtSanctionFormID.Text = itemSanctionFormEditing.SanctionFormID;
            txtSanctionFormName.Text = itemSanctionFormEditing.SanctionFormName;
            txtDescription.Text = itemSanctionFormEditing.Description;
            chkIsDaily.Checked = itemSanctionFormEditing.IsDaily;
            //Cap nhat trang thai form
            bolIsEditing = true;
            //Chuyen sang panel chi tiet
            tcData.SelectedTabPage = tpDetail;
            // bolIsEditing is set before the tab switch, because otherwise SelectedPageChanging
            // would cancel the move to the detail tab.
            txtSanctionFormID.Focus();
        }

        private bool IsValidEditForm()
        {
            // Only the ID and the name are required; the description and the daily flag may be
            // left empty.
            if (txtSanctionFormID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã hình thức xử phạt!");
                txtSanctionFormID.Focus();
                return false;
            }
            if (txtSanctionFormName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên hình thức xử phạt!");
                txtSanctionFormName.Focus();
                return false;
            }
            return true;
        }

        private bool SaveEditForm()
        {
            itemSanctionFormEditing.SanctionFormName = txtSanctionFormName.TextTrim;
            itemSanctionFormEditing.Description = txtDescription.TextTrim;
            itemSanctionFormEditing.IsDaily = chkIsDaily.Checked;
            // New records take their ID from the box and record CreatedUser; existing records keep
            // the loaded ID and record UpdatedUser.
            if (!txtSanctionFormID.ReadOnly)
            {
                itemSanctionFormEditing.SanctionFormID = txtSanctionFormID.TextTrim;
                itemSanctionFormEditing.CreatedUser = UserSession.Username;
                if (itemSanctionFormEditing.Add()) return true;
            }
            else
            {
                itemSanctionFormEditing.UpdatedUser = UserSession.Username;
                if (itemSanctionFormEditing.Update()) return true;
            }
            // This is reached only when Add or Update returns false.
            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }
        #endregion

        #region FORM EVENTS
        private void frmSanctionForm_Load(object sender, EventArgs e)
        {
            // Both loaders run on their own threads, so CheckPermission and SetToolTip do not wait
            // for the data.
            new System.Threading.Thread(LoadReferenceData).Start();
            new System.Threading.Thread(LoadData).Start();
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
                // After deletion the focus may rest on no row, which turns edit off.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                GEN_SanctionFormService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow drData = gvData.GetFocusedDataRow();
            if (drData != null)
            {
                ShowEditForm(drData["SanctionFormID"].ToString());
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    // The flag is cleared before the switch to the list tab so that the
                    // page-changing check allows it.
                    bolIsEditing = false;
                    new System.Threading.Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    GEN_SanctionFormService.HaveNewData = true;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            RefreshReferenceData();
            // Rerunning the Load handler restarts both loaders and reapplies permissions and
            // tooltips.
            frmSanctionForm_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Because && binds tighter than ||, this cancels a move to the detail tab while not
            // editing, or to the list tab while editing, so the tab headers cannot get around the
            // buttons.
            if (!bolIsEditing && e.Page == tpDetail || bolIsEditing && e.Page == tpList)
                e.Cancel = true;
        }

        private void frmSanctionForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key acts only in its matching mode: F3 and F4 both delete, and F7 does nothing.
            // The handlers get null EventArgs, which they do not read.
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
                    // Escape leaves without saving; the fields keep their text until the next
                    // ShowEditForm overwrites them.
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
