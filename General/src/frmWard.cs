/*
 * Shows wards in a grid on a list tab and edits one ward at a time on a detail tab. A single
 * shared form instance is run through the form manager; grid and reference data load on worker
 * threads and hop back to the UI thread with Invoke. The bolIsEditing flag decides which tab may
 * be shown and which shortcut keys act, and itemWardEditing carries the current ward between
 * showing, saving, deleting and reselecting after a reload. After a save or delete,
 * GEN_WardService.HaveNewData is set to true.
 */
using System;
using System.Data;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Control;
using Libs;
using Service;
using GeneralService;
using GeneralObject;
namespace General
{
    public partial class frmWard : Global.FormBase, Global.IForm
    {
        #region Khai Báo
        private static frmWard _instance = null;
        /// <summary>
        /// Created on first access, then the same form is reused on later runs.
        /// </summary>
        public static frmWard Instance
        {
            get
            {
                if (_instance == null) _instance = new frmWard();
                return _instance;
            }
        }
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        public const string PERMISSION_ADD = "GEN_Ward_Add";
        public const string PERMISSION_DELETE = "GEN_Ward_Delete";
        public const string PERMISSION_EDIT = "GEN_Ward_Edit";
        public const string PERMISSION_VIEW = "GEN_Ward_View";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// True while the detail tab is in use; it must be set before switching tabs, or
        /// tcData_SelectedPageChanging cancels the switch.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// Holds the ward being edited; its WardID also tells LoadData which grid row to reselect.
        /// </summary>
        private GEN_Ward itemWardEditing = new GEN_Ward();
        #endregion

        #region Khởi Tạo
        public frmWard()
        {
            InitializeComponent();
        }
        #endregion

        #region Hàm Dùng Chung
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the button still opens the detail tab, labelled as view, and
            // ShowEditForm leaves the save button disabled.
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }
        public void LoadReferenceData()
        {
            // Called from a worker thread at load, so the district control is initialised on the
            // UI thread.
            if (this.InvokeRequired)
                this.Invoke(new System.Windows.Forms.MethodInvoker(LoadReferenceData));
            else
                uDistrict.InitData();
        }
        public void RefreshReferenceData()
        {
            uDistrict.RefrehData();
        }
        /// <summary>
        /// Lấy thông tin lên lưới
        /// </summary>
        public void LoadData()
        {
            // Started on a new thread by load and save, so it re-invokes itself on the UI thread
            // before touching the grid.
            if (InvokeRequired)
            {
                Invoke(new System.Windows.Forms.MethodInvoker(LoadData));
                return;
            }
            var item = new GEN_Ward();
            DataTable dtb = item.Search();
            if (dtb != null)
            {
                gcData.DataSource = dtb;
                SYS_GridColumnService.InitGridColumn(gvData, "GEN_Ward");
                // Puts focus back on the ward just saved or opened, so it stays visible after the
                // reload.
                gvData.SearchAndSelectRow("WardID", itemWardEditing.WardID);
                // Edit is only possible when a row has focus, e.g. not on an empty grid.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }
        /// <summary>
        /// Xoá những dòng đang được chọn trên lưới
        /// </summary>
        private bool DeleteData()
        {
            int[] selectedRows = gvData.GetSelectedRows();
            // Rows are deleted from the highest index down, so removing one does not shift the
            // indexes still to be deleted; selections 5, 2, 7 become 2, 5, 7 and are removed as 7,
            // 5, 2.
            Array.Sort(selectedRows);
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                DataRow row = gvData.GetDataRow(selectedRows[i]);
                itemWardEditing.WardID = row["WardID"].ToString();
                // Each row is deleted in the database first and removed from the grid only on
                // success.
                if (itemWardEditing.Delete())
                {
                    gvData.DeleteRow(selectedRows[i]);
                    continue;
                }
                ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                // Stops at the first failure; rows already deleted stay deleted.
                break;
            }
            return true;
        }
        /// <summary>
        /// Hiển thị tab dữ liệu chi tiết phục vụ cho công việc thêm-sửa
        /// </summary>
        private void ShowEditForm(string districtID)
        {
            // A non-null ID means edit an existing ward, null means add a new one.
            if (districtID != null)
            {
                itemWardEditing.WardID = districtID;
                if (!itemWardEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                // Read-only ID marks update mode; SaveEditForm checks this flag to choose Update
                // over Add.
                txtWardID.ReadOnly = true;
            }
            else
            {
                itemWardEditing = new GEN_Ward();
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                txtWardID.ReadOnly = false;
            }
            txtWardID.Text = itemWardEditing.WardID;
            txtWardName.Text = itemWardEditing.WardName;
            uDistrict.DistrictEditValue = itemWardEditing.DistrictID;
            txtDescription.Text = itemWardEditing.Description;
            chkIsActived.Checked = itemWardEditing.IsActived;
            chkIsDefault.Checked = itemWardEditing.IsDefault;
            txtOrderIndex.EditValue = itemWardEditing.OrderIndex;
            // Set before changing tab, since the tab-changing handler blocks the detail tab while
            // this is false.
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
            txtWardID.Focus();
        }
        /// <summary>
        /// Kiểm tra các thông tin nhập liệu hợp lệ
        /// </summary>
        private bool IsValidEditForm()
        {
            return IsValidWard(txtWardID, txtWardName, uDistrict);
        }

        /// <summary>The ward's rules, which frmWardEdit checks too: a code, a name and a district.</summary>
        internal static bool IsValidWard(Control.UTextEdit txtWardID, Control.UTextEdit txtWardName, UDistrict uDistrict)
        {
            // Checks run in order and stop at the first empty field, which gets focus; blank text
            // counts as empty after trimming.
            if (txtWardID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã phường xã!");
                txtWardID.Focus();
                return false;
            }
            if (txtWardName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên phường xã!");
                txtWardName.Focus();
                return false;
            }
            // The district check and its message are left to the district control.
            return uDistrict.IsValidData();
        }
        /// <summary>
        /// Lưu thông tin từ lên cơ sở dữ liệu
        /// </summary>
        private bool SaveEditForm()
        {
            // Runs only after IsValidEditForm has passed.
            itemWardEditing.WardName = txtWardName.TextTrim;
            itemWardEditing.Description = txtDescription.TextTrim;
            itemWardEditing.DistrictID = uDistrict.DistrictEditValue.ToString();
            itemWardEditing.IsActived = chkIsActived.Checked;
            itemWardEditing.IsDefault = chkIsDefault.Checked;
            itemWardEditing.OrderIndex = txtOrderIndex.EditValueInt32;
            if (!txtWardID.ReadOnly)
            {
                // The ID is read from the textbox only when adding; on update the ID loaded by
                // ShowEditForm is kept.
                itemWardEditing.WardID = txtWardID.TextTrim;
                itemWardEditing.CreatedUser = UserSession.Username;
                if (itemWardEditing.Add()) return true;
            }
            else
            {
                itemWardEditing.UpdatedUser = UserSession.Username;
                if (itemWardEditing.Update()) return true;
            }
            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }
        #endregion

        #region Các Sự Kiện Trên Control
        private void frmWard_Load(object sender, EventArgs e)
        {
            // Both loads run on their own threads while permission and tooltip setup continue on
            // the UI thread.
            new Thread(LoadReferenceData).Start();
            new Thread(LoadData).Start();
            CheckPermission();
            SetToolTip();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Blocks the detail tab while not editing and the list tab while editing, so the user
            // can only move between them with the add, edit, save and cancel actions.
            if (!bolIsEditing && e.Page == tpDetail || bolIsEditing && e.Page == tpList) e.Cancel = true;
        }
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs both at least one selected row and delete permission.
            mnuItemDelete.Enabled = (btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE));
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == System.Windows.Forms.DialogResult.Yes)
            {
                DeleteData();
                // Deleting may remove the focused row, so edit is enabled again only if a row
                // still has focus.
                mnuItemEdit.Enabled = (btnEdit.Enabled = (gvData.GetFocusedDataRow() != null));
                GEN_WardService.HaveNewData = true;
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                ShowEditForm(row["WardID"].ToString());
            }
        }
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    // Cleared before switching to the list tab, which the tab guard would
                    // otherwise refuse.
                    bolIsEditing = false;
                    new Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    GEN_WardService.HaveNewData = true;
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
            // Reruns the whole load, starting fresh reference and grid loading threads.
            RefreshReferenceData();
            frmWard_Load(sender, e);
        }
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }
        private void frmWard_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The form sees keys first because KeyPreview is on; each action also checks
            // bolIsEditing so list keys do nothing on the detail tab and the reverse.
            switch (e.KeyData)
            {
                case System.Windows.Forms.Keys.F1: ShowToolTip();
                    break;
                case System.Windows.Forms.Keys.F2: if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;
                // F3 falls through to F4, so both keys delete.
                case System.Windows.Forms.Keys.F3:
                case System.Windows.Forms.Keys.F4: if (btnDelete.Enabled == true && !bolIsEditing) btnDelete_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F5: if (!bolIsEditing) mnuItemRefresh_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F6: if (btnSaveEdit.Enabled == true && bolIsEditing) btnSaveEdit_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F7: break;
                case System.Windows.Forms.Keys.F8: if (btnAdd.Enabled == true && !bolIsEditing) btnAdd_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.Escape: if (bolIsEditing) btnCancel_Click(sender, null); break;
            }
        }
        #endregion

        
    }
}
