/*
 * Keeps the list of learning sessions in a grid on one tab and edits a single session on a second
 * tab. Rows come from SIM_LearningSession.Search into the grid. ShowEditForm copies one record
 * into the detail controls, and SaveEditForm copies them back before calling Add or Update. The
 * shared itemLearningSessionEditing holds the record being worked on, and LoadData also uses its
 * ID to reselect a row. bolIsEditing decides which tab may be shown and which shortcut keys act.
 * Loading starts on worker threads and marshals back to the UI thread, and lesson numbers are
 * shown one higher than they are stored.
 */
using System;
using System.Windows.Forms;
using Global;
using Service;
using System.Data;
using SimsService;
using SimsObject;

namespace DeclarationManager.Education
{
    public partial class frmLearningSession : FormBase, IForm
    {
        #region Constants

        /// <summary>
        /// Permission keys checked through Libs.UserSession.HasPermission: add and delete control
        /// whether their buttons are enabled, and edit controls both the edit label and whether
        /// saving is allowed.
        /// </summary>
        public const string PERMISSION_ADD = "GEN_LearningSession_Add";
        public const string PERMISSION_DELETE = "GEN_LearningSession_Delete";
        public const string PERMISSION_EDIT = "GEN_LearningSession_Edit";
        public const string PERMISSION_VIEW = "GEN_LearningSession_View";

        #endregion

        #region Variables and Propeties
        /// <summary>
        /// Created on first access to Instance, so later calls to Instance and Run all reach the
        /// same form object.
        /// </summary>
        private static frmLearningSession _instance = null;

        public static frmLearningSession Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmLearningSession();
                return _instance;
            }
        }

        /// <summary>
        /// Hands the shared instance, not this object, to FormManager together with the dialog
        /// flag.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// True while the detail tab is open for add or edit; tcData_SelectedPageChanging and
        /// frmLearningSession_KeyDown both read it.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// The record on the detail tab; DeleteData also reuses it to carry IDs, and LoadData
        /// reselects the grid row whose ID matches it.
        /// </summary>
        private SIM_LearningSession itemLearningSessionEditing = new SIM_LearningSession();
        #endregion

         #region Construction and Destruction
        public frmLearningSession()
        {
            InitializeComponent();
        }

        
        #endregion

        #region Private Methods
        #region CheckPermission
        /// <summary>
        /// Without edit permission the edit button and menu item stay usable but read "Xem", and
        /// ShowEditForm then disables saving, so the detail tab works as a read-only view.
        /// </summary>
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = Libs.UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        #endregion /*End_CheckPermission*/

        #region LoadReferenceData
        /// <summary>
        /// Load reference data
        /// </summary>
        public void LoadReferenceData()
        {

        }

        /// <summary>
        /// Refresh reference data
        /// </summary>
        public void RefreshReferenceData()
        {
            // Only delegates, so it does exactly what LoadReferenceData does.
            LoadReferenceData();
        }
        #endregion /*End_LoadReferenceData*/

        #region LoadData
        /// <summary>
        /// Load main data
        /// *Required*: Search Method
        /// </summary>
        public void LoadData()
        {
            // LoadData is started on worker threads, so it re-enters itself on the UI thread;
            // Invoke blocks the worker until the grid work ends.
            if (this.InvokeRequired) { this.Invoke(new MethodInvoker(LoadData)); return; }

            SIM_LearningSession itemNewLearningSession = new SIM_LearningSession();
            // A null result is treated as a failure, while an empty table is still bound and just
            // leaves no focused row.
            DataTable tableLearningSession = itemNewLearningSession.Search();
            if (tableLearningSession != null)
            {
                gcData.DataSource = tableLearningSession;
                // Columns are set up from the stored layout named "SIM_LearningSession" before the
                // row is reselected and the order is applied.
                SYS_GridColumnService.InitGridColumn(gvData, "SIM_LearningSession");
                gvData.SearchAndSelectRow("LearningSessionID", itemLearningSessionEditing.LearningSessionID);
                gvData.SetOrder("Order");
                // With no focused row, for example an empty table, edit is disabled.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                // Runs after InitGridColumn because it walks the columns that call has created.
                CustomizeGrid();
            }
            else
            {
                Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        /// <summary>
        /// Stored times carry the fixed date 2000-01-01 from SaveEditForm, so both time columns
        /// show only hours and minutes.
        /// </summary>
        private void CustomizeGrid()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn _GridColumn in gvData.Columns)
            {
                if (_GridColumn.FieldName == "StartTime")
                {
                    _GridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    _GridColumn.DisplayFormat.FormatString = "HH:mm";
                }
                if (_GridColumn.FieldName == "FinishTime")
                {
                    _GridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    _GridColumn.DisplayFormat.FormatString = "HH:mm";
                }
            }
        }
        #endregion /*End_LoadData*/

        #region DeleteData
        /// <summary>
        /// Delete data
        /// </summary>
        private bool DeleteData()
        {
            // Handles are sorted and deleted from highest to lowest so removing one row does not
            // move the handles still waiting; selected {5, 2} sorts to {2, 5} and row 5 goes
            // first.
            int[] iSelectedRows = gvData.GetSelectedRows();
            Array.Sort(iSelectedRows);
            for (int iSelectedRowHandle = iSelectedRows.Length - 1; iSelectedRowHandle >= 0; iSelectedRowHandle--)
            {
                DataRow _DataRow = gvData.GetDataRow(iSelectedRows[iSelectedRowHandle]);
                //////////Set Id Of Object//////////
                itemLearningSessionEditing.LearningSessionID = Convert.ToInt32(_DataRow["LearningSessionID"].ToString());
                //////////Delete item//////////
                if (itemLearningSessionEditing.Delete())
                {
                    gvData.DeleteRow(iSelectedRows[iSelectedRowHandle]);
                }
                else
                {
                    // Stops at the first failure; rows removed before it stay removed, and the
                    // method still returns true.
                    Libs.ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
            }
            return true;
        }
        #endregion /*End_DeleteData*/

        #region ShowEditForm
        /// <summary>
        /// Show edit form
        /// </summary>
        private void ShowEditForm(string LearningSessionID)
        {

            ///////////Get itemLearningSessionEditing for editing//////////
            itemLearningSessionEditing = new SIM_LearningSession();
            // A null ID means a new record; otherwise the string from the grid is parsed back to
            // an int.
            if (LearningSessionID != null)
            {
                itemLearningSessionEditing.LearningSessionID = Convert.ToInt32(LearningSessionID);
                // On a failed load it returns before changing tabs, so the list stays visible.
                if (!itemLearningSessionEditing.Get())
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                // Lessons are stored from zero and shown from one: a stored 0 appears as 1.
                calcStartLession.EditValue = itemLearningSessionEditing.StartLession.Value + 1;
                calcFinishLession.EditValue = itemLearningSessionEditing.FinishLession.Value + 1;

                // Saving an existing record needs edit permission; without it the tab only shows
                // the data.
                btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
            }
            else
            {
                ///////////Sù dông ®Ó thªm míi///////////////////////
                btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);

                // Clearing both fields means IsValidEditForm rejects a new record until they are
                // filled.
                calcStartLession.EditValue = null;
                calcFinishLession.EditValue = null;
            }

            //////////////////////////////VIEW_ITEM_TO_CONTROL//////////////////////////////
            txtLearningSessionName.Text = itemLearningSessionEditing.LearningSessionName;

            dtmStartTime.EditValueDateTime = itemLearningSessionEditing.StartTime;
            dtmFinishTime.EditValueDateTime = itemLearningSessionEditing.FinishTime;

            txtDescription.Text = itemLearningSessionEditing.Description;

            // Must be set before switching tabs, because tcData_SelectedPageChanging cancels any
            // move to tpDetail while not editing.
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
            txtLearningSessionName.Focus();
        }
        #endregion /*End_ShowEditForm*/

        #region IsValidEditForm
        /// <summary>
        /// Check valid form before save
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            // Checks run in order; the first empty field gets a warning and focus, and the
            // description is optional.
            if (txtLearningSessionName.TextTrim == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập tên ca học!"); txtLearningSessionName.Focus(); return false;
            }

            if (calcStartLession.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải nhập tiết bắt đầu!"); calcStartLession.Focus(); return false;
            }

            if (calcFinishLession.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải nhập tiết kết thúc!"); calcFinishLession.Focus(); return false;
            }

            if (dtmStartTime.EditValueDateTime == null)
            {
                Libs.MessageManager.Warning("Bạn phải nhập giờ bắt đầu!"); dtmStartTime.Focus(); return false;
            }

            if (dtmFinishTime.EditValueDateTime == null)
            {
                Libs.MessageManager.Warning("Bạn phải nhập giờ kết thúc!"); dtmFinishTime.Focus(); return false;
            }
            return true;
        }
        #endregion

        #region SaveEditForm
        /// <summary>
        /// Save form edit
        /// </summary>
        /// <returns></returns>
        private bool SaveEditForm()
        {
            //////////////////////////////CONTROL_TO_ITEM//////////////////////////////
            itemLearningSessionEditing.LearningSessionName = txtLearningSessionName.TextTrim;

            // Keeps only hour and minute on the fixed date 2000-01-01; an entry of 13:37:34 is
            // saved as 2000-01-01 13:37:00.
            itemLearningSessionEditing.StartTime = new DateTime(2000, 1, 1, dtmStartTime.DateTime.Hour, dtmStartTime.DateTime.Minute, 0);
            itemLearningSessionEditing.FinishTime = new DateTime(2000, 1, 1, dtmFinishTime.DateTime.Hour, dtmFinishTime.DateTime.Minute, 0);

            // Turns the shown one-based lesson back into the stored value, so 3 becomes 2; a null
            // stays null.
            itemLearningSessionEditing.StartLession = (int?)calcStartLession.EditValueInt32 - 1;
            itemLearningSessionEditing.FinishLession = (int?)calcFinishLession.EditValueInt32 - 1;

            itemLearningSessionEditing.Description = txtDescription.TextTrim;

            // A null ID marks a new record, so CreatedUser is set only on add and UpdatedUser only
            // on update.
            if (itemLearningSessionEditing.LearningSessionID == null)
            {
                //////////////////////////////Insert or update item//////////////////////////////
                itemLearningSessionEditing.CreatedUser = Libs.UserSession.Username;

                if (!itemLearningSessionEditing.Add())
                {
                    Libs.MessageManager.Error("Việc thêm mới dữ liệu bị lỗi"); return false;
                }
            }
            else
            {
                itemLearningSessionEditing.UpdatedUser = Libs.UserSession.Username;
                if (!itemLearningSessionEditing.Update())
                {
                    Libs.ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!"); return false;
                }
            }
            return true;
        }
        #endregion /*End_SaveEditForm*/

        #endregion /*End_Private_Methods*/

        #region Events

        /// <summary>
        /// Load form
        /// </summary>
        private void frmLearningSession_Load(object sender, EventArgs e)
        {
            // Reference data and the grid load on separate threads, while permissions and tooltips
            // are set on the UI thread.
            new System.Threading.Thread(LoadReferenceData).Start();
            new System.Threading.Thread(LoadData).Start();

            CheckPermission();
            SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Toolbar
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row as well as delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && Libs.UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Permission is checked again here before the confirmation prompt.
            if (Libs.UserSession.HasPermission(PERMISSION_DELETE) && Libs.MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // Deleting may leave no focused row, so edit availability is recomputed.
                mnuItemEdit.Enabled = btnEdit.Enabled = (gvData.GetFocusedDataRow() != null);
                // Sets the shared SIM_LearningSessionService.HaveNewData flag after data changes,
                // as saving does too.
                SIM_LearningSessionService.HaveNewData = true;
            }
        }

        /// <summary>
        /// Also wired to grid double-click, the edit menu item and F2; with no focused row nothing
        /// happens.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow _DataRow = gvData.GetFocusedDataRow();
            if (_DataRow != null)
            {
                ShowEditForm(_DataRow["LearningSessionID"].ToString());
            }
        }
        #endregion

        #region Edit tab
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    // Editing is cleared before switching tabs; otherwise
                    // tcData_SelectedPageChanging would cancel the move back to tpList.
                    bolIsEditing = false;
                    // Runs only after validation and saving both succeed, and the reload goes
                    // through a worker thread like the first load.
                    new System.Threading.Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    SIM_LearningSessionService.HaveNewData = true;
                }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Same order as after saving, for the same reason; unsaved changes in the controls are
            // dropped.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }
        #endregion

        #region Popup menu
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            RefreshReferenceData();
            // Re-runs the whole Load handler: both loader threads, permission checks and tooltips.
            frmLearningSession_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }
        #endregion

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Blocks manual tab changes: tpDetail opens only through ShowEditForm, and tpList
            // comes back only after save or cancel.
            if (!bolIsEditing && e.Page == tpDetail || bolIsEditing && e.Page == tpList) e.Cancel = true;
        }

        private void frmLearningSession_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control; F7 does
            // nothing.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    // Handlers are called with null event args, since none of them reads the
                    // arguments.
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

        /// <summary>
        /// Sorting by a column would override the saved order, so "Order" is applied again after
        /// every sort.
        /// </summary>
        private void gvData_EndSorting(object sender, EventArgs e)
        {
            gvData.SetOrder("Order");
        }
        #endregion
    }
}
