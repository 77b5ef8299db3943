/*
 * Lists special-branch records in a grid on one tab and edits a single record on a detail tab of
 * the same form. Grid and lookup data load on worker threads that hand their work back to the UI
 * thread through Invoke. The bolIsEditing flag and the SelectedPageChanging handler keep the user
 * on the tab that matches the current mode: ShowEditForm enters edit mode, and a successful save
 * or cancel leaves it. itemSpecialBranchEditing carries the record under edit from ShowEditForm to
 * SaveEditForm and on to LoadData, which reselects that record's row after a reload. User
 * permissions decide which buttons, menu items and shortcut keys take effect.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using Global;
using Libs;
using DevExpress.XtraGrid.Views.Grid;

namespace DeclarationManager.Education
{
    public partial class frmSpecialBranch : FormBase, IForm
    {
        #region Form members
        /// <summary>
        /// Single shared form instance, created on the first read of Instance; the null check has
        /// no lock.
        /// </summary>
        private static frmSpecialBranch _instance = null;
        public static frmSpecialBranch Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmSpecialBranch();
                return _instance;
            }
        }

        /// <summary>
        /// Hands the shared instance to FormManager, shown modally or not according to
        /// isShowDialog.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        // Khai báo quyền
        public const string
            PERMISSION_ADD = "SIM_SpecialBranch_Add",
            PERMISSION_DELETE = "SIM_SpecialBranch_Delete",
            PERMISSION_EDIT = "SIM_SpecialBranch_Edit",
            PERMISSION_VIEW = "SIM_SpecialBranch_View";

        /// <summary>
        /// bolIsEditing xét trạng thái có phải đang thêm hay sửa dữ liệu hay không 
        /// </summary>
        bool bolIsEditing = false;
        /// <summary>
        /// Record shown on the detail tab. A null SpecialBranchID marks it as new in SaveEditForm,
        /// and LoadData uses its ID to reselect a row after reloading.
        /// </summary>
        BO.SIM_SpecialBranch itemSpecialBranchEditing = new BO.SIM_SpecialBranch();

        public frmSpecialBranch()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------
        // Check Permission
        //--------------------------------------------------------------------
        void CheckPermission()
        {
            // Add is disabled without add rights. Edit stays enabled and only its caption changes,
            // so users without edit rights can still open a record; ShowEditForm then disables the
            // save button.
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";  
        }

        //--------------------------------------------------------------------
        // Kết nối dữ liệu
        //--------------------------------------------------------------------
        #region DB
        public void LoadData()
        {
            // LoadData runs on worker threads, so it re-invokes itself on the UI thread and
            // returns; grid and view changes then happen only on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadData));
                return;
            }
            try
            {
                DataAccess.SIM_SpecialBranchDAO dao = new DataAccess.SIM_SpecialBranchDAO();
                DataTable dt = dao.Search();
                gcData.DataSource = dt;

                Service.SYS_GridColumnService.InitGridColumn(gvData, "SIM_SpecialBranch");

                // Chọn đúng dòng cần thiết
                gvData.SearchAndSelectRow("SpecialBranchID", itemSpecialBranchEditing.SpecialBranchID);                
                // Edit is enabled only while a row has focus; an empty result leaves it disabled.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                // The error is shown and logged, not rethrown, so the grid keeps whatever it
                // showed before.
                Service.SYS_ErrorLogService.Write(Libs.Enums.ActionType.ERROR, "frmSpecialBranch->LoadData", ex, 0);
            }
        }
        //--------------------------------------------------------------------
        //Lấy dữ liệu cho các hàm combo
        //--------------------------------------------------------------------
        public void LoadReferenceData()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }

            Service.SIM_BranchService.InitLookUpEdit(lookupBranchID);
        }
        //--------------------------------------------------------------------
        //Load lại dữ liệu reference
        //--------------------------------------------------------------------
        public void RefreshReferenceData()
        {
            // Flags the branch service as having new data, then reloads the branch lookup.
            Service.SIM_BranchService.HaveNewData = true;
            LoadReferenceData();
        }
        /// <summary>
        /// Xóa chuyên ngành
        /// </summary>
        bool DeleteData()
        {
            try
            {
                String str = "";
                
                DataAccess.SIM_SpecialBranchDAO dao = new DataAccess.SIM_SpecialBranchDAO();

                // Rows are sorted and deleted from the highest handle down, so removing one row
                // does not shift the handles still waiting. For a selection {5, 2}, sorting gives
                // {2, 5}; row 5 goes first and handle 2 still points to the same row.
                int[] selectedRows = gvData.GetSelectedRows();
                Array.Sort(selectedRows);
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    DataRow dr = gvData.GetDataRow(selectedRows[i]);
                    BO.SIM_SpecialBranch iSpecialBranch = BO.SIM_SpecialBranch.Parse(dr);
                    // Each row is removed from the database before the grid. If a delete throws,
                    // rows already deleted stay deleted and the action log is not written for
                    // them.
                    dao.Delete(iSpecialBranch);
                    gvData.DeleteRow(selectedRows[i]);

                    // Adds one "ID-Name" line per deleted row to the action-log text.
                    str += iSpecialBranch.SpecialBranchID.ToString() + "-" + iSpecialBranch.SpecialBranchName.ToString() + "\n\r";
                }
                
                // Writes the log only when at least one row was deleted.
                if (str != "") Service.SYS_ActionLogService.Write(Libs.Enums.ActionType.DELETE, "Xóa chuyên ngành", str, 0);

                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(Libs.Enums.ActionType.DELETE, "frmSpecialBranch->DeleteData", ex, 0);
                return false;
            }
        }
        //--------------------------------------------------------------------
        //Hiện form chi tiết (thêm hoặc sửa) 
        //--------------------------------------------------------------------
        void ShowEditForm(BO.SIM_SpecialBranch item)
        {
            try
            {
                if (item != null)
                {
                    txtSpecialBrachID.Text = item.SpecialBranchID;
                    txtSpecialBrachName.Text = item.SpecialBranchName;
                    txtSpecialBranchShortName.Text = item.SpecialBranchShortName;
                    txtSpecialBranchNameEn.Text = item.SpecialBranchNameEn;
                    lookupBranchID.EditValue = item.BranchID;
                    // LearningLevel is 1-based and the combo index is 0-based, so level 2 selects
                    // index 1. Without a value, the combo keeps its previous selection.
                    if (item.LearningLevel.HasValue)
                        cbxLearningLevel.SelectedIndex = item.LearningLevel.Value - 1;
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                    itemSpecialBranchEditing = item;
                    // The ID is locked for existing records, so SaveEditForm sends the same ID
                    // that was loaded.
                    txtSpecialBrachID.ReadOnly = true;
                }
                else //thêm mới
                {
                    // Only the text fields are cleared here; the branch lookup and level combo
                    // keep the values left by the last record shown.
                    txtSpecialBrachID.Text = "";
                    txtSpecialBrachName.Text = "";
                    txtSpecialBranchShortName.Text = "";
                    txtSpecialBranchNameEn.Text = "";
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                    itemSpecialBranchEditing = new BO.SIM_SpecialBranch();
                    txtSpecialBrachID.ReadOnly = false;
                }

                // The flag must be set before switching tabs, or SelectedPageChanging cancels the
                // move to tpDetail.
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
                txtSpecialBrachID.Focus();
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(Libs.Enums.ActionType.ERROR, "frmSpecialBranch->ShowEditForm", ex, 0);
            }
        }

        /// <summary>
        /// Kiểm tra form chi tiết hợp lệ hay không từ đó mới gọi lệnh Lưu
        /// </summary>
        bool IsValidEditForm()
        {
            // Checks run in order and stop at the first failure, which focuses the offending
            // field.
            if(lookupBranchID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn ngành học!");
                lookupBranchID.Focus();
                return false;
            }
            if (txtSpecialBrachID.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập mã chuyên ngành!");
                txtSpecialBrachID.Focus();
                return false;
            }
            if (txtSpecialBrachName.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập tên chuyên ngành!");
                txtSpecialBrachName.Focus();
                return false;
            }
            // SelectedIndex is -1 when the combo text matches none of its items.
            if (cbxLearningLevel.SelectedIndex < 0)
            {
                Libs.MessageManager.Warning("Bạn phải chọn trình độ!");
                cbxLearningLevel.Focus();
                return false;
            }


            return true;
        }
        /// <summary>
        /// Lưu khi hiện form chi tiết
        /// </summary>
        bool SaveEditForm()
        {
            try
            {
                //Tạo đối tượng cần lưu
                BO.SIM_SpecialBranch objInfor = new BO.SIM_SpecialBranch();

                DataAccess.SIM_SpecialBranchDAO dao = new DataAccess.SIM_SpecialBranchDAO();

                objInfor.SpecialBranchID = txtSpecialBrachID.TextTrim;
                objInfor.SpecialBranchName = txtSpecialBrachName.TextTrim;
                objInfor.SpecialBranchShortName = txtSpecialBranchShortName.TextTrim;
                objInfor.SpecialBranchNameEn = txtSpecialBranchNameEn.TextTrim;
                // Relies on IsValidEditForm having rejected a null EditValue first; otherwise
                // ToString throws and the catch block reports the failure.
                objInfor.BranchID = lookupBranchID.EditValue.ToString();
                // Converts the 0-based combo index back to a 1-based level: index 2 is saved as 3.
                objInfor.LearningLevel = cbxLearningLevel.SelectedIndex + 1;

                // A null ID means the detail tab was opened through Add. After the add, the new ID
                // is copied back so the next LoadData selects the inserted row.
                if (itemSpecialBranchEditing.SpecialBranchID == null)
                {
                    objInfor.CreatedBy = Libs.UserSession.Username;
                    dao.Add(objInfor);
                    itemSpecialBranchEditing.SpecialBranchID = objInfor.SpecialBranchID;
                }
                else
                {
                    objInfor.ModifiedBy = Libs.UserSession.Username;
                    dao.Update(objInfor);
                }
                

                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(Libs.Enums.ActionType.UPDATE, "frmSpecialBrach->SaveEditForm", ex, 0);
                return false;
            }
        }
        #endregion

        #region Events
        private void frmSpecialBranch_Load(object sender, EventArgs e)
        {
            // The two loads run on separate threads with no fixed completion order; permissions
            // and tooltips are set meanwhile on the UI thread.
            new Thread(LoadReferenceData).Start();
            new Thread(LoadData).Start();
            CheckPermission();
            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only when at least one row is selected and the user has delete
            // rights.
            mnuItemDelete.Enabled = btnDelete.Enabled =(gvData.SelectedRowsCount > 0) && UserSession.HasPermission(PERMISSION_DELETE);   
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Rights are checked again because the menu item and shortcut keys also reach this
            // handler.
            if (UserSession.HasPermission(PERMISSION_DELETE) && Libs.MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // The focused row may be gone after deletion, so edit is re-enabled only if one
                // remains.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                // Marks the special-branch service's data as changed after deletion.
                Service.SIM_SpecialBranchService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = gvData.GetFocusedDataRow();
            if (dr != null)
                ShowEditForm(BO.SIM_SpecialBranch.Parse(dr));
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    bolIsEditing = false;
                    // bolIsEditing is cleared first so the switch back to tpList is not cancelled;
                    // the grid reloads in the background and reselects the saved record.
                    new Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    Service.SIM_SpecialBranchService.HaveNewData = true;

                }
        }
        //--------------------------------------------------------------------
        //Trở về khi hiện form Chi Tiết
        //--------------------------------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Flags branch data as new, then reruns the whole Load sequence, including the
            // permission and tooltip setup.
            Service.SIM_BranchService.HaveNewData = true;
            frmSpecialBranch_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Cancels any tab change that disagrees with the mode: tpDetail is reachable only
            // while editing, and tpList only while not.
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        private void frmSpecialBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before its controls. F3 and F4 both delete, F5
            // while editing reloads only the branch lookup, F7 does nothing, and Escape abandons
            // an edit.
            switch (e.KeyData)
            {
                case Keys.F1: ShowToolTip();
                    break;
                case Keys.F2:
                    if (!bolIsEditing)
                        btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                case Keys.F4:
                    if (btnDelete.Enabled && !bolIsEditing)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing)
                        mnuItemRefresh_Click(sender, null); 
                    else
                        RefreshReferenceData();
                    break;
                case Keys.F6:
                    if (btnSaveEdit.Enabled && bolIsEditing)
                        btnSaveEdit_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnAdd.Enabled && !bolIsEditing)
                        btnAdd_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (bolIsEditing)
                        btnCancel_Click(sender, null);
                    break;
            }
        }

        #endregion

        private void txtSpecialBranchID_Load(object sender, EventArgs e)
        {

        }

        private void tcData_Click(object sender, EventArgs e)
        {

        }

    }
}
