/*
 * Manages office records on two tabs: a grid list and a detail form. Loading runs on a worker
 * thread and marshals back to the UI thread to fill the grid from SIM_OfficeDAO and refocus the
 * last edited office. Add and Edit fill the detail fields through ShowEditForm and set
 * bolIsEditing. The tab-changing handler uses that flag to block manual switches, so every handler
 * that changes tabs must set or clear it first. Saving validates, then adds or updates depending
 * on itemOfficeEditing, writes an action log and reloads, while permission checks gate the
 * buttons, menu items and shortcut keys.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BO;
using DataAccess;
using Libs;
using Libs.Enums;

namespace DeclarationManager.School
{
    public partial class frmOffice : Global.FormBase, Global.IForm
    {
        /// <summary>
        /// Backing field for Instance; null until the first access creates the form.
        /// </summary>
        private static frmOffice _instance = null;
        public const string PERMISSION_ADD = "SIM_Office_Add";
        public const string PERMISSION_DELETE = "SIM_Office_Delete";
        public const string PERMISSION_EDIT = "SIM_Office_Edit";
        public const string PERMISSION_VIEW = "SIM_Office_View";
        /// <summary>
        /// True while the detail tab is open; the tab-changing handler and the key shortcuts both
        /// depend on it.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// Office shown in the detail tab; SaveEditForm reads its OfficeID to choose between add
        /// and update, and LoadData uses it to refocus that row after a reload.
        /// </summary>
        private SIM_Office itemOfficeEditing = new SIM_Office();//đối tượng dữ liệu

        public frmOffice()
        {
            InitializeComponent();
        }

        private void CheckPermission()
        {
            // The edit button stays usable without edit permission, but it is labelled "Xem" and
            // ShowEditForm then disables saving.
            mnuItemAdd.Enabled = btnAdd.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = Libs.UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        #region ---------------- LOẠI DỮ LIỆU ------------------
        public void LoadData()
        {
            // LoadData is started on a worker thread by Load and by save, so it re-invokes itself
            // on the UI thread before touching any grid control.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadData));
            else
            {
                try
                {
                    SIM_OfficeDAO dao = new SIM_OfficeDAO();
                    DataTable dtb = dao.Search();
                    gcData.DataSource = dtb;
                    Service.SYS_GridColumnService.InitGridColumn(gvData, "SIM_Office");
                    // After an add, SaveEditForm has copied the new ID into itemOfficeEditing, so
                    // the new row gets focus here.
                    gvData.SearchAndSelectRow("OfficeID", itemOfficeEditing.OfficeID);

                    // With an empty table there is no focused row, so editing is disabled.
                    mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                }
                catch (Exception ex)
                {
                    Libs.ErrorManager.Error(ex);
                    Service.SYS_ErrorLogService.Write(ActionType.SELECT, "frmOffice->LoadData", ex);
                }
            }
        }

        private bool DeleteData()
        {
            try
            {
                string str = "";
                SIM_OfficeDAO dao = new SIM_OfficeDAO();
                int[] lst = gvData.GetSelectedRows();
                // Rows are deleted from the highest index down so that removing one does not shift
                // those still to be handled, e.g. selected {1,3}: row 3 goes first, and row 1's
                // removal no longer affects it.
                Array.Sort(lst);
                for (int i = lst.Length - 1; i >= 0; i--)
                {
                    DataRow dr = gvData.GetDataRow(lst[i]);
                    SIM_Office Office = SIM_Office.Parse(dr);

                    dao.Delete(Office);
                    gvData.DeleteRow(lst[i]);
                    // Collects one "ID-Name" line per deleted office for a single action log
                    // entry.
                    str += "" + Office.OfficeID.ToString() + "-" + Office.OfficeName + "\n\r";
                }
                if (str != "") Service.SYS_ActionLogService.Write(ActionType.DELETE, "Xóa cơ sở", str);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is reported as data in use; offices deleted before the failing one
                // stay deleted, and the rest are kept.
                Libs.ErrorManager.Error("Dữ liệu đã sử dụng bạn không xóa được!");
                Service.SYS_ErrorLogService.Write(ActionType.DELETE, "frmOffice->DeleteData", ex);
                return false;
            }
        }



        #endregion

        #region ---------------- EDIT ------------------
        private void ShowEditForm(SIM_Office item)
        {
            try
            {
                // A null item means a new office; otherwise the fields are filled from the
                // existing one.
                if (item != null)
                {
                    //Edit
                    txtOfficeID.Text = item.OfficeID.ToString();
                    txtOfficeName.Text = item.OfficeName;
                    txtDescription.Text = item.Description;
                    // IsMainOffice is nullable; a null flag shows as unchecked.
                    ChkIsMainOffice.Checked = item.IsMainOffice.GetValueOrDefault();

                    btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
                    itemOfficeEditing = item;
                    // The ID of an existing office cannot be changed in the form.
                    txtOfficeID.ReadOnly = true;
                }
                else
                {
                    //Khởi tạo
                    txtOfficeID.Text = "";
                    txtOfficeName.Text = "";
                    txtDescription.Text = "";
                    ChkIsMainOffice.Checked = false;
                    btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
                    itemOfficeEditing = new SIM_Office();
                    txtOfficeID.ReadOnly = false;
                }

                // The flag must be set before switching tabs, or tcData_SelectedPageChanging would
                // cancel the move to tpDetail.
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
                txtOfficeID.Focus();
            }
            catch (Exception ex)
            {
                Libs.ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(ActionType.SELECT, "frmOffice->ShowEditForm", ex);
            }
        }

        private bool IsValidEditForm()//Kiểm tra tính hợp lệ của dữ liệu nhập
        {
            // Fields are trimmed, so whitespace-only input is rejected; the ID is checked before
            // the name, and the first bad field gets focus.
            if (txtOfficeID.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập mã cơ sở!");
                txtOfficeID.Focus();
                return false;
            }
            else if (txtOfficeName.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập tên cơ sở!");
                txtOfficeName.Focus();
                return false;
            }
            else
                return true;
        }

        private bool SaveEditForm()//Lưu dữ liệu
        {
            try
            {
                // A new object is built from the fields instead of changing itemOfficeEditing, so
                // WriteLog can compare the old and new values.
                SIM_Office itemNew = new SIM_Office();
                SIM_OfficeDAO dao = new SIM_OfficeDAO();
                itemNew.OfficeID = txtOfficeID.Text.Trim();
                itemNew.OfficeName = txtOfficeName.Text.Trim();
                itemNew.IsMainOffice = ChkIsMainOffice.Checked;
                itemNew.Description = txtDescription.Text.Trim();

                // An item whose OfficeID is null is treated as new and inserted; otherwise the
                // office is updated.
                if (itemOfficeEditing.OfficeID == null)
                {
                    dao.Add(itemNew);
                    // Recording the ID lets the following LoadData focus the inserted row.
                    itemOfficeEditing.OfficeID = itemNew.OfficeID;
                    WriteLog(null, itemNew);
                }
                else
                {
                    dao.Update(itemNew);
                    WriteLog(this.itemOfficeEditing, itemNew);
                }
                return true;
            }
            catch (Exception ex)
            {
                Libs.ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(ActionType.UPDATE, "frmOffice->SaveEditForm", ex);
                return false;
            }
        }

        private void WriteLog(SIM_Office itemOld, SIM_Office itemNew)
        {
            string str;
            // A null old item means an insert, logged with the new ID and name.
            if (itemOld == null)
            {
                str = " Mã cơ sở: [" + itemNew.OfficeID + "]" +
                    "\n\r Tên cơ sở: [" + itemNew.OfficeName + "]";
                Service.SYS_ActionLogService.Write(ActionType.ADD, "Thêm cơ sở", str);
            }
            else
            {
                str = "";
                // Only name changes are compared, so changing just the description or the
                // main-office flag writes no log entry.
                if (itemOld.OfficeName != itemNew.OfficeName) str += "Tên cơ sở: [" + itemOld.OfficeName + "] ->[" + itemNew.OfficeName + "]" + "\n\r";

                if (str != "")
                {
                    str = "Chỉnh sửa cơ sở: " + itemOld.OfficeID.ToString() + "-" + itemOld.OfficeName + ":\n\r" + str;
                    Service.SYS_ActionLogService.Write(ActionType.UPDATE, "Chỉnh sửa cơ sở", str);
                }
            }
        }

        #endregion

        #region ------------- EVENTS --------------
        private void frmOffice_Load(object sender, EventArgs e)
        {
            // LoadData runs on a new thread while permissions and tooltips are set on the UI
            // thread.
            new System.Threading.Thread(LoadData).Start();
            CheckPermission();
            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Deleting needs at least one selected row and delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = (gvData.SelectedRowsCount > 0 && Libs.UserSession.HasPermission(PERMISSION_DELETE));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Permission is checked again here so that each route to deletion, whether button,
            // menu or key, requires it.
            if (Libs.UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == System.Windows.Forms.DialogResult.Yes)
            {
                DeleteData();
                // After deletion the grid may be empty or focus another row, so edit availability
                // is recomputed.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                Service.SIM_OfficeService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = gvData.GetFocusedDataRow();
            // Grid double-clicks also arrive here; nothing happens when no row has focus.
            if (dr != null) ShowEditForm(SIM_Office.Parse(dr));
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm() == true)
                if (SaveEditForm() == true)
                {
                    // The flag is cleared before returning to tpList, or the tab-changing handler
                    // would cancel the switch.
                    bolIsEditing = false;
                    new System.Threading.Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    Service.SIM_OfficeService.HaveNewData = true;
                }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // As with saving, the flag is cleared before the tab switch so the switch is allowed.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Refreshing repeats the whole load: data, permission checks and tooltips.
            frmOffice_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The user can reach tpDetail only while editing and tpList only while not; && binds
            // tighter than ||, so this reads as two separate cases.
            if (!bolIsEditing && e.Page == tpDetail || bolIsEditing && e.Page == tpList)
            {
                e.Cancel = true;
            }
        }

        private void frmOffice_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    // F2 opens the focused office only from the list tab.
                    if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                // F3 and F4 both delete, and only when the delete button is enabled.
                case Keys.F4:
                    if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing) mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    // F6 saves only on the detail tab and only when saving is allowed.
                    if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnAdd.Enabled && !bolIsEditing) btnAdd_Click(sender, null);
                    break;

                // Escape leaves the detail tab without saving.
                case Keys.Escape:
                    if (bolIsEditing) btnCancel_Click(sender, null);
                    break;
            }
        }

        #endregion
    }
}
