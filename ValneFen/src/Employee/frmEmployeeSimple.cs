/*
 * Adds or edits one employee record through a single shared form instance. On load, a worker
 * thread fills the office and department lookups and marshals that work back to the UI thread,
 * while CheckPermission enables saving from the current ID. LoadData fetches a record into
 * itemEmployeeEditing and the fields when the ID is positive. ResetData clears them and sets the
 * ID back to -1, so the next save adds instead of updating. Saving validates the fields, copies
 * them into itemEmployeeEditing inside a transaction, runs Add or Update, and commits only on
 * success.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Threading;

using SystemManager.General;
using JalvoZo;
using Libs;
using TelmeNix;
using Global;
using TalmeMex;
using SystemService;

namespace ValneFen.HR.Employee
{
    public partial class frmEmployeeSimple : FormBase , IForm
    {
        // §Singleton partern
        private static frmEmployeeSimple _instance = null;

        // §Const
        public const string PERMISSION_ADD = "HRS_Employee_Add";
        public const string PERMISSION_DELETE = "HRS_Employee_Delete";
        public const string PERMISSION_EDIT = "HRS_Employee_Edit";
        public const string PERMISSION_VIEW = "HRS_Employee_View";

        // §Variable
        private bool bolIsOk = false;
        /// <summary>
        /// Null or below 1 means a new record, and a positive value means editing; CheckPermission
        /// and SaveData both choose add or update from it.
        /// </summary>
        private long? lngEmployeeID = -1L;
        private int? intDepartmentID = null;
        /// <summary>
        /// Set after a successful Add in SaveData and again in btnSave_Click after any successful
        /// save; callers read it through EmployeeIDSaved.
        /// </summary>
        private long? lngEmployeeIDSaved = -1L;
        private bool bolIsEditing = false;
        /// <summary>
        /// Shared by LoadData, SaveData and CreateNewCode; an update therefore saves back into the
        /// same object that Get filled.
        /// </summary>
        private HRS_Employee itemEmployeeEditing = new HRS_Employee();
        /// <summary>
        /// Only F5 sets this; it switches LoadReferenceData from first-time initialisation to
        /// refreshing.
        /// </summary>
        private bool bolIsRefresh = false;


        #region §Property

        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        public long? EmployeeID
        {
            get { return lngEmployeeID; }
            set { lngEmployeeID = value; }
        }

        public int? DepartmentID
        {
            get { return intDepartmentID; }
            set { intDepartmentID = value; }
        }

        public long? EmployeeIDSaved
        {
            get { return lngEmployeeIDSaved; }
            set { lngEmployeeIDSaved = value; }
        }

        // §Singleton partern
        public static frmEmployeeSimple Instance
        {
            get
            {
                if (_instance == null) _instance = new frmEmployeeSimple();
                return _instance;
            }
        }

        #endregion

        #region §Constructor
        public frmEmployeeSimple()
        {
            InitializeComponent();
        }

        #endregion

        #region §Method

        // §Run form
        public void Run(bool isShowDialog)
        {
            // Runs the shared Instance, not the object Run is called on.
            FormManager.Run(Instance, isShowDialog);
        }

        // §Check permission
        private void CheckPermission()
        {
            // A null or non-positive ID, including the -1 that ResetData sets, asks for the add
            // right; a loaded ID is checked against the edit right.
            if (!lngEmployeeID.HasValue || lngEmployeeID < 1)
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            }
            else
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
            }
        }

        // §Th.Td reset data
        public void ResetData()
        {
            // §Member

            lngEmployeeID = -1;
            // A fresh object with no ID; together with lngEmployeeID = -1 it sends the next save
            // down the add path.
            itemEmployeeEditing = new HRS_Employee();

            // §Control
            
            txtEmployeeCode.Text = "";
            txtFirstName.Text = "";
            txtLastName.Text = "";
            txtAddress.Text = "";
            txtTel.Text = "";
            txtEmail.Text = "";
            txtDescription.Text = "";
            // uOffice is not cleared, so the chosen branch carries over to the next entry.
            lookupDepartmentID.EditValue = null;
        }

        // §Th.Td Load reference data
        public void LoadReferenceData()
        {
            // Load starts this on a worker thread, and controls must be touched on the UI thread,
            // so the method re-enters itself through Invoke, which blocks the worker until it
            // finishes.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                if (bolIsRefresh)
                {
                    // On refresh, marks the employee type data as stale and reloads the office
                    // list; the first call initialises the list instead.
                    HRS_EmployeeTypeService.HaveNewData = true;
                    uOffice.RefrehData();
                }
                else
                {
                    uOffice.InitData(true);
                }

                // The department lookup is filled on both paths.
                SYS_DepartmentService.InitLookUpEdit(lookupDepartmentID);
            }
        }

        // §Th.Td lay thong tin
        public void LoadData(long? EmployeeID)
        {
            lngEmployeeID = EmployeeID;

            // The lifted comparison is false for null, so a null ID behaves like a new record and
            // nothing is fetched.
            if (lngEmployeeID > 0) // cap nhat
            {
                // §Khoi tao
                itemEmployeeEditing = new HRS_Employee();
                itemEmployeeEditing.EmployeeID = lngEmployeeID;
                // If Get fails, an error is shown and the fields keep their old text, but
                // lngEmployeeID stays positive, so a save would take the update path.
                if (!itemEmployeeEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu nhập bị lỗi!");
                }
                else
                {
                    txtEmployeeCode.Text = itemEmployeeEditing.EmployeeCode;
                    txtFirstName.Text = itemEmployeeEditing.FirstName;
                    txtLastName.Text = itemEmployeeEditing.LastName;
                    txtAddress.Text = itemEmployeeEditing.ContactAddress;
                    txtTel.Text = itemEmployeeEditing.Tel;
                    txtEmail.Text = itemEmployeeEditing.Email;
                    // txtDescription is neither filled here nor read in SaveData, so its text is
                    // not stored with the record.
                    lookupDepartmentID.EditValue = itemEmployeeEditing.DepartmentID;
                    uOffice.EditValue = itemEmployeeEditing.OfficeID;

                    bolIsEditing = true;
                    txtEmployeeCode.Focus();
                }
            }
        }
        
        // §Th.Td kiem tra Valid
        private bool IsValidEditForm()
        {
            // Checks run in order, and the first failure warns, focuses that field and stops. Only
            // the code, last name, department and office are required; first name may be empty.
            if(txtEmployeeCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập mã đối tác!");
                txtEmployeeCode.Focus();
                return false;
            }

            if (txtLastName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập tên đối tác!");
                txtLastName.Focus();
                return false;
            }

            if (lookupDepartmentID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn phòng ban!");
                lookupDepartmentID.Focus();
                return false;
            }

            if (uOffice.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn chi nhánh!");
                uOffice.Focus();
                return false;
            }

            return true;
        }

        // §Th.Td Tao ma moi
        void CreateNewCode()
        {
            // §Lay ma
            DataTable dt = itemEmployeeEditing.GetDataTable("HRS_Employee_GetForAdd");
            // Takes NewID from the first row of the result; if no rows come back, the code field
            // is left unchanged.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow drow = dt.Rows[0];
                txtEmployeeCode.Text = drow["NewID"].ToString();
            }
        }

        // §Th.Td cap nhat nhan vien
        private bool SaveData()
        {
            // §Khoi tao
            HRS_Employee itemEmployeeSaved = new HRS_Employee();

            // §Assign transaction
            itemEmployeeEditing.BeginTransaction();
            // Gives the second object the same IDB, so it shares the transaction just begun.
            itemEmployeeSaved.IDB = itemEmployeeEditing.IDB;

            // §Ma ca tinh
            itemEmployeeEditing.EmployeeCode = txtEmployeeCode.TextTrim;

            // §Ten nhan vien
            itemEmployeeEditing.FirstName = txtFirstName.TextTrim;
            itemEmployeeEditing.LastName = txtLastName.TextTrim;
            // Example: "Ann" and "Lee" give "Ann Lee"; an empty first name gives " Lee" with a
            // leading space.
            itemEmployeeEditing.Fullname = itemEmployeeEditing.FirstName + " " + itemEmployeeEditing.LastName;
            itemEmployeeEditing.FullnameNotVietkey = Filter.FilterVietkey(itemEmployeeEditing.Fullname);

            // §So dien thoai, email, dia chi
            itemEmployeeEditing.Tel = txtTel.TextTrim;
            itemEmployeeEditing.Email = txtEmail.TextTrim;
            itemEmployeeEditing.ContactAddress = txtAddress.TextTrim;

            // §Phong ban
            itemEmployeeEditing.DepartmentID = lookupDepartmentID.EditValueInt32;

            // §Chi nhanh
            itemEmployeeEditing.OfficeID = uOffice.EditValueString;

            // §Trang thai
            itemEmployeeEditing.EmployeeStatusID = 1;

            // §Them / Cap nhat

            if (!lngEmployeeID.HasValue || lngEmployeeID < 1)
            {
                // §Nguoi tao
                itemEmployeeEditing.CreatedUser = UserSession.Username;

                // §Them
                if (!itemEmployeeEditing.Add())
                {
                    // A message containing "PRIMARY KEY" is reported as a duplicate employee code,
                    // and any other failure gets the generic message. Either way the method
                    // returns without committing.
                    if (itemEmployeeEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã nhân viên!");
                    else
                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                    
                    return false;
                }

                // Keeps the object's ID and department for callers through EmployeeIDSaved and
                // DepartmentID.
                lngEmployeeIDSaved = itemEmployeeEditing.EmployeeID;
                intDepartmentID = itemEmployeeEditing.DepartmentID;
            }
            else
            {
                // §Nguoi cap nhat
                itemEmployeeEditing.UpdatedUser = Libs.UserSession.Username;

                // § Cap nhat
                if (!itemEmployeeEditing.Update())
                {
                    if (itemEmployeeEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã nhân viên!");
                    else
                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                    return false;
                } 
            }

            // Reached only after Add or Update has succeeded.
            itemEmployeeEditing.CommitTransaction();

            bolIsOk = true;
            return true;
        }

        // §Hien thi thong bao ket qua lenh (tự đóng)
        public void HideCmdResult()
        {
            // Runs on its own thread: it waits 4 seconds, then hides the label on the UI thread.
            // BeginInvoke throws InvalidOperationException when the form's handle is gone, for
            // example after the form closed during the wait, and that exception is ignored.
            Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        #endregion

        #region §Events

        // §Form load
        private void frmEmployeeSimple_Load(object sender, EventArgs e)
        {
            // §Load reference data
            if (lookupDepartmentID.DataSource == null)
            {
                (new Thread(new ThreadStart(LoadReferenceData))).Start();
                // Reference data loads only while the department lookup has no data source, so
                // reopening the shared form after the lookup is filled skips the thread.
                this.SetToolTip();
            }

            // Uses lngEmployeeID as it stands at load, so LoadData must run before the form loads
            // for the edit right to be checked.
            CheckPermission();
           
            // §Check Edit / ADD
            bolIsOk = false;
        }

        // §Events btnSave_Click
        private void btnSave_Click(object sender, EventArgs e)
        {
            // §Kiem tra du lieu
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // For an update this keeps the loaded ID; for an add it repeats what SaveData
                    // already set.
                    lngEmployeeIDSaved = itemEmployeeEditing.EmployeeID;
                    bolIsOk = true;

                    // §Chuan bi cho them moi
                    if (chkAddMore.Checked)
                    {
                        // §Thong ket qua lenh
                        lblCmdResult.Visible = true;
                        // With add-more checked, the form stays open, shows the saved label and
                        // clears the fields for the next entry; a thread hides the label after 4
                        // seconds.
                        ResetData();
                        (new Thread(new ThreadStart(HideCmdResult))).Start();
                    }
                    else
                    {
                        ResetData();
                        // The fields are cleared here, and FormClosing clears them again on Close.
                        this.Close();
                    }
                }
            }
        }


        // §Events btnReset_Click
        private void btnReset_Click(object sender, EventArgs e)
        {
            // §Reset 
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        // §Events btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmEmployeeSimple_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1: // §Trợ giúp
                    ShowToolTip();
                    break;
                case Keys.F3: // §Xem bao cáo
                    break;
                case Keys.F4: // §In ấn
                    break;
                case Keys.F5: // §Nap lai ban dau
                    // Here LoadReferenceData runs on the UI thread, so it skips Invoke and
                    // refreshes directly.
                    bolIsRefresh = true;
                    LoadReferenceData();
                    break;
                case Keys.F6: // §Luu
                    // Saves only when the button is enabled, the same permission gate as a click.
                    if(btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7: // §Hủy
                    break;
                case Keys.F8: // §Bỏ qua
                    break;
                case Keys.Escape: // §Trở về
                    
                    // The first Escape moves focus to the back button; a second Escape while it
                    // has focus closes the form.
                    if(btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
                case Keys.F2: // §Thêm mới
                    break;
                default:
                    break;
            }
        }

        private void frmEmployeeSimple_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the fields and sets the ID to -1, so the next showing of the shared instance
            // starts as a new record unless LoadData is called.
            ResetData();
        }


        #endregion
    }
}
