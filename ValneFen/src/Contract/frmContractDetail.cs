/*
 * Edits one employee contract record. Callers reach the form through the shared static instance,
 * LoadData fills the editors from a stored contract or leaves them blank, and btnSave_Click
 * validates, copies the editor values into the contract object and adds or updates it inside one
 * transaction. The contract ID field drives both the save path and which permission enables Save:
 * a value above zero is treated as an existing record. Picking a salary quota rebuilds the level
 * list, and picking a level copies the matching ratio from that quota. Closing always resets the
 * editors and IDs, so callers read IsOk and ContractIDSaved afterwards, not the editor values.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using Global;


#endregion

namespace ValneFen.HR.Contract
{
    public partial class frmContractDetail : FormBase, IForm
    {
        #region Field & Property

        /// <summary>
        /// Becomes true only after a successful save and is set back to false each time the form
        /// loads, so a caller sees true only if this showing saved something.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Có OK hay không
        /// </summary>
        public bool IsOk
        {
            get
            {
                return bolIsOk;
            }
            set
            {
                bolIsOk = value;
            }

        }

        /// <summary>
        /// Holds -1 or null for a new contract and the stored ID for an existing one.
        /// CheckPermission, SaveData and LoadData all branch on it.
        /// </summary>
        private long? lngContractID = -1;
        /// <summary>
        /// Mã Contract
        /// </summary>
        public long? ContractID
        {
            get
            {
                return lngContractID;
            }
            set
            {
                lngContractID = value;
            }
        }

        /// <summary>
        /// Copied onto a new contract only when it is above zero; ResetData puts it back to -1.
        /// </summary>
        private long? lngBeforeContractID = -1;
        /// <summary>
        /// Mã hợp đồng trước
        /// </summary>
        public long? BeforeContractID
        {
            get
            {
                return lngBeforeContractID;
            }
            set
            {
                lngBeforeContractID = value;
            }
        }

        /// <summary>
        /// Mã Contract của thông tin vừa mới thêm
        /// </summary>
        private long? lngContractIDSaved = -1;
        /// <summary>
        /// Filled by btnSave_Click after each successful save. ResetData does not clear it, so it
        /// can still be read after the form closes.
        /// </summary>
        public long? ContractIDSaved
        {
            get
            {
                return lngContractIDSaved;
            }
            set
            {
                lngContractIDSaved = value;
            }
        }

        /// <summary>
        /// Thông tin Contract đang sửa
        /// </summary>
        private TalmeMex.HRS_Contract itemContractEditing = new TalmeMex.HRS_Contract();

        private System.Data.DataTable dtbData = null;

        /// <summary>
        /// Mã nhân sự
        /// </summary>
        public long? EmployeeID 
        {
            // The employee ID lives in the employee picker control, not in a field, so setting
            // this property selects the employee directly on the form.
            get { return uEmployee.EmployeeID; }
            set { uEmployee.EmployeeID = value; }
        }

        #endregion

        #region Instance & Constructor

        public frmContractDetail()
        {
            InitializeComponent();

            // The contract date starts at the current time when the form is built, but ResetData
            // later sets it to null, so blank forms shown after a reset have no date.
            this.dtmContractDate.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Dùng để new từ bên ngoài
        /// </summary>
        public static frmContractDetail Instance
        {
            get
            {
                // One shared form instance is created on first use and reused for every later
                // call until it is disposed, when a new one is created.
                if (_instance == null || _instance.IsDisposed) _instance = new frmContractDetail();
                return frmContractDetail._instance;
            }
        }

        #endregion

        #region Implement IForm

        /// <summary>
        /// Run form
        /// </summary>
        public void Run(bool isShowDialog)
        {
            // Always runs the shared instance, not the object this method is called on.
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Check Permission

        /// <summary>
        /// These permission names are passed to UserSession.HasPermission; this form checks only
        /// the add and edit names.
        /// </summary>
        public const string PERMISSION_ADD = "HRS_Contract_Add";
        public const string PERMISSION_DELETE = "HRS_Contract_Delete";
        public const string PERMISSION_EDIT = "HRS_Contract_Edit";
        public const string PERMISSION_VIEW = "HRS_Contract_View";

        /// <summary>
        /// Check permission
        /// </summary>
        private void CheckPermission()
        {
            // A null ID or an ID below 1 (the -1 default) is checked against the add permission;
            // any other value is checked against edit.
            if (!lngContractID.HasValue || lngContractID < 1)
                this.btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_ADD);
            else
                this.btnSave.Enabled = Libs.UserSession.HasPermission(PERMISSION_EDIT);
        }
        #endregion

        #region Functions

        /// <summary>
        /// Reset all data
        /// </summary>
        public void ResetData()
        {
            // Returning the ID to -1 makes the next save take the add path and makes
            // CheckPermission test the add permission.
            lngContractID = -1;
            lngBeforeContractID = -1;
            // A fresh contract object is used so no values or ID from the last record carry into
            // the next save.
            itemContractEditing = new TalmeMex.HRS_Contract();

            this.uEmployee.Reset();

            this.dtmContractDate.EditValue = this.dtmExpiredDate.EditValue = null;
            this.dtmExtensionDate.EditValue = null;
            this.lookupContractTypeID.EditValue = null;
            this.chkIsSigned.Checked = true;

            this.txtContractNo.Text = "";
            // The quota is cleared before the level index is set, so the level change handler
            // finds no quota and leaves the ratio alone. The level list itself is not rebuilt
            // here.
            this.lookupSalaryQuotaID.EditValue = null;
            this.cbxSalaryLevel.SelectedIndex = 0;
            this.txtSalary.EditValue = 0;
            this.txtTaskSub.EditValue = 0;
            this.txtSpecialSub.EditValue = 0;
            this.txtOtherSub.EditValue = 0;
            this.txtToxicSub.EditValue = 0;
            this.txtPositionSub.EditValue = 0;
            this.txtYearsoldSub.EditValue = 0;
            this.chkIsActive.Checked = true;
            this.txtSalaryRatio.EditValue = 0;
            this.txtOverFrameSub.EditValue = 0;
            this.txtSalaryLevelOld.Text = null;
            this.txtSalaryQuotaOld.Text = null;
            this.txtDescription.Text = "";
            this.chkIsActive.Checked = true;

        }

        /// <summary>
        /// Load reference data
        /// </summary>
        public void LoadReferenceData()
        {
            //For invoke other thread
            if (this.InvokeRequired)
            {
                // Called from the background thread started in the Load handler, this sends the
                // call back to the UI thread, since the lookup controls must be filled there.
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                // Once a refresh is asked for, the flag stays true, and each later call marks both
                // services as having new data before the lookups are filled.
                if (bolIsRefresh)
                {
                    TelmeNix.HRS_SalaryQuotaService.HaveNewData = true;
                    TelmeNix.HRS_ContractTypeService.HaveNewData = true;
                }

                TelmeNix.HRS_ContractTypeService.InitLookUpEdit(lookupContractTypeID);
                TelmeNix.HRS_SalaryQuotaService.InitLookUpEdit(lookupSalaryQuotaID);
            }

        }

        /// <summary>
        /// Check form
        /// </summary>
        private bool IsValidEditForm()
        {
            // Only the contract type and the employee are required. The first failing check shows
            // its warning, moves focus to that control and stops the save.
            if (lookupContractTypeID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn loại hợp đồng!");
                this.lookupContractTypeID.Focus();
                return false;
            }


            if (!this.uEmployee.EmployeeID.HasValue)
            {
                Libs.MessageManager.Warning("Bạn phải chọn nhân viên!");
                this.uEmployee.Focus();
                return false;
            }

            
            return true;
        }

        /// <summary>
        /// Save master data
        /// </summary>
        private bool SaveData()
        {
            // The transaction starts before any add or update. It is committed only after every
            // step below succeeds, and each failure returns early without reaching the commit.
            itemContractEditing.BeginTransaction();

            itemContractEditing.EmployeeID = uEmployee.EmployeeID;
            itemContractEditing.ContractNo = this.txtContractNo.TextTrim;
            itemContractEditing.ContractDate = this.dtmContractDate.EditValueDate;
            itemContractEditing.ExpiredDate = this.dtmExpiredDate.EditValueDate;
            itemContractEditing.ContractTypeID = this.lookupContractTypeID.EditValueInt32;
            itemContractEditing.SalaryQuotaID = this.lookupSalaryQuotaID.EditValueInt32;
            // The selected level item (for example "3" or 3) is converted to the integer level
            // that is stored.
            itemContractEditing.SalaryLevel = Convert.ToInt32(this.cbxSalaryLevel.EditValue);
            itemContractEditing.Salary = this.txtSalary.EditValueInt32;
            itemContractEditing.SalaryRatio = Convert.ToDecimal(this.txtSalaryRatio.EditValue);
            itemContractEditing.OverFrameSub = Convert.ToDecimal(this.txtOverFrameSub.EditValue);
            itemContractEditing.SpecialSub = Convert.ToDecimal(this.txtSpecialSub.EditValue);
            
            itemContractEditing.OtherSub = Convert.ToDecimal(this.txtOtherSub.EditValue);
            itemContractEditing.ToxicSub = Convert.ToDecimal(this.txtToxicSub.EditValue);
            itemContractEditing.PositionSub = Convert.ToDecimal(this.txtPositionSub.EditValue);
            itemContractEditing.TaskSub = Convert.ToDecimal(this.txtTaskSub.EditValue);
            itemContractEditing.YearoldSub = Convert.ToDecimal(this.txtYearsoldSub.EditValue);
            // TotalSub adds six allowances: task, toxic, position, other, special and seniority.
            // The over-frame allowance is not included. For example, task 100 plus toxic 50 with
            // the rest at 0 gives 150.
            itemContractEditing.TotalSub = Convert.ToDecimal(this.txtTaskSub.EditValueDouble + this.txtToxicSub.EditValueDouble
                + this.txtPositionSub.EditValueDouble + this.txtOtherSub.EditValueDouble + 
                this.txtSpecialSub.EditValueDouble + this.txtYearsoldSub.EditValueDouble);

            itemContractEditing.IsActived = this.chkIsActive.Checked; ;
            itemContractEditing.IsSigned = this.chkIsSigned.Checked; ;
            itemContractEditing.Description = this.txtDescription.TextTrim;

            itemContractEditing.ExtensionDate = this.dtmExtensionDate.EditValueDate;

            // A null ID or one below 1 (the -1 default) takes the add path.
            if (!this.lngContractID.HasValue || this.lngContractID < 1)
            {
                // The previous contract link is written only on the add path and only when a
                // positive previous ID is held.
                if (lngBeforeContractID > 0)
                    itemContractEditing.BeforeContractID = lngBeforeContractID;

                itemContractEditing.CreatedUser = Libs.UserSession.Username;
                if (!itemContractEditing.Add())
                {
                    // An error message that contains "PRIMARY KEY" is shown to the user as a
                    // duplicate number; any other failure gets the general error.
                    if (itemContractEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        Libs.ErrorManager.Error("Trùng lắp số phiếu!");
                    else
                        Libs.ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }

                // The new ID is copied back so the rest of this save and btnSave_Click work with
                // the record that was just created.
                lngContractID = itemContractEditing.ContractID;
            }
            else
            {
                // The update path relies on itemContractEditing having been filled by LoadData,
                // which also set its ContractID.
                itemContractEditing.UpdatedUser = Libs.UserSession.Username;
                if (!itemContractEditing.Update())
                {
                    if (itemContractEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        Libs.ErrorManager.Error("Trùng lắp số phiếu!");
                    else
                        Libs.ErrorManager.Error("Việc thêm thông tin bị lỗi!");

                    return false;
                }
            }
            // SetInactiveForOther runs only when this contract is marked active. If it fails, the
            // save stops before the commit.
            if (itemContractEditing.IsActived)
            {
                if (!itemContractEditing.SetInactiveForOther())
                {
                    Libs.ErrorManager.Error("Việc cập nhật lại hợp đồng cũ bị lỗi!");
                    return false;
                }
            }
            bolIsOk = true;
            itemContractEditing.CommitTransaction();
            

            return true;
        }

        /// <summary>
        /// Load data
        /// </summary>
        public void LoadData(long? ContractID)
        {
            // If the lookups have not been filled yet, they are filled now on the calling thread,
            // so the contract type and quota values below have a source to match against.
            if (this.lookupSalaryQuotaID.DataSource == null)
            {
                LoadReferenceData();
            }

            // The ID is stored even when it is null or not positive. In that case nothing is
            // loaded, and the editors keep their current values.
            lngContractID = ContractID;
            if (lngContractID > 0)
            {
                itemContractEditing = new TalmeMex.HRS_Contract();
                itemContractEditing.ContractID = lngContractID;
                if (!itemContractEditing.Get())
                {
                    Libs.ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
                else
                {
                    uEmployee.EmployeeID = itemContractEditing.EmployeeID;
                    this.txtContractNo.Text = itemContractEditing.ContractNo;
                    this.dtmContractDate.EditValue = itemContractEditing.ContractDate;
                    this.dtmExpiredDate.EditValue = itemContractEditing.ExpiredDate;
                    this.lookupContractTypeID.EditValue = itemContractEditing.ContractTypeID;
                    this.lookupSalaryQuotaID.EditValue = itemContractEditing.SalaryQuotaID;
                    // Stored levels start at 1 and list indexes start at 0, so a stored level of 3
                    // selects index 2.
                    this.cbxSalaryLevel.SelectedIndex = (int)itemContractEditing.SalaryLevel -1;
                    this.txtSalary.EditValue = itemContractEditing.Salary;
                    // The stored ratio is assigned after the level, so any ratio the level change
                    // handler writes is replaced by the saved one.
                    this.txtSalaryRatio.EditValue = itemContractEditing.SalaryRatio;
                    this.txtOverFrameSub.EditValue = itemContractEditing.OverFrameSub;
                    this.txtSpecialSub.EditValue = itemContractEditing.SpecialSub;
                    this.txtOtherSub.EditValue = itemContractEditing.OtherSub;
                    this.txtToxicSub.EditValue = itemContractEditing.ToxicSub;
                    this.txtPositionSub.EditValue = itemContractEditing.PositionSub;
                    this.txtTaskSub.EditValue = itemContractEditing.TaskSub;
                    this.txtYearsoldSub.EditValue = itemContractEditing.YearoldSub;
                    this.dtmExtensionDate.EditValue = itemContractEditing.ExtensionDate;
                    // The previous contract ID is taken only when it is present and nonzero;
                    // otherwise the field keeps its current value.
                    if (itemContractEditing.BeforeContractID != 0 && itemContractEditing.BeforeContractID != null)
                    {
                        lngBeforeContractID = itemContractEditing.BeforeContractID;
                    }
                    this.txtDescription.Text = itemContractEditing.Description;
                    this.chkIsSigned.Checked = itemContractEditing.IsSigned;
                    this.chkIsActive.Checked = itemContractEditing.IsActived;


                    TalmeMex.HRS_Contract objContract = new TalmeMex.HRS_Contract();
                    // This is the same lookup the employee change handler does. The first row of
                    // the result gives the old quota name and level; an empty result leaves those
                    // two fields unchanged.
                    System.Data.DataTable dtb = objContract.GetDataTable("HRS_Contract_GET_OLD", "@EmployeeID", uEmployee.EmployeeID);
                    if (dtb == null)
                    {
                        Libs.ErrorManager.Error("Lỗi không lấy được thông tin hợp đồng củ");
                    }
                    else
                    {
                        if (dtb.Rows.Count > 0)
                        {
                            this.txtSalaryQuotaOld.Text = dtb.Rows[0]["SalaryQuotaName"].ToString();
                            this.txtSalaryLevelOld.Text = dtb.Rows[0]["SalaryLevel"].ToString();
                        }
                        
                    }
                }
            }
        
        }
        #endregion

        #region ToolStrip Event

        private void frmContractDetail_Load(object sender, EventArgs e)
        {
            // A null DataSource means the lookups have never been filled. They are then loaded on
            // a worker thread (LoadReferenceData hands itself back to the UI thread), and tooltips
            // are set up only on that first load.
            if (this.lookupSalaryQuotaID.DataSource == null)
            {
                new System.Threading.Thread(LoadReferenceData).Start();
                SetToolTip();
            }

            // Permission is checked on every load, because the contract ID can differ each time
            // the shared form is shown.
            CheckPermission();

            bolIsOk = false;
        }

        /// <summary>
        /// Runs on a worker thread: it waits four seconds and then asks the UI thread to hide the
        /// saved message. If the form has been closed by then, BeginInvoke throws
        /// InvalidOperationException, and that exception is ignored.
        /// </summary>
        private void HideCmdResult()
        {
            System.Threading.Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { this.lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // The saved ID is read before ResetData replaces the contract object that
                    // holds it.
                    this.lngContractIDSaved = itemContractEditing.ContractID;
                    bolIsOk = true;
                    // With "add more" checked, the form stays open: it shows the saved message,
                    // clears the editors for the next entry, and a worker thread hides the message
                    // later.
                    if (this.chkAddMore.Checked)
                    {
                        this.lblCmdResult.Visible = true;
                        ResetData();
                        new System.Threading.Thread(HideCmdResult).Start();
                    }
                    else
                    {
                        ResetData();
                        this.Close();
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmContractDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control. F1 shows
            // tooltips, F5 reloads the lookups and F6 saves when Save is enabled. F2, F3, F4 and
            // F7 do nothing.
            switch (e.KeyData)
            {
                case System.Windows.Forms.Keys.F1:
                    ShowToolTip();
                    break;
                case System.Windows.Forms.Keys.F3:
                    break;
                case System.Windows.Forms.Keys.F5:
                    mnuItemRefresh_Click(null, null);
                    break;
                case System.Windows.Forms.Keys.F6:
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case System.Windows.Forms.Keys.F7:
                    break;
                case System.Windows.Forms.Keys.Escape:
                    // The first Escape only moves focus to Cancel; a second Escape while Cancel
                    // has focus closes the form.
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
                case System.Windows.Forms.Keys.F2:
                    break;
                case System.Windows.Forms.Keys.F4:
                    break;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The editors are cleared only when the user answers Yes.
            if (Libs.MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == System.Windows.Forms.DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmContractDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close clears the editors and IDs, so the next time the shared instance is
            // shown it starts blank unless LoadData is called.
            ResetData();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Forces both reference services to reload before the lookups are refilled, and stays
            // set for all later loads.
            bolIsRefresh = true;
            LoadReferenceData();
        }


        #endregion

        #region Programming Event

        private bool bolIsRefresh = false;

        private long lngTotalGoodMoney = 0;
        private long lngTotalTaxMoney = 0;
        private long lngTotalMoney = 0;
        private int lngTotalQuantity = 0;

        #endregion

        /// <summary>
        /// Shows the old quota and level for the chosen employee. A null or non-positive ID skips
        /// the lookup, and an empty result keeps the old fields as they were.
        /// </summary>
        private void uEmployee_EditValueChanged(object sender, EventArgs arg)
        {
            if (this.uEmployee.EmployeeID > 0)
            {
                TalmeMex.HRS_Contract objContract = new TalmeMex.HRS_Contract();
                System.Data.DataTable dtb = objContract.GetDataTable("HRS_Contract_GET_OLD", "@EmployeeID", uEmployee.EmployeeID);
                if (dtb == null)
                {
                    Libs.ErrorManager.Error("Lỗi không lấy được thông tin hợp đồng củ");
                }
                else
                {
                    if (dtb.Rows.Count > 0)
                    {
                        this.txtSalaryQuotaOld.Text = dtb.Rows[0]["SalaryQuotaName"].ToString();
                        this.txtSalaryLevelOld.Text = dtb.Rows[0]["SalaryLevel"].ToString();
                    }
                
                }
            }
        
        }


        /// <summary>
        /// Rebuilds the level list as the integers 1 to the quota's LevelCount, so a quota with
        /// four levels offers 1 to 4 and a count of 0 leaves the list empty. A null quota keeps the
        /// current list.
        /// </summary>
        private void lookupSalaryQuotaID_EditValueChanged(object sender, EventArgs arg)
        {
            if (this.lookupSalaryQuotaID.EditValue != null)
            {
                this.cbxSalaryLevel.Properties.Items.Clear();
                TalmeMex.HRS_SalaryQuota objSalaryQuota = new TalmeMex.HRS_SalaryQuota();
                objSalaryQuota.SalaryQuotaID = this.lookupSalaryQuotaID.EditValueInt32;
                objSalaryQuota.Get();
                for (int i = 1; i <= objSalaryQuota.LevelCount; i++)
                {
                    this.cbxSalaryLevel.Properties.Items.Add(i);
                }
              
            }
        }

        private void cbxSalaryLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lookupSalaryQuotaID.EditValue != null)
            {
                // A missing selection converts to 0. Any level outside 1 to 16 matches no case
                // below and leaves the ratio unchanged.
                int b = Convert.ToInt32(this.cbxSalaryLevel.SelectedItem);
                TalmeMex.HRS_SalaryQuota objSalaryQuota = new TalmeMex.HRS_SalaryQuota();
              
                    objSalaryQuota.SalaryQuotaID = this.lookupSalaryQuotaID.EditValueInt32;
                    objSalaryQuota.Get();
                    // The level number picks the quota column with the same number, so level 5
                    // copies B5 into the ratio field.
                    switch (b)
                    {
                        case 1:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B1;
                            break;
                        case 2:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B2;
                            break;
                        case 3:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B3;
                            break;
                        case 4:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B4;
                            break;
                        case 5:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B5;
                            break;
                        case 6:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B6;
                            break;
                        case 7:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B7;
                            break;
                        case 8:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B8;
                            break;
                        case 9:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B9;
                            break;
                        case 10:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B10;
                            break;
                        case 11:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B11;
                            break;
                        case 12:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B12;
                            break;
                        case 13:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B13;
                            break;
                        case 14:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B14;
                            break;
                        case 15:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B15;
                            break;
                        case 16:
                            this.txtSalaryRatio.EditValue = objSalaryQuota.B16;
                            break;
                    }
                }
               
        }

        /// <summary>
        /// Nothing happens when the contract type lookup raises Load; that lookup is filled through
        /// LoadReferenceData instead.
        /// </summary>
        private void lookupContractTypeID_Load(object sender, EventArgs e)
        {

        }
    }
}
