/*
 * Gives a dialog for entering a new device record or editing a stored one, built around one
 * FAM_Device object that is loaded, filled from the editors and written back. LoadReferenceData
 * binds the lookup editors and the room control, and LoadData fetches a record when its id is
 * positive. Saving checks the name, copies every editor into itemDeviceEditing inside a
 * transaction, and calls Add or Update depending on lngDeviceID. After a save the form either
 * clears itself for the next entry or closes. The form is reached through a lazily created single
 * instance, and closing it clears the editors so the next use starts empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using Libs;
using Control;

namespace FamManager.Device
{
    public partial class frmDeviceDetail1 : Global.FormBase, Global.IForm
    {
        /// <summary>
        /// CheckPermission reads PERMISSION_ADD and PERMISSION_EDIT to decide whether the save
        /// button is enabled.
        /// </summary>
        public const string PERMISSION_ADD = "HRS_Contract_Add";
        public const string PERMISSION_DELETE = "HRS_Contract_Delete";
        public const string PERMISSION_EDIT = "HRS_Contract_Edit";
        public const string PERMISSION_VIEW = "HRS_Contract_View";
        private bool bolIsOk = false;
        /// <summary>
        /// LoadData overwrites this with its argument and ResetData sets it back to -1, so it
        /// decides whether SaveData adds or updates.
        /// </summary>
        private long? lngDeviceID = -1; //Khoá chính (-1: thêm mới, >0: sửa)
        /// <summary>
        /// Copied into every record SaveData writes; LoadData replaces it with the stored record's
        /// parent, and ResetData leaves it alone, so it carries across continuous adds.
        /// </summary>
        private long? lngParentDeviceID = -1; //Khoá chính
        /// <summary>
        /// Filled after each successful save from itemDeviceEditing.DeviceID, so it holds whatever
        /// key the written object carries.
        /// </summary>
        private long? lngDeviceIDSaved = null; //Khoá chính
        /// <summary>
        /// SaveData fills and writes this object; LoadData replaces it with the fetched record so
        /// Update works on that row, and ResetData swaps in a fresh one.
        /// </summary>
        private FamObject.FAM_Device itemDeviceEditing = new FamObject.FAM_Device();
        private DataTable dtbData = null;
        /// <summary>
        /// Set only by the refresh handler and never cleared here, so once F5 is pressed every
        /// later LoadReferenceData call takes the refresh branch.
        /// </summary>
        private bool bolIsRefresh = false; //Có phải cập nhật lại dữ liệu hay không?
        //Tong cong       
        private long lngTotalGoodMoney = 0;
        private long lngTotalTaxMoney = 0;
        private long lngTotalMoney = 0;
        private int lngTotalQuantity = 0;
        /// <summary>
        /// Thuộc tính báo thành công
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }
        /// <summary>
        /// Thuộc tính khoá chính
        /// </summary>
        public long? DeviceID
        {
            get { return lngDeviceID; }
            set { lngDeviceID = value; }
        }
        /// <summary>
        /// Thuộc tính khoá chính
        /// </summary>
        public long? ParentDeviceID
        {
            get { return lngParentDeviceID; }
            set { lngParentDeviceID = value; }
        }
        /// <summary>
        /// Thuộc tính khoá chính
        /// </summary>
        public long? DeviceIDSaved
        {
            get { return lngDeviceIDSaved; }
            set { lngDeviceIDSaved = value; }
        }
        /// <summary>
        /// Backs the Instance property; one form object is created and reused for every Run call.
        /// </summary>
        private static frmDeviceDetail1 _instance = null;
        /// <summary>
        /// Instance
        /// </summary>
        /// <returns></returns>
        public static frmDeviceDetail1 Instance
        {
            get
            {
                // The first access builds the form and later ones return the same object, so state
                // such as ParentDeviceID survives between uses.
                if (_instance == null)
                    _instance = new frmDeviceDetail1();
                return _instance;
            }
        }
        /// <summary>
        /// Phương thức Run
        /// </summary>
        /// <param name="isShowDialog"></param>
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
        /// <summary>
        /// Phương thức khởi dựng
        /// </summary>
        public frmDeviceDetail1()
        {
            InitializeComponent();
            // Only the first display gets today's purchase date, because ResetData, which also
            // runs on closing, sets this editor to null.
            dtmInputVoucherDate.EditValue = DateTime.Now;
        }
        /// <summary>
        /// Runs from the Load handler, so the permission checked follows lngDeviceID at load time;
        /// LoadData called before the form is shown with a positive id makes it check the edit
        /// permission.
        /// </summary>
        private void CheckPermission()
        {
            // The add permission is asked for when the id is null or below 1. Any other number
            // asks for the edit permission.
            if (!lngDeviceID.HasValue || lngDeviceID < 1)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }
        /// <summary>
        /// Phương thức làm mới dữ liệu
        /// </summary>
        public void ResetData()
        {
            // -1 puts the form back in add mode: the next SaveData call takes the Add path.
            lngDeviceID = -1;
            itemDeviceEditing = new FamObject.FAM_Device();
            txtDeviceCode.Text = "";
            // The purchase date is cleared too, unlike the constructor which fills it with the
            // current time.
            dtmInputVoucherDate.EditValue=dtmUsingDate.EditValue=dtmWarrantyExpired.EditValue= null;
            txtDescription.Text = "";
            txtDeviceCode.Text = txtDeviceCode2.Text = txtDeviceName.Text = txtMadeIn.Text = txtTechInfo.Text = txtUsingFor.Text = "";
            lookupUnitID.EditValue = lookupDeviceStatusID.EditValue = lookupUsingEmployeeID.EditValue = null;
            uUsingRoom.Reset();
            // Price and quantity go back to zero, the same values the designer starts them with.
            txtPrice.EditValue = txtQuantity.EditValue = 0;
        }
         /// <summary>
        /// Phương thức nạp dữ liệu tham chiếu
        /// </summary>
        public void LoadReferenceData()
        {
            // Lets the method be called off the UI thread: Invoke re-enters it synchronously on
            // the thread that owns the form.
            if (InvokeRequired)
                Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                if (bolIsRefresh)
                {
                    // Each service's HaveNewData flag is raised before the lookups are bound again
                    // below.
                    FamService.FAM_DeviceStatusService.HaveNewData = true;
                    FamService.FAM_DeviceKindService.HaveNewData = true;
                    FamService.FAM_DeviceService.HaveNewData = true;
                    TelmeNix.HRS_EmployeeService.HaveNewData = true;
                    GeneralService.GEN_UnitService.HaveNewData = true;
                    // On refresh the room control is reloaded; on first load it is initialised
                    // instead.
                    uUsingRoom.RefrehData();
                }
                else
                {
                    uUsingRoom.InitData();
                }
                // The three lookups are bound in both cases, after the refresh branch.
                GeneralService.GEN_UnitService.InitLookUpEdit(lookupUnitID);
                FamService.FAM_DeviceStatusService.InitLookUpEdit(lookupDeviceStatusID);
                TelmeNix.HRS_EmployeeService.InitLookUpEdit(lookupUsingEmployeeID);
            }
        }
        /// <summary>
        /// Phương thức kiểm tra data nhập vào
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            //Kiểm tra tên tài sản phải nhập
            if (txtDeviceName.TextTrim == "")
            {
                // On an empty trimmed name the user is warned and focus moves to the name field;
                // the false result makes btnSave_Click skip SaveData.
                MessageManager.Warning("Bạn phải nhập tên thiết bị hoặc tên chỉ mục!");
                txtDeviceName.Focus();
                return false;
            }
            else
                return true;

        }
        /// <summary>
        /// Phương thức lưu thông tin
        /// </summary>
        private bool SaveData()
        {
            // The transaction opens before the fields are copied; CommitTransaction further down
            // is reached only after Add or Update succeeded.
            itemDeviceEditing.BeginTransaction();
            itemDeviceEditing.ParentDeviceID = lngParentDeviceID;
            itemDeviceEditing.InputVoucherDate = dtmInputVoucherDate.EditValueDate;
            itemDeviceEditing.UsingDate = dtmUsingDate.EditValueDate;
            itemDeviceEditing.WarrantyExpired = dtmWarrantyExpired.EditValueDate;
            itemDeviceEditing.UnitID = lookupUnitID.EditValueInt32; 
            itemDeviceEditing.DeviceStatusID = lookupDeviceStatusID.EditValueInt32;
            itemDeviceEditing.UsingDepartmentID = uUsingRoom.DepartmentID;
            itemDeviceEditing.UsingRoomID = uUsingRoom.RoomID;
            itemDeviceEditing.UsingEmployeeID = lookupUsingEmployeeID.EditValueInt32;
            itemDeviceEditing.Quantity = txtQuantity.EditValueInt32;
            // Price is read as a 64-bit value while quantity is read as 32-bit.
            itemDeviceEditing.Price = txtPrice.EditValueInt64; 
            itemDeviceEditing.DeviceCode = txtDeviceCode.TextTrim;
            itemDeviceEditing.DeviceName = txtDeviceName.TextTrim;     
            itemDeviceEditing.MadeIn = txtMadeIn.TextTrim;
            itemDeviceEditing.TechInfo = txtTechInfo.TextTrim;
            itemDeviceEditing.Description = txtDescription.TextTrim;
            // Ids below 1, such as the -1 from ResetData, take the Add path with CreatedUser;
            // positive ids take the Update path with UpdatedUser.
            if (lngDeviceID < 1)
            {
                itemDeviceEditing.CreatedUser = UserSession.Username;
                if (!itemDeviceEditing.Add())
                {
                    // An error whose message contains "PRIMARY KEY" gets the duplicate message;
                    // any other failure gets the general error message.
                    if (itemDeviceEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
            }
            else
            {
                itemDeviceEditing.UpdatedUser = UserSession.Username;
                if (!itemDeviceEditing.Update())
                {
                    if (itemDeviceEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số phiếu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
            }
            // Set here and again in btnSave_Click; frmDeviceDetail1_Load sets it back to false.
            bolIsOk = true;
            itemDeviceEditing.CommitTransaction();
            return true;
        }
        /// <summary>
        /// Phương thức nạp dữ liệu ban đầu
        /// </summary>
        public void LoadData(long? DeviceID)
        {
            // The id is stored even when it is not positive, but only a positive id starts a
            // fetch; on a failed fetch the editors keep their current contents.
            lngDeviceID = DeviceID;
            if (DeviceID > 0)
            {
                itemDeviceEditing = new FamObject.FAM_Device();
                itemDeviceEditing.DeviceID = DeviceID;
                if (!itemDeviceEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
                else
                {
                    // Taking the parent from the stored record makes a later save keep the record
                    // under the same parent.
                    lngParentDeviceID = itemDeviceEditing.ParentDeviceID;
                    txtDeviceCode.Text = itemDeviceEditing.DeviceCode;
                    txtDeviceName.Text = itemDeviceEditing.DeviceName;
                    txtTechInfo.Text = itemDeviceEditing.TechInfo;
                    txtMadeIn.Text = itemDeviceEditing.MadeIn;
                    dtmInputVoucherDate.EditValue = itemDeviceEditing.InputVoucherDate;
                    dtmUsingDate.EditValue = itemDeviceEditing.UsingDate;
                    dtmWarrantyExpired.EditValue = itemDeviceEditing.WarrantyExpired;
                    lookupUnitID.EditValue = itemDeviceEditing.UnitID;
                    lookupDeviceStatusID.EditValue = itemDeviceEditing.DeviceStatusID;
                    // The department is set on the room control before the room, the same order
                    // SaveData reads them in.
                    uUsingRoom.DepartmentID = itemDeviceEditing.UsingDepartmentID;
                    uUsingRoom.RoomID = itemDeviceEditing.UsingRoomID;
                    lookupUsingEmployeeID.EditValue = itemDeviceEditing.UsingEmployeeID;
                    txtQuantity.EditValue = itemDeviceEditing.Quantity;
                    txtPrice.EditValue = itemDeviceEditing.Price;
                    txtDescription.Text = itemDeviceEditing.Description;
                }
            }
        }
        /// <summary>
        /// frmDeviceDetail1_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDeviceDetail1_Load(object sender, EventArgs e)
        {
            //Check Permission
            CheckPermission();
            //Khởi động cờ OK
            bolIsOk = false;
        }

        /// <summary>
        /// Phương thức ẩn câu thông báo
        /// </summary>
        private void HideCmdResult()
        {
            // Runs on its own thread: it waits four seconds, then hides the saved message on the
            // UI thread.
            Thread.Sleep(4000);
            try
            {
                // BeginInvoke throws InvalidOperationException when the form's handle is gone, for
                // example after closing within the four seconds, and that case is ignored.
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// btnSave_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // Read back from the written object so the key of the last save is available
                    // through DeviceIDSaved.
                    lngDeviceIDSaved = itemDeviceEditing.DeviceID;
                    bolIsOk = true;
                    // With continuous entry on, the saved message is shown, the editors are
                    // cleared for the next record, and a thread hides the message later.
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        //Khởi động thread ẩn thông báo
                        new Thread(HideCmdResult).Start();
                    }
                    else
                    {
                        // The form clears itself before closing, and FormClosing clears it again.
                        ResetData();
                        Close();
                    }
                }
            }
        }
        /// <summary>
        /// btnCancel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// frmDeviceDetail1_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDeviceDetail1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses on any child editor reach here because the designer sets KeyPreview on
            // the form.
            switch (e.KeyData)
            {
                case Keys.F1:
                    //Hiển thị trợ giúp
                    ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    //Làm tươi dữ liệu
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    //Thực hiện thực thi công việc
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.Escape:
                    //Thực hiện đóng form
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
        /// btnReset_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing the editors needs a Yes answer to the confirmation prompt.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }
        /// <summary>
        /// frmDeviceDetail1_FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDeviceDetail1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Because the form instance is reused, clearing here makes the next opening start
            // empty; lngParentDeviceID is not part of ResetData and is kept.
            ResetData();
        }
        /// <summary>
        /// mnuItemRefresh_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Turning on refresh mode before reloading makes LoadReferenceData raise the service
            // flags and reload the room control.
            bolIsRefresh = true;
            LoadReferenceData();
        }
        private void uEmployee_EditValueChanged(object sender, EventArgs arg)
        {
        }
    }
}
