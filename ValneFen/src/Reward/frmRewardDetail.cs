/*
 * Edits one employee reward record in a dialog: it adds a new record when RewardID is null or
 * below 1 and updates the loaded one otherwise. LoadData fills the lookup lists and, for a
 * positive ID, copies the stored record into the editors. Saving validates the form, copies the
 * editors into the shared itemRewardEditing object and calls Add or Update on it. On first Load
 * the lookup lists are filled on a worker thread and marshalled back to the UI thread. One
 * instance is reused through Instance, and every close runs ResetData, so an existing record must
 * be loaded again with LoadData before the form is shown for it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using Global;
using Control;
using Libs;

using TelmeNix;
using TalmeMex;
using ValneFen.HR.Employee;
using SystemService;
using GeneralService;

namespace ValneFen.HR.Reward
{
    public partial class frmRewardDetail : FormBase, IForm
    {
        /// <summary>
        /// Permission keys passed to UserSession.HasPermission; only the add and edit keys are
        /// checked in this form.
        /// </summary>
        public const string PERMISSION_ADD = "HRS_Reward_Add";
        public const string PERMISSION_DELETE = "HRS_Reward_Delete";
        public const string PERMISSION_EDIT = "HRS_Reward_Edit";
        public const string PERMISSION_VIEW = "HRS_Reward_View";

        #region Properties
        /// <summary>
        /// Load clears this to false, and it becomes true after a successful save, so a caller can
        /// read IsOk after the dialog closes to see whether anything was stored.
        /// </summary>
        private bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// -1 means a new record; CheckPermission, SaveData and LoadData all treat null or any
        /// value below 1 the same way.
        /// </summary>
        private Int64? lngRewardID = -1;
        public Int64? RewardID
        {
            get { return lngRewardID; }
            set { lngRewardID = value; }
        }

        /// <summary>
        /// Holds the ID from the most recent successful save. ResetData does not clear it, so it
        /// survives both the reset after saving and the close.
        /// </summary>
        private Int64? lngRewardIDSaved = -1;
        public Int64? RewardIDSaved
        {
            get { return lngRewardIDSaved; }
            set { lngRewardIDSaved = value; }
        }

        /// <summary>
        /// Has no field of its own and reads and writes the employee picker directly.
        /// </summary>
        public Int64? EmployeeID
        {
            get { return uEmployee.EmployeeID; }
            set { uEmployee.EmployeeID = value; }
        }
        #endregion

        #region private
        /// <summary>
        /// Shared by LoadData, SaveData and ResetData: LoadData fills it from storage, SaveData
        /// writes the editors into it, and ResetData replaces it with an empty object.
        /// </summary>
        private HRS_Reward itemRewardEditing = new HRS_Reward();
        private DataTable dtbData = null;
        private bool bolIsRefresh = false;
        #endregion

        #region Init
        //Singleton
        private static frmRewardDetail _instance = null;
        /// <summary>
        /// Creates a new form when none exists or the previous one was disposed, so a closed but
        /// undisposed form is reused with its controls intact.
        /// </summary>
        public static frmRewardDetail Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmRewardDetail();
                return _instance;
            }
        }
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        
        public frmRewardDetail()
        {
            InitializeComponent();
        }
        #endregion

        #region Private methods
        private void CheckPermission()
        {
            // Uses the same new-versus-existing rule as SaveData, so Save is enabled by the add
            // permission for a new record and by the edit permission for an existing one.
            if (RewardID == null || RewardID < 1)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }

        public void ResetData()
        {
            // Setting -1 makes the next save an Add, which is how "Thêm liên tục" keeps creating
            // separate records.
            RewardID = -1;
            itemRewardEditing = new HRS_Reward();

            uEmployee.Reset();
            dtmDecidedDate.EditValue = dtmEffectDate.EditValue = null;
            txtDecidedDepartmentName.Text = "";
            txtDecidedFullName.Text = "";
            txtDecidedNo.Text = "";
            txtDescription.Text = "";
            txtRewardMoney.EditValue = ((long)(0));
            lookupRewardFormID.EditValue = null;
            lookupRewardTitleID.EditValue = null;
            lookupUnitRewarID.EditValue = null;
            txtRewardContent.Text = "";
            chkIsSigned.Checked = false;
        }

        public void LoadReferenceData()
        {
            // Runs on the worker thread started in Load; it re-invokes itself on the UI thread
            // because it fills controls.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
            if (bolIsRefresh)
            {
                // Marks every related service as having new data so the lookups below are rebuilt
                // instead of reused; only the refresh command sets bolIsRefresh.
                SYS_DepartmentService.HaveNewData =
                    HRS_EmployeeService.HaveNewData =
                    GEN_RewardFormService.HaveNewData =
                    GEN_RewardTitleService.HaveNewData =
                    GEN_UnitRewarService.HaveNewData = true;
            }

            GEN_RewardFormService.InitLookUpEdit(lookupRewardFormID);
            GEN_RewardTitleService.InitLookUpEdit(lookupRewardTitleID);
            GEN_UnitRewarService.InitLookUpEdit(lookupUnitRewarID);
        }

        /// <summary>
        /// Checks the decision date first and then the employee; at the first missing value it
        /// warns and focuses that editor.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (dtmDecidedDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngày quyết định!");
                dtmDecidedDate.Focus();
                return false;
            }
            if (!uEmployee.EmployeeID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn nhân viên!");
                uEmployee.Focus();
                return false;
            }
            
            return true;
        }

        private bool SaveData()
        {
            // CommitTransaction runs only after Add or Update succeeds. Either failure shows an
            // error and returns before it.
            itemRewardEditing.BeginTransaction();
            itemRewardEditing.EmployeeID = uEmployee.EmployeeID;
            itemRewardEditing.DecidedNo = txtDecidedNo.TextTrim;
            itemRewardEditing.DecidedDate = dtmDecidedDate.EditValueDate;
            itemRewardEditing.EffectDate = dtmEffectDate.EditValueDate;
            itemRewardEditing.RewardMoney = txtRewardMoney.EditValueInt32;
            itemRewardEditing.RewardFormID = lookupRewardFormID.EditValueString;
            itemRewardEditing.RewardTitleID = lookupRewardTitleID.EditValueInt32;
            itemRewardEditing.UnitRewarID = lookupUnitRewarID.EditValueInt32;
            itemRewardEditing.RewardContent = txtRewardContent.Text.Trim();
            itemRewardEditing.IsSigned = chkIsSigned.Checked;
            itemRewardEditing.Description = txtDescription.TextTrim;
            itemRewardEditing.DecidedDepartmentName = txtDecidedDepartmentName.TextTrim;
            itemRewardEditing.DecidedFullName = txtDecidedFullName.TextTrim;
            // Null or a RewardID below 1, such as the -1 set by ResetData, adds a new record. A
            // positive ID updates the loaded one.
            if (RewardID == null || RewardID < 1)
            {
                itemRewardEditing.CreatedUser = UserSession.Username;
                if (!itemRewardEditing.Add())
                {
                    // Error text containing "PRIMARY KEY" is reported as a duplicate reward; any
                    // other failure gets the generic message.
                    if (itemRewardEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp khen thưởng!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
                // Keeps the new ID so the form stays in edit mode for this record until ResetData
                // sets it back to -1.
                RewardID = itemRewardEditing.RewardID;
            }
            else
            {
                itemRewardEditing.UpdatedUser = UserSession.Username;
                if (!itemRewardEditing.Update())
                {
                    if (itemRewardEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp khen thưởng!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
            }
            bolIsOk = true;
            itemRewardEditing.CommitTransaction();
            return true;
        }

        public void LoadData(Int64? RewardID)
        {
            LoadReferenceData();
            // A null ID fails the > 0 test, so only the lookups are loaded and the form stays in
            // add mode.
            lngRewardID = RewardID;

            if (lngRewardID > 0)
            {
                itemRewardEditing = new HRS_Reward();
                itemRewardEditing.RewardID = lngRewardID;
                // If the read fails, an error is shown and the editors keep whatever they held
                // before.
                if (!itemRewardEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return;
                }
                uEmployee.EmployeeID = itemRewardEditing.EmployeeID;
                txtDecidedNo.TextTrim = itemRewardEditing.DecidedNo;
                dtmDecidedDate.EditValue = itemRewardEditing.DecidedDate;
                dtmEffectDate.EditValue = itemRewardEditing.EffectDate;
                txtRewardMoney.EditValue = itemRewardEditing.RewardMoney;
                lookupRewardFormID.EditValue = itemRewardEditing.RewardFormID;
                lookupRewardTitleID.EditValue = itemRewardEditing.RewardTitleID;
                lookupUnitRewarID.EditValueInt32 = itemRewardEditing.UnitRewarID;
                txtRewardContent.Text = itemRewardEditing.RewardContent;
                chkIsSigned.Checked = itemRewardEditing.IsSigned;
                txtDescription.Text = itemRewardEditing.Description;
                txtDecidedDepartmentName.Text = itemRewardEditing.DecidedDepartmentName;
                txtDecidedFullName.Text = itemRewardEditing.DecidedFullName;
            }
        }
        #endregion

        #region Events
        private void frmRewardDetail_Load(object sender, EventArgs e)
        {
            // A non-null DataSource means the lookups were already filled on an earlier show of
            // the reused instance, so the thread is not started again.
            if (lookupRewardFormID.DataSource == null)
            {
                new Thread(LoadReferenceData).Start();
                SetToolTip();
            }
            CheckPermission();
            bolIsOk = false;
        }

        private void HideCmdResult()
        {
            // Runs on its own thread so the 4000 ms wait does not block the UI. If the form has
            // lost its handle by then, BeginInvoke throws InvalidOperationException, and that
            // exception is ignored.
            System.Threading.Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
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
                    // For an add, SaveData has already stored the new ID in itemRewardEditing, so
                    // this holds the saved ID in both modes. Example: a new record gets ID 57,
                    // RewardIDSaved becomes 57, and ResetData sets RewardID back to -1.
                    lngRewardIDSaved = itemRewardEditing.RewardID;
                    bolIsOk = true;
                    // With the option checked the form stays open and cleared for the next entry,
                    // and the saved message hides itself later; otherwise the form closes.
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        new Thread(HideCmdResult).Start();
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

        private void frmRewardDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys reach the form before the focused
            // editor.
            switch (e.KeyData)
            {
                case Keys.F1:
                    base.ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    // Checks Enabled first so F6 cannot get past the permission check in
                    // CheckPermission.
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.Escape:
                    // The first Escape only moves focus to Cancel; a second Escape closes the
                    // form.
                    if (btnCancel.Focused) btnCancel_Click(sender, null); else btnCancel.Focus();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmRewardDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the editors and sets RewardID to -1 on every close. IsOk and RewardIDSaved
            // are left as they are for the caller.
            ResetData();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadReferenceData();
        }
        #endregion
    }
}
