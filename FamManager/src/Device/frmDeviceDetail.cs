/*
 * Drives a dialog that adds or edits one device record and shows the tree of devices below it.
 * With no LoadData call, lngDeviceID stays null and the form is in add mode; LoadData(id) before
 * ShowDialog loads the record into the fields and switches to edit mode. btnSave_Click validates,
 * then SaveData copies every field into itemDeviceEditing and runs Add or Update, the node-tree
 * and image updates and SaveDetail inside one transaction, committing only if all succeed. The
 * child-tree menu items open new instances of this same form, modally, with DeviceParentID or
 * LoadData set. Afterwards they read IsOk and DeviceIDSaved and reload the tree focused on the
 * saved device. Tree selection is shared through lngDeviceID_Focus and nodeFocus, which every menu
 * action works on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Global;

namespace FamManager.Device
{
    public partial class frmDeviceDetail : FormBase, IForm
    {
        #region Permission

        /// <summary>
        /// Permission keys checked through Libs.UserSession.HasPermission; add or edit decides
        /// whether Save is enabled, depending on the mode.
        /// </summary>
        public const string PERMISSION_ADD = "FAM_DeviceDetail_Add";
        public const string PERMISSION_DELETE = "FAM_DeviceDetail_Delete";
        public const string PERMISSION_EDIT = "FAM_DeviceDetail_Edit";
        public const string PERMISSION_VIEW = "FAM_DeviceDetail_View";

        /// <summary>
        /// Keys for the device-file grid; of these, only the delete key is checked, in
        /// gvDeviceFile_SelectionChanged.
        /// </summary>
        public const string PERMISSION_EMPLOYEEFILE_ADD = "FAM_DeviceFile_Add";
        public const string PERMISSION_EMPLOYEEFILE_DELETE = "FAM_DeviceFile_Delete";
        public const string PERMISSION_EMPLOYEEFILE_EDIT = "FAM_DeviceFile_Edit";
        public const string PERMISSION_EMPLOYEEFILE_READ = "FAM_DeviceFile_Read";

        #endregion

        #region Data

        #region Private

        /// <summary>
        /// Set to true only after a full successful SaveData, and reset to false on Load. A parent
        /// form reads it after ShowDialog returns to decide whether to reload its tree.
        /// </summary>
        public bool IsOk
        {
            set { bolIsOk = value; }
            get { return bolIsOk; }
        }

        public Int64? DeviceID
        {
            set { lngDeviceID = value; }
            get { return lngDeviceID; }
        }

        /// <summary>
        /// Parent assigned to a new device; SaveData copies it into ParentDeviceID only on the Add
        /// path, so it has no effect when editing.
        /// </summary>
        public Int64? DeviceParentID
        {
            set { lngDeviceParentID = value; }
            get { return lngDeviceParentID; }
        }

        /// <summary>
        /// ID of the last device this form saved. ResetData does not clear it, so it survives
        /// closing and continuous adding for the caller to read.
        /// </summary>
        public Int64? DeviceIDSaved
        {
            set { lngDeviceIDSaved = value; }
            get { return lngDeviceIDSaved; }
        }

        public String FilePath
        {
            get { return strFilePath; }
            set { strFilePath = value; }
        }
        #endregion

        #region Member

        /// <summary>
        /// Last result of LoadChildrenTree; it is also the tree's data source, so its rows are what
        /// the nodes read from.
        /// </summary>
        private DataTable dtbData = null;
        private Boolean bolIsOk = false;
        private Int64 longID = 0;

        /// <summary>
        /// Null means add mode and a value means edit mode; SaveData, CheckPermission and
        /// LoadChildrenTree all branch on or use it.
        /// </summary>
        private Int64? lngDeviceID = null;
        private Int64? lngDeviceParentID = null;
        private Int64? lngDeviceIDSaved = null;
        /// <summary>
        /// Path built from the application's startup folder, ending in a separator so that file
        /// names can be appended directly.
        /// </summary>
        private String strFilePath = Application.StartupPath + @"\Image\Device\";

        private Boolean bolIsEditing = false;
        /// <summary>
        /// Business object that carries the transaction during SaveData; ResetData replaces it so
        /// that a later save starts from a fresh object.
        /// </summary>
        private FamObject.FAM_Device itemDeviceEditing = new FamObject.FAM_Device();
        /// <summary>
        /// Only ever set to true in this class; it makes LoadReferenceData refresh the lookup
        /// services instead of doing first-time setup.
        /// </summary>
        private bool bolIsRefresh = false;

        /// <summary>
        /// DeviceID of the focused tree node, or null. Every add-child, copy, edit and delete
        /// action targets it, and after a child save it is moved to the saved device.
        /// </summary>
        private Int64? lngDeviceID_Focus = null;
        private TreeListNode nodeFocus = null;
        private Boolean bolIsPostBack = false;
        #endregion

        #endregion

        #region Class Members

        #region Constructor

        public frmDeviceDetail()
        {
            InitializeComponent();
        }

        #endregion

        #region Check Permission

        /// <summary>
        /// In add mode the device has no ID yet, so the add, copy and add-child items are disabled
        /// whatever the permissions. In edit mode each item follows its own permission.
        /// </summary>
        private void CheckPermission()
        {
            Boolean b;
            if (!lngDeviceID.HasValue)
            {
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
                mnuItemAdd.Enabled = mnuItemCopyMulti.Enabled = mnuItemAdd_Children.Enabled = b = false;
                mnuItemDelete.Enabled = false;
            }
            else
            {
                btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
                mnuItemAdd.Enabled = mnuItemCopyMulti.Enabled = mnuItemAdd_Children.Enabled = b = Libs.UserSession.HasPermission(PERMISSION_ADD);
                // Users without edit permission still get the item, under the caption "Xem", and
                // it still opens the edit form.
                mnuItemEdit.Text = (Libs.UserSession.HasPermission(PERMISSION_EDIT)) ? "Sửa" : "Xem";
                mnuItemDelete.Enabled = Libs.UserSession.HasPermission(PERMISSION_DELETE);
            }
        }

        #endregion

        #region Reset Data

        /// <summary>
        /// Clears lngDeviceID so that the next save goes down the Add path. Lookups, price,
        /// quantity, depreciation and the other fields not listed here keep their values, so with
        /// continuous adding they carry over into the next record.
        /// </summary>
        public void ResetData()
        {
            lngDeviceID = null;
            // A new object is needed because the old one still holds the previous DeviceID and its
            // data object after a save.
            itemDeviceEditing = new FamObject.FAM_Device();
            txtDeviceCode.Text = null;
            txtDeviceName.Text = null;
            rdoIsLineDep.Checked = false;
            txtDeviceCode2.Text = null;
            dtmUsingDate.EditValue = null;
            dtmWarrantyExpired.EditValue = null;
            dtmInputVoucherDate.EditValue = null;
            txtUsingFor.EditValue = null;
            txtTechInfo.EditValue = null;
            txtDeviceKindID.EditValue = null;
            uUsingRoom.Reset();
            ResetDataDetail();
        }

        public void ResetDataDetail()
        {
            gcTraining.DataSource = null;
            gcSanction.DataSource = null;
        }

        #endregion

        #region Load Reference Data

        /// <summary>
        /// Started on a worker thread from the Load handler, so it re-enters itself on the UI
        /// thread through Invoke before it touches any control.
        /// </summary>
        public void LoadReferenceData()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                // When refreshing, each lookup service's HaveNewData flag is raised before the
                // InitLookUpEdit calls below, and the room control refreshes its own data.
                if (bolIsRefresh)
                {
                    FamService.FAM_DeviceStatusService.HaveNewData =
                    FamService.FAM_DeviceKindService.HaveNewData =
                    FamService.FAM_DeviceService.HaveNewData =
                    TelmeNix.HRS_EmployeeService.HaveNewData =
                    GeneralService.GEN_UnitService.HaveNewData = GeneralService.GEN_CostSourceService.HaveNewData = true;
                    uUsingRoom.RefrehData();
                }
                else
                {
                    // First-time path: select the record tab, set the image control's object type
                    // and initialise the room picker.
                    TabInformation.SelectedTabPage = tpCV;
                    uImage.TypeObject = SystemObject.TypeObject.EmployeeFile;
                    uUsingRoom.InitData();
                }
                // These five lookups are filled on both paths, so they are initialised again on
                // every call.
                FamService.FAM_DeviceStatusService.InitLookUpEdit(lookupDeviceStatusID);
                FamService.FAM_DeviceKindService.InitLookUpEdit(lookupDeviceKindID);
                TelmeNix.HRS_EmployeeService.InitLookUpEdit(lookupUsingEmployeeID);
                GeneralService.GEN_UnitService.InitLookUpEdit(lookupUnitID);
                GeneralService.GEN_CostSourceService.InitLookUpEdit(lookupCostSourceID);
            }

        }

        #endregion

        #region Load Data

        /// <summary>
        /// Fills the fields from the database record; call it before ShowDialog so that
        /// CheckPermission in the Load handler sees edit mode.
        /// </summary>
        public void LoadData(Int64? deviceID)
        {
            // Reference data is loaded here, synchronously, while the status lookup has no data
            // source yet, so the lookups can take the record's IDs.
            if (lookupDeviceStatusID.DataSource == null) LoadReferenceData();

            // Assigned before Get, so the form stays in edit mode for this ID even if Get fails
            // and the fields stay empty.
            lngDeviceID = deviceID;
            if (lngDeviceID.HasValue)
            {
                itemDeviceEditing = new FamObject.FAM_Device();
                itemDeviceEditing.DeviceID = lngDeviceID;
                if (!itemDeviceEditing.Get())
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin phiếu nhập bị lỗi!");
                }
                else
                {
                    txtDeviceCode.Text = itemDeviceEditing.DeviceCode;
                    txtDeviceCode2.Text = itemDeviceEditing.DeviceCode2;
                    txtDeviceName.Text = itemDeviceEditing.DeviceName;
                    lookupDeviceKindID.EditValue = itemDeviceEditing.DeviceKindID;
                    lookupDeviceStatusID.EditValue = itemDeviceEditing.DeviceStatusID;
                    txtQuantity.EditValue = itemDeviceEditing.Quantity;
                    txtPrice.EditValue = itemDeviceEditing.Price;
                    uUsingLength.EditValue = itemDeviceEditing.UsingLength;
                    uUsingRoom.DepartmentID = itemDeviceEditing.UsingDepartmentID;
                    uUsingRoom.RoomID = itemDeviceEditing.UsingRoomID;
                    lookupUsingEmployeeID.EditValue = itemDeviceEditing.UsingEmployeeID;
                    lookupUnitID.EditValue = itemDeviceEditing.UnitID;
                    txtDepValue.EditValue = itemDeviceEditing.DepValue;
                    txtDepPercent.EditValue = itemDeviceEditing.DepPercent;
                    rdoIsLineDep.Checked = itemDeviceEditing.IsLineDep;
                    dtmInputVoucherDate.EditValue = itemDeviceEditing.InputVoucherDate;
                    txtInputVoucherCode.Text = itemDeviceEditing.InputVoucherCode;
                    txtLabelNo.Text = itemDeviceEditing.LabelNo;
                    txtMadeIn.Text = itemDeviceEditing.MadeIn;
                    txtSupplier.Text = itemDeviceEditing.Supplier;
                    txtUsingFor.Text = itemDeviceEditing.UsingFor;
                    dtmUsingDate.EditValue = itemDeviceEditing.UsingDate;
                    dtmWarrantyExpired.EditValue = itemDeviceEditing.WarrantyExpired;
                    txtTechInfo.EditValue = itemDeviceEditing.TechInfo;
                    // DeviceKindID goes both to the kind lookup and to this text box; SaveData
                    // writes the text box value last, so that one is what gets saved.
                    txtDeviceKindID.EditValue = itemDeviceEditing.DeviceKindID;
                    lookupCostSourceID.EditValue = itemDeviceEditing.CostSourceID;


                    bolIsEditing = true;
                    txtDeviceCode.Focus();
                    
                    // Points the image control at this device before it loads, so the picture
                    // shown belongs to the record.
                    uImage.ObjectID = lngDeviceID;
                    uImage.LoadData();

                    //Load Detail
                    LoadDetail(lngDeviceID);
                }
            }
        }

        #endregion

        #region Load Detail

       
        /// <summary>
        /// The argument is not read: LoadChildrenTree uses the field lngDeviceID, which LoadData
        /// has just set to the same value.
        /// </summary>
        public void LoadDetail(Int64? lngDeviceID)
        {
            LoadChildrenTree();
        }

        #endregion

        #region Check Is Valid Edit Form

        /// <summary>
        /// Only the code and the name are required. A code made only of spaces is rejected because
        /// of Trim.
        /// </summary>
        private Boolean IsValidEditForm()
        {
            if (txtDeviceCode.Text.Trim() == "")
            {
                Libs.MessageManager.Warning("Bạn phải nhập mã Nhân viên!");
                txtDeviceCode.Focus();
                return false;
            }

            // The name is checked only for a null EditValue, not for blank text.
            if (txtDeviceName.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải nhập họ tài sản!");
                txtDeviceName.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region Save Data

        /// <summary>
        /// Takes NewID from the first row of FAM_Device_GetForAdd and puts it into the code box; a
        /// null or empty result leaves the code unchanged.
        /// </summary>
        private void CreateNewCode()
        {
            var dtbData = itemDeviceEditing.GetDataTable("FAM_Device_GetForAdd");
            if (dtbData == null || dtbData.Rows.Count <= 0) { return; }

            var dr = dtbData.Rows[0];

            txtDeviceCode.Text = dr["NewID"].ToString();

        }

        /// <summary>
        /// Copies the form into itemDeviceEditing and runs the writes in a fixed order: Add or
        /// Update, UpdateNodeTree, the image link, then SaveDetail. Any failure shows a message and
        /// returns false before CommitTransaction, so nothing is committed.
        /// </summary>
        private Boolean SaveData()
        {
            FamObject.FAM_Device itemOld = new FamObject.FAM_Device();
            // Begins the transaction before any write. The image update and SaveDetail later
            // receive itemDeviceEditing.IDB.
            itemDeviceEditing.BeginTransaction();

            itemOld.IDB = itemDeviceEditing.IDB;

            itemDeviceEditing.DeviceCode = txtDeviceCode.TextTrim;
            itemDeviceEditing.DeviceName = txtDeviceName.TextTrim;

            itemDeviceEditing.DeviceNameEn = JalvoZo.Filter.FilterVietkey(itemDeviceEditing.DeviceName);
            itemDeviceEditing.DeviceKindID = lookupDeviceKindID.EditValueInt32;
            itemDeviceEditing.UsingEmployeeID = lookupUsingEmployeeID.EditValueInt32;
            itemDeviceEditing.UsingRoomID = uUsingRoom.RoomID;
            itemDeviceEditing.UsingDepartmentID = uUsingRoom.DepartmentID;
            itemDeviceEditing.UnitID = lookupUnitID.EditValueInt32;
            itemDeviceEditing.DeviceStatusID = lookupDeviceStatusID.EditValueInt32;
            itemDeviceEditing.Quantity = txtQuantity.EditValueInt32;
            itemDeviceEditing.UsingLength = uUsingLength.EditValueInt32;
            itemDeviceEditing.Price = txtPrice.EditValueInt64;
            itemDeviceEditing.DepValue = txtDepValue.EditValueInt64;
            // Convert.ToDecimal turns a null EditValue into 0, so an empty percent box saves 0.
            itemDeviceEditing.DepPercent = Convert.ToDecimal(txtDepPercent.EditValue);
            itemDeviceEditing.IsLineDep = rdoIsLineDep.Checked;
            itemDeviceEditing.InputVoucherDate = dtmInputVoucherDate.EditValueDate;
            itemDeviceEditing.UsingDate = dtmUsingDate.EditValueDate;
            itemDeviceEditing.WarrantyExpired = dtmWarrantyExpired.EditValueDate;
            itemDeviceEditing.UsingFor = txtUsingFor.TextTrim;
            itemDeviceEditing.InputVoucherCode = txtInputVoucherCode.TextTrim;
            itemDeviceEditing.LabelNo = txtLabelNo.TextTrim;
            itemDeviceEditing.MadeIn = txtMadeIn.TextTrim;
            itemDeviceEditing.Supplier = txtSupplier.TextTrim;
            itemDeviceEditing.TechInfo = txtTechInfo.TextTrim;
            itemDeviceEditing.DeviceCode2 = txtDeviceCode2.TextTrim;
            // This second assignment overwrites the DeviceKindID taken from lookupDeviceKindID
            // above.
            itemDeviceEditing.DeviceKindID = txtDeviceKindID.EditValueInt32;
            itemDeviceEditing.CostSourceID = lookupCostSourceID.EditValueInt32;

            // Mode is chosen by lngDeviceID: null adds a new row stamped with the creating user,
            // and a value updates the row stamped with the updating user.
            if (!lngDeviceID.HasValue)
            {
                itemDeviceEditing.CreatedUser = Libs.UserSession.Username;
                itemDeviceEditing.ParentDeviceID = lngDeviceParentID;
                if (!itemDeviceEditing.Add())
                {
                    // A duplicate code is recognised from the exception text: "PRIMARY KEY" on Add
                    // and "uq_DeviceCode" on Update. Any other error gets the generic message.
                    if (itemDeviceEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        Libs.ErrorManager.Error("Trùng lắp mã số tài sản!");
                    else 
                        Libs.ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }

            }
            else
            {
                itemDeviceEditing.UpdatedUser = Libs.UserSession.Username;
                if (!itemDeviceEditing.Update())
                {
                    if (itemDeviceEditing.ErrorException.Message.Contains("uq_DeviceCode"))
                        Libs.ErrorManager.Error("Trùng lắp mã số tài sản!");
                    else 
                        Libs.ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
            }
            
            // Runs after Add or Update so that the device row exists before its place in the
            // hierarchy is updated.
            if (!itemDeviceEditing.UpdateNodeTree())
            {
                Libs.ErrorManager.Error("Việc cập nhật phân cấp cho tài sản bị lỗi!");
                return false;
            }

            if (!uImage.UpdateObjectID(itemDeviceEditing.DeviceID, itemDeviceEditing.IDB))
            {
                Libs.ErrorManager.Error("Việc cập nhật hình bị lỗi!");
                return false;
            }

            // SaveDetail always returns true, so this step never stops the save.
            if (!SaveDetail(itemDeviceEditing.IDB)) return false;

            itemDeviceEditing.CommitTransaction();

            bolIsOk = true;

            // After a first Add, lngDeviceID takes the saved ID, so saving again without a reset
            // updates that same row. DeviceIDSaved gives the ID to the caller.
            lngDeviceIDSaved = lngDeviceID = itemDeviceEditing.DeviceID;

            return true;
        }

        /// <summary>
        /// Runs on its own thread, started by btnSave_Click. It waits 4000 ms and then hides the
        /// "saved" label on the UI thread.
        /// </summary>
        public void HideCmdResult()
        {
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke throws InvalidOperationException when the form's handle no longer
                // exists, for example after closing within the 4 seconds; the exception is
                // swallowed.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        public Boolean SaveDetail(JalvoZo.IData objIDB)
        {
            return true;
        }

        #endregion

        #region Access Data

        /// <summary>
        /// Loads FAM_Device_SearchChildrenTree for lngDeviceID and binds it to the tree. It can be
        /// called from any thread because it re-enters on the UI thread when needed.
        /// </summary>
        private void LoadChildrenTree()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadChildrenTree));
            }
            else
            {
                var objDevice = new FamObject.FAM_Device();
                dtbData = objDevice.GetDataTable("FAM_Device_SearchChildrenTree", "@DeviceID", lngDeviceID);
                if (dtbData != null)
                {
                    foreach (DataRow dr in dtbData.Rows)
                    {
                        // A row whose ParentID points outside the result has its parent cleared,
                        // so the tree does not link it to a missing node. Example: rows ID 5
                        // (ParentID 2) and ID 7 (ParentID 5): 2 is not in the result, so row 5
                        // loses its parent and row 7 keeps 5.
                        if (!dr.IsNull("ParentID") && dtbData.Select("ID = " + dr["ParentID"].ToString()).Length == 0)
                            dr["ParentID"] = DBNull.Value;
                    }
                    tvData.DataSource = dtbData;

                    SystemService.SYS_GridColumnService.InitGridColumn(tvData, "FAM_DeviceChildrenTree", true);

                    // Edit and export are enabled only when at least one row came back. A null
                    // result leaves the tree as it was and shows an error.
                    mnuItemEdit.Enabled = mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                }
                else
                    Libs.ErrorManager.Error("Việc tải dữ liệu bị lỗi!");
            }
            
        }

        /// <summary>
        /// Finds the node whose DeviceID equals lngDeviceID_Focus; it does nothing when there is no
        /// such node or it is already nodeFocus.
        /// </summary>
        private void FocusCurrentNode()
        {
            TreeListNode focusingNode = null;
            if (lngDeviceID_Focus.HasValue)
                focusingNode = tvData.FindNodeByFieldValue("DeviceID", lngDeviceID_Focus);
            if (focusingNode == null || focusingNode == nodeFocus) return;


            nodeFocus = focusingNode;
            // Expands the whole subtree of the node's root so that the selected node is visible.
            nodeFocus.RootNode.ExpandAll();
            nodeFocus.Selected = true;


        }

        /// <summary>
        /// Deletes the focused device in its own transaction and then writes a delete action log
        /// holding its ID. It returns true without doing anything when no node is focused.
        /// </summary>
        private Boolean DeleteData()
        {
            if (lngDeviceID_Focus.HasValue)
            {

                var item = new FamObject.FAM_Device();
                item.DeviceID = lngDeviceID_Focus;
                item.DeletedUser = Libs.UserSession.Username;
                item.BeginTransaction();


                if (!item.Delete())
                {
                    Libs.MessageManager.Error("Xóa thông tin tài sản thất bại");                    
                    return false;
                }

                // Committed only after Delete succeeds; the log is written after the commit.
                item.CommitTransaction();

                var sLogContent = "Mã tài sản: " + lngDeviceID_Focus.ToString() + "\r\n";

                var actionLog = new SystemObject.SYS_ActionLog();
                actionLog.WriteActionLog("Xoá tài sản", sLogContent, (int)Libs.Enums.LogType.FAM, (int)Libs.Enums.ActionType.Delete, Libs.UserSession.Username);
            }
            return true;
        }
        #endregion

        #region Event Handler

        #region Form Event

        private void frmDeviceDetail_Load(object sender, EventArgs e)
        {
            //Load reference data
            if (txtDeviceCode.TextTrim == "")
            {
                // Only a form that LoadData has not filled takes this path; reference data is
                // loaded on a worker thread and LoadReferenceData marshals back to the UI thread.
                new Thread(LoadReferenceData).Start();

                //Set caption
                SetToolTip();
            }
            //Check Permission
            CheckPermission();

            // Reset on every Load, so IsOk reflects only saves made while this showing of the form
            // is open.
            bolIsOk = false;
        }

        /// <summary>
        /// Validation comes first, then the save. With "Thêm liên tục" checked the form stays open
        /// and is cleared for another record; otherwise it closes after a successful save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;

                        ResetData();

                        // The label is shown on the UI thread, and a separate thread hides it 4
                        // seconds later so that the form stays responsive meanwhile.
                        Thread threadHideCmdResult = new Thread(HideCmdResult);
                        threadHideCmdResult.Start();
                    }
                    else
                        Close();
                }
            }

        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the form on close but leaves IsOk and DeviceIDSaved as they are, because the
        /// opener reads them after ShowDialog returns.
        /// </summary>
        private void frmDeviceDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }
        #endregion

        #region Menu Sanction

        private void mnuItemSanctionExportToExcel_Click(object sender, EventArgs e)
        {
            gvSanction.QuickExportToExcel();
        }

        private void mnuItemSanctionAdd_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemSanctionEdit_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemSanctionDelete_Click(object sender, EventArgs e)
        {
        }

        private void gvSanction_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void mnuItemSanctionRefresh_Click(object sender, EventArgs e)
        {
        }

        private void gvSanction_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region Menu Reward

        private void mnuItemRewardExportToExcel_Click(object sender, EventArgs e)
        {

        }

        private void mnuItemRewardAdd_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemRewardEdit_Click(object sender, EventArgs e)
        {
        }

        private void mnuItemRewardDelete_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn muốn xoá đào tạo này?") == DialogResult.Yes)
            {
            }
        }

        private void gvReward_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Only sets the refresh flag; it has an effect on the next LoadReferenceData call.
        /// </summary>
        private void mnuItemRewardRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
        }

        private void gvReward_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion


        #region Menu DeviceFile

        private void mnuItemDeviceFileExportToExcel_Click(object sender, EventArgs e)
        {
            gvDeviceFile.QuickExportToExcel();
        }

        private void mnuItemDeviceFileAdd_Click(object sender, EventArgs e)
        {

        }

        private void mnuItemDeviceFileEdit_Click(object sender, EventArgs e)
        {

        }

        private void mnuItemDeviceFileDelete_Click(object sender, EventArgs e)
        {
            if (Libs.MessageManager.Confirm("Bạn muốn xoá đào tạo này?") == DialogResult.Yes)
            {
            }
        }

        private void gvDeviceFile_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Delete is enabled only with at least one selected row and the device-file delete
            // permission.
            mnuItemDeviceFileDelete.Enabled = gvDeviceFile.SelectedRowsCount > 0 && Libs.UserSession.HasPermission(PERMISSION_EMPLOYEEFILE_DELETE);
        }

        private void mnuItemDeviceFileRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
        }

        private void mnuItemDeviceFileRead_Click(object sender, EventArgs e)
        {
            try
            {
                //kiểm tra xem có được chọn hồ sơ để đọc hay không
                var drFocus = gvDeviceFile.GetFocusedDataRow();
            }
            catch (Exception)
            {

                // Any exception while reading the focused row is reported as an information
                // message.
                Libs.ErrorManager.Info("Quá trình đọc hồ sơ không thành công!");
            }
            
        }

        private void gvDeviceFile_DoubleClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region MenuDetails

        /// <summary>
        /// Nodes with a non-empty ParentDeviceCode get image 1 and the others image 0; a DBNull
        /// value prints as "" and gets 0.
        /// </summary>
        private void tvData_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            if (e.Node["ParentDeviceCode"].ToString() != "")
                e.NodeImageIndex = 1;
            else
                e.NodeImageIndex = 0;
        }

        /// <summary>
        /// Tracks the focused node for the menu actions; it ignores a null node and re-focus of the
        /// same node, and does nothing while bolIsPostBack is set.
        /// </summary>
        private void tvData_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (bolIsPostBack) return;

            if (e.Node == null || e.Node == e.OldNode) return;

            // Cleared first, so a node without a DeviceID leaves nothing focused and the menu
            // actions show their "not selected" warning.
            lngDeviceID_Focus = null;
            nodeFocus = e.Node;
            if (nodeFocus != null)
            {
                if (nodeFocus["DeviceID"].ToString() != "")
                {
                    lngDeviceID_Focus = Convert.ToInt64(nodeFocus["DeviceID"]);

                    mnuItemDelete.Enabled = Libs.UserSession.HasPermission(PERMISSION_DELETE);
                }
            }

        }

        /// <summary>
        /// Adds a child directly under the device shown in this form. The new form gets no LoadData
        /// call, so it opens in add mode.
        /// </summary>
        private void mnuItemAdd_Click(object sender, EventArgs e)
        {
            var frmDeviceDetail = new frmDeviceDetail();

            frmDeviceDetail.DeviceParentID = lngDeviceID;
            frmDeviceDetail.Text = "Thêm chi tiết cho tài sản [" + txtDeviceCode.Text + "] " + txtDeviceName.Text;
            frmDeviceDetail.ShowDialog();
            if (frmDeviceDetail.IsOk)
            {
                // The new child becomes the focus, and the tree is reloaded to include it.
                lngDeviceID_Focus = frmDeviceDetail.DeviceIDSaved;
                LoadChildrenTree();
            }
        }

        /// <summary>
        /// Same as mnuItemAdd_Click, but the parent is the focused tree node instead of the form's
        /// own device.
        /// </summary>
        private void mnuItemAdd_Children_Click(object sender, EventArgs e)
        {
            if (lngDeviceID_Focus.HasValue)
            {
                var frmDeviceDetail = new frmDeviceDetail();

                frmDeviceDetail.DeviceParentID = lngDeviceID_Focus;
                frmDeviceDetail.Text = "Thêm chi tiết cho tài sản: [" + nodeFocus["DeviceCode"].ToString() + "] " +
                                       nodeFocus["DeviceName"].ToString();
                frmDeviceDetail.ShowDialog();
                if (frmDeviceDetail.IsOk)
                {
                    lngDeviceID_Focus = frmDeviceDetail.DeviceIDSaved;
                    LoadChildrenTree();
                }
            }
            else
            {
                Libs.MessageManager.Warning("Chưa chọn tài sản để thêm chi tiết!");
            }
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadChildrenTree();
        }

        /// <summary>
        /// Asks the shared frmDeviceCopy instance for an input value, then copies the focused
        /// device through FAM_Device.Copy. On success it focuses the DeviceID that the copy leaves
        /// on the item.
        /// </summary>
        private void mnuItemCopyMulti_Click(object sender, EventArgs e)
        {
            if (lngDeviceID_Focus.HasValue)
            {
                var frDeviceCopy = frmDeviceCopy.Instance;
                frDeviceCopy.Text = "Nhân bản tài sản: [" + nodeFocus["DeviceCode"].ToString() + "] " + nodeFocus["DeviceName"].ToString();
                frDeviceCopy.ShowDialog();
                if (frDeviceCopy.IsOk)
                {
                    var item = new FamObject.FAM_Device();
                    if (!item.Copy(lngDeviceID_Focus, null, frDeviceCopy.InputValue))
                    {
                        Libs.MessageManager.Error("Việc nhân bản tài sản bị lỗi!");
                    }
                    else
                    {
                        Libs.MessageManager.Info("Đã nhân bản thành công!");
                        lngDeviceID_Focus = item.DeviceID;
                        LoadChildrenTree();
                    }
                }
            }
            else
            {
                Libs.MessageManager.Warning("Chưa chọn tài sản để nhân bản!");
            }
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After confirmation it deletes the focused device and reloads the tree, whether or not
        /// the delete succeeded.
        /// </summary>
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            if (lngDeviceID_Focus.HasValue)
            {
                if (Libs.MessageManager.Confirm("Bạn muốn xoá tài sản này?") == DialogResult.Yes)
                {
                    DeleteData();
                    LoadChildrenTree();
                }
            }
            else
                Libs.MessageManager.Warning("Chưa chọn tài sản để xóa!");
        }

        /// <summary>
        /// LoadData runs before ShowDialog, so the new form's Load handler sees a filled code,
        /// skips the threaded reference load and checks edit permissions.
        /// </summary>
        private void mnuItemEdit_Click(object sender, EventArgs e)
        {
            if (lngDeviceID_Focus.HasValue)
            {
                var frmDeviceDetail = new frmDeviceDetail();

                frmDeviceDetail.Text = "Sửa tài sản: [" + nodeFocus["DeviceCode"].ToString() + "] " +
                                       nodeFocus["DeviceName"].ToString();
                frmDeviceDetail.LoadData(lngDeviceID_Focus);
                frmDeviceDetail.ShowDialog();
                if (frmDeviceDetail.IsOk)
                {
                    lngDeviceID_Focus = frmDeviceDetail.DeviceIDSaved;
                    LoadChildrenTree();
                }
            }
            else
            {
                Libs.MessageManager.Warning("Chưa chọn tài sản để sửa!");
            }
        }


        #endregion

        #endregion
        #endregion

        #region Initialize Component

        private static frmDeviceDetail _instance = null;

        /// <summary>
        /// Lazily creates one shared form on first access and returns that same instance on every
        /// later call.
        /// </summary>
        public static frmDeviceDetail Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmDeviceDetail();
                return _instance;
            }

        }

        /// <summary>
        /// Always hands the shared Instance to FormManager, not the object this method is called
        /// on.
        /// </summary>
        public void Run(Boolean isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion
    }
}
