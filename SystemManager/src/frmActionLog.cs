/*
 * Lists action log records, shows one record's title and detail, and deletes selected records,
 * using a single shared form reached through the lazily created Instance property. Nothing is
 * loaded when the form opens: the load handler only sets the default start date, and rows first
 * appear when Search or Refresh calls LoadData. LoadData binds the search result to the grid and
 * sets up its columns. Viewing a record fills the detail tab and switches to it, and Cancel
 * switches back. DeleteData and ShowEditForm share itemEditing, each overwriting its ActionLogID
 * before calling the record's Delete or Get.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace SystemManager
{
    /// <summary>
    /// frmActionLog
    /// </summary>
    public partial class frmActionLog : Global.FormBase, Global.IForm
    {
        #region Permission

        public const string PERMISSION_DELETE = "SYS_ActionLog_Delete";
        public const string PERMISSION_VIEW = "SYS_ActionLog_View";

        #endregion Permission

        /// <summary>
        /// Backing field for Instance, which creates the form on first access and returns the same
        /// object afterwards.
        /// </summary>
        private static frmActionLog _instance = null;

        /// <summary>
        /// The F2, F3/F4 and F5 key shortcuts do nothing while this is true.
        /// </summary>
        private bool bolIsEditing = false;
        private SystemObject.SYS_ActionLog itemEditing = new SystemObject.SYS_ActionLog();
        /// <summary>
        /// Passed to InitGridColumn on each load; once Refresh sets it, it stays true for later
        /// searches as well.
        /// </summary>
        private bool bolIsRefresh = false;

        #region Constructor

        public frmActionLog()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Private Method

        private void CheckPermission()
        {
        }

        #endregion Private Method

        #region Load Data

        /// <summary>
        /// Load du lieu tham chieu len form
        /// </summary>
        public void LoadReferenceData()
        {
        }

        /// <summary>
        /// Load du lieu tham chieu len form
        /// </summary>
        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }

        public void LoadData()
        {
            // When called from a non-UI thread, this re-runs itself on the UI thread through
            // Invoke, which waits for it to finish.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.LoadData));
            }
            else
            {
                SystemObject.SYS_ActionLog item = new SystemObject.SYS_ActionLog();
                // Search takes parameter names and values as alternating entries in one array; a
                // date editor with no value passes its EditValueDate as it stands.
                DataTable tblData = item.Search(new object[]{
            "@Keyword", txtKeyword.TextTrim,
            "@FromDate", dtmFrom.EditValueDate,
            "@ToDate", dtmTo.EditValueDate});

                if (tblData != null)
                {
                    gcData.DataSource = tblData;
                    // Columns are set up after the new table is bound, so they apply to the
                    // current data.
                    SystemService.SYS_GridColumnService.InitGridColumn(gvData, "SYS_ActionLog", bolIsRefresh);
                    // An empty result leaves no focused row, which disables viewing.
                    mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                }
                else
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        #endregion Load Data

        #region Add, Delete, Edit

        /// <summary>
        /// Xoa cac dong nhat ky duoc chon
        /// </summary>
        private bool DeleteData()
        {
            int[] intRowHandle = gvData.GetSelectedRows();
            // Deleting from the highest handle to the lowest keeps the handles of rows not yet
            // deleted from shifting; with rows 2 and 5 selected, row 5 goes first, then row 2.
            Array.Sort(intRowHandle);
            for (int i = intRowHandle.Length - 1; i >= 0; i--)
            {
                DataRow row = gvData.GetDataRow(intRowHandle[i]);
                itemEditing.ActionLogID = Convert.ToInt32(row["ActionLogID"]);
                if (itemEditing.Delete())
                {
                    gvData.DeleteRow(intRowHandle[i]);
                }
                else
                {
                    Libs.ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    // The loop stops at the first failed delete, and rows already deleted stay
                    // removed from both the database and the grid.
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Hien thi chi tiet nhat ky
        /// </summary>
        private void ShowEditForm(int actionLogID)
        {
            bool bolResult = false;
            itemEditing.ActionLogID = actionLogID;
            // On failure the list tab stays shown and the detail fields keep their old text.
            bolResult = itemEditing.Get();
            if (!bolResult)
            {
                Libs.ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                return;
            }
            txtTitle.Text = itemEditing.ActionLogTitle;
            txtDetail.Text = itemEditing.ActionLogDetail;
            tcData.SelectedTabPage = tpDetail;
        }

        #endregion Add, Delete, Edit

        #region Event

        private void frmActionLog_Load(object sender, EventArgs e)
        {
            LoadReferenceData();
            CheckPermission();
            SetToolTip();
            // The start date defaults to seven days before today, so on the 10th it becomes the
            // 3rd; the end date stays empty.
            dtmFrom.EditValue = DateTime.Now.Date.AddDays(-7);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Deleting needs at least one selected row and the delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && Libs.UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // Deleting can leave no focused row, so the view actions are checked again.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow rowChoose = gvData.GetFocusedDataRow();
            if (rowChoose != null)
            {
                ShowEditForm(Convert.ToInt32(rowChoose["ActionLogID"]));
            }
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            RefreshReferenceData();
            LoadData();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void frmActionLog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;

                case Keys.F2:    //Edit
                    if (!bolIsEditing) btnEdit_Click(sender, null);
                    break;

                case Keys.F3: case Keys.F4:    //Delete
                    // The enabled check means the delete shortcuts follow the same selection and
                    // permission rule as the button.
                    if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null);
                    break;

                case Keys.F5: //Refresh
                    if (!bolIsEditing) mnuItemRefresh_Click(sender, null);
                    break;
            }
        }

        #endregion Event

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            tcData.SelectedTabPage = tpList;
        }
    }
}
