/*
 * Manages school rooms on two tabs. The list tab shows all rooms from SIM_RoomDAO.Search, and the
 * detail tab edits one room together with the subjects linked to it. Three fields carry state
 * between the handlers. itemRoomEditing holds the room being edited, and a null RoomID there means
 * a new room. bolIsEditing decides which tab may be shown and which shortcut keys act.
 * bolIsRefresh marks an F5 reload. LoadData runs on a worker thread at load and after a save, and
 * marshals itself back to the UI thread. Saving writes the room row, then replaces its subject
 * links with the rows currently in the subject grid, then writes an action log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Libs;
using BO;
using DataAccess;
using SystemManager.Report;
using SystemService;
using Global;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Core;
using ActionType = Libs.Enums.ActionType;

namespace DeclarationManager.School
{
    public partial class frmRoom : FormBase, IForm
    {
        #region Private members

        //Chi tiết phòng đang chỉnh sửa hoặc thêm mới
        SIM_Room itemRoomEditing = new SIM_Room();


        /// <summary>
        /// Permission keys checked through UserSession.HasPermission: Add gates adding and saving a
        /// new room, Edit gates saving changes to an existing room, and Delete gates removal.
        /// </summary>
        public const string PERMISSION_ADD = "SIM_Room_Add";
        public const string PERMISSION_DELETE = "SIM_Room_Delete";
        public const string PERMISSION_EDIT = "SIM_Room_Edit";
        public const string PERMISSION_VIEW = "SIM_Room_View";
        //Xác định trạng thái đang soạn, true- Đang soạn, false- hiển thị
        bool bolIsEditing = false;

        //Xác định trạng thái nạp
        bool bolIsRefresh = false;

        /// <summary>
        /// Shared instance behind Instance; it is created on the first access and the same object
        /// is returned afterwards.
        /// </summary>
        private static frmRoom _instance = null;

        public static frmRoom Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmRoom();
                return _instance;
            }
        }

        /// <summary>
        /// Hands the shared Instance to FormManager, not necessarily the object this is called on.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

        #region Constructors

        public frmRoom()
        {
            InitializeComponent();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Kiểm tra quyền người dùng
        /// </summary>
        void CheckPermission()
        {
            // Without edit permission the Edit button stays usable but is relabelled to the view
            // caption; ShowEditForm then disables saving, so the detail tab becomes read-only in
            // effect.
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) == true ? "Sửa" : "Xem";
        }
        #endregion

        #region Public methods

        #region LoadData

        /// <summary>
        /// Nạp dữ liệu
        /// </summary>
        public void LoadData()
        {
            // Load and a successful save call LoadData on a new thread, so it re-posts itself to
            // the UI thread and returns; F5 and the refresh menu call it directly on the UI
            // thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadData));
                return;
            }
            try
            {
                SIM_RoomDAO daoRoom = new SIM_RoomDAO();
                DataTable dtbResult = daoRoom.Search();
                gcData.DataSource = dtbResult;

                // bolIsRefresh is passed to InitGridColumn and reset to false below, so only the
                // first load after F5 passes true.
                SYS_GridColumnService.InitGridColumn(gvData, "SIM_Room", bolIsRefresh);
                // Reselects the room last opened or saved, so after adding a room the new row gets
                // focus.
                gvData.SearchAndSelectRow("RoomID", itemRoomEditing.RoomID);
                // With an empty result there is no focused row, so Edit is disabled until data
                // appears.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow()!= null;

                bolIsRefresh = false;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(ActionType.Search, "frmRoom->LoadData", ex);
            }
        }
        #endregion

        /// <summary>
        /// Nạp dữ liệu tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            //Nếu là menu F5, xét data tham chiếu có thay đổi
            if (bolIsRefresh)
            {
                // F5 sets HaveNewData on both reference services before the lookups are
                // initialised below.
                Service.SIM_AreaService.HaveNewData = true;
                SystemService.SYS_DepartmentService.HaveNewData = true;
            }
            Service.SIM_AreaService.InitLookUpEdit(lookupAreaID);
            SystemService.SYS_DepartmentService.InitLookUpEdit(lookupDepartmentID);
        }

        #region DeleteData

        /// <summary>
        /// Deletes every selected room over one shared DataFactory, each room in its own
        /// transaction. The first failure rolls back that room, shows a message and stops the loop,
        /// but rooms deleted earlier stay deleted. Returns false when a failure occurred.
        /// </summary>
        private bool DeleteData()
        {
            bool bolHaveError = false;

            // Serialize dữ liệu xóa, lưu log
            string strSerialize = "";

            DataFactory objDb = new DataFactory();
            SIM_RoomDAO roomDAO = new SIM_RoomDAO(objDb);
            SIM_Subject_RoomDAO subjectRoomDAO = new SIM_Subject_RoomDAO(objDb);
            // Xóa các dòng được chọn
            int[] arrIndex = gvData.GetSelectedRows();
            // The indexes are sorted and walked from the highest down so that DeleteRow does not
            // shift the rows still to be processed; selected [5, 2, 7] becomes [2, 5, 7] and rows
            // are removed in the order 7, 5, 2.
            Array.Sort(arrIndex);
            for (int i = arrIndex.Length - 1; i >= 0; i--)
            {
                DataRow drowData = gvData.GetDataRow(arrIndex[i]);
                SIM_Room room = SIM_Room.Parse(drowData);
                try
                {
                    // Connect runs on every pass because the finally block disconnects after each
                    // room.
                    objDb.Connect();
                    objDb.BeginTransaction();
                    // The room's subject links are removed before the room row, inside the same
                    // transaction.
                    subjectRoomDAO.DeleteOfRoom(room.RoomID);
                    roomDAO.Delete(room);
                    // The grid row is removed only after both DAO deletes have returned without an
                    // exception.
                    gvData.DeleteRow(arrIndex[i]);
                    // Each deleted room adds an entry of the form RoomID-RoomName to the log text.
                    strSerialize += room.RoomID + "-" + room.RoomName + "\n\r";
                    objDb.CommitTransaction();
                }
                catch (Exception ex)
                {
                    objDb.RollbackTransaction();
                    ErrorManager.Error("Dữ liệu đã sử dụng bạn không xóa được!");
                    Service.SYS_ErrorLogService.Write(ActionType.Delete, "frmRoom->DeleteData", ex);
                    bolHaveError = true;
                    break;
                }
                finally
                {
                    objDb.Disconnect();
                }
            }

            // The action log is written whenever at least one room was deleted, including a
            // partial run that stopped on an error.
            if (strSerialize != "")
                Service.SYS_ActionLogService.Write(ActionType.Delete, "Xóa phòng", strSerialize);

            return !bolHaveError;

        }

        #endregion
        #region ShowEditForm

        /// <summary>
        /// A non-null item fills the detail controls from that room, loads its subjects, locks the
        /// room ID and makes it the room being edited. A null item clears the controls and starts a
        /// new SIM_Room whose RoomID is null, which SaveEditForm reads as add mode. Either way the
        /// form then switches to the detail tab.
        /// </summary>
        private void ShowEditForm(SIM_Room item)
        {
            try
            {
                if (item != null)
                {
                    txtRoomID.Text = item.RoomID;
                    txtRoomName.Text = item.RoomName;
                    txtDescription.Text = item.Description;
                    lookupAreaID.EditValue = item.AreaID;
                    lookupDepartmentID.EditValue = item.DepartmentID;
                    calcSizeForLearning.EditValue = item.SizeForLearning;
                    calcSizeForTesting.EditValue = item.SizeForTesting;
                    // Null flags on the room show as unchecked.
                    chkIsPracticeRoom.Checked = item.IsPracticeRoom.GetValueOrDefault();
                    chkAllowScheduling.Checked = item.AllowScheduling.GetValueOrDefault();
                    chkAllowTestScheduling.Checked = item.AllowTestScheduling.GetValueOrDefault();
                    chkAllowDuplicateScheduling.Checked = item.AllowDuplicateScheduling.GetValueOrDefault();
                    // The subject grid is bound to the search result; mnuItemAddSubject later
                    // appends rows to that same table.
                    gcSubject.DataSource = new SIM_Subject_RoomDAO().Search("@RoomID", item.RoomID);
                    Service.SYS_GridColumnService.InitGridColumn(gvSubject, "SIM_Room_Subject");

                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);

                    itemRoomEditing = item;
                    txtRoomID.ReadOnly = true;
                }
                else
                {
                    txtRoomID.Text = "";
                    txtRoomName.Text = "";
                    txtDescription.Text = "";
                    lookupAreaID.EditValue = null;
                    lookupDepartmentID.EditValue = null;
                    calcSizeForLearning.EditValue = null;
                    calcSizeForTesting.EditValue = null;
                    chkIsPracticeRoom.Checked = false;
                    chkAllowScheduling.Checked = false;
                    chkAllowTestScheduling.Checked = false;
                    chkAllowDuplicateScheduling.Checked = false;
                    // For a new room the subject search uses "-1" instead of a real room ID, which
                    // still gives the grid a table for new rows to be added to.
                    gcSubject.DataSource = new SIM_Subject_RoomDAO().Search("@RoomID", "-1");
                    Service.SYS_GridColumnService.InitGridColumn(gvSubject, "SIM_Room_Subject");

                    btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);

                    itemRoomEditing = new SIM_Room();
                    txtRoomID.ReadOnly = false;
                }

                // This must be set before the tab switch, because tcData_SelectedPageChanging
                // cancels any move to tpDetail while not editing.
                bolIsEditing = true;

                // Chuyển sang form chỉnh sửa
                tcData.SelectedTabPage = tpDetail;
                txtRoomID.Focus();

            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(ActionType.Search, "frmRoom->ShowEditForm", ex);
            }
        }
        #endregion
        #region IsValidEditForm

        /// <summary>
        /// Checks the required fields in the order area, room ID, name, learning capacity and
        /// testing capacity. The first gap shows a warning, focuses that control and returns false.
        /// Department and description are optional.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (lookupAreaID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn dãy nhà!");
                lookupAreaID.Focus();
                return false;
            }

            if (txtRoomID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã phòng!");
                txtRoomID.Focus();
                return false;
            }
            if (txtRoomName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên phòng!");
                txtRoomName.Focus();
                return false;
            }

            // ShowEditForm(null) sets both capacities to null, so a new room must have them typed
            // in before it can be saved.
            if (calcSizeForLearning.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập sức chứa khi học!");
                calcSizeForLearning.Focus();
                return false;
            }

            if (calcSizeForTesting.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập sức chứa khi thi!");
                calcSizeForTesting.Focus();
                return false;
            }
            return true;
        }
        #endregion
        #region SaveEditForm

        /// <summary>
        /// Replaces all subject links of the room: every existing link is deleted, then one link is
        /// added per grid row not marked Deleted. A single SIM_Subject_Room object is reused, with
        /// only SubjectID changing between Add calls. Every link takes IsPractice from the
        /// practice-room checkbox. The caller's DataFactory is used.
        /// </summary>
        private void SaveRoomSubject(string roomID, DataFactory objDb)
        {
            SIM_Subject_RoomDAO subjectRoomDAO = new SIM_Subject_RoomDAO(objDb);
            SIM_Subject_Room subjectRoom = new SIM_Subject_Room();
            subjectRoom.RoomID = roomID;
            subjectRoom.IsPractice = chkIsPracticeRoom.Checked;
            subjectRoomDAO.DeleteOfRoom(roomID);
            for (int i = 0; i < gvSubject.RowCount; i++)
            {
                DataRow dr = gvSubject.GetDataRow(i);
                if (dr.RowState != DataRowState.Deleted)
                {
                    subjectRoom.SubjectID = dr["SubjectID"].ToString();
                    subjectRoomDAO.Add(subjectRoom);
                }
            }
        }


        /// <summary>
        /// Builds a room from the controls, then adds or updates it followed by its subject links,
        /// using the one connection opened here. Errors are shown and logged and return false. The
        /// connection is closed in finally.
        /// </summary>
        private bool SaveEditForm()
        {
            DataFactory objDb = new DataFactory();
            objDb.Connect();
            SIM_Room room = new SIM_Room();
            SIM_RoomDAO roomDAO = new SIM_RoomDAO(objDb);

            try
            {
                room.RoomID = txtRoomID.Text.Trim();
                room.RoomName = txtRoomName.Text.Trim();
                room.Description = txtDescription.Text.Trim();
                room.AreaID = lookupAreaID.EditValueString;
                // An empty department selection is stored as 0.
                if(lookupDepartmentID.EditValue == null)
                    room.DepartmentID = 0;
                else
                    room.DepartmentID = lookupDepartmentID.EditValueInt32;
                room.SizeForLearning = calcSizeForLearning.EditValueInt32;
                room.SizeForTesting = calcSizeForTesting.EditValueInt32;
                room.IsPracticeRoom = chkIsPracticeRoom.Checked;
                room.AllowScheduling = chkAllowScheduling.Checked;
                room.AllowTestScheduling = chkAllowTestScheduling.Checked;
                room.AllowDuplicateScheduling = chkAllowDuplicateScheduling.Checked;

                // A null RoomID means ShowEditForm was opened for a new room.
                if (itemRoomEditing.RoomID == null)
                {
                    room.CreatedBy = UserSession.Username;
                    roomDAO.Add(room);
                    SaveRoomSubject(room.RoomID, objDb);
                    // Copying the new ID back lets LoadData's SearchAndSelectRow focus the added
                    // room.
                    itemRoomEditing.RoomID = room.RoomID;
                    WriteLog(null, room);
                }
                else
                {
                    room.ModifiedBy = UserSession.Username;
                    roomDAO.Update(room);
                    SaveRoomSubject(room.RoomID, objDb);
                    // Compares against the room as loaded when editing began, so the log shows the
                    // original values.
                    WriteLog(itemRoomEditing, room);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(ActionType.Edit, "frmRoom->SaveEditForm", ex);
                return false;
            }
            finally
            {
                objDb.Disconnect();
            }
        }
        /// <summary>
        /// For an add, logs the ID, name and area. For an edit, logs only name and area changes,
        /// and writes nothing if neither changed. Example: name A1 changed to A2 with the same area
        /// gives a header with the old ID and name, then one line [A1] -&gt;[A2].
        /// </summary>
        private void WriteLog(SIM_Room itemOld, SIM_Room itemNew)
        {
            string strSerialize;
            if (itemOld == null)
            {
                strSerialize = " Mã phòng: [" + itemNew.RoomID + "]" +
                                        "\n\r Tên phòng: [" + itemNew.RoomName + "]" +
                                        "\n\r Mã dãy nhà: [" + itemNew.AreaID + "]"; 
                Service.SYS_ActionLogService.Write(ActionType.Add, "Thêm phòng", strSerialize);
            }
            else
            {
                strSerialize = "";

                if (itemOld.RoomName != itemNew.RoomName)
                    strSerialize += "Tên phòng: [" + itemOld.RoomName + "] ->[" +
                                        itemNew.RoomName + "]\n\r";

                if (itemOld.AreaID != itemNew.AreaID)
                    strSerialize += "Mã dãy nhà: [" + itemOld.AreaID + "] ->[" +
                                        itemNew.AreaID + "]\n\r";

                if (strSerialize != "")
                {
                    strSerialize = "Chỉnh sửa phòng: " + itemOld.RoomID + "-" + itemOld.RoomName + ":\n\r" + strSerialize;
                    Service.SYS_ActionLogService.Write(ActionType.Edit, "Chỉnh sửa phòng", strSerialize);
                }
            }
        }
        #endregion

        #endregion


        #region Events
        /// <summary>
        /// Lookups are filled on the UI thread first, then the grid loads on a worker thread while
        /// permissions and tooltips are applied.
        /// </summary>
        private void frmRoom_Load(object sender, EventArgs e)
        {
            LoadReferenceData();
            new System.Threading.Thread(LoadData).Start();
            CheckPermission();
            SetToolTip();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only while at least one row is selected and the user holds the
            // delete permission.
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The permission is checked again here because keyboard shortcuts and the context menu
            // also reach this handler. The result of DeleteData is not inspected, so HaveNewData
            // is set even after a partial delete.
            if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                // Deleting can remove the focused row, so Edit is recomputed afterwards.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                Service.SIM_RoomService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow drowFocus = gvData.GetFocusedDataRow();
            // Grid double-clicks also route here; nothing happens when no row is focused.
            if (drowFocus != null)
                ShowEditForm(SIM_Room.Parse(drowFocus));
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            // Only a validated and successful save leaves edit mode. bolIsEditing is cleared
            // before the tab switch, or SelectedPageChanging would cancel it.
            if (IsValidEditForm())
                if (SaveEditForm())
                {
                    bolIsEditing = false;
                    new System.Threading.Thread(LoadData).Start();
                    tcData.SelectedTabPage = tpList;
                    Service.SIM_RoomService.HaveNewData = true;
                }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards the detail edits; the flag is cleared first so the move to the list tab is
            // allowed.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Unlike F5, this reload leaves bolIsRefresh false.
            LoadData();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // && binds tighter than ||, so this reads: block the detail tab when not editing, and
            // block the list tab while editing.
            if (bolIsEditing == false && e.Page == tpDetail ||
                bolIsEditing == true && e.Page == tpList)
                e.Cancel = true;
        }

        private void frmRoom_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, F3/F4 and F8 act only on the list tab, and F6 and Escape only while editing. F5
            // reloads the grid on the list tab, where LoadData clears bolIsRefresh. In edit mode
            // F5 reloads only the lookups and clears the flag here.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F2:
                    if (bolIsEditing == false)
                        btnEdit_Click(sender, null);
                    break;
                case Keys.F3:
                case Keys.F4:
                    if (btnDelete.Enabled && bolIsEditing == false)
                        btnDelete_Click(sender, null);
                    break;
                case Keys.F5:
                    bolIsRefresh = true;
                    if (bolIsEditing == false)
                        LoadData();
                    else
                    {
                        LoadReferenceData();
                        bolIsRefresh = false;
                    }
                    break;
                case Keys.F6:
                    if (btnSaveEdit.Enabled && bolIsEditing)
                        btnSaveEdit_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    if (btnAdd.Enabled && bolIsEditing == false)
                        btnAdd_Click(sender, null);
                    break;
                case Keys.Escape:
                    if (bolIsEditing)
                        btnCancel_Click(sender, null);
                    break;
            }
        }

        private void gcData_Click(object sender, EventArgs e)
        {

        }

        private void mnuItemPrint_Click(object sender, EventArgs e)
        {
            // DataView.Table is the whole bound table, so rows hidden by a grid filter are printed
            // too. The copy is renamed SIM_Room_Search before being wrapped in a DataSet for
            // XrtRoom.
            DataTable dtbData = (gvData.DataSource as DataView).Table.Copy();
            dtbData.TableName = "SIM_Room_Search";

            DataSet dstData = new System.Data.DataSet();
            dstData.Tables.Add(dtbData);

            XrtRoom rptResult = new XrtRoom();
            rptResult.DataSource = dstData;
            rptResult.ShowPreviewDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Builds the same copied table as the print menu item.
            DataTable dtbData = (gvData.DataSource as DataView).Table.Copy();
            dtbData.TableName = "SIM_Room_Search";

            DataSet dstData = new System.Data.DataSet();
            dstData.Tables.Add(dtbData);

            XrtRoom rptResult = new XrtRoom();
            rptResult.DataSource = dstData;
            rptResult.CreateDocument();

            // Opens frmReportView without blocking, passing the copied table and the report layout
            // path.
            frmReportView frm = new frmReportView(dtbData, "Report/DeclarationManager/School/xrtRoom.repx", false);
            frm.Show();
        }

        private void mnuItemDeleteSubject_Click(object sender, EventArgs e)
        {
            // Removes the rows only from the grid's table; the database changes when
            // SaveRoomSubject runs on save.
            gvSubject.DeleteSelectedRows();
        }

        private void mnuItemAddSubject_Click(object sender, EventArgs e)
        {
            // Uses the shared subject picker in multi-select mode as a modal dialog. A null
            // ListSelected adds nothing, and subjects already in the grid by SubjectID are
            // skipped, so no duplicates appear. New rows exist only in the grid's table until the
            // room is saved.
            Education.frmSubjectSelect frm = Education.frmSubjectSelect.Instance;
            frm.ISMultiSelect = true;
            frm.ShowDialog();
            List<SIM_Subject> lstSelected = frm.ListSelected;
            if (lstSelected != null)
            {
                DataTable dtbResult = (gvSubject.DataSource as DataView).Table;
                foreach (SIM_Subject item in lstSelected)
                    if (gvSubject.SearchRow("SubjectID", item.SubjectID) < 0)
                    {
                        DataRow dr = dtbResult.NewRow();
                        dr["SubjectID"] = item.SubjectID;
                        dr["SubjectName"] = item.SubjectName;
                        dtbResult.Rows.Add(dr);
                    }
            }
        }

        #endregion
    }
}
