/*
 * Handles the events of the employee detail form: saving, resetting and closing the employee
 * record, and the add, edit, delete, refresh and Excel export commands for its grids of training,
 * tasks, sanctions, rewards, personal relations, contracts and employee files. Each add or edit
 * command opens the matching detail form as a modal dialog. When that form reports IsOk, the saved
 * ID is stored in a field and the grid's load method is called; the employee file load uses that
 * ID to reselect the saved row. Each grid's delete command is enabled by row selection plus a user
 * permission and asks for confirmation before its delete method runs. The contract and file
 * deletes shown here run inside a transaction on the record object, write an action log entry and
 * then remove the focused grid row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TalmeMex;
using Libs;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using SystemService;
using Global;
using ValneFen.HR.Training;
using TelmeNix;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using ValneFen.HR.Task;
using ValneFen.HR.Sanction;
using ValneFen.HR.Reward;
using ValneFen.HR.PersonalRelation;
using ValneFen.HR.Contract;
using DevExpress.XtraGrid;
using System.IO;
using ValneFen.HR.File;
using System.Diagnostics;
using SystemObject;

namespace ValneFen.HR.Employee
{
    public partial class frmEmployeeDetail : FormBase, IForm
    {
        #region Implap IForm

        /// <summary>
        /// Đóng cửa sổ
        /// </summary>
        /// <param name="sender">Đối tượng gọi đến</param>
        /// <param name="e">Các tham số gửi kèm</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, whose handler at the end of this file calls ResetData,
            // so the fields are also reset on cancel.
            Close();
        }

        /// <summary>
        /// In Phiếu
        /// </summary>
        /// <param name="sender">Đối tượng gọi đến</param>
        /// <param name="e">Các tham số gửi kèm</param>
        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Nhập Mới dữ liệu
        /// </summary>
        /// <param name="sender">Đối tượng gọi đến</param>
        /// <param name="e">Các tham số gửi kèm</param>
        private void btnReset_Click(object sender, EventArgs e)
        {

            // ResetData runs only when the user answers Yes; any other answer leaves the entered
            // data as it is.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        /// <summary>
        /// Ghi dữ liệu
        /// </summary>
        /// <param name="sender">Đối tượng gọi đến</param>
        /// <param name="e">Các tham số gửi kèm</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both checks gate the save. If IsValidEditForm or SaveData returns false, nothing
            // below runs: the form stays open and neither the saved ID nor bolIsOk is changed.
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // The saved employee's ID is copied before ResetData is called on either
                    // branch below, so it comes from the record that was just written.
                    lngEmployeeIDSaved = itemEmployeeEditing.EmployeeID;
                    // bolIsOk is cleared on every load and set only here, so it becomes true only
                    // after a save succeeds.
                    bolIsOk = true;
                    // chkAddMore chooses between staying open for another entry and closing once
                    // the save is done.
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        // HideCmdResult runs on a separate thread, so this handler returns at once
                        // and the user can start the next entry while the result label is visible.
                        new Thread(HideCmdResult).Start();
                    }
                    else
                    {
                        ResetData();
                        // Close raises FormClosing, which calls ResetData again, so on this path
                        // ResetData runs twice.
                        Close();
                    }
                }
            }
        }

        #endregion

        #region Implap Combobox

        #endregion

        #region Implap Event

        /// <summary>
        /// Khởi động Form
        /// </summary>
        /// <param name="sender">Đối tượng gọi đến</param>
        /// <param name="e">Các tham số gửi kèm</param>
        private void frmEmployeeDetail_Load(object sender, EventArgs e)
        {
            //Load dữ liệu mới
            if (txtEmployeeCode.TextTrim == "")
            {
                // Reference data is loaded only when the employee code box is empty. It runs on a
                // separate thread, so SetToolTip and the rest of Load continue without waiting for
                // it to finish.
                Thread thread = new Thread(LoadReferenceData);
                thread.Start();
                SetToolTip();
            }

            // CheckPermission and the clearing of bolIsOk run on every load, whether or not the
            // code box was empty.
            CheckPermission();

            bolIsOk = false;
        }

        #endregion

        #region Implap Function

        #endregion

        #region Event
        #region GridView_Training
        private void mnuItemTrainingExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the rows of the training grid view; the other grids in this file use the
            // same one-call export.
            gvTraining.QuickExportToExcel();
        }

        private void mnuItemTrainingAdd_Click(object sender, EventArgs e)
        {
            // The add path passes only the current employee's ID to the detail form and does not
            // call LoadData, so the new training record is tied to the employee being edited. The
            // form object comes from the Instance property rather than from a new instance.
            frmTrainingDetail frmTrainingDetailInstance = frmTrainingDetail.Instance;
            frmTrainingDetailInstance.EmployeeID = itemEmployeeEditing.EmployeeID;
            // ShowDialog blocks until the detail form closes, so IsOk is read only after the user
            // has finished with it.
            frmTrainingDetailInstance.ShowDialog();
            if (frmTrainingDetailInstance.IsOk)
            {
                // The saved ID is stored before LoadTraining is called, so the reload can use it.
                // A cancelled dialog leaves both the ID and the grid unchanged.
                lngTrainingID = frmTrainingDetailInstance.TrainingIDSaved;
                LoadTraining();
            }
        }

        private void mnuItemTrainingEdit_Click(object sender, EventArgs e)
        {
            // Edit takes the focused row, not the selected rows, and reads its TrainingID so the
            // existing record is loaded into the detail form before it is shown.
            DataRow row = this.gvTraining.GetFocusedDataRow();
            frmTrainingDetail frmTrainingDetailInstance = frmTrainingDetail.Instance;
            frmTrainingDetailInstance.LoadData(Convert.ToInt64(row["TrainingID"]));

            frmTrainingDetailInstance.ShowDialog();
            if (frmTrainingDetailInstance.IsOk)
            {
                lngTrainingID = frmTrainingDetailInstance.TrainingIDSaved;
                LoadTraining();
            }
        }

        private void mnuItemTrainingDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá đào tạo này?") == DialogResult.Yes)
            {
                // DeleteTraining runs only after a Yes; with any other answer the row stays.
                DeleteTraining();
            }
        }

        private void gvTraining_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only when at least one row is selected and the user holds the
            // training delete permission. For example, 2 selected rows without the permission
            // gives disabled, and 0 rows gives disabled whatever the permission.
            mnuItemTrainingDelete.Enabled = gvTraining.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_TRAINING_DELETE);
        }

        private void mnuItemTrainingRefresh_Click(object sender, EventArgs e)
        {
            // The refresh flag is set before the reload, so the load method runs with it set to
            // true.
            bolIsRefresh = true;
            LoadTraining();
        }
        #endregion

        private void gvTraining_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gvTraining.GetFocusedDataRow();
            // A double-click with no focused row, such as on an empty grid, returns here before
            // any detail form is opened.
            if (row == null)
            {
                return;
            }
            frmTrainingDetail frmTrainingDetailInstance = frmTrainingDetail.Instance;
            // From here on, the double-click follows the same path as the Edit menu for the
            // focused row.
            frmTrainingDetailInstance.LoadData(Convert.ToInt64(row["TrainingID"]));

            frmTrainingDetailInstance.ShowDialog();
            if (frmTrainingDetailInstance.IsOk)
            {
                lngTrainingID = frmTrainingDetailInstance.TrainingIDSaved;
                LoadTraining();
            }
        }
        #endregion

        #region Implap GridView_Task
        private void mnuItemTaskAdd_Click(object sender, EventArgs e)
        {
            frmTaskDetail frmTaskDetailInstance = frmTaskDetail.Instance;
            // Same add pattern as training: the employee ID is handed over, and the task grid is
            // reloaded only when the dialog reports IsOk.
            frmTaskDetailInstance.EmployeeID = itemEmployeeEditing.EmployeeID;
            frmTaskDetailInstance.ShowDialog();
            if (frmTaskDetailInstance.IsOk)
            {
                lngTaskID = frmTaskDetailInstance.TaskIDSaved;
                LoadTask();
            }
        }

        private void mnuItemTaskDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá công tác này?") == DialogResult.Yes)
            {
                DeleteTask();
            }
        }

        private void mnuItemTaskEdit_Click(object sender, EventArgs e)
        {
            // The TaskID of the focused row selects the record that the detail form loads for
            // editing.
            DataRow row = this.gvTask.GetFocusedDataRow();
            frmTaskDetail frmTaskDetailInstance = frmTaskDetail.Instance;
            frmTaskDetailInstance.LoadData(Convert.ToInt64(row["TaskID"]));

            frmTaskDetailInstance.ShowDialog();
            if (frmTaskDetailInstance.IsOk)
            {
                lngTaskID = frmTaskDetailInstance.TaskIDSaved;
                LoadTask();
            }
        }

        private void mnuItemTaskRefresh_Click(object sender, EventArgs e)
        {
            // As with the other grids, the flag is set before LoadTask so the reload runs as a
            // refresh.
            bolIsRefresh = true;
            LoadTask();
        }
        private void gvTask_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Task delete requires both a non-empty selection and the task delete permission.
            mnuItemTaskDelete.Enabled = gvTask.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_TASK_DELETE);
        }

        private void mnuItemTaskExportToExcel_Click(object sender, EventArgs e)
        {
            gvTask.QuickExportToExcel();
        }
        #endregion

        private void gvTask_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gvTask.GetFocusedDataRow();
            // Returns when no row is focused, so the TaskID lookup below always has a row.
            if (row == null)
            {
                return;
            }
            frmTaskDetail frmTaskDetailInstance = frmTaskDetail.Instance;
            frmTaskDetailInstance.LoadData(Convert.ToInt64(row["TaskID"]));

            frmTaskDetailInstance.ShowDialog();
            if (frmTaskDetailInstance.IsOk)
            {
                lngTaskID = frmTaskDetailInstance.TaskIDSaved;
                LoadTask();
            }
        }

        #region GridView_Sanction
        private void mnuItemSanctionExportToExcel_Click(object sender, EventArgs e)
        {
            gvSanction.QuickExportToExcel();
        }

        private void mnuItemSanctionAdd_Click(object sender, EventArgs e)
        {
            frmSanctionDetail frmSanctionDetailInstance = frmSanctionDetail.Instance;
            // The new sanction is bound to the employee being edited through EmployeeID; LoadData
            // is used only on the edit paths.
            frmSanctionDetailInstance.EmployeeID = itemEmployeeEditing.EmployeeID;
            frmSanctionDetailInstance.ShowDialog();
            if (frmSanctionDetailInstance.IsOk)
            {
                lngSanctionID = frmSanctionDetailInstance.SanctionIDSaved;
                LoadSanction();
            }
        }

        private void mnuItemSanctionEdit_Click(object sender, EventArgs e)
        {
            DataRow row = this.gvSanction.GetFocusedDataRow();
            frmSanctionDetail frmSanctionDetailInstance = frmSanctionDetail.Instance;
            // The SanctionID from the focused row is loaded into the shared detail form before it
            // is shown.
            frmSanctionDetailInstance.LoadData(Convert.ToInt64(row["SanctionID"]));
            frmSanctionDetailInstance.ShowDialog();
            if (frmSanctionDetailInstance.IsOk)
            {
                lngSanctionID = frmSanctionDetailInstance.SanctionIDSaved;
                LoadSanction();
            }
        }

        private void mnuItemSanctionDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá đào tạo này?") == DialogResult.Yes)
            {
                // DeleteSanction runs only when the confirmation returns Yes.
                DeleteSanction();
            }
        }

        private void gvSanction_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Sanction delete is enabled only for a non-empty selection combined with the sanction
            // delete permission.
            mnuItemSanctionDelete.Enabled = gvSanction.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_SANCTION_DELETE);
        }

        private void mnuItemSanctionRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadSanction();
        }
        #endregion

        private void gvSanction_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gvSanction.GetFocusedDataRow();
            // A double-click without a focused row does nothing.
            if (row == null)
            {
                return;
            }
            frmSanctionDetail frmSanctionDetailInstance = frmSanctionDetail.Instance;
            frmSanctionDetailInstance.LoadData(Convert.ToInt64(row["SanctionID"]));

            frmSanctionDetailInstance.ShowDialog();
            if (frmSanctionDetailInstance.IsOk)
            {
                lngSanctionID = frmSanctionDetailInstance.SanctionIDSaved;
                LoadSanction();
            }
        }

        #region Implap GridView_Reward
        private void mnuItemRewardExportToExcel_Click(object sender, EventArgs e)
        {
            gvReward.QuickExportToExcel();
        }

        private void mnuItemRewardAdd_Click(object sender, EventArgs e)
        {
            frmRewardDetail frmRewardDetailInstance = frmRewardDetail.Instance;
            // The reward detail form receives only the employee ID when adding; the saved RewardID
            // is kept for the reload.
            frmRewardDetailInstance.EmployeeID = itemEmployeeEditing.EmployeeID;
            frmRewardDetailInstance.ShowDialog();
            if (frmRewardDetailInstance.IsOk)
            {
                lngRewardID = frmRewardDetailInstance.RewardIDSaved;
                LoadReward();
            }
        }

        private void mnuItemRewardEdit_Click(object sender, EventArgs e)
        {
            DataRow row = this.gvReward.GetFocusedDataRow();
            frmRewardDetail frmRewardDetailInstance = frmRewardDetail.Instance;
            // The RewardID from the focused row decides which reward the detail form loads.
            frmRewardDetailInstance.LoadData(Convert.ToInt64(row["RewardID"]));

            frmRewardDetailInstance.ShowDialog();
            if (frmRewardDetailInstance.IsOk)
            {
                lngRewardID = frmRewardDetailInstance.RewardIDSaved;
                LoadReward();
            }
        }

        private void mnuItemRewardDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá đào tạo này?") == DialogResult.Yes)
            {
                DeleteReward();
            }
        }
        private void gvReward_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Reward delete is enabled only when rows are selected and the reward delete
            // permission is held.
            mnuItemRewardDelete.Enabled = gvReward.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_REWARD_DELETE);
        }

        private void mnuItemRewardRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadReward();
        }
        #endregion

        private void gvReward_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gvReward.GetFocusedDataRow();
            // Returns early when no row is focused, so no reward form is opened.
            if (row == null)
            {
                return;
            }
            frmRewardDetail frmRewardDetailInstance = frmRewardDetail.Instance;
            frmRewardDetailInstance.LoadData(Convert.ToInt64(row["RewardID"]));

            frmRewardDetailInstance.ShowDialog();
            if (frmRewardDetailInstance.IsOk)
            {
                lngRewardID = frmRewardDetailInstance.RewardIDSaved;
                LoadReward();
            }
        }
        #region Implap GridView_PersonalRelation
        private void mnuItemPersonalRelationExportToExcel_Click(object sender, EventArgs e)
        {
            gvPersonalRelation.QuickExportToExcel();
        }

        private void mnuItemPersonalRelationAdd_Click(object sender, EventArgs e)
        {
            frmPersonalRelationDetail frmPersonalRelationDetailInstance = frmPersonalRelationDetail.Instance;
            // The personal relation being added is tied to the current employee through
            // EmployeeID.
            frmPersonalRelationDetailInstance.EmployeeID = itemEmployeeEditing.EmployeeID;
            frmPersonalRelationDetailInstance.ShowDialog();
            if (frmPersonalRelationDetailInstance.IsOk)
            {
                lngPersonalRelationID = frmPersonalRelationDetailInstance.PersonalRelationIDSaved;
                LoadPersonalRelation();
            }
        }

        private void mnuItemPersonalRelationEdit_Click(object sender, EventArgs e)
        {
            DataRow row = this.gvPersonalRelation.GetFocusedDataRow();
            frmPersonalRelationDetail frmPersonalRelationDetailInstance = frmPersonalRelationDetail.Instance;
            // The PersonalRelationID of the focused row is loaded into the detail form for
            // editing.
            frmPersonalRelationDetailInstance.LoadData(Convert.ToInt64(row["PersonalRelationID"]));

            frmPersonalRelationDetailInstance.ShowDialog();
            if (frmPersonalRelationDetailInstance.IsOk)
            {
                lngPersonalRelationID = frmPersonalRelationDetailInstance.PersonalRelationIDSaved;
                LoadPersonalRelation();
            }
        }

        private void mnuItemPersonalRelationDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá quan hệ này?") == DialogResult.Yes)
            {
                DeletePersonalRelation();
            }
        }

        private void gvPersonalRelation_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only for a non-empty selection together with the personal relation
            // delete permission.
            mnuItemPersonalRelationDelete.Enabled = gvPersonalRelation.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_PERSONALRELATION_DELETE);
        }

        private void mnuItemPersonalRelationRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadPersonalRelation();
        }
        #endregion

        private void gvPersonalRelation_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gvPersonalRelation.GetFocusedDataRow();
            // Returns early when no row is focused.
            if (row == null)
            {
                return;
            }
            frmPersonalRelationDetail frmPersonalRelationDetailInstance = frmPersonalRelationDetail.Instance;
            frmPersonalRelationDetailInstance.LoadData(Convert.ToInt64(row["PersonalRelationID"]));

            frmPersonalRelationDetailInstance.ShowDialog();
            if (frmPersonalRelationDetailInstance.IsOk)
            {
                lngPersonalRelationID = frmPersonalRelationDetailInstance.PersonalRelationIDSaved;
                LoadPersonalRelation();
            }
        }

        #region Implap GridView_Contract

        private void mnuItemContractExportToExcel_Click(object sender, EventArgs e)
        {
            gvContract.QuickExportToExcel();
        }

        private void mnuItemContractAdd_Click(object sender, EventArgs e)
        {
            frmContractDetail frmContractDetailInstance = frmContractDetail.Instance;
            // A new contract is tied to the employee being edited; after a successful save, its ID
            // is stored and the contract grid is reloaded.
            frmContractDetailInstance.EmployeeID = itemEmployeeEditing.EmployeeID;
            frmContractDetailInstance.ShowDialog();
            if (frmContractDetailInstance.IsOk)
            {
                lngContractID = frmContractDetailInstance.ContractIDSaved;
                LoadContract();
            }
        }

        private void mnuItemContractEdit_Click(object sender, EventArgs e)
        {
            DataRow row = this.gvContract.GetFocusedDataRow();
            frmContractDetail frmContractDetailInstance = frmContractDetail.Instance;
            // The ContractID of the focused row selects the contract that the detail form loads.
            frmContractDetailInstance.LoadData(Convert.ToInt64(row["ContractID"]));

            frmContractDetailInstance.ShowDialog();
            if (frmContractDetailInstance.IsOk)
            {
                lngContractID = frmContractDetailInstance.ContractIDSaved;
                LoadContract();
            }
        }

        private void mnuItemContractDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá đào tạo này?") == DialogResult.Yes)
            {
                // DeleteContract runs only after a Yes; its return value is not used here.
                DeleteContract();
            }
        }

        /// <summary>
        /// Deletes only the focused contract, not every selected row. It returns false when the
        /// record delete fails, and true both after a successful delete and when no row is focused,
        /// in which case nothing is done.
        /// </summary>
        private Boolean DeleteContract()
        {
            DataRow row = this.gvContract.GetFocusedDataRow();
            if (row != null)
            {
                HRS_Contract itemDelete = new HRS_Contract();
                // The record object is given only the ID and the deleting user's name before the
                // delete.
                itemDelete.ContractID = Convert.ToInt64(row["ContractID"]);
                itemDelete.DeletedUser = UserSession.Username;
                // The transaction is begun on the record object itself, before Delete is called.
                itemDelete.BeginTransaction();
                // A failed Delete has already rolled back and closed the transaction in its own
                // catch before it returns false.
                if (!itemDelete.Delete())
                {
                    MessageManager.Error("Xóa thông tin thất bại");
                    return false;

                }
                // The commit happens only after Delete succeeds; the action log and the grid
                // update follow it.
                itemDelete.CommitTransaction();

                // The contract number for the log is read from the row while it is still in the
                // grid, before DeleteRow below removes it.
                string strContent =
                   "Số hợp đồng: " + row["ContractNo"].ToString() + "\r\n";

                // The action log entry is written with the data log type at normal level under the
                // current user name.
                new SYS_ActionLog().WriteActionLog("Xoá hợp đồng", strContent,
                    SystemLogType.Data, (int)SystemLogLevel.Normal, UserSession.Username);

                // The row is removed from the grid through its focused handle, so the list is not
                // reloaded from the database.
                gvContract.DeleteRow(gvContract.FocusedRowHandle);
            }
            return true;
        }

        private void gvContract_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Contract delete is enabled only when rows are selected and the contract delete
            // permission is held.
            mnuItemContractDelete.Enabled = gvContract.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_CONTRACT_DELETE);
        }

        private void mnuItemContractRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadContract();
        }
        #endregion

        private void gvContract_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gvContract.GetFocusedDataRow();
            // Returns early when no row is focused, so no contract form is opened.
            if (row == null)
            {
                return;
            }
            frmContractDetail frmContractDetailInstance = frmContractDetail.Instance;
            frmContractDetailInstance.LoadData(Convert.ToInt64(row["ContractID"]));

            frmContractDetailInstance.ShowDialog();
            if (frmContractDetailInstance.IsOk)
            {
                lngContractID = frmContractDetailInstance.ContractIDSaved;
                LoadContract();
            }
        }

        #region Implap GridView_EmployeeFile
        /// <summary>
        /// Loads the current employee's files into the file grid, applies the saved column layout
        /// and reselects the row whose ID is in lngEmployeeFileID.
        /// </summary>
        private void LoadEmployeeFile()
        {

            HRS_EmployeeFile itemTemplate = new HRS_EmployeeFile();

            // The search is filtered by the @EmployeeID parameter; when EmployeeID is null, -1 is
            // passed in its place.
            DataTable dtbSource = itemTemplate.Search("@EmployeeID", itemEmployeeEditing.EmployeeID != null ? itemEmployeeEditing.EmployeeID : -1);

            // A null result means the search failed: the grid keeps its previous data source and
            // an error is shown. An empty table is still bound, which leaves the grid with no
            // rows.
            if (dtbSource != null)
            {
                gcEmployeeFile.DataSource = dtbSource;
                // Column setup runs after binding, using the layout key
                // HRS_EmployeeDetail_EmployeeFile and the current refresh flag.
                SYS_GridColumnService.InitGridColumn(gvEmployeeFile, "HRS_EmployeeDetail_EmployeeFile", bolIsRefresh);
                // After the reload, the row whose FileID equals lngEmployeeFileID is looked up and
                // selected. The add and edit handlers store the saved ID there first, so the
                // record just saved becomes the selected row.
                this.gvEmployeeFile.SearchAndSelectRow("FileID", lngEmployeeFileID);
                // Edit and Export depend on the row count. Add does not, so a first document can
                // be added from this menu.
                mnuItemEmployeeFileEdit.Enabled =
                mnuItemEmployeeFileExportToExcel.Enabled = dtbSource.Rows.Count > 0;
            }
            else
            {
                // Reached only when Search returned null; the previous grid contents stay on
                // screen.
                ErrorManager.Error("Việc tải thông tin đào tạo bị lỗi!");
            }
        }

        private void mnuItemEmployeeFileExportToExcel_Click(object sender, EventArgs e)
        {
            gvEmployeeFile.QuickExportToExcel();
        }

        private void mnuItemEmployeeFileAdd_Click(object sender, EventArgs e)
        {
            frmEmployeeFileDetail frmEmployeeFileDetailInstance = frmEmployeeFileDetail.Instance;
            // A new file record is tied to the employee being edited; after IsOk, its ID is stored
            // so LoadEmployeeFile can select it.
            frmEmployeeFileDetailInstance.EmployeeID = itemEmployeeEditing.EmployeeID;
            frmEmployeeFileDetailInstance.ShowDialog();
            if (frmEmployeeFileDetailInstance.IsOk)
            {
                lngEmployeeFileID = frmEmployeeFileDetailInstance.EmployeeFileIDSaved;
                LoadEmployeeFile();
            }
        }

        private void mnuItemEmployeeFileEdit_Click(object sender, EventArgs e)
        {
            DataRow row = this.gvEmployeeFile.GetFocusedDataRow();
            frmEmployeeFileDetail frmEmployeeFileDetailInstance = frmEmployeeFileDetail.Instance;
            // The FileID of the focused row selects the file record that the detail form loads.
            frmEmployeeFileDetailInstance.LoadData(Convert.ToInt64(row["FileID"]));

            frmEmployeeFileDetailInstance.ShowDialog();
            if (frmEmployeeFileDetailInstance.IsOk)
            {
                lngEmployeeFileID = frmEmployeeFileDetailInstance.EmployeeFileIDSaved;
                LoadEmployeeFile();
            }
        }

        private void mnuItemEmployeeFileDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá đào tạo này?") == DialogResult.Yes)
            {
                // DeleteEmployeeFile runs only after a Yes; an exception it rethrows is not caught
                // here.
                DeleteEmployeeFile();
            }
        }

        /// <summary>
        /// Deletes the focused file record and the file on disk at its FilePath inside one
        /// transaction window. It returns false only when the record delete fails, and returns true
        /// without doing anything when no row is focused.
        /// </summary>
        private Boolean DeleteEmployeeFile()
        {
            DataRow row = this.gvEmployeeFile.GetFocusedDataRow();
            string filePath;
            if (row != null)
            {
                HRS_EmployeeFile itemDelete = new HRS_EmployeeFile();
                itemDelete.FileID = Convert.ToInt64(row["FileID"]);
                itemDelete.DeletedUser = UserSession.Username;
                // The path is read from the row before the transaction starts, because the disk
                // file is removed only after the record delete succeeds.
                filePath = row["FilePath"].ToString();
                itemDelete.BeginTransaction();
                // A failed Delete has already rolled back and closed the transaction in its own
                // catch before it returns false.
                if (!itemDelete.Delete())
                {
                    MessageManager.Error("Xóa thông tin thất bại");
                    return false;

                }
                try
                {
                    // File.Exists guards the delete, so a path that no longer exists on disk does
                    // not stop the record from being committed.
                    if (System.IO.File.Exists(filePath))
                        System.IO.File.Delete(filePath);
                }
                catch
                {
                    // If File.Delete throws (file locked or access denied), the record delete is
                    // rolled back before the exception leaves this method.
                    itemDelete.RollBackTransaction();
                    throw;
                }
                // The commit comes after the file is deleted.
                itemDelete.CommitTransaction();

                // The log text is built from the row's FileName before the grid row is removed
                // below.
                string strContent =
                   "Tên file: " + row["FileName"].ToString() + "\r\n";

                new SYS_ActionLog().WriteActionLog("Xoá file", strContent,
                    SystemLogType.Data, (int)SystemLogLevel.Normal, UserSession.Username);

                // The deleted row is removed from the grid directly instead of reloading the list.
                gvEmployeeFile.DeleteRow(gvEmployeeFile.FocusedRowHandle);
            }
            return true;
        }

        private void gvEmployeeFile_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // File delete is enabled only for a non-empty selection together with the employee
            // file delete permission.
            mnuItemEmployeeFileDelete.Enabled = gvEmployeeFile.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_EMPLOYEEFILE_DELETE);
        }

        private void mnuItemEmployeeFileRefresh_Click(object sender, EventArgs e)
        {
            // The flag set here reaches InitGridColumn through LoadEmployeeFile.
            bolIsRefresh = true;
            LoadEmployeeFile();
        }
        #endregion

        private void txtLevel_Load(object sender, EventArgs e)
        {

        }

        private void mnuItemEmployeeFileRead_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = this.gvEmployeeFile.GetFocusedDataRow();
                // Process.Start with a file path opens it with the program associated with its
                // file type.
                Process.Start(row["FilePath"].ToString());
            }
            catch (Exception)
            {
                // Any exception, whether from a missing or unopenable file or from having no
                // focused row, ends here with an information message instead of an error.
                ErrorManager.Info("Quá trình đọc hồ sơ không thành công!");
            }
        }

        #region GridView_EmployeeFile_Event
        private void gvEmployeeFile_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = this.gvEmployeeFile.GetFocusedDataRow();
            // Returns early when no row is focused, so no file detail form is opened.
            if (row == null)
            {
                return;
            }
            frmEmployeeFileDetail frmEmployeeFileDetailInstance = frmEmployeeFileDetail.Instance;
            // Double-click follows the same path as the Edit menu, loading the focused FileID.
            frmEmployeeFileDetailInstance.LoadData(Convert.ToInt64(row["FileID"]));

            frmEmployeeFileDetailInstance.ShowDialog();
            if (frmEmployeeFileDetailInstance.IsOk)
            {
                lngEmployeeFileID = frmEmployeeFileDetailInstance.EmployeeFileIDSaved;
                LoadEmployeeFile();
            }
        }
        #endregion

        private void frmEmployeeDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ResetData runs on every close: from Cancel, after a save without add-more, or from
            // the window's own close button.
            ResetData();
        }

        /// <summary>
        /// Clean up resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose; the base form is
            // disposed in both cases.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
