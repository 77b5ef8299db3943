/*
 * Lists areas in a grid on the tpList tab and edits one area on the tpDetail tab, with
 * bolIsEditing deciding which tab may be shown and which shortcut keys act. Grid data and the
 * office lookup are loaded on worker threads that hop back to the UI thread through Invoke before
 * touching controls. Saving validates the fields, then either adds or updates through SIM_AreaDAO,
 * writes an action log, reloads the grid and sets SIM_AreaService.HaveNewData. Permission codes
 * decide what the add, delete and save controls allow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Libs;
using Global;
using System.Threading;
using Libs.Enums;
using Service;
using DataAccess;
using BO;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DeclarationManager.School
{
    public partial class frmArea : FormBase, IForm
    {
        #region Variable
        // Quyền 
        public const string PERMISSION_ADD = "SIM_Area_Add";
        public const string PERMISSION_DELETE = "SIM_Area_Delete";
        public const string PERMISSION_EDIT = "SIM_Area_Edit";
        public const string PERMISSION_VIEW = "SIM_Area_View";

        /// <summary>
        /// True while the detail tab is active; tcData_SelectedPageChanging and frmArea_KeyDown
        /// read it to decide which tab changes and keys are allowed.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// Area shown on the detail tab. SaveEditForm treats a null AreaID as add mode, and
        /// LoadData uses AreaID to find the row to reselect after a reload.
        /// </summary>
        private BO.SIM_Area itemAreaEditing = new BO.SIM_Area();
        #endregion

        #region Instance & Constructor
        /// <summary>
        /// Backing field for Instance.
        /// </summary>
        private static frmArea _instance = null;

        public frmArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One live form instance, created on first access or after the previous one was closed, and shared by Run calls.
        /// </summary>
        public static frmArea Instance
        {
            get
            {
                // A closed form is disposed and cannot be shown again, so a fresh one replaces it.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmArea();

                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            // Runs the shared Instance, which is a different object from this one if this was
            // built with the constructor.
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Common

        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the button reads "Xem" and still opens the detail tab, where
            // ShowEditForm disables saving.
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        /// <summary>
        /// Hiển thị dữ liệu Lookup Edit & LayOut 
        /// </summary>
        public void LoadReferenceData()
        {
            // Called from a worker thread by frmArea_Load; Invoke re-runs it on the UI thread and
            // blocks the worker until it finishes.
            if (InvokeRequired) { Invoke(new MethodInvoker(LoadReferenceData)); return; }
            SIM_OfficeService.InitLookUpEdit(lookupOfficeID);
        }

        /// <summary>
        /// Nạp dữ liệu lookuptable ra lưới
        /// </summary>
        public void RefreshReferenceData()
        {
            //Ready new lookup
            SIM_OfficeService.HaveNewData = true;
            //Ready new data
            LoadReferenceData();            
        }

        /// <summary>
        /// Hiển thị dữ liệu ra lưới
        /// </summary>
        public void LoadData()
        {
            // Same thread hop as LoadReferenceData.
            if (InvokeRequired) { Invoke(new MethodInvoker(LoadData)); return; }

            try
            {
                SIM_AreaDAO dao = new SIM_AreaDAO();
                DataTable dt = dao.Search();
                gcData.DataSource = dt;
                // Columns are set up after binding, so they apply to the new table.
                SYS_GridColumnService.InitGridColumn(gvData, "SIM_Area");
                // Focuses the row of the area last added or edited, so after a save the user lands
                // on it.
                gvData.SearchAndSelectRow("AreaID", itemAreaEditing.AreaID);
                // An empty table leaves no focused row, which disables Edit.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                // On failure the grid keeps its earlier data.
                SYS_ErrorLogService.Write(ActionType.Select, this.Name + @"->LoadData", ex);
            }
        }

        /// <summary>
        /// Xóa 
        /// </summary>
        /// <returns></returns>
        private bool DeleteData()
        {
            try
            {
                string strDetail = "";
                SIM_AreaDAO dao = new SIM_AreaDAO();

                // Rows are sorted and deleted from the highest index down, so removing one never
                // shifts rows still waiting. Example: selection {5,2,8} sorts to {2,5,8} and is
                // deleted as 8, 5, 2; going upward, deleting 2 would move row 5 to index 4.
                int[] idx = gvData.GetSelectedRows();
                Array.Sort(idx);
                for (int i = idx.Length - 1; i >= 0; i--)
                {
                    DataRow dr = gvData.GetDataRow(idx[i]);
                    BO.SIM_Area item = BO.SIM_Area.Parse(dr);
                    // The database delete comes first; if it throws, the loop stops, rows already
                    // handled stay deleted, and the log write below is only reached when every row
                    // succeeds.
                    dao.Delete(item);
                    gvData.DeleteRow(idx[i]);

                    //Normalize log detail
                    strDetail = strDetail + item.AreaID + "-" + item.AreaName + "\n\r";
                }
                // With no selected rows the detail string stays empty, nothing is logged and the
                // method still returns true.
                if (strDetail != "")
                    SYS_ActionLogService.Write(ActionType.Delete, "Xóa dãy nhà", strDetail);
                return true;
            }
            catch (Exception ex)
            {
                // Every exception here is reported as the row being in use.
                ErrorManager.Error("Dữ liệu đã sử dụng bạn không xóa được!");
                SYS_ErrorLogService.Write(ActionType.Delete, this.Name + @"->DeleteData", ex);
                return false;
            }
        }

        /// <summary>
        /// Show Form Detail
        /// </summary>
        /// <param name="item"></param>
        private void ShowEditForm(BO.SIM_Area item)
        {
            try
            {
                if (item != null)
                {
                    // Edit path: fields are filled from the grid row.
                    txtAreaID.Text = item.AreaID;
                    txtAreaName.Text = item.AreaName;
                    lookupOfficeID.EditValue = item.OfficeID;
                    // Saving an existing area needs edit permission; otherwise the tab is
                    // view-only.
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                    // Kept as the old values that WriteLog compares against.
                    itemAreaEditing = item;
                    // The ID is the row key, so it cannot change during an edit.
                    txtAreaID.ReadOnly = true;
                }
                else
                {
                    txtAreaID.Text = "";
                    txtAreaName.Text = "";
                    lookupOfficeID.EditValue = null;
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                    // A fresh item, whose AreaID SaveEditForm tests for null to choose add mode.
                    itemAreaEditing = new BO.SIM_Area();
                    txtAreaID.ReadOnly = false;
                }
                // Set before switching tabs so tcData_SelectedPageChanging does not cancel the
                // move to tpDetail.
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
                txtAreaID.Focus();
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.Select, this.Name + @"->ShowEditForm", ex);
            }
        }

        /// <summary>
        /// Kiểm tra dữ liệu nhập
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            // Checks run in order and stop at the first failure, focusing that field; a
            // whitespace-only value counts as empty.
            if (txtAreaID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã dãy nhà!");
                txtAreaID.Focus();
                return false;
            }
            if (txtAreaName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên dãy nhà!");
                txtAreaName.Focus();
                return false;
            }
            // Null means no office was chosen in the lookup.
            if (lookupOfficeID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn cơ sở!");
                lookupOfficeID.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lưu form Detail Area
        /// </summary>
        /// <returns></returns>
        private bool SaveEditForm()
        {
            try
            {
                BO.SIM_Area item = new BO.SIM_Area();
                SIM_AreaDAO dao = new SIM_AreaDAO();
                item.AreaID = txtAreaID.Text.Trim();
                item.AreaName = txtAreaName.Text.Trim();
                // Relies on IsValidEditForm having rejected a null EditValue before this runs.
                item.OfficeID = lookupOfficeID.EditValue.ToString();

                // Null AreaID means ShowEditForm(null) opened the form, so the item is added;
                // otherwise the existing row is updated.
                if (itemAreaEditing.AreaID == null)
                {
                    item.CreatedBy = UserSession.Username;
                    dao.Add(item);
                    // Stores the new ID so LoadData reselects the added row.
                    itemAreaEditing.AreaID = item.AreaID;
                    WriteLog(null, item);
                }
                else
                {
                    item.ModifiedBy = UserSession.Username;
                    dao.Update(item);
                    WriteLog(itemAreaEditing, item);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.Update, this.Name + @"->SaveEditForm", ex);
                return false;
            }
        }

        /// <summary>
        /// Viết log
        /// </summary>
        /// <param name="itemOld"></param>
        /// <param name="itemNew"></param>
        private void WriteLog(BO.SIM_Area itemOld, BO.SIM_Area itemNew)
        {
            string strLog;
            if (itemOld == null)
            {
                strLog = " Mã dãy nhà: [" + itemNew.AreaID + "]\n\r Tên dãy nhà: [" + itemNew.AreaName + "]";
                SYS_ActionLogService.Write(ActionType.Insert, "Thêm dãy nhà", strLog);
            }
            else
            {
                strLog = "";
                // Only AreaName is compared, so an update that changes just the office writes no
                // log entry.
                if (itemOld.AreaName != itemNew.AreaName)
                    strLog = strLog + "Tên dãy nhà: [" + itemOld.AreaName + "] ->[" + itemNew.AreaName + "]\n\r";
                

                if (strLog != "")
                {
                    // The entry is prefixed with the old ID and name so it names the area that was
                    // changed.
                    strLog = @"Chỉnh sửa dãy nhà: " + itemOld.AreaID + "-" + itemOld.AreaName + ":\n\r" + strLog;
                    SYS_ActionLogService.Write(ActionType.Update, "Chỉnh sửa dãy nhà", strLog);
                }
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// Fome load
        /// </summary>
        private void frmArea_Load(object sender, EventArgs e)
        {
            // The two loads run on separate threads with no set order; each waits for the UI
            // thread through Invoke.
            new Thread(new ThreadStart(LoadReferenceData)).Start();
            new Thread(new ThreadStart(LoadData)).Start();
            // Runs at once on the UI thread, possibly before either load has finished.
            CheckPermission();
            SetToolTip();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Marks the lookup stale and loads it, then repeats the full load, which loads the
            // lookup again on a thread.
            RefreshReferenceData();
            frmArea_Load(sender, e);
        }
       

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
      
        private void gvData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row and delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled =
                (gvData.SelectedRowsCount > 0) && UserSession.HasPermission(PERMISSION_DELETE);
        }

        /// <summary>
        ///- Sang Form detail và chuẩn bị thêm mới 
        ///- Chuyển sang tab Detail và txtAreaID.Focus();
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Permission is checked again because this handler is also reached from the menu item
            // and shortcut keys.
            if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // The focused row may have been deleted, so Edit is re-evaluated.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                //Đặt trạng thái để biết phải nạp lại lookuptable
                SIM_AreaService.HaveNewData = true;
            }
        }

       
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = gvData.GetFocusedDataRow();
            // Does nothing when no row is focused, such as a double-click on an empty grid.
            if (dr != null) ShowEditForm(BO.SIM_Area.Parse(dr));
        }
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless validation passes; after a successful save the flag is
            // cleared before the tab switch so the change is not cancelled.
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    //Thoát edit mode
                    bolIsEditing = false;
                    //Fill DataGridView
                    new Thread(new ThreadStart(LoadData)).Start();
                    //Chuyển sang tab list
                    tcData.SelectedTabPage = tpList;
                    //Đặt trạng thái để biết phải nạp lại lookuptable
                    SIM_AreaService.HaveNewData = true;
                }
        }

        /// <summary>
        /// Hủy cập nhật
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cleared before the switch so tcData_SelectedPageChanging lets the move to tpList
            // through.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void frmArea_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Ctrl+F2 or Shift+F5 match no case; the form gets
            // these keys first because KeyPreview is set.
            switch (e.KeyData)
            {
                case Keys.F1:
                    //Toogle helper block
                    ShowToolTip();
                    break;
                case Keys.F2:
                    // No Enabled check is needed; btnEdit_Click does nothing without a focused
                    // row.
                    if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                    // F3 and F4 both delete, and only from the list view.
                    if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                    break;
                case Keys.F4:
                    if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!bolIsEditing) mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    // Save only acts while the detail tab is open.
                    if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null);
                    break;
                // F7 has no action.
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

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Stops tab-header clicks that do not match the mode: the detail tab opens only
            // through Add or Edit, and the list returns only through save or cancel.
            if ((!bolIsEditing && e.Page == tpDetail) ||
                (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }
        #endregion
    }
}
