/*
 * Manages exam sessions through one window with two tabs: a list tab whose grid shows every
 * session and a detail tab for adding or editing one session. Load starts background threads to
 * fill the grid, and LoadData marshals itself back onto the UI thread before touching controls.
 * Add, edit, double-click and the F-keys all route to ShowEditForm, which fills the detail tab
 * from itemTestSessionEditing and switches to it. Save runs IsValidEditForm, then SaveEditForm,
 * reloads and returns to the list. The bolIsEditing flag is the shared state that decides which
 * tab may be shown and which shortcut keys act, so it must be set before each programmatic tab
 * switch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using Global;
using SimsObject;
using SimsService;
using Service;
using Libs;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace DeclarationManager.Education
{
    /// <summary>
    /// Quản lý ca thi
    /// </summary>
    public partial class frmTestSession : FormBase, IForm
    {
        #region Khai báo quyền sử dụng
        /// <summary>
        /// Quyền sử dụng chức năng thêm
        /// </summary>
        public const string PERMISSION_ADD = "GEN_TestSession_Add";
        /// <summary>
        /// Quyền sử dụng chức năng xóa
        /// </summary>
        public const string PERMISSION_DELETE = "GEN_TestSession_Delete";
        /// <summary>
        /// Quyền sử dụng chức năng sửa
        /// </summary>
        public const string PERMISSION_EDIT = "GEN_TestSession_Edit";
        /// <summary>
        /// Quyền sử dụng chức năng xem
        /// </summary>
        public const string PERMISSION_VIEW = "GEN_TestSession_View";
        #endregion Khai báo quyền sử dụng

        #region Phương thức hỗ trợ
        /// <summary>
        /// Kiểm tra quyền thực thi của Role
        /// </summary>
        private void CheckPermission()
        {
            // Adding is disabled without the add permission. Without the edit permission the edit
            // button becomes a view button, and ShowEditForm still opens the detail tab but
            // disables saving.
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }
        #endregion Phương thức hỗ trợ

        #region Singleton
        /// <summary>
        /// Created lazily on the first read of Instance and then reused, so later Run calls show
        /// the same form object.
        /// </summary>
        private static frmTestSession _instance = null;
        /// <summary>
        /// Tạo instance của form này
        /// </summary>
        public static frmTestSession Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmTestSession();
                return _instance;
            }
        }
        /// <summary>
        /// Hàm run
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        } 
        #endregion Singleton

        #region Hàm khởi tạo
        /// <summary>
        /// Khởi tạo form
        /// </summary>
        public frmTestSession()
        {
            InitializeComponent();
        }
        #endregion Hàm khởi tạo

        #region Định nghĩa các biến nội bộ
        /// <summary>
        /// True while the detail tab is shown. tcData_SelectedPageChanging and
        /// frmTestSession_KeyDown both read it.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// Holds the session shown on the detail tab. LoadData also uses its TestSessionID to
        /// reselect that row after a reload, and DeleteData reuses it to delete each row by ID.
        /// </summary>
        private SIM_TestSession itemTestSessionEditing = new SIM_TestSession();
        #endregion Định nghĩa các biến nội bộ

        #region Phương thức nạp giá trị
        /// <summary>
        /// Phương thức nạp giá trị cho Combobox, ...
        /// </summary>
        public void LoadReferenceData()
        {
            
        }
        /// <summary>
        /// Phương thức refresh giá trị
        /// </summary>
        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }
        /// <summary>
        /// Phương thức nạp giá trị cho lưới, ...
        /// </summary>
        public void LoadData()
        {
            // LoadData is started on a worker thread from Load, Save and Refresh. It re-invokes
            // itself on the UI thread because grid and button properties may only be changed
            // there.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadData));
            else
            {
                SIM_TestSession itemTestSession = new SIM_TestSession();
                DataTable dt = itemTestSession.Search();
                if (dt != null)
                {
                    gcData.DataSource = dt;
                    // Column setup runs after binding so that it applies to the columns created
                    // from the returned table.
                    SYS_GridColumnService.InitGridColumn(gvData, "SIM_TestSession");
                    // Refocuses the row of the session last edited or saved. For a new session,
                    // Add is expected to have filled the ID.
                    gvData.SearchAndSelectRow("TestSessionID", itemTestSessionEditing.TestSessionID);
                    gvData.SetOrder("Order");
                    // Edit stays usable only when a row has focus, so an empty result disables it.
                    mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                    // Runs after InitGridColumn so these format settings are not overwritten by
                    // the stored column setup.
                    CustomizeGrid();
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }
        /// <summary>
        /// Hàm tùy biến lưới
        /// </summary>
        private void CustomizeGrid()
        {
            foreach (GridColumn item in gvData.Columns)
            {
                // Only the time of day matters, because SaveEditForm stores every time on a fixed
                // placeholder date.
                if (item.FieldName == "StartTime")
                {
                    item.DisplayFormat.FormatType = FormatType.DateTime;
                    item.DisplayFormat.FormatString = "HH:mm";
                }
                if (item.FieldName == "FinishTime")
                {
                    item.DisplayFormat.FormatType = FormatType.DateTime;
                    item.DisplayFormat.FormatString = "HH:mm";
                }
            }
        }

        #endregion Phương thức nạp giá trị

        #region Phương thức xóa dữ liệu
        /// <summary>
        /// Xoá dữ liệu được lựa chọn
        /// </summary>
        private bool DeleteData()
        {
            int[] selectedRowsHandle = gvData.GetSelectedRows();
            // Handles are sorted and then walked from the highest down. Removing a row then cannot
            // shift the handles of rows still waiting to be deleted.
            Array.Sort(selectedRowsHandle);
            for (int i = selectedRowsHandle.Length - 1; i >= 0; i--)
            {
                DataRow row = gvData.GetDataRow(selectedRowsHandle[i]);
                itemTestSessionEditing.TestSessionID = Convert.ToInt32(row["TestSessionID"].ToString());
                // The first failed delete shows a message and stops the loop. Rows already deleted
                // stay deleted and are removed from the grid.
                if (itemTestSessionEditing.Delete())
                {
                    gvData.DeleteRow(selectedRowsHandle[i]);
                }
                else
                {
                    ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
            }
            return true;
        }
        #endregion Phương thức xóa dữ liệu

        #region Phương thức Edit
        /// <summary>
        /// Hàm hiển thị form chỉnh sửa
        /// </summary>
        private void ShowEditForm(string testSessionID)
        {
            // A fresh object has a null TestSessionID, which is how SaveEditForm later tells an
            // insert from an update.
            itemTestSessionEditing = new SIM_TestSession();
            if (testSessionID != null)
            {
                itemTestSessionEditing.TestSessionID = Convert.ToInt32(testSessionID);
                if (!itemTestSessionEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                #region Hien thi hien tiet
                // Lesson numbers are stored zero-based and shown one-based. A stored StartLession
                // of 0 shows as 1, and SaveEditForm subtracts the 1 again.
                calcStartLession.EditValue = itemTestSessionEditing.StartLession.Value + 1;
                calcFinishLession.EditValue = itemTestSessionEditing.FinishLession.Value + 1;
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                #endregion Hien thi hien tiet
            }
            else
            {
                // For a new session, saving depends on the add permission rather than the edit
                // permission.
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                #region Tam thoi xoa du lieu
                // Clearing the lesson editors makes IsValidEditForm require the user to enter both
                // values.
                calcStartLession.EditValue = null;
                calcFinishLession.EditValue = null;
                #endregion Tam thoi xoa du lieu
            }
            txtTestSessionName.Text = itemTestSessionEditing.TestSessionName;
            dtmStartTime.EditValueDateTime = itemTestSessionEditing.StartTime;
            dtmFinishTime.EditValueDateTime = itemTestSessionEditing.FinishTime;
            txtDescription.Text = itemTestSessionEditing.Description;
            // The flag is set before the tab switch so that tcData_SelectedPageChanging lets the
            // move to the detail tab through.
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
            txtTestSessionName.Focus();
        }
        /// <summary>
        /// Kiem tra hop le
        /// </summary>
        private bool IsValidEditForm()
        {
            // Checks run in the order the fields appear. The first empty field gets a warning and
            // focus, and the method returns false without checking the rest.
            if (txtTestSessionName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập tên ca thi!");
                txtTestSessionName.Focus();
                return false;
            }
            if (calcStartLession.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập tiết bắt đầu!");
                calcStartLession.Focus();
                return false;
            }
            if (calcFinishLession.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập tiết kết thúc!");
                calcFinishLession.Focus();
                return false;
            }
            if (!dtmStartTime.EditValueDateTime.HasValue)
            {
                MessageManager.Warning("Bạn phải nhập giờ bắt đầu!");
                dtmStartTime.Focus();
                return false;
            }
            if (!dtmFinishTime.EditValueDateTime.HasValue)
            {
                MessageManager.Warning("Bạn phải nhập giờ kết thúc!");
                dtmFinishTime.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Ham ghi du lieu
        /// </summary>
        private bool SaveEditForm()
        {
            itemTestSessionEditing.TestSessionName = txtTestSessionName.TextTrim;
            // Keeps only the hour and minute on a fixed date of 2000-01-01. A picked value of
            // 13:37:34 is stored as 2000-01-01 13:37:00.
            itemTestSessionEditing.StartTime = new DateTime(2000, 1, 1, dtmStartTime.DateTime.Hour, dtmStartTime.DateTime.Minute, 0);
            itemTestSessionEditing.FinishTime = new DateTime(2000, 1, 1, dtmFinishTime.DateTime.Hour, dtmFinishTime.DateTime.Minute, 0);
            // Converts the one-based lesson back to zero-based storage. An entry of 3 is saved as
            // 2, and a null entry stays null.
            itemTestSessionEditing.StartLession = calcStartLession.EditValueInt32 == null ? null : (Nullable<int>)(calcStartLession.EditValueInt32.GetValueOrDefault() - 1);
            itemTestSessionEditing.FinishLession = calcFinishLession.EditValueInt32 == null ? null : (Nullable<int>)(calcFinishLession.EditValueInt32.GetValueOrDefault() - 1);
            itemTestSessionEditing.Description = txtDescription.TextTrim;
            // A null ID means the object came from ShowEditForm(null), so the session is inserted.
            // Otherwise the loaded session is updated.
            if (itemTestSessionEditing.TestSessionID == null)
            { // Insert
                itemTestSessionEditing.CreatedUser = UserSession.Username;
                if (!itemTestSessionEditing.Add())
                {
                    MessageManager.Error("Việc thêm mới dữ liệu bị lỗi");
                    return false;
                }
            }
            else
            { // Update
                itemTestSessionEditing.UpdatedUser = UserSession.Username;
                if (!itemTestSessionEditing.Update())
                {
                    ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                    return false;
                }
            }
            return true;
        }
        #endregion Phương thức Edit
        #region Phương thức sự kiện
        private void frmTestSession_Load(object sender, EventArgs e)
        {
            // Both loads run off the UI thread so the form can appear before the data arrives.
            // LoadData marshals its own grid updates back.
            new Thread(LoadReferenceData).Start();
            new Thread(LoadData).Start();
            CheckPermission();
            SetToolTip();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only when at least one row is selected and the user holds the
            // delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The permission is checked again here because the F3 and F4 keys and the menu can
            // reach this handler directly.
            if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                // Sets the service's HaveNewData flag after data changes. The save path sets it
                // too.
                SIM_TestSessionService.HaveNewData = true;
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                // The ID is passed as text, and ShowEditForm converts it back to an integer.
                ShowEditForm(row["TestSessionID"].ToString());
            }
        }
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    // Cleared before the switch back to the list, which the tab-changing handler
                    // would otherwise cancel.
                    bolIsEditing = false;
                    new Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    SIM_TestSessionService.HaveNewData = true;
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
            // Refresh reuses the Load handler, so it restarts both loader threads and reapplies
            // permissions and tooltips.
            frmTestSession_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Blocks user tab changes that don't match the editing state. The detail tab opens
            // only through ShowEditForm, and the list tab returns only through save or cancel.
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        private void frmTestSession_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled on the form, so these keys arrive here before the focused
            // control handles them. Most actions are gated by bolIsEditing so list keys do nothing
            // on the detail tab and the reverse.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;
                // F3 and F4 both trigger delete, and only when the delete button is enabled.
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
            // Reapplies SetOrder with the Order column after each user sort, as LoadData does
            // after each load.
            gvData.SetOrder("Order");
        }
        #endregion Phương thức sự kiện
    }
}
