/*
 * Lists GEN_CerType records in a grid on the list tab and edits one record at a time on the detail
 * tab. Loading starts LoadReferenceData and LoadData on worker threads, and LoadData moves itself
 * back onto the UI thread to bind the grid. Add and edit both go through ShowEditForm, which fills
 * the editors from itemCerTypeEditing, sets bolIsEditing and switches tabs. Saving validates,
 * writes through Add or Update, then reloads the list. The tab-changing handler reads
 * bolIsEditing, so every move between the two tabs must set or clear that flag before changing the
 * selected page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

using Libs;
using Global;
using GeneralObject;
using GeneralService;
using Service;

namespace General
{
    public partial class frmCerType : FormBase, IForm
    {
        /// <summary>
        /// Creates the form on first access and returns that same instance afterwards.
        /// </summary>
        public static frmCerType Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmCerType();
                return frmCerType._instance;
            }
        }

        /// <summary>
        /// Hands the shared instance to FormManager, passing isShowDialog through unchanged.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// True while the detail tab is in use; it decides which tab may be selected and which
        /// hotkeys act.
        /// </summary>
        private bool bolIsEditing = false;
        private static frmCerType _instance = null;
        /// <summary>
        /// The record shown in the detail tab; a null CerTypeID makes SaveEditForm insert instead
        /// of update. LoadData also uses its ID to reselect a row, and DeleteData overwrites that
        /// ID while deleting.
        /// </summary>
        GeneralObject.GEN_CerType itemCerTypeEditing = new GeneralObject.GEN_CerType();

        //Constructors

        public frmCerType()
        {
            InitializeComponent();
        }

        //Private methods
        private void CheckPermission()
        {
            this.mnuItemAdd.Enabled = this.btnAdd.Enabled =
                UserSession.HasPermission(PERMISSION_ADD);
            // Without edit permission the same edit path still opens a record, labelled "Xem", and
            // ShowEditForm then disables the save button.
            this.mnuItemEdit.Text = this.btnEdit.Text =
                UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }

        public void LoadReferenceData()
        {            
        }
        public void RefreshReferenceData()
        {
            this.LoadReferenceData();
        }

        public void LoadData()
        {
            // Called from worker threads by the load and save handlers; the grid may only be
            // touched on the UI thread, so the method re-enters itself there through Invoke.
            if (InvokeRequired)
                this.Invoke(new MethodInvoker(this.LoadData));
            else
            {
                GeneralObject.GEN_CerType item = new GeneralObject.GEN_CerType();
                DataTable table = item.Search();
                if (table != null)
                {
                    this.gcData.DataSource = table;
                    SYS_GridColumnService.InitGridColumn(this.gvData, "GEN_CerType");
                    // Refocuses the row whose ID matches the record last shown in the edit form,
                    // so after a save the grid lands on that row.
                    this.gvData.SearchAndSelectRow("CerTypeID", this.itemCerTypeEditing.CerTypeID);
                    // An empty result leaves no focused row, which disables editing.
                    this.mnuItemEdit.Enabled = this.btnEdit.Enabled = (this.gvData.GetFocusedDataRow() != null);
                }
                else
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
            }
        }

        private bool DeleteData()
        {
            int[] selectedRows = this.gvData.GetSelectedRows();
            // Rows are deleted from the highest handle down, so each removal leaves the lower
            // handles still to be processed valid; for selected handles {2, 5}, row 5 goes first,
            // then row 2.
            Array.Sort(selectedRows);
            for (int i = selectedRows.Length - 1; i >= 0; i--)
            {
                DataRow row = this.gvData.GetDataRow(selectedRows[i]);
                this.itemCerTypeEditing.CerTypeID = Convert.ToInt32(row["CerTypeID"]);
                // Stops at the first failure; rows already deleted stay deleted, and the method
                // returns true in every case.
                if (this.itemCerTypeEditing.Delete())
                {
                    this.gvData.DeleteRow(selectedRows[i]);
                }
                else
                {
                    ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
            }
            return true;
        }

        private void ShowEditForm(int? cerTypeID)
        {
            // An existing record is reloaded through Get rather than read from the grid row; if
            // that fails, the method returns and the tab stays unchanged.
            if (cerTypeID != null)
            {
                this.itemCerTypeEditing.CerTypeID = cerTypeID;
                if (!this.itemCerTypeEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                this.btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
            }
            else
            {
                // A fresh object has a null CerTypeID, which sends the later save down the Add
                // path.
                this.itemCerTypeEditing = new GeneralObject.GEN_CerType();
                this.btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            }
            this.txtCerTypeName.Text = this.itemCerTypeEditing.CerTypeName;
            this.txtReportFile.Text = this.itemCerTypeEditing.ReportFile;
            this.txtDescription.Text = this.itemCerTypeEditing.Description;
            this.chkIsActived.Checked = this.itemCerTypeEditing.IsActived;
            this.chkIsDefault.Checked = this.itemCerTypeEditing.IsDefault;
            this.txtOrderIndex.EditValue = this.itemCerTypeEditing.OrderIndex;
            // The flag must be set before the tab changes, because tcData_SelectedPageChanging
            // cancels any move to the detail tab while it is false.
            this.bolIsEditing = true;
            this.tcData.SelectedTabPage = this.tpDetail;
            this.txtCerTypeName.Focus();
        }

        private bool IsValidEditForm()
        {
            // Only the name is required; a name of spaces alone counts as empty.
            if (this.txtCerTypeName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên loại giấy tờ!");
                this.txtCerTypeName.Focus();
                return false;
            }
            return true;
        }

        private bool SaveEditForm()
        {
            this.itemCerTypeEditing.CerTypeName = this.txtCerTypeName.TextTrim;
            this.itemCerTypeEditing.ReportFile = this.txtReportFile.TextTrim;
            this.itemCerTypeEditing.Description = this.txtDescription.TextTrim;
            this.itemCerTypeEditing.IsActived = this.chkIsActived.Checked;
            this.itemCerTypeEditing.IsDefault = this.chkIsDefault.Checked;
            this.itemCerTypeEditing.OrderIndex = this.txtOrderIndex.EditValueInt32;

            // A null ID means a new record, stamped with CreatedUser; any other value updates the
            // record and stamps UpdatedUser.
            if (this.itemCerTypeEditing.CerTypeID == null)
            {
                this.itemCerTypeEditing.CreatedUser = UserSession.Username;
                if (this.itemCerTypeEditing.Add())
                    return true;
            }
            else
            {
                this.itemCerTypeEditing.UpdatedUser = UserSession.Username;
                if (this.itemCerTypeEditing.Update())
                    return true;
            }
            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }
        
        //events
        private void frmCerType_Load(object sender, EventArgs e)
        {
            // Both loads run off the UI thread, while permissions and tooltips are set at once on
            // the UI thread.
            new Thread(new ThreadStart(this.LoadReferenceData)).Start();
            new Thread(new ThreadStart(this.LoadData)).Start();
            this.CheckPermission();
            this.SetToolTip();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete needs at least one selected row and the delete permission.
            this.mnuItemDelete.Enabled = this.btnDelete.Enabled = (this.gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                this.DeleteData();
                // Deletion may leave no focused row, so the edit controls are rechecked here.
                this.mnuItemEdit.Enabled = this.btnEdit.Enabled = (this.gvData.GetFocusedDataRow() != null);
                // Marks the service's HaveNewData flag after a successful action.
                GEN_CerTypeService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = this.gvData.GetFocusedDataRow();
            if (row != null)
            {
                this.ShowEditForm(Convert.ToInt32(row["CerTypeID"]));
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (this.IsValidEditForm())
            {
                if (this.SaveEditForm())
                {
                    // The flag is cleared before returning to the list, because
                    // tcData_SelectedPageChanging cancels a move to the list while editing.
                    this.bolIsEditing = false;
                    new Thread(new ThreadStart(this.LoadData)).Start();
                    this.tcData.SelectedTabPage = this.tpList;
                    GEN_CerTypeService.HaveNewData = true;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.bolIsEditing = false;
            this.tcData.SelectedTabPage = this.tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshReferenceData();
            // Re-runs the load handler, which starts both loading threads again and reapplies
            // permissions.
            this.frmCerType_Load(sender, e);
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            this.gvData.QuickExportToExcel();
        }
        
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Allows the detail tab only while editing and the list tab only while not editing, so
            // the tabs cannot be switched by clicking.
            if (!this.bolIsEditing && (e.Page == this.tpDetail))
                e.Cancel = true;
            else if (this.bolIsEditing && (e.Page == this.tpList))
                e.Cancel = true;
        }

        private void frmCerType_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys first; F3 and F4 both delete, F7 does
            // nothing, and each action checks the editing state before it runs.
            switch (e.KeyData)
            {
                case Keys.F1:
                    this.ShowToolTip();
                    break;
                case Keys.F2:
                    if (!this.bolIsEditing)
                        this.btnEdit_Click(sender, null);
                    break;
                case Keys.F4:
                case Keys.F3:
                    if (this.btnDelete.Enabled && !this.bolIsEditing)
                        this.btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    if (!this.bolIsEditing)
                        this.mnuItemRefresh_Click(sender, null);
                    break;
                case Keys.F6:
                    if (this.btnSaveEdit.Enabled && this.bolIsEditing)
                        this.btnSaveEdit_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (this.btnAdd.Enabled && !this.bolIsEditing)
                        this.btnAdd_Click(sender, null);
                    break;
                case Keys.Escape:
                    // Escape only leaves the detail tab, discarding the unsaved editor values.
                    if (this.bolIsEditing)
                        this.btnCancel_Click(sender, null);
                    break;
            }
        }

    }
}
