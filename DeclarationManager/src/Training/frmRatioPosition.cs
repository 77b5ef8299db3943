/*
 * Lists, adds, edits and deletes SIM_RatioPosition records on a two-tab form, a grid page and a
 * detail page. LoadData fills the grid from Search and is started on worker threads, so it
 * re-enters itself on the UI thread through Invoke. ShowEditForm copies one record into the
 * editors and switches to the detail page, and btnSaveEdit_Click validates, stores it through Add
 * or Update, reloads the grid and returns to the list. The flag bolIsEditing ties the handlers
 * together: page changes and shortcut keys are allowed or blocked by it.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Global;
using Control;
using Libs;
using SimsService;
using Service;
using SimsObject;

namespace DeclarationManager.Training
{
    public partial class frmRatioPosition : FormBase, IForm
    {
        #region Constructors

        public frmRatioPosition()
        {
            InitializeComponent();
        }
        #endregion

        #region Constants

        /// <summary>
        /// Permission codes passed to UserSession.HasPermission to enable or relabel the add, edit
        /// and delete actions.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_RatioPosition_Add";
        public const string PERMISSION_DELETE = "SIM_RatioPosition_Delete";
        public const string PERMISSION_EDIT = "SIM_RatioPosition_Edit";
        public const string PERMISSION_VIEW = "SIM_RatioPosition_View";

        #endregion

        #region Variables

        /// <summary>
        /// Lazily created by the Instance property, so every Run call shows the same form object.
        /// </summary>
        private static frmRatioPosition _instance = null;

        /// <summary>
        /// Set by ShowEditForm and cleared by save or cancel; tcData_SelectedPageChanging cancels
        /// any tab switch that does not match it, so the detail page is reached only through
        /// ShowEditForm.
        /// </summary>
        private bool bolIsEditing = false; //Chỉ định form đang ở trạng thái edit(sửa, thêm) hay khônng!
        /// <summary>
        /// Besides holding the record on the detail page, its RatioPositionID tells LoadData which
        /// row to reselect after a reload, and DeleteData reuses it to issue each delete.
        /// </summary>
        private SimsObject.SIM_RatioPosition itemRatioPositionEditing = new SimsObject.SIM_RatioPosition(); //Đối tượng form chính!
        #endregion

        #region Functions

        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the edit action stays enabled but is labelled as view;
            // ShowEditForm then disables the save button.
            mnuItemEdit.Text = btnEdit.Text = (UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem");
        }

        public void LoadReferenceData()
        {

        }

        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }

        public void LoadData()
        {
            // Called from threads started in the Load handler and after a save; grid and button
            // properties are set only on the UI thread.
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadData));
            else
            {
                SIM_RatioPosition itemDB = new SIM_RatioPosition();

                DataTable dtbSource = itemDB.Search();
                if (dtbSource != null)
                {
                    gcData.DataSource = dtbSource;

                    SYS_GridColumnService.InitGridColumn(gvData, "SIM_RatioPosition");
                    // Reselects the record last edited, saved or deleted, so the focus stays near
                    // where the user was.
                    gvData.SearchAndSelectRow("RatioPositionID", itemRatioPositionEditing.RatioPositionID);

                    // Edit is enabled only when a row has focus, so an empty table leaves it
                    // disabled.
                    mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        private bool DeleteData()
        {
            int[] selectedRows = gvData.GetSelectedRows();
            // Rows are deleted from the highest handle down so removing one does not shift the
            // handles still to be visited; selected handles {4, 1, 2} sort to {1, 2, 4} and are
            // removed as 4, 2, then 1.
            Array.Sort(selectedRows);
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                DataRow row = gvData.GetDataRow(selectedRows[i]);
                itemRatioPositionEditing.RatioPositionID = Convert.ToInt32(row["RatioPositionID"]);
                // On the first failed delete the loop stops; rows already deleted stay removed
                // from the grid.
                if (!itemRatioPositionEditing.Delete())
                {
                    Libs.ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
                else
                {
                    gvData.DeleteRow(selectedRows[i]);
                }
            }
            return true;
        }

        /// <summary>
        /// A null ID starts a new record; any other value loads that record from the database
        /// first.
        /// </summary>
        private void ShowEditForm(int? ratioPositionID)
        {
            //Set data
            if (ratioPositionID != null)
            {
                itemRatioPositionEditing.RatioPositionID = ratioPositionID;
                if (!itemRatioPositionEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                // The read-only state of this hidden editor is what SaveEditForm checks to choose
                // Update over Add.
                this.txtRatioPositionID.ReadOnly = true;
            }
            else
            {
                // A fresh object clears values left from an earlier edit, so the new record starts
                // empty.
                this.itemRatioPositionEditing = new SIM_RatioPosition();
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                this.txtRatioPositionID.ReadOnly = false;
            }

            txtRatioPositionID.Text = this.itemRatioPositionEditing.RatioPositionID.ToString();
            txtPositionName.Text = this.itemRatioPositionEditing.PositionName;
            // The ratio is kept as a fraction and shown as a percent: a stored 0.15 appears as 15.
            txtRatio.EditValue = itemRatioPositionEditing.Ratio * 100;
            txtDescription.Text = this.itemRatioPositionEditing.Description;

            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
            txtRatioPositionID.Focus();
        }

        private bool IsValidEditForm()
        {

            if (txtPositionName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập chức vụ giảng viên!");
                txtPositionName.Focus();
                return false;
            }

            // The ratio editor's EditValueInt32 being null is what counts as no ratio entered.
            if (txtRatio.EditValueInt32 == null)
            {
                MessageManager.Warning("Bạn phải nhập hệ số chức vụ!");
                txtRatio.Focus();
                return false;
            }

            return true;
        }

        private bool SaveEditForm()
        {
            itemRatioPositionEditing.PositionName = txtPositionName.TextTrim;
            itemRatioPositionEditing.Description = txtDescription.TextTrim;
            // Converts the percent back to a fraction: 15 entered becomes 0.15.
            itemRatioPositionEditing.Ratio = Convert.ToDouble(txtRatio.EditValue)/100;
            // A writable ID editor means ShowEditForm was called with null, so the record is
            // inserted with a creator; otherwise it is updated with an updater.
            if (!txtRatioPositionID.ReadOnly)
            {
                itemRatioPositionEditing.CreatedUser = UserSession.Username;
                if (itemRatioPositionEditing.Add()) return true;
            }
            else
            {
                itemRatioPositionEditing.UpdatedUser = UserSession.Username;
                if (itemRatioPositionEditing.Update()) return true;
            }

            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }

        #endregion

        #region Events

        private void frmRatioPosition_Load(object sender, EventArgs e)
        {
            // Both loads run off the UI thread while permissions and tooltips are set at once.
            new Thread(new ThreadStart(LoadReferenceData)).Start();
            new Thread(new ThreadStart(LoadData)).Start();
            CheckPermission();
            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs both at least one selected row and the delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.ShowEditForm(null);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Permission is checked again here because the menu shortcut reaches this handler
            // without looking at the button state.
            if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == System.Windows.Forms.DialogResult.Yes)
            {
                DeleteData();
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                SIM_RatioPositionService.HaveNewData = true;
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = gvData.GetFocusedDataRow();
            if (row != null)
            {
                ShowEditForm(Convert.ToInt32(row["RatioPositionID"]));
            }
        }
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    bolIsEditing = false;
                    // Reloads in the background; LoadData then reselects the saved record by its
                    // ID.
                    new Thread(new ThreadStart(LoadData)).Start();
                    tcData.SelectedTabPage = tpList;
                    SIM_RatioPositionService.HaveNewData = true;
                }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag is cleared before switching back, otherwise the page-changing handler would
            // cancel the move to the list.
            bolIsEditing = false; tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            RefreshReferenceData();
            // Reruns the Load handler, which starts new load threads and reapplies permissions.
            this.frmRatioPosition_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Only the detail page is open while editing and only the list page otherwise; a user
            // click on the other tab is refused.
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        private void frmRatioPosition_KeyDown(object sender, KeyEventArgs e)
        {
            // Reaches every key because the form has KeyPreview set; each action checks
            // bolIsEditing so list actions never run on the detail page and the reverse.
            switch (e.KeyData)
            {
                case Keys.F1: //Hướng dẫn
                    {
                        ShowToolTip();
                        break;
                    }
                case Keys.F2: //Sửa
                    {
                        if (!bolIsEditing) btnEdit_Click(sender, null);
                        break;
                    }
                // F3 falls through to the delete shortcut.
                case Keys.F3:
                case Keys.F4: //Xóa
                    {
                        if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                        break;
                    }
                case Keys.F5: //Refresh
                    {
                        if (!bolIsEditing) mnuItemRefresh_Click(sender, null);
                        break;
                    }
                case Keys.F6: //Lưu
                    {
                        if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null);
                        break;
                    }
                case Keys.F7:
                    break;

                case Keys.F8: //Thêm
                    {
                        if (btnAdd.Enabled && !bolIsEditing) btnAdd_Click(sender, null);
                        break;
                    }
                case Keys.Escape: //Trở về
                    {
                        if (bolIsEditing) btnCancel_Click(sender, null);
                        break;
                    }
            }
        }
        #endregion

        public static frmRatioPosition Instance
        {
            get
            {
                if (_instance == null) _instance = new frmRatioPosition();
                return frmRatioPosition._instance;
            }
        }
        public void Run(bool isShowDialog)
        {
            // Uses the shared Instance rather than this object.
            FormManager.Run(frmRatioPosition.Instance, isShowDialog);
        }
    }
}
