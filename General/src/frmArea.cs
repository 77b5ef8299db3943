/*
 * Manages area records through a list tab and a detail tab on one form. LoadData fills the grid
 * from GEN_Area.Search and is started on worker threads from load, refresh and save, so it
 * switches itself back to the UI thread. Add, Edit and a grid double-click go through
 * ShowEditForm, which fills the shared itemAreaEditing, sets bolIsEditing and opens the detail
 * tab. Save validates the input, writes with Add or Update, reloads the list and returns to it.
 * bolIsEditing decides which tab change and which function keys are allowed, and the permission
 * constants decide which actions are enabled.
 */
using System;
using System.Data;
using Global;
using GeneralObject;
using Service;
using Libs;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Threading;
using System.Windows.Forms;
using GeneralService;

namespace General
{
    public partial class frmArea : FormBase, IForm
    {
        /// <summary>
        /// Permission keys checked against the current session. Add, edit and delete each gate
        /// their own actions.
        /// </summary>
        public const string PERMISSION_ADD = "GEN_Area_Add";
        public const string PERMISSION_DELETE = "GEN_Area_Delete";
        public const string PERMISSION_EDIT = "GEN_Area_Edit";
        public const string PERMISSION_VIEW = "GEN_Area_View";

        /// <summary>
        /// True while the detail tab is in use. tcData_SelectedPageChanging and frmArea_KeyDown
        /// read it to decide what is allowed.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// One record shared by show, save and delete. LoadData reads its AreaID to select that row
        /// again after a reload.
        /// </summary>
        private GEN_Area itemAreaEditing = new GEN_Area();

        #region Common

        /// <summary>
        /// Created on first access and then reused; Run hands this instance to FormManager.
        /// </summary>
        public static frmArea Instance
        {
            get
            {
                if (_instance == null) _instance = new frmArea();
                return _instance;
            }
        }

        private static frmArea _instance = null;

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        public frmArea()
        {
            InitializeComponent();
        }

        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the entry reads "Xem", and ShowEditForm disables Save for
            // existing records, so the detail tab only shows the data.
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }
        #endregion

        #region ReferenceData
        public void LoadReferenceData()
        {
           
        }

        public void RefreshReferenceData()
        {
            this.LoadReferenceData();
        }
        #endregion

        #region ListData

        public void LoadData()
        {
            // Callers start LoadData on worker threads, so it calls itself again through Invoke
            // before it touches any control.
            if (InvokeRequired)
                this.Invoke(new MethodInvoker(LoadData));
            else
            {
                var AreaObj = new GEN_Area();
                DataTable dtbAreas = AreaObj.Search();
                if (dtbAreas != null)
                {
                    gcData.DataSource = dtbAreas;
                    // Columns are set up only after the table is bound, using the "GEN_Area" key.
                    SYS_GridColumnService.InitGridColumn(gvData, "GEN_Area");
                    // Focuses the row whose AreaID matches the last shown, saved or deleted
                    // record.
                    gvData.SearchAndSelectRow("AreaID", itemAreaEditing.AreaID);
                    // Edit is disabled when no row has focus, for example when the table is empty.
                    mnuItemEdit.Enabled = btnEdit.Enabled = !(gvData.GetFocusedDataRow() == null);
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        private bool DeleteData()
        {
            int[] intSelRows = gvData.GetSelectedRows();
            // Rows are sorted and then walked from the end, so deleting one row does not shift the
            // handles still waiting; selected rows 2 and 5 are deleted as 5 and then 2.
            Array.Sort(intSelRows);
            for (int i = intSelRows.Length - 1; i >= 0; i--)
            {
                DataRow drowSelRow = gvData.GetDataRow(intSelRows[i]);
                // Each delete overwrites the AreaID of the shared itemAreaEditing.
                itemAreaEditing.AreaID = drowSelRow["AreaID"].ToString();
                if (itemAreaEditing.Delete())
                {
                    gvData.DeleteRow(intSelRows[i]);
                }
                else
                {
                    ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    // The first failure stops the loop. Rows deleted before it stay deleted.
                    break;
                }
            }

            return true;
        }
        #endregion

        #region EditData

        private void ShowEditForm(string AreaID)
        {
            // A non-null AreaID means an existing record is edited; null means a new record is
            // added.
            if (AreaID != null)
            {
                itemAreaEditing.AreaID = AreaID;
                if (!itemAreaEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                // The key is locked on edit. SaveEditForm checks this ReadOnly flag to choose
                // Update instead of Add.
                txtAreaID.ReadOnly = true;
            }
            else
            {
                // A new object, so no values from the previous record carry over into the add
                // form.
                itemAreaEditing = new GEN_Area();
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                txtAreaID.ReadOnly = false;
            }

            this.txtAreaID.Text = itemAreaEditing.AreaID;
            this.txtAreaName.Text = itemAreaEditing.AreaName;
            this.txtDescription.Text = itemAreaEditing.Description;
            this.chkIsActived.Checked = itemAreaEditing.IsActived;
            this.chkIsDefault.Checked = itemAreaEditing.IsDefault;
            this.txtOrderIndex.EditValue = itemAreaEditing.OrderIndex;
            this.txtAddMark.EditValue = itemAreaEditing.AddMark;
            // Must be set before the tab switch, because the page-changing handler cancels any
            // move to the detail tab while this is false.
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
            this.txtAreaID.Focus();
        }

        private bool IsValidEditForm()
        {
            // Trimmed text is checked, so input of only spaces counts as empty. Focus goes to the
            // first field that fails.
            if (txtAreaID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã khu vực!");
                this.txtAreaID.Focus();
                return false;
            }
            if (txtAreaName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên khu vực!");
                this.txtAreaName.Focus();
                return false;
            }
            return true;
        }

        private bool SaveEditForm()
        {
            itemAreaEditing.AreaName = txtAreaName.TextTrim;
            itemAreaEditing.Description = txtDescription.TextTrim;
            itemAreaEditing.IsActived = chkIsActived.Checked;
            itemAreaEditing.IsDefault = chkIsDefault.Checked;
            itemAreaEditing.OrderIndex = txtOrderIndex.EditValueInt32;
            itemAreaEditing.AddMark = txtAddMark.EditValueDouble;

            // ShowEditForm's ReadOnly setting picks Add or Update here. AreaID and CreatedUser are
            // written only for new records.
            if (!txtAreaID.ReadOnly)
            {
                itemAreaEditing.AreaID = txtAreaID.TextTrim;
                itemAreaEditing.CreatedUser = UserSession.Username;
                if (itemAreaEditing.Add())
                    return true;
            }
            else
            {
                itemAreaEditing.UpdatedUser = UserSession.Username;
                if (itemAreaEditing.Update())
                    return true;
            }

            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }

        #endregion

        #region UI

        private void frmArea_Load(object sender, EventArgs e)
        {
            // Both loads run on their own threads while the form opens. LoadData returns to the UI
            // thread by itself.
            Thread thrForLoad = new Thread(new ThreadStart(LoadReferenceData));
            thrForLoad.Start();

            Thread thrForLoad2 = new Thread(new ThreadStart(LoadData));
            thrForLoad2.Start();

            CheckPermission();

            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row and the delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = (gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") != DialogResult.Yes) return;
            this.DeleteData();
            // After the delete, Edit stays enabled only if a row still has focus.
            mnuItemEdit.Enabled = btnEdit.Enabled = !(gvData.GetFocusedDataRow() == null);
            GEN_AreaService.HaveNewData = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow drowFoc = gvData.GetFocusedDataRow();
            if (drowFoc != null)
            {
                ShowEditForm(drowFoc["AreaID"].ToString());
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    // Cleared before the tab switch, because the page-changing handler cancels a
                    // return to the list while editing.
                    bolIsEditing = false;
                    Thread thrForLoad = new Thread(new ThreadStart(LoadData));
                    thrForLoad.Start();

                    tcData.SelectedTabPage = tpList;
                    GEN_AreaService.HaveNewData = true;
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
            // Refresh runs the whole load routine again: it starts new load threads and applies
            // permissions and tooltips again.
            frmArea_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Only the switch that fits the mode is allowed. With bolIsEditing false, a click on
            // the detail tab is cancelled; with it true, a click on the list tab is cancelled.
            if (!bolIsEditing && e.Page == tpDetail || bolIsEditing && e.Page == tpList)
                e.Cancel = true;
        }

        private void frmArea_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key checks bolIsEditing, so list actions run only outside editing, and save or
            // escape only inside it. F3 acts like F4, F7 does nothing, and the handlers get null
            // event args.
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
        #endregion
    }
}
