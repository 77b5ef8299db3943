/*
 * A dialog for entering or editing one repair record for a device, kept as one shared instance.
 * Callers pass a record ID and device ID to LoadData(id, deviceID), or let the Load handler load a
 * blank record. LoaddeviceInfo fills the read-only device panel and sets lngDeviceID, which
 * SaveData writes into the record inside a transaction. A successful save sets IsOk and
 * RepairVoucherDetailSaved, writes an action log, then either closes or resets for another entry.
 * FormClosing clears the editors and the loaded record, so the next showing starts from LoadData
 * again.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Global;
using Libs;
using GeneralService;
using TelmeNix;
using SystemService;
using FamService;
using FamObject;
using SystemObject;
using DevExpress.XtraTreeList;
using FamManager.Device;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Service;

namespace FamManager.Voucher.Repair
{
    public partial class frmRepairVoucherDetail : FormBase, IForm
    {
        /// <summary>
        /// Permission keys checked by CheckPermission: the add key when there is no record ID, the
        /// edit key otherwise.
        /// </summary>
        public const string PERMISSION_ADD = "FAM_RepairVoucherDetail_Add";
        public const string PERMISSION_EDIT = "FAM_RepairVoucherDetail_Edit";
        public const string PERMISSION_VIEW = "frmRepairVoucherDetail_View";

        #region Mow detail process

        /// <summary>
        /// ID of the record being edited; null means the next save adds a new record.
        /// </summary>
        private long? lngRepairVoucherDetail = null;
        public long? RepairVoucherDetail
        {
            get { return lngRepairVoucherDetail; }
            set { lngRepairVoucherDetail = value; }
        }

        /// <summary>
        /// ID of the record after the last successful save, so callers can find the row just added
        /// or updated.
        /// </summary>
        private long? lngRepairVoucherDetailSaved = null;
        public long? RepairVoucherDetailSaved
        {
            get { return lngRepairVoucherDetailSaved; }
            set { lngRepairVoucherDetailSaved = value; }
        }

        /// <summary>
        /// Device that the record will be saved against. LoadData(id, deviceID) sets it, and any
        /// device lookup replaces it.
        /// </summary>
        private long? lngDeviceID = null;
        public long? DeviceID
        {
            get { return lngDeviceID; }
            set { lngDeviceID= value; }
        }

        /// <summary>
        /// Set to true only by a successful SaveData and reset to false by each LoadData.
        /// </summary>
        bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }
        #endregion
        string strActionLog = "";
        bool bolIsReloadForm = false;
        /// <summary>
        /// Set by SaveData to choose between EDIT and ADD in the action log written by
        /// btnSave_Click.
        /// </summary>
        bool bolIsEdit = false;
        /// <summary>
        /// Record bound to the editors. Being null is what makes the Load handler call LoadData.
        /// </summary>
        FAM_RepairVoucherDetail itemRepairVoucherDetailEditing = null;
        /// <summary>
        /// Display text of the request and repair employee lookups as loaded, set at the end of
        /// LoadData, or null when nothing is selected.
        /// </summary>
        private string strOldViolationType = null;
        private string strOldSanctionForm = null;
        
        #region Constructions and Destructions
        public frmRepairVoucherDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created on first access and reused afterwards, so every caller gets the same form and
        /// its state.
        /// </summary>
        private static frmRepairVoucherDetail _instance = null;
        public static frmRepairVoucherDetail Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmRepairVoucherDetail();
                return _instance;
            }
        }

        /// <summary>
        /// Shows the shared instance through FormManager, modal when isShowDialog is true.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Combo processes
        /// <summary>
        /// Lets Save act only if the user holds the permission for the current mode.
        /// </summary>
        private void CheckPermission()
        {
            if (!lngRepairVoucherDetail.HasValue)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }


        /// <summary>
        /// Sets the record and device IDs before loading. For a new record the device ID is kept
        /// and saved with it unless a lookup changes it.
        /// </summary>
        public void LoadData(long? repairVoucherDetailID, long? deviceID)
        {
            lngRepairVoucherDetail = repairVoucherDetailID;
            lngDeviceID = deviceID;
            LoadData();
        }

        /// <summary>
        /// Builds a fresh record, fetches it from the database when an ID is set, and copies its
        /// fields into the editors.
        /// </summary>
        public void LoadData()
        {
            // bolIsReloadForm starts as false, so tooltips, permissions and the lookup lists are
            // set up before the values are assigned.
            if (!bolIsReloadForm)
            {
                SetToolTip();
                CheckPermission();
                LoadReferenceData();

            }

            //Load du lieu
            itemRepairVoucherDetailEditing = new FAM_RepairVoucherDetail();
            // A failed fetch shows an error and closes the form without filling the editors.
            if (lngRepairVoucherDetail.HasValue)
            {
                itemRepairVoucherDetailEditing.RepairVoucherDetailID = lngRepairVoucherDetail;
                if (!itemRepairVoucherDetailEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    Close();
                    return;
                }
            }
            txtRepairVoucherCode.Text = itemRepairVoucherDetailEditing.RepairVoucherCode;
            txtDescription.Text = itemRepairVoucherDetailEditing.Description;
            txtRepairContent.Text = itemRepairVoucherDetailEditing.RepairContent;
            txtFee.EditValue = itemRepairVoucherDetailEditing.Fee;

            txtReason.Text = itemRepairVoucherDetailEditing.Reason;
            lookRepairEmployeeID.EditValue = itemRepairVoucherDetailEditing.RepairEmployeeID;
            lookupRequestEmployeeID.EditValue = itemRepairVoucherDetailEditing.RequestEmployeeID;
            dtmRequestDate.EditValue = itemRepairVoucherDetailEditing.RequestDate;
            dtmRepairDate.EditValue = itemRepairVoucherDetailEditing.RepairDate;
            // Fills the device panel only when the loaded record has a positive device ID.
            // isSearching has no effect here because a device ID is given.
            if (itemRepairVoucherDetailEditing.DeviceID > 0)
            {
                LoaddeviceInfo(null,null,itemRepairVoucherDetailEditing.DeviceID,true);
              
            }
            // Cleared so a caller reading IsOk after closing only sees true if a save happened
            // after this load.
            bolIsOk = false;
            CheckPermission();
            if (lookupRequestEmployeeID.EditValue != null)
                strOldViolationType = lookupRequestEmployeeID.Text;
            else
                strOldViolationType = null;

            if (lookRepairEmployeeID.EditValue != null)
                strOldSanctionForm = lookRepairEmployeeID.Text;
            else
                strOldSanctionForm = null;
            
        }

        /// <summary>
        /// Clears both IDs and the text fields, so the next save adds a new record. The dates,
        /// employee lookups and unit, status and room lookups keep their values.
        /// </summary>
        public void ResetData()
        {
            lngRepairVoucherDetail = null;
            lngDeviceID  = null;
            itemRepairVoucherDetailEditing = new FAM_RepairVoucherDetail();
            txtRepairVoucherCode.Text = "";
            txtRepairContent.Text = "";
            txtDescription.Text = "";
            txtDeviceCode.Text = "";
            txtDeviceName.Text = "";
            txtReason.Text = "";
            txtTechInfo.Text = "";
            txtFee.EditValue = 0;
        }

        /// <summary>
        /// Binds each lookup editor to its list through its own service.
        /// </summary>
        public void LoadReferenceData()
        {
            HRS_EmployeeService.InitLookUpEdit(lookupRequestEmployeeID);
            HRS_EmployeeService.InitLookUpEdit(lookRepairEmployeeID);
            GEN_UnitService.InitLookUpEdit(cbUnitID);
            FAM_DeviceStatusService.InitLookUpEdit(lookupDeviceStatusID);
            SIM_RoomService.InitGridLookUpEdit(cbUsingRoomID);
        }

        public void RefreshReferenceData()
        {
            LoadReferenceData();
        }
        #endregion

        #region Operations
        /// <summary>
        /// Requires a requesting employee to be selected and the repair employee text to be
        /// nonblank. On failure it warns and focuses the editor at fault.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (lookupRequestEmployeeID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn loại vi phạm!");
                lookupRequestEmployeeID.Focus();
                return false;
            }
            if (lookRepairEmployeeID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải chọn hình thức KL!");
                lookRepairEmployeeID.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the editors into the record and adds or updates it in one transaction. Returns
        /// false after rolling back when the database call fails.
        /// </summary>
        private bool SaveData()
        {
            FAM_Device dev = new FAM_Device();
            // The transaction is begun before the device object copies the record's IDB, so both
            // use the same one.
            itemRepairVoucherDetailEditing.BeginTransaction();
            dev.IDB = itemRepairVoucherDetailEditing.IDB;

            itemRepairVoucherDetailEditing.RequestEmployeeID = lookupRequestEmployeeID.EditValueInt32;
            itemRepairVoucherDetailEditing.RepairEmployeeID = lookRepairEmployeeID.EditValueInt32;
            itemRepairVoucherDetailEditing.RepairVoucherCode = txtRepairVoucherCode.TextTrim;
            itemRepairVoucherDetailEditing.RepairContent = txtRepairContent.TextTrim;
            itemRepairVoucherDetailEditing.Description = txtDescription.TextTrim;
            itemRepairVoucherDetailEditing.Reason = txtReason.TextTrim;
            // The fee is stored as a 64-bit whole number read from the calc editor.
            itemRepairVoucherDetailEditing.Fee = txtFee.EditValueInt64;
            itemRepairVoucherDetailEditing.DeviceID = lngDeviceID;
            itemRepairVoucherDetailEditing.RequestDate = dtmRequestDate.EditValueDateTime;
            itemRepairVoucherDetailEditing.RepairDate = dtmRepairDate.EditValueDateTime;
          

            // With no record ID the record is added and stamped with the creating user. Otherwise
            // it is updated and stamped with the updating user.
            if (!lngRepairVoucherDetail.HasValue)
            {
                itemRepairVoucherDetailEditing.CreatedUser = UserSession.Username;
                if (!itemRepairVoucherDetailEditing.Add())
                {
                    // An exception message containing "PRIMARY KEY" is reported as a duplicate
                    // code; other failures get a general add error.
                    if(itemRepairVoucherDetailEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số quyết định của sinh viên!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    itemRepairVoucherDetailEditing.RollBackTransaction();
                    return false;
                }
                bolIsEdit = false;
            }
            else
            {
                itemRepairVoucherDetailEditing.UpdatedUser = UserSession.Username;
                if (!itemRepairVoucherDetailEditing.Update())
                {
                    ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                    itemRepairVoucherDetailEditing.RollBackTransaction();
                    return false;
                }
                bolIsEdit = true;
            }
            // The result fields are read before the commit, and the editor's device ID is replaced
            // by the one saved on the record.
            bolIsOk = true;
            lngDeviceID = itemRepairVoucherDetailEditing.DeviceID;
            lngRepairVoucherDetailSaved = itemRepairVoucherDetailEditing.RepairVoucherDetailID;
            itemRepairVoucherDetailEditing.CommitTransaction();
            return true;
        }


        /// <summary>
        /// Formats one action log line for a field. In edit mode it returns a line only when old
        /// and new differ, and in add mode only when there is a new value.
        /// </summary>
        private string CompareForWriteLog(string caption, object oldValue, object newValue, bool isEdit)
        {
            if (isEdit)
            {
                if (oldValue == null && newValue == null)
                    return "";

                if (oldValue != null && newValue != null)
                {
                    if (oldValue.ToString() != newValue.ToString())
                    {
                        // Example: caption "Chi phí: ", old 100, new 150 gives "Chi phí: 100 -->
                        // 150 \r\n". Old 100 and new 100 give "" because the strings match.
                        return caption + oldValue.ToString() + " -->  " + newValue.ToString() + " \r\n";
                    }
                }
                else
                {
                    if (oldValue != null)
                        return caption + oldValue.ToString() + " --> [null] \r\n";
                    else
                        return caption + "[null] -->  " + newValue.ToString() + " \r\n";
                }
            }
            else
            {
                // In add mode only the new value is logged, so a null new value gives an empty
                // line.
                if (newValue != null)
                    return caption + newValue.ToString() + " \r\n";
                else
                    return "";
            }
            return "";
        }
        
        #endregion

        #region Control process

        private void frmRepairVoucherDetail_Load(object sender, EventArgs e)
        {


            // Loads only when no caller has already run LoadData since the last close.
            if (itemRepairVoucherDetailEditing == null)
                LoadData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void CreateActionLog()
        {
        }

        /// <summary>
        /// Runs on a worker thread. It waits four seconds, then hides the saved message on the UI
        /// thread through BeginInvoke.
        /// </summary>
        private void HideCmdResult()
        {
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke throws InvalidOperationException when the window handle no longer
                // exists, such as after the form has closed; that case is ignored.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }


        /// <summary>
        /// Validates, saves, and logs the action, choosing EDIT or ADD from what SaveData did.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsValidEditForm())
                return;
            CreateActionLog();
            if (SaveData())
            {
                SYS_ActionLog log = new SYS_ActionLog();
                log.WriteActionLog("Sửa chữa tài sản", strActionLog, bolIsEdit ? ActionLogType.EDIT : ActionLogType.ADD, ActionLogStatus.Successful, UserSession.Username);
                // With add more checked the form stays open: it shows the saved label, clears the
                // fields for the next record and hides the label after a delay. Otherwise it
                // closes.
                if (chkAddMore.Checked)
                {
                    lblCmdResult.Visible = true;
                    ResetData();
                    new Thread(new ThreadStart(HideCmdResult)).Start();
                }
                else
                    Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Maps F1 to the tooltips, F5 to reloading the lookup lists and F6 to Save. Save only runs
        /// while its button is enabled.
        /// </summary>
        private void frmRepairVoucherDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    RefreshReferenceData();
                    break;
                case Keys.F6:
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                // The first Escape moves focus to Cancel and a second Escape closes the form.
                case Keys.Escape:
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
            }
        }

       

        /// <summary>
        /// Clears the fields only after the user confirms.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

       
        /// <summary>
        /// Nulling the record makes the Load handler run LoadData the next time the form loads.
        /// </summary>
        private void frmRepairVoucherDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
            itemRepairVoucherDetailEditing = null;
        }

        /// <summary>
        /// A nonblank name triggers a lookup in non-search mode, so a single match is taken without
        /// showing the selection dialog.
        /// </summary>
        private void txtDeviceName_Leave(object sender, EventArgs e)
        {
            if(txtDeviceName.TextTrim!="")
              LoaddeviceInfo(null, txtDeviceName.Text, null, false);
        }
        /// <summary>
        /// Resolves a device from an object, an ID or the name typed in txtDeviceName, loads it if
        /// needed, and fills the device panel. isSearching forces the selection dialog even when
        /// the name matches one device.
        /// </summary>
        public void LoaddeviceInfo(FAM_Device obj, string fullName, long? deviceID,bool isSearching)
        {
            
            // Starts at 0 so any early return below leaves no device from an earlier lookup
            // attached, except a cancelled selection dialog, which keeps the earlier device. It is
            // set again only when a device is shown.
            long? lngOldDeviceID = lngDeviceID;
            lngDeviceID = 0;
            DataTable dt;
            if (obj == null)
            {
                obj = new FAM_Device();
                if (!deviceID.HasValue)
                {
                    // The keyword comes from txtDeviceName, not from fullName. A null table means
                    // the search failed, and the lookup stops with an error.
                    dt = obj.Search("@Keyword", txtDeviceName.Text.Trim());
                    if (dt == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                    // Example: a name matching exactly one row on leaving the box takes that row's
                    // ID. Zero or three matches, or any match from the search button, open the
                    // dialog.
                    if (dt.Rows.Count == 1 && !isSearching)
                    {
                        obj.DeviceID = Convert.ToInt64(dt.Rows[0]["DeviceID"]);

                    }
                    else
                    {
                        // The selection dialog is the shared instance. Its IsOk and ItemSelected
                        // decide which device, if any, is used.
                        frmSelectDevice frm = frmSelectDevice.Instance;
                        frm.ShowDialog();
                        if (frm.IsOk)
                        {
                            obj = frm.ItemSelected;
                        }
                        else
                        {
                            lngDeviceID = lngOldDeviceID;
                            return;
                        }
                    }
                }
                else
                    obj.DeviceID = deviceID;
                // A device with no code has only its ID set, so it is fetched in full before
                // display. The dialog's item is only fetched when its code is null.
                if (obj.DeviceCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                }
            }
            if (obj != null)
            {
                // lngDeviceID is only given a device again here, once the device's fields are
                // shown.
                lngDeviceID = obj.DeviceID.Value;
                txtDeviceCode.Text = obj.DeviceCode;
                txtDeviceName.Text = obj.DeviceName;
                txtTechInfo.Text = obj.TechInfo;
                cbUnitID.EditValueInt32 = obj.UnitID;
                lookupDeviceStatusID.EditValueInt32 = obj.DeviceStatusID;
               
            }
        }

        /// <summary>
        /// Forces the selection dialog, whatever the number of matches for the typed name.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            LoaddeviceInfo(null, txtDeviceName.TextTrim, null, true);
        }
        #endregion

       




    }
}
