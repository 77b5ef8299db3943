/*
 * Maintains the course records in a grid on a list tab, with a detail tab for adding or editing
 * one course, deleting the selected rows, refreshing and exporting to Excel. Loading starts
 * LoadData on a worker thread, which re-enters itself on the UI thread to fill the grid from
 * SIM_CourseDAO.Search. Add and Edit go through ShowEditForm, which fills the detail tab and sets
 * bolIsEditing. The tab-changing guard lets the tabs switch only when that flag matches the target
 * tab. Save validates, then adds or updates depending on whether itemBranchEditing has a CourseID,
 * logs the action and reloads. Buttons and menu items are enabled according to the user's
 * permissions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataAccess;
using Libs;
using Service;
using Global;
using ActionType = Libs.Enums.ActionType;
namespace DeclarationManager.Education
{
    public partial class frmCourse : FormBase, IForm
    {
        /// <summary>
        /// True while the detail tab is open. ShowEditForm sets it; a successful save or Cancel
        /// clears it. The tab guard and the key handler both read it.
        /// </summary>
        bool bolIsEditing = false;
        /// <summary>
        /// The course shown on the detail tab. A null CourseID here means add mode in SaveEditForm,
        /// and LoadData uses its CourseID to focus the matching row again after a reload.
        /// </summary>
        BO.SIM_Course itemBranchEditing = new BO.SIM_Course();

        /// <summary>
        /// Created on first access to Instance and returned on every later access, so Run always
        /// shows the same form object.
        /// </summary>
        private static frmCourse _instance = null;
        public static frmCourse Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmCourse();
                return _instance;
            }
        }

        #region IForm Members

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Permission
        /// <summary>
        /// Permission keys checked through UserSession.HasPermission to enable buttons and menu
        /// items in this form.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_Course_Add";
        public const string PERMISSION_DELETE = "SIM_Course_Delete";
        public const string PERMISSION_EDIT = "SIM_Course_Edit";
        public const string PERMISSION_VIEW = "SIM_Course_View";
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // Edit is never disabled here. Without edit permission it is relabelled "Xem" instead,
            // and ShowEditForm then disables the save button.
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }
        #endregion

        #region Action

        /// <summary>
        /// Những thao tác ban đầu khi load form
        /// </summary>
        public void LoadData()
        {

            // LoadData is started from worker threads, so this Invoke moves the work onto the UI
            // thread before any control is touched.
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadData));
            else
            {
                try
                {
                    SIM_CourseDAO dao = new SIM_CourseDAO();
                    DataTable dt = dao.Search();
                    gcData.DataSource = dt;
                    // Column settings are applied after binding, using the stored configuration
                    // keyed "SIM_Course".
                    SYS_GridColumnService.InitGridColumn(gvData, "SIM_Course");
                    // Focuses the row of the course last edited or added, so the user lands back
                    // on it after saving.
                    gvData.SearchAndSelectRow("CourseID", itemBranchEditing.CourseID);
                    // Edit is enabled only when a row has focus, so it is disabled, for example,
                    // when the search returns no rows.
                    this.mnuItemEdit.Enabled = this.btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                }
                catch (Exception ex)
                {
                    ErrorManager.Error(ex);
                    SYS_ErrorLogService.Write(ActionType.View, "frmCourse->LoadData", ex);
                }
            }
        }

        /// <summary>
        /// Xóa những dòng đang được chọn
        /// </summary>
        private bool DeleteData()
        {
            try
            {
                string strLog = "";
                SIM_CourseDAO dao = new SIM_CourseDAO();

                // Handles are sorted ascending and processed from the highest down, so deleting
                // one row does not shift the handles still to come. For example, selection {5,2,3}
                // becomes {2,3,5} and rows are removed in the order 5, 3, 2.
                int[] rowSels = gvData.GetSelectedRows();
                Array.Sort(rowSels);
                for (int j = rowSels.Length - 1; j >= 0; j--)
                {
                    DataRow dr = gvData.GetDataRow(rowSels[j]);
                    BO.SIM_Course item = BO.SIM_Course.Parse(dr);
                    // Each row is deleted in the database before it is removed from the grid. If
                    // one row throws, the rows already processed stay deleted and the action log
                    // below is not written.
                    dao.Delete(item);
                    gvData.DeleteRow(rowSels[j]);
                    strLog += item.CourseID + "-" + item.CourseName + "\n\r";
                }

                if (strLog != "")
                    SYS_ActionLogService.Write(ActionType.Delete, "Xóa khóa học", strLog);
                return true;
            }
            catch (Exception ex)
            {
                // Every exception is shown with the same "data already in use" message, and the
                // actual exception goes only to the error log.
                ErrorManager.Error("Dữ liệu đã sử dụng bạn không xóa được!");
                SYS_ErrorLogService.Write(ActionType.Delete, "frmCourse->DeleteData", ex);
                return false;
            }

        }

        /// <summary>
        /// A non-null item opens edit mode with its values, and null opens an empty add form. Both
        /// paths then switch to the detail tab.
        /// </summary>
        private void ShowEditForm(BO.SIM_Course item)
        {
            try
            {
                if (item != null)
                {
                    txtCourseID.Text = item.CourseID;
                    txtCourseName.Text = item.CourseName;
                    calcStartYear.EditValue = item.StartYear;
                    calcFinishYear.EditValue = item.FinishYear;
                    chkIsActived.Checked = item.IsActived.GetValueOrDefault();
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                    itemBranchEditing = item;
                    // The course ID is read-only when editing an existing course and editable only
                    // for a new one.
                    this.txtCourseID.ReadOnly = true;
                }
                else
                {
                    txtCourseID.Text = "";
                    txtCourseName.Text = "";
                    calcStartYear.EditValue = null;
                    calcFinishYear.EditValue = null;
                    chkIsActived.Checked = false;
                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                    itemBranchEditing = new BO.SIM_Course();
                    this.txtCourseID.ReadOnly = false;
                }
                // Must be set before changing the tab, because tcData_SelectedPageChanging cancels
                // a switch to tpDetail while the flag is false.
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
                txtCourseID.Focus();

            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.View, "frmCourse->ShowEditForm", ex);
            }
        }

        private bool IsValidEditForm()
        {
            // The fields are checked in order, and the first empty one is focused. Whitespace-only
            // text counts as empty, and the years are not checked.
            if (this.txtCourseID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã khóa học!");
                txtCourseID.Focus();
                return false;
            }
            else if (this.txtCourseName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên khóa học!");
                txtCourseName.Focus();
                return false;
            }
            return true;
        }

        private bool SaveEditForm()
        {
            try
            {
                BO.SIM_Course itemNew = new BO.SIM_Course();
                SIM_CourseDAO dao = new SIM_CourseDAO();
                itemNew.CourseID = this.txtCourseID.Text.Trim();
                itemNew.CourseName = this.txtCourseName.Text.Trim();
                // The years are taken as nullable ints from the calc editors.
                itemNew.StartYear = calcStartYear.EditValueInt32;
                itemNew.FinishYear = calcFinishYear.EditValueInt32;
                itemNew.IsActived = chkIsActived.Checked;
                // Nếu không phải là chỉnh sửa thì thêm mới
                if (itemBranchEditing.CourseID == null)
                {
                    // Reached after ShowEditForm(null), whose fresh item has no CourseID. Copying
                    // the new ID back lets LoadData select the added row.
                    itemNew.CreatedBy = UserSession.Username;
                    dao.Add(itemNew);

                    itemBranchEditing.CourseID = itemNew.CourseID;
                    this.WriteLog(null, itemNew);

                }
                else
                {
                    // An update uses the ID from the read-only box, while itemBranchEditing still
                    // holds the old values, which WriteLog compares against.
                    itemNew.ModifiedBy = UserSession.Username;
                    dao.Update(itemNew);
                    this.WriteLog(itemBranchEditing, itemNew);
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.Edit, "frmCourse->SaveEditForm", ex);
                return false;
            }
        }

        private void WriteLog(BO.SIM_Course itemOld, BO.SIM_Course itemNew)
        {
            string strLog;

            // A null old item writes an Add entry with the ID and name. Otherwise only a
            // CourseName change is recorded, and nothing is written when the names match, even if
            // the years or the active flag changed.
            if (itemOld == null)
            {
                strLog = " Mã khóa học: [" + itemNew.CourseID + "]\n\r"
                    + " Tên Khóa học: [" + itemNew.CourseName + "]";
                SYS_ActionLogService.Write(ActionType.Add, "Thêm khóa học", strLog);
            }
            else
            {
                strLog = "";

                if (itemOld.CourseName != itemNew.CourseName)
                    strLog += "Tên khóa học: [" + itemOld.CourseName
                        + "] ->[" + itemNew.CourseName + "]\n\r";

                if (strLog != "")
                {
                    strLog = "Chỉnh sửa khóa học: "
                        + itemOld.CourseID.ToString()
                        + "-" + itemOld.CourseName
                        + ":\n\r" + strLog;

                    SYS_ActionLogService.Write(ActionType.Edit, "Chỉnh sửa khóa học", strLog);
                }
            }
        }

        #endregion

        #region Event

        #region frmCourse

        public frmCourse()
        {
            InitializeComponent();
        }

        #endregion

        #region frmCourse_Load

        private void frmCourse_Load(object sender, EventArgs e)
        {
            // The worker thread runs LoadData while this handler goes on without waiting, so
            // permissions and tooltips are set as the data loads.
            System.Threading.Thread thr = new System.Threading.Thread(LoadData);
            thr.Start();
            this.CheckPermission();
            base.SetToolTip();


        }

        #endregion

        #region btnClose_Click

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region frmCourse_KeyDown

        private void frmCourse_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 phím trợ giúp.
            // F2 phím sửa.
            // F3 phím xóa.
            // F4 phím xóa.
            // F5 phím nạp lại.
            // F6 phím lưu.
            // F8 phím thêm mới.
            // ESC phím trở về.


            switch (e.KeyData)
            {
                case Keys.F1: base.ShowToolTip(); break;
                // List-tab actions run only when not editing, and save and Escape only while
                // editing. F3 and F4 both delete, and F7 does nothing.
                case Keys.F2: if (!bolIsEditing) btnEdit_Click(sender, null); break;
                case Keys.F3:
                case Keys.F4: if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null); break;

                case Keys.F5: if (!bolIsEditing) mnuItemRefresh_Click(sender, null); break;
                case Keys.F6: if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null); break;
                case Keys.F7: break;
                case Keys.F8: if (btnAdd.Enabled && !bolIsEditing) btnAdd_Click(sender, null); break;
                case Keys.Escape: if (bolIsEditing) btnCancel_Click(sender, null); break;
            }
        }

        #endregion

        private void txtBranchName_Load(object sender, EventArgs e)
        {

        }

        #region btnEdit_Click

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Grid double-click also routes here. Nothing happens when no row has focus.
            DataRow dr = gvData.GetFocusedDataRow();
            if (dr != null)
            {
                BO.SIM_Course item = BO.SIM_Course.Parse(dr);
                ShowEditForm(item);
            }
        }

        #endregion

        #region btnAdd_Click

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.ShowEditForm(null);
        }

        #endregion

        #region btnDelete_Click

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Confirm lại thao tác
            if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                // Xóa những dòng đang được chọn
                DeleteData();
                this.mnuItemEdit.Enabled = this.btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                SIM_CourseService.HaveNewData = true;
            }
        }

        #endregion

        #region btnSaveEdit_Click

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    // Cleared before the tab switch so the tab guard allows returning to the list.
                    // The reload runs on its own thread.
                    bolIsEditing = false;
                    System.Threading.Thread thr = new System.Threading.Thread(LoadData);
                    thr.Start();
                    tcData.SelectedTabPage = tpList;
                    // Set after every successful save and every confirmed delete.
                    SIM_CourseService.HaveNewData = true;
                }
        }

        #endregion

        #region btnCancel_Click

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves the database unchanged; the detail fields are refilled by the next
            // ShowEditForm.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        #endregion

        #region mnuItemRefresh_Click

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Re-runs the whole load handler, so permissions and tooltips are applied again along
            // with the data.
            frmCourse_Load(sender, e);
        }

        #endregion

        #region mnuItemExportToExcel_Click

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        #endregion

        private void txtCourseName_Load(object sender, EventArgs e)
        {

        }

        private void calcFinishYear_Load(object sender, EventArgs e)
        {

        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Only the tab matching the editing state can be entered, so the user cannot click a
            // tab header to get around ShowEditForm, save or cancel.
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        #endregion

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only when at least one row is selected and the user has delete
            // permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }
    }
}
