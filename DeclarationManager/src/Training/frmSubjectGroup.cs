/*
 * Keeps subject-group records in a grid on one tab and edits a single record on a second tab. The
 * grid is filled from SIM_SubjectGroupDAO.Search, and the ScienceID lookup is filled by
 * SIM_ScienceService; both loads start on worker threads and marshal back to the UI thread. An add
 * or edit goes through ShowEditForm, IsValidEditForm, SaveEditForm and WriteLog, then the grid is
 * reloaded. Two fields are shared across these steps: bolIsEditing decides which tab may be shown,
 * and itemSubjectGroupEditing decides between insert and update and which row to refocus.
 * Permission checks enable the buttons, and HaveNewData flags mark service data as stale after
 * changes.
 */
namespace DeclarationManager.Training
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using BO;
    using DataAccess;
    using Global;
    using Libs;
    using Libs.Enums;
    using Service;
    using System.Threading;

    public partial class frmSubjectGroup : FormBase, IForm
    {
        #region Constants

        /// <summary>
        /// Permission keys passed to UserSession.HasPermission to enable the add, delete and save
        /// actions and to choose the edit button's label.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_SubjectGroup_Add";
        public const string PERMISSION_DELETE = "SIM_SubjectGroup_Delete";
        public const string PERMISSION_EDIT = "SIM_SubjectGroup_Edit";
        public const string PERMISSION_VIEW = "SIM_SubjectGroup_View";

        #endregion

        #region Variables
        /// <summary>
        /// Created on first access to Instance and reused after that, so Run always shows the same
        /// form object.
        /// </summary>
        private static frmSubjectGroup _instance = null;
        public static frmSubjectGroup Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmSubjectGroup();
                return _instance;
            }
        }
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        /// <summary>
        /// True while the detail tab is open; tcData_SelectedPageChanging and the key handler use
        /// it to decide which tab and which actions are allowed.
        /// </summary>
        private bool bolIsEditing = false;
        /// <summary>
        /// A record with a null SubjectGroupID means add mode in SaveEditForm; LoadData also uses
        /// its ID to refocus that row after a reload.
        /// </summary>
        private BO.SIM_SubjectGroup itemSubjectGroupEditing = new BO.SIM_SubjectGroup();      
        #endregion

        #region Constructor

        public frmSubjectGroup()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Without edit permission the edit button stays enabled but is relabelled, so records can
        /// still be opened with saving disabled by ShowEditForm.
        /// </summary>
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(frmSubjectGroup.PERMISSION_ADD);
            if (UserSession.HasPermission(frmSubjectGroup.PERMISSION_EDIT))
            {
                mnuItemEdit.Text = btnEdit.Text = "Sửa";
            }
            else
            {
                mnuItemEdit.Text = btnEdit.Text = "Xem";
            }
        }

        public void LoadData()
        {
            // frmSubjectGroup_Load and btnSaveEdit_Click call this from a new thread, so the call
            // re-enters itself through Invoke and all grid work runs on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadData));
                return;
            }
            try
            {
                SIM_SubjectGroupDAO daoSubjectGroup= new SIM_SubjectGroupDAO();
                DataTable dtbSubjectGroup= daoSubjectGroup.Search();
                gcData.DataSource = dtbSubjectGroup;
                //=============================================
                SYS_GridColumnService.InitGridColumn(gvData, "SIM_SubjectGroup");
                //Search
                gvData.SearchAndSelectRow("SubjectGroupID", itemSubjectGroupEditing.SubjectGroupID);

                // Edit is enabled only when the reloaded grid has a focused row, for example when
                // the result is not empty.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;

            }
            catch (Exception ex)
            {
                Libs.ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.Query, "frmSubjectGroup->LoadData", ex);
            }
        }

        public void LoadReferenceData()
        {
            // Called from a worker thread in the form's Load handler, so the lookup is set up on
            // the UI thread through Invoke.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
            else
            {
                SIM_ScienceService.InitLookUpEdit(lookupScienceID);
            }
        }
        public void RefreshReferenceData()
        {
            // Marks the subject-group service data as stale before the ScienceID lookup is set up
            // again; this is used by F5 while the detail tab is open.
            Service.SIM_SubjectGroupService.HaveNewData = true;
            LoadReferenceData();
        }
        private bool DeleteData()
        {
            try
            {
                string strLog = "";
                SIM_SubjectGroupDAO daoSubjectGroup = new SIM_SubjectGroupDAO();
                int[] rows = gvData.GetSelectedRows();
                // Rows are sorted and then deleted from the highest handle down, so removing one
                // row does not shift the handles still waiting. For example, with selected handles
                // {5, 2}, row 5 is deleted first and then row 2.
                System.Array.Sort(rows);
                #region Xóa
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    DataRow row = gvData.GetDataRow(rows[i]);
                    // The record is parsed before DeleteRow, because the grid row is gone after
                    // that call.
                    BO.SIM_SubjectGroup itemSubjectGroup= BO.SIM_SubjectGroup.Parse(row);
                    daoSubjectGroup.Delete(itemSubjectGroup);
                    gvData.DeleteRow(rows[i]);
                    strLog += itemSubjectGroup.SubjectGroupID.ToString() + "-" + itemSubjectGroup.SubjectGroupName.ToString() + "\n\r";

                }
                #endregion
                // One action-log entry lists every deleted ID and name; if no row was selected,
                // nothing is written.
                if (strLog != "") SYS_ActionLogService.Write(ActionType.Delete, "Xóa bộ môn", strLog);
                return true;
            }
            catch (Exception ex)
            {
                Libs.ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.Delete, "frmSubjectGroup->DeleteData", ex);
                return false;
            }
        }
        private void ShowEditForm(BO.SIM_SubjectGroup item)
        {
            try
            {
                //Load data
                if (item != null)
                {
                    // Edit mode: the key is made read-only, and Save depends on edit permission.
                    // The item is kept so SaveEditForm runs an update and WriteLog can compare old
                    // and new values.
                    txtSubjectGroupID.Text = item.SubjectGroupID;
                    txtSubjectGroupName.Text = item.SubjectGroupName;
                    lookupScienceID.EditValue = item.ScienceID;
                    btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
                    itemSubjectGroupEditing = item;
                    txtSubjectGroupID.ReadOnly = true;
                }
                else
                {
                    // Add mode: a fresh item with a null ID tells SaveEditForm to insert, and the
                    // ID field becomes editable.
                    txtSubjectGroupID.Text = "";
                    txtSubjectGroupName.Text = "";
                    lookupScienceID.EditValue = null;
                    btnSaveEdit.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
                    itemSubjectGroupEditing = new BO.SIM_SubjectGroup();
                    txtSubjectGroupID.ReadOnly = false;

                }
                // This flag must be set before switching tabs, because tcData_SelectedPageChanging
                // cancels any move to tpDetail while it is false.
                bolIsEditing = true;
                tcData.SelectedTabPage = tpDetail;
                txtSubjectGroupID.Focus();
            }
            catch (Exception ex)
            {
                Libs.ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.Query, "frmSubjectGroup->ShowEditForm", ex);
            }
        }
        private bool IsValidEditForm()
        {
            // Fields are checked in order: lookup, ID, then name. Only the first failure is
            // reported, and focus moves to that field.
            if (lookupScienceID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn khoa!");
                lookupScienceID.Focus();
                return false;
            }
            if (txtSubjectGroupID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã bộ môn!");
                txtSubjectGroupID.Focus();
                return false;
            }
            if (txtSubjectGroupName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên bộ môn!");
                txtSubjectGroupName.Focus();
                return false;
            }
            return true;
        }
        private bool SaveEditForm()
        {
            try
            {
                BO.SIM_SubjectGroup objSubjectGroup = new BO.SIM_SubjectGroup();
                SIM_SubjectGroupDAO daoSubjectGroup = new SIM_SubjectGroupDAO();
                objSubjectGroup.SubjectGroupID = txtSubjectGroupID.Text.Trim();
                objSubjectGroup.SubjectGroupName = txtSubjectGroupName.Text.Trim();
                // ToString is safe here only because IsValidEditForm has already rejected a null
                // EditValue.
                objSubjectGroup.ScienceID = lookupScienceID.EditValue.ToString();
                #region Add/Update
                if (itemSubjectGroupEditing.SubjectGroupID == null)
                {
                    objSubjectGroup.CreatedBy = UserSession.Username;
                    daoSubjectGroup.Add(objSubjectGroup);
                    // The ID is copied back so the next LoadData refocuses the inserted row, and a
                    // second save of the same form would update rather than insert.
                    itemSubjectGroupEditing.SubjectGroupID = objSubjectGroup.SubjectGroupID;
                    WriteLog(null, objSubjectGroup);
                }
                else
                {
                    objSubjectGroup.ModifiedBy = UserSession.Username;
                    daoSubjectGroup.Update(objSubjectGroup);
                    // itemSubjectGroupEditing still holds the values parsed from the grid before
                    // editing, so WriteLog can show the before and after values.
                    WriteLog(itemSubjectGroupEditing, objSubjectGroup);
                }
                #endregion               
                return true;

            }
            catch (Exception ex)
            {
                Libs.ErrorManager.Error(ex);
                SYS_ErrorLogService.Write(ActionType.Update, "frmSubjectGroup->SaveEditForm", ex);
                return false;
            }
        }
        private void WriteLog(BO.SIM_SubjectGroup itemOld, BO.SIM_SubjectGroup itemNew)
        {
            string strLog;
            // For an insert, all three fields are logged. For an update, only a changed name or
            // ScienceID is logged, because the ID cannot be edited in edit mode; an update with no
            // changes writes nothing.
            if (itemOld == null)
            {
                // Write Log
                strLog = " Mã bộ môn: [" + itemNew.SubjectGroupID + "]" +
                         "\n\r Tên bộ môn: [" + itemNew.SubjectGroupName + "]" +
                         "\n\r Mã khoa: [" + itemNew.ScienceID+ "]";
                SYS_ActionLogService.Write(ActionType.Insert, "Thêm bộ môn", strLog);
            }
            else
            {
                strLog = "";
                if (itemOld.SubjectGroupName != itemNew.SubjectGroupName) strLog += "Tên bộ môn: [" + itemOld.SubjectGroupName + "] ->[" + itemNew.SubjectGroupName + "]\n\r";
                if (itemOld.ScienceID != itemNew.ScienceID) strLog += "Mã khoa: [" + itemOld.ScienceID + "] ->[" + itemNew.ScienceID + "]\n\r";
                if (strLog != "")
                {
                    // Write Log
                    strLog = "Chỉnh sửa bộ môn: " + itemOld.SubjectGroupID+ "-" + itemOld.SubjectGroupName + ":\n\r" + strLog;
                    SYS_ActionLogService.Write(ActionType.Update, "Chỉnh sửa bộ môn", strLog);
                }
            }
        }

        
        #endregion

        #region Event Handlers

        private void frmSubjectGroup_Load(object sender, EventArgs e)
        {
            // Both loads run on their own threads but marshal to the UI thread. Permission and
            // tooltip setup run here without waiting for them.
            new System.Threading.Thread(new System.Threading.ThreadStart(LoadReferenceData)).Start();
            new System.Threading.Thread(new System.Threading.ThreadStart(LoadData)).Start();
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
            // permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = (gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE));
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Permission is checked again here because the menu item and keyboard shortcuts also
            // reach this handler.
            if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // After rows are deleted, focus may land on no row, so edit availability is
                // recalculated; HaveNewData then marks subject-group data as stale for other users
                // of the service.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                Service.SIM_SubjectGroupService.HaveNewData = true;
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Grid double-click is also wired here; when no row is focused, nothing happens.
            DataRow rFocus = gvData.GetFocusedDataRow();
            if (rFocus!=null)
                ShowEditForm(SIM_SubjectGroup.Parse(rFocus));
        }
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveEditForm())
                {
                    // The flag is cleared before the tab switch, or tcData_SelectedPageChanging
                    // would cancel the return to tpList.
                    bolIsEditing = false;
                    new System.Threading.Thread(new System.Threading.ThreadStart(LoadData)).Start();
                    tcData.SelectedTabPage = tpList;
                    Service.SIM_SubjectGroupService.HaveNewData = true;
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
            // The ScienceID data is marked stale first, so rerunning the Load handler rebuilds the
            // lookup as well as the grid.
            Service.SIM_ScienceService.HaveNewData = true;
            frmSubjectGroup_Load(sender, e);
        }
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }
        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Tabs can only be switched by code that has set bolIsEditing first; clicks on the tab
            // headers that disagree with the current mode are cancelled.
            if ((!bolIsEditing && e.Page == tpDetail) || (bolIsEditing && e.Page == tpList))
                e.Cancel = true;
        }

        private void frmSubjectGroup_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1: ShowToolTip(); break; //tooltip
                case Keys.F2: if (!bolIsEditing) btnEdit_Click(sender, null); break; //edit
                case Keys.F3:
                // F3 falls through to F4, so both keys delete, and only when delete is enabled and
                // the detail tab is closed.
                case Keys.F4: if (btnDelete.Enabled && !bolIsEditing) btnDelete_Click(sender, null); break; //delete
                // F5 reloads everything from the list tab, but reloads only the reference lookup
                // while a record is being edited, so the edit fields are kept.
                case Keys.F5: if (!bolIsEditing) mnuItemRefresh_Click(sender, null); else RefreshReferenceData(); break; //refresh
                case Keys.F6: if (btnSaveEdit.Enabled && bolIsEditing) btnSaveEdit_Click(sender, null); break; //save
                case Keys.F8: if (btnAdd.Enabled && !bolIsEditing) btnAdd_Click(sender, null); break; //add
                case Keys.Escape: if (bolIsEditing) btnCancel_Click(sender, null); break; //exit input
            }
        }

        #endregion

        private void txtSubjectGroupID_Load(object sender, EventArgs e)
        {

        }




    }
}
