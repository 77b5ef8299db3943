using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Control;
using Core;
using DataAccess;
using Global;
using Libs;
using Libs.Enums;
using Service;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DeclarationManager.Properties;

namespace DeclarationManager.School
{
    public partial class frmPlanStatus : FormBase, IForm
    {

        #region Private variables

        /// <summary>
        /// Permission keys passed to UserSession.HasPermission: Add shows the new-item row, Delete
        /// enables deletion and Edit allows editing existing rows.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_PlanStatus_Add";
        public const string PERMISSION_DELETE = "SIM_PlanStatus_Delete";
        public const string PERMISSION_EDIT = "SIM_PlanStatus_Edit";
        public const string PERMISSION_VIEW = "SIM_PlanStatus_View";

        /// <summary>
        /// Replaced on every load. It stays null until the first background load finishes, and
        /// SaveData treats null as nothing to save.
        /// </summary>
        private DataTable dtbData = null;
        private ContextMenuStrip mnuPopupGrid;
        private ToolStripMenuItem mnuItemDelete;
        private ToolStripMenuItem mnuItemSave;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuItemRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuItemExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuItemClose;
        private DgButton btnClose;
        private DgButton btnDelete;
        private DgGridControl gcData;
        private DgGridView gvData;
        private DgButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private ColorDialog colorDialog;
        private ToolStripMenuItem mnuItemSelectColor;

        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public frmPlanStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// to create only one instance of the form
        /// </summary>
        private static frmPlanStatus _instance = null;
        /// <summary>
        /// to create only one instance of the form
        /// </summary>
        /// <returns>
        /// The single instance of the form
        /// </returns>
        public static frmPlanStatus Instance
        {
            get
            {
                // Created on first access; every later access returns the same object.
                if (_instance == null)
                    _instance = new frmPlanStatus();
                return _instance;
            }
        }
        /// <summary>
        /// To start running the window
        /// </summary>
        /// 
        /// <param name="isShowDialog">
        /// Determine whether the form will be opened with modal or not
        /// </param>
        public void Run(bool isShowDialog)
        {
            // This always opens the shared Instance, even when called on another frmPlanStatus
            // object.
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Methods
        private void CheckPermission()
        {
            // Without add permission the new-item row at the top of the grid is hidden.
            gvData.OptionsView.NewItemRowPosition = UserSession.HasPermission(PERMISSION_ADD) ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
        }

        /// <summary>
        /// Refresh data
        /// </summary>
        public void LoadData()
        {
            // LoadData is started on worker threads. Grid controls may only be touched on the UI
            // thread, so it re-enters itself through Invoke, and the search then also runs on the
            // UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadData));
                return;
            }

            dtbData = new SIM_PlanStatusDAO().Search();

            if (dtbData != null)
            {
                // Order is not a database column. It is added locally for the STT column, which is
                // bound to it.
                dtbData.Columns.Add("Order", typeof(int));
                gcData.DataSource = dtbData;
                gvData.SetOrder("Order");
                gvData.ExpandAllGroups();
            }
            else
            {
                // A null result keeps whatever data source the grid already had.
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        /// <summary>
        /// Delete selected rows
        /// </summary>
        private bool DeleteData()
        {
            IDB db = DataFactory.CreateData();
            SIM_PlanStatusDAO dao = new SIM_PlanStatusDAO(db);
            try
            {
                db.Connect();
                db.BeginTransaction();

                int[] rows = gvData.GetSelectedRows();
                Array.Sort(rows);

                // Walking backwards keeps the handles of rows still to be processed valid after
                // DeleteRow removes a row.
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    DataRow dtr = gvData.GetDataRow(rows[i]);
                    if (dtr != null)
                    {
                        // A row added in the grid but never saved has no database record, so it is
                        // only removed from the grid.
                        if (dtr.RowState != DataRowState.Added)
                        {
                            dao.Delete(Convert.ToInt32(dtr["PlanStatusID"]));
                        }
                        gvData.DeleteRow(rows[i]);
                    }
                }
                // All selected rows are deleted in one transaction; any failure rolls back every
                // database delete.
                db.CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                db.RollbackTransaction();
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.DELETE, "frmArea->SaveEditForm", ex);
                return false;
            }
            finally
            {
                db.Disconnect();
            }
        }
        /// <summary>
        /// Save added and modified rows
        /// </summary>
        private bool SaveData()
        {
            IDB db = DataFactory.CreateData();

            try
            {
                // With no loaded table there is nothing to write, and the save still counts as a
                // success.
                if (dtbData != null)
                {
                    BO.SIM_PlanStatus bo;

                    SIM_PlanStatusDAO dao = new SIM_PlanStatusDAO(db);

                    db.Connect();
                    db.BeginTransaction();

                    foreach (DataRow dr in dtbData.Rows)
                    {
                        // Deleted rows are skipped because DeleteData has already written them.
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                //Gan gia tri cho BO  
                                //Thực hiện gán giá trị lần lượt 
                                bo = new BO.SIM_PlanStatus();
                                bo.PlanStatusName = dr["PlanStatusName"].ToString();
                                // The colour is stored as a signed ARGB integer. An empty value
                                // keeps the object's default colour.
                                if (dr["BackColor"].ToString() != "")
                                    bo.BackColor = Convert.ToInt32(dr["BackColor"].ToString());
                                bo.PlanStatusShortName = dr["PlanStatusShortName"].ToString();
                                // A DBNull IsSystem gives an empty string here and is stored as
                                // false.
                                if (dr["IsSystem"].ToString() == "")
                                    bo.IsSystem = false;
                                else
                                    bo.IsSystem = Convert.ToBoolean(dr["IsSystem"]);
                                bo.CreatedBy = UserSession.Username;
                                dao.Add(bo);
                            }
                            else if (dr.RowState == DataRowState.Modified)
                            {
                                // Parse builds the object from the whole row, so every column is
                                // written back, not only the edited ones.
                                bo = BO.SIM_PlanStatus.Parse(dr);
                                bo.ModifiedBy = UserSession.Username;
                                dao.Update(bo);
                            }
                        }
                    }
                    // Row states are not reset here. The reload started after a successful save
                    // replaces the table.
                    db.CommitTransaction();
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                db.RollbackTransaction();
                ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.DELETE, "frmArea->SaveEditForm", ex);
                return false;
            }
            finally
            {
                db.Disconnect();
            }
        }

        #endregion

        #region Handle events

        #region Form events
        /// <summary>
        /// Handles the Load event of the form
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An EventArgs that contains the event data</param>
        private void frmPlanStatus_Load(object sender, EventArgs e)
        {
            // Data loads on a worker thread while permissions and tooltips are applied at once on
            // the UI thread, so either may finish first.
            new System.Threading.Thread(new ThreadStart(LoadData)).Start();
            CheckPermission();
            SetToolTip();
        }
        #endregion

        #region Toolbar/Button events
        /// <summary>
        /// Handles the Click event of the Close control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An EventArgs that contains the event data</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the gvData control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An DevExpress.Data.SelectionChangedEventArgs that contains the event data</param>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {        
            // The F4 shortcut checks btnDelete.Enabled, so this also gates the key.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }
        /// <summary>
        /// Handles the Click event of the Delete control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An EventArgs that contains the event data</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == System.Windows.Forms.DialogResult.Yes)
            {
                DeleteData();
                SIM_PlanStatusService.HaveNewData = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the Save control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An EventArgs that contains the event data</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // Save stays disabled until the next accepted row edit or colour pick.
                new System.Threading.Thread(new ThreadStart(LoadData)).Start();
                SIM_PlanStatusService.HaveNewData = true;
                btnSave.Enabled = mnuItemSave.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the mnuItemRefresh control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An EventArgs that contains the event data</param>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Refresh reruns the whole Load handler: a reload plus the permission and tooltip
            // setup.
            frmPlanStatus_Load(sender, e);
        }
        /// <summary>
        /// Handles the Click event of the mnuItemExportToExcel control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An EventArgs that contains the event data</param>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
           
        }
        #endregion

        /// <summary>
        /// Handles the KeyDown event of the frmPlanStatus control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An KeyEventArgs that contains the event data</param>
        private void frmPlanStatus_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees these keys before the grid does.
            switch (e.KeyData)
            {
                case Keys.F1:
                    base.ShowToolTip();
                    break;

                case Keys.F4:
                    if (btnDelete.Enabled)
                        btnDelete_Click(sender, null);
                    break;

                case Keys.F5:
                    mnuItemRefresh_Click(sender, null);
                    break;

                case Keys.F6:
                    // mnuItemSave is hidden, but its Enabled flag is toggled together with
                    // btnSave, so it still shows whether there are unsaved changes.
                    if (mnuItemSave.Enabled)
                        btnSave_Click(sender, null);
                    break;

                case Keys.F7:
                    break;

                case Keys.F8:
                    gvData.AddNewRow();
                    break;

                case Keys.Escape:
                    break;

                case Keys.F2:
                    break;
                case Keys.F3:
                    break;
            }
        }

        /// <summary>
        /// Handles the ShowingEditor event of the gvData control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An CancelEventArgs that contains the event data</param>
        private void gvData_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The new-item row is always editable. Existing rows need edit permission, and their
            // PlanStatusID can never be edited.
            if (!gvData.IsNewItemRow(gvData.FocusedRowHandle))
            {
                if (!UserSession.HasPermission(PERMISSION_EDIT))
                {
                    e.Cancel = true;
                }
                else switch (gvData.FocusedColumn.FieldName)
                    {
                        case "PlanStatusID":
                            {
                                e.Cancel = true;
                                break;
                            }
                    }
            }
        }

        /// <summary>
        /// Handles the ValivatingEditor event of the gvData control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An BaseContainerValidateEditorEventArgs that contains the event data</param>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only the short name and the name are checked, each for blanks and duplicates. Other
            // columns always pass.
            string errMsg = "";
            switch (gvData.FocusedColumn.FieldName)
            {
                case "PlanStatusShortName":
                    e.Valid = ValidationHelper.ValidateEmptyString(e.Value, "Kí hiệu không được bỏ trống!", ref errMsg);
                    if (e.Valid)
                    {
                        if (gvData.SearchRow("PlanStatusShortName", e.Value, gvData.FocusedRowHandle) >= 0)
                        {
                            errMsg = "Đã tồn tại kí hiệu này!";
                            e.Valid = false;
                        }
                    }
                    break;

                case "PlanStatusName":
                    e.Valid = ValidationHelper.ValidateEmptyString(e.Value, "Tên không được bỏ trống!", ref errMsg);
                    if (e.Valid)
                    {
                        if (gvData.SearchRow("PlanStatusName", e.Value, gvData.FocusedRowHandle) >= 0)
                        {
                            errMsg = "Đã tồn tên gọi này!";
                            e.Valid = false;
                        }
                    }
                    break;
            }
            // errMsg stays empty when the value is valid, so ErrorText is set only on failure.
            if (errMsg != "") e.ErrorText = errMsg;
        }

        /// <summary>
        /// Handles the ValidateRow event of the gvData control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An ValidateRowEventArgs that contains the event data</param>
        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow dr = gvData.GetFocusedDataRow();
            // A negative handle is the new-item row. It takes the current RowCount as its Order.
            // This handler never rejects a row.
            if (e.RowHandle < 0) dr["Order"] = gvData.RowCount; 
            btnSave.Enabled = mnuItemSave.Enabled = true;
        }

        /// <summary>
        /// Handles the InvalidRowException event of the gvData control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An InvalidRowExceptionEventArgs that contains the event data</param>
        private void gvData_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // A rejected row reports its error text in a message instead of using another
            // exception mode.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        /// <summary>
        /// Handles the Click event of the mnuItemSelectColor control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An EventArgs that contains the event data</param>
        private void mnuItemSelectColor_Click(object sender, EventArgs e)
        {
            DataRow dr = gvData.GetFocusedDataRow();
            if (dr != null)
            {
                if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Example: opaque red (255, 0, 0) is stored as 0xFFFF0000, which is -65536.
                    // RowCellStyle turns it back with Color.FromArgb.
                    dr["BackColor"] = colorDialog.Color.ToArgb();
                    btnSave.Enabled = mnuItemSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Handles the FocusedRowChanged event of the gvData control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An FocusedRowChangedEventArgs that contains the event data</param>
        private void gvData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
          
        }

        /// <summary>
        /// Handles the RowCellStyle event of the gvData control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs that contains the event data</param>
        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "BackColor")
            {
                DataRow dr = gvData.GetDataRow(e.RowHandle);
                try
                {
                    // Back and fore colour are the same, so the cell shows only a swatch and not
                    // the number. A DBNull value or the new-item row throws, and the cell keeps
                    // its default look.
                    e.Appearance.BackColor = e.Appearance.ForeColor = Color.FromArgb(Convert.ToInt32(dr["BackColor"]));
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Handles the EndSorting event of the gvData control
        /// </summary>
        /// <param name="sender">The origin of the event</param>
        /// <param name="e">An EventArgs that contains the event data</param>
        private void gvData_EndSorting(object sender, EventArgs e)
        {
            // Sorting changes the row sequence, so Order is set again, as after every load.
            gvData.SetOrder("Order");
        }
        #endregion



    }
}
