/*
 * Maintains district records through a two-tab form: a list tab with a grid, and a detail tab for
 * adding or editing one district. On load, the province lookup and the grid data are fetched on
 * background threads, and each marshals back to the UI thread before touching controls. The shared
 * state is bolIsEditing plus itemDistrictEditing. ShowEditForm fills both and switches to the
 * detail tab. Save or cancel clears the flag and returns to the list. tcData_SelectedPageChanging
 * rejects any tab change that disagrees with the flag. Session permissions decide which buttons
 * are enabled and whether saving is allowed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using GeneralObject;  // de import cac doi tuong
using GeneralService; // de import cac doi tuong Service
using Global;
using Service;

namespace General
{
    public partial class frmDistrict : FormBase, IForm
    {
        /// <summary>
        /// Permission keys checked through Libs.UserSession.HasPermission. Without the edit
        /// permission, the Edit button and menu become "Xem" and ShowEditForm disables saving for
        /// existing records.
        /// </summary>
        public const string PERMISSION_ADD = "GEN_District_Add";
        public const string PERMISSION_DELETE = "GEN_District_Delete";
        public const string PERMISSION_EDIT = "GEN_District_Edit";
        public const string PERMISSION_VIEW = "GEN_District_View";

        /// <summary>
        /// Created on the first read of Instance and reused after that, so Run always shows that
        /// same form object.
        /// </summary>
        private static frmDistrict _instance = null;
        public static frmDistrict Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmDistrict();

                return _instance;
            }
        }

        /// <summary>
        /// Passes the shared Instance, not necessarily this object, to FormManager.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        // Cac bien
        private bool bolIsEditing = false; // Bien nay de phan biet la Edit hay Add
        /// <summary>
        /// Reused by add, edit and delete. DeleteData overwrites its DistrictID, and LoadData reads
        /// that DistrictID to reselect a grid row.
        /// </summary>
        private GEN_District itemDistrictEditing = new GEN_District(); // Doi tuong dang duoc sua


        public frmDistrict()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Sets the Add controls' enabled state and the Edit caption from the session; it runs on
        /// the UI thread during load and refresh.
        /// </summary>
        private void CheckPermission()
        {
            // Gan cac quyen chuc nang
            mnuItemAdd.Enabled = btnAdd.Enabled =
                Libs.UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text =
                Libs.UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        # region IForm Members
        /// <summary>
        /// Started on a worker thread by frmDistrict_Load. When off the UI thread it re-runs itself
        /// through Invoke, so the lookup control is only initialised on the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
                GEN_ProvinceService.InitLookUpEdit(lookupProviceID);
        }

        /// <summary>
        /// Raises the province service's HaveNewData flag before reloading the lookup, so the
        /// reload is told fresh data exists.
        /// </summary>
        public void RefreshReferenceData()
        {
            // Lam moi du lieu
            GEN_ProvinceService.HaveNewData = true;

            LoadReferenceData(); // Nap lai du lieu
        }
        
        /// <summary>
        /// Uses the same Invoke pattern as LoadReferenceData. Searching with a new, empty
        /// GEN_District fills the grid.
        /// </summary>
        public void LoadData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadData));
            else
            {
                GEN_District itemSearch = new GEN_District();
                DataTable dtbData = itemSearch.Search();
                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;   // Nap data vao luoi
                    SYS_GridColumnService.InitGridColumn(gvData, "GEN_District");
                    // Refocuses the row whose ID matches itemDistrictEditing, so after a save the
                    // grid lands on the saved district.
                    gvData.SearchAndSelectRow("DistrictID", itemDistrictEditing.DistrictID);
                    // Vo hieu hoa nut Sua
                    mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                }
                else
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }
        #endregion

        /// <summary>
        /// Selected row handles are sorted ascending and walked from the highest down, so each
        /// DeleteRow leaves the lower handles still to visit unchanged. For example, a selection of
        /// 5, 2, 7 sorts to 2, 5, 7 and deletes 7, then 5, then 2. The loop stops at the first
        /// failed Delete; rows already removed stay removed. The method returns true in every case.
        /// </summary>
        private bool DeleteData()
        {
            // Xoa cac dong duoc chon
            int[] selectedRows = gvData.GetSelectedRows();
            Array.Sort(selectedRows);
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                DataRow row = gvData.GetDataRow(selectedRows[i]);
                itemDistrictEditing.DistrictID = row["DistrictID"].ToString();
                if (itemDistrictEditing.Delete())
                {
                    gvData.DeleteRow(selectedRows[i]);
                }
                else
                {
                    Libs.ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Hien thi form nhap lieu
        /// </summary>
        private void ShowEditForm(string provinceID)
        {
            // The parameter holds a DistrictID; btnEdit_Click passes the focused row's ID, and
            // null means add a new record.
            if (provinceID != null)
            {
                // Tim kiem quan huyen duoc chon
                itemDistrictEditing.DistrictID = provinceID;
                if (!itemDistrictEditing.Get())
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }

                btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);

                // Locks the ID for existing records. SaveEditForm uses this ReadOnly flag to
                // choose Update over Add.
                txtDistrictID.ReadOnly = true;
            }
            else
            {
                // Moi them vao
                itemDistrictEditing = new GEN_District();
                btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);

                txtDistrictID.ReadOnly = false;
            }

            // Gan gia tri cho cac control
            txtDistrictID.Text = itemDistrictEditing.DistrictID;
            txtDistrictName.Text = itemDistrictEditing.DistrictName;
            txtDescription.Text = itemDistrictEditing.Description;
            lookupProviceID.EditValue = itemDistrictEditing.ProvinceID;
            chkIsActived.Checked = itemDistrictEditing.IsActived;
            chkIsDefault.Checked = itemDistrictEditing.IsDefault;
            txtOrderIndex.EditValue = itemDistrictEditing.OrderIndex;
            

            // Must be set before switching tabs, or tcData_SelectedPageChanging cancels the move
            // to tpDetail.
            bolIsEditing = true; // Danh dau la dang sua
            tcData.SelectedTabPage = tpDetail;
            
            // Thiet lap con tro chuot vao ma quan huyen
            txtDistrictID.Focus();
        }

        /// <summary>
        /// Kiem tra tinh hop le cua du lieu tren form nhap lieu
        /// </summary>
        private bool IsValidEditForm()
        {
            // Checks run in the order ID, name, province. The first empty field gets a warning and
            // focus, and the remaining checks are skipped.
            if (txtDistrictID.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập mã quận huyện!");
                txtDistrictID.Focus();
                return false;
            }

            if (txtDistrictName.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập tên quận huyện!");
                txtDistrictName.Focus();
                return false;
            }

            if (lookupProviceID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn quận huyện!");
                lookupProviceID.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Luu du lieu vao CSDL
        /// </summary>
        private bool SaveEditForm()
        {
            itemDistrictEditing.DistrictName = txtDistrictName.TextTrim;
            itemDistrictEditing.Description = txtDescription.TextTrim;
            // EditValue is non-null here because btnSaveEdit_Click calls IsValidEditForm first.
            itemDistrictEditing.ProvinceID = lookupProviceID.EditValue.ToString();
            itemDistrictEditing.IsActived = chkIsActived.Checked;
            itemDistrictEditing.IsDefault = chkIsDefault.Checked;
            itemDistrictEditing.OrderIndex = txtOrderIndex.EditValueInt32;

            // An editable ID box means add mode: the typed ID and creator are set and Add is
            // called. Otherwise only the updater is set and Update is called on the loaded record.
            if (!txtDistrictID.ReadOnly)
            {
                itemDistrictEditing.DistrictID = txtDistrictID.TextTrim;
                itemDistrictEditing.CreatedUser = Libs.UserSession.Username;
                if (itemDistrictEditing.Add()) return true;
            }
            else
            {
                itemDistrictEditing.UpdatedUser = Libs.UserSession.Username;
                if (itemDistrictEditing.Update()) return true;
            }

            Libs.ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }


        #region Event

        /// <summary>
        /// The two threads run concurrently, with no order between them. CheckPermission and
        /// SetToolTip run on the UI thread right away, without waiting for either.
        /// </summary>
        private void frmDistrict_Load(object sender, EventArgs e)
        {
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
            // Delete is enabled only when at least one row is selected and the user holds the
            // delete permission.
            mnuItemDelete.Enabled =
                btnDelete.Enabled = gvData.SelectedRowsCount > 0 &&
                                    Libs.UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?")
                == DialogResult.Yes)
            {
                DeleteData();

                // Vo hieu hoa nut Sua
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                // Flags district data as changed only after a confirmed delete, even if some rows
                // failed.
                GEN_DistrictService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                ShowEditForm(row["DistrictID"].ToString());
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    bolIsEditing = false;
                    // Reloads on a worker thread; LoadData invokes back to the UI thread and
                    // reselects the saved row.
                    new Thread(LoadData).Start();
                    // The flag was cleared first, so the page-changing handler allows the return
                    // to the list.
                    tcData.SelectedTabPage = tpList;
                    GEN_DistrictService.HaveNewData = true;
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
            // Re-runs the full load sequence: both background loads, permissions and tooltips.
            frmDistrict_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        #endregion

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Cancels a move to the list while editing, and a move to the detail tab while not
            // editing. This keeps the visible tab in step with bolIsEditing.
            if (bolIsEditing && e.Page == tpList ||
                !bolIsEditing && e.Page == tpDetail) e.Cancel = true;
        }

        private void frmDistrict_KeyDown(object sender, KeyEventArgs e)
        {
            // Handlers are called directly with null event args, guarded by the same enabled state
            // and editing mode a user would face. F3 and F4 both delete, and F7 does nothing.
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

        private void txtDistrictName_Load(object sender, EventArgs e)
        {

        }
    }
}
