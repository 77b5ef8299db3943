/*
 * Adds or edits one employee training record held in an HRS_Training object. LoadData fills the
 * editors from a stored record when given a positive id, and ResetData clears them back to add
 * mode with id -1. SaveData copies every editor into the record inside a transaction, calling Add
 * when the id is missing or below 1 and Update otherwise; CheckPermission uses the same id test to
 * pick the add or edit permission for the Save button. Lookup lists load on a background thread
 * the first time the form loads and are marshalled back to the UI thread. F5 can force them to
 * reload.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Control;
using Global;
using Libs;
using TelmeNix;
using GeneralService;
using TalmeMex;
using ValneFen;
using ValneFen.HR.Employee;

namespace ValneFen.HR.Training
{
    public partial class frmTrainingDetail : Global.FormBase, Global.IForm
    {
        /// <summary>
        /// Permission keys passed to UserSession.HasPermission; ADD and EDIT decide whether Save is
        /// enabled.
        /// </summary>
        public const string PERMISSION_ADD = "HRS_Training_Add";
        public const string PERMISSION_DELETE = "HRS_Training_Delete";
        public const string PERMISSION_EDIT = "HRS_Training_Edit";
        public const string PERMISSION_VIEW = "HRS_Training_View";

        /// <summary>
        /// Set true by a successful save and cleared when the form loads, so a caller can read IsOk
        /// after the dialog closes to learn whether a record was stored.
        /// </summary>
        private bool bolIsOk = false;
        public bool IsOk { get { return bolIsOk; } set { bolIsOk = value; } }

        /// <summary>
        /// Null or any value below 1 (including 0) means a new record; 1 or more means an existing
        /// row is being edited.
        /// </summary>
        private long? lngTrainingID = -1; 
        public long? TrainingID { get { return (lngTrainingID); } set { lngTrainingID = value; } }

        /// <summary>
        /// Keeps the id of the last saved record even after ResetData puts lngTrainingID back to
        /// -1, so in add-more mode a caller can still find the row just added.
        /// </summary>
        private long? lngTrainingIDSaved = -1;
        public long? TrainingIDSaved { get { return (lngTrainingIDSaved); } set { lngTrainingIDSaved = value; } }

        /// <summary>
        /// Reads and writes the employee picker directly, so setting it before showing the form
        /// preselects the employee.
        /// </summary>
        public long? EmployeeID { get { return (uEmployee.EmployeeID); } set { uEmployee.EmployeeID = value; } }

        /// <summary>
        /// The record being edited; ResetData and LoadData replace it with a fresh instance, and
        /// SaveData writes the editor values into it.
        /// </summary>
        private HRS_Training itemTrainingEditing = new HRS_Training();

        private DataTable dtbData = null;
        /// <summary>
        /// When true, LoadReferenceData marks the lookup services as having new data so their lists
        /// are fetched again; it is set by the refresh handler and not cleared here.
        /// </summary>
        private bool bolIsRefresh = false;

        private static frmTrainingDetail _instance = null;
        public static frmTrainingDetail Instance
        {
            get
            {
                // A new form is built when none exists yet or the cached one was disposed after
                // closing.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmTrainingDetail();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        /// <summary>
        /// Hàm tạo
        /// </summary>
        public frmTrainingDetail()
        {
            InitializeComponent();

            dtmTrainingFrom.EditValue = DateTime.Now;
        }

        private void CheckPermission()
        {
            // Same rule as SaveData: no id or an id below 1 is an add, so the add permission
            // applies; otherwise the edit permission applies.
            if (!lngTrainingID.HasValue || lngTrainingID < 1)
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
        }

        public void ResetData()
        {
            lngTrainingID = -1;
            itemTrainingEditing = new HRS_Training();

            // Checking this box raises CheckedChanged when it changes, which makes the year fields
            // editable and the date fields read-only. The lines after it clear both pairs anyway.
            chkIsFromYearToYear.Checked = true;

            uEmployee.Reset();
            dtmTrainingFrom.EditValue = dtmTrainingTo.EditValue = null;
            txtTrainingFromYear.EditValue = txtTrainingToYear.EditValue = null;

            txtDecidedNo.Text = "";
            lookupTrainingFormID.EditValue = lookupTrainingLevelID.EditValue = lookupFeeTypeID.EditValue = null;
            txtTrainingContent.Text = txtTrainingLen.Text = "";
            // Fee returns to 0 rather than null, matching its designer default.
            txtFee.EditValue = 0;
            txtDescription.Text = "";
            txtTrainingSchool.Text = "";
            lookupTrainingCountryID.EditValue = null;
            dtmDecidedDate.EditValue = null;
            lookupDecidedUser.EditValue = null;
            chkIsSigned.Checked = false;
        }

        public void LoadReferenceData()
        {
            // The Load handler calls this from a worker thread, so it re-invokes itself on the UI
            // thread; Invoke blocks that worker until the lookups are bound.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                if (bolIsRefresh)
                {
                    HRS_EmployeeService.HaveNewData = true;
                    GEN_TrainingFormService.HaveNewData = true;
                    HRS_TrainingLevelService.HaveNewData = true;
                    GEN_FeeTypeService.HaveNewData = true;
                }

                // Each service binds its list to the given lookup editor; the country lookup is
                // not bound here.
                GEN_FeeTypeService.InitLookUpEdit(lookupFeeTypeID);
                GEN_TrainingFormService.InitLookUpEdit(lookupTrainingFormID);
                HRS_TrainingLevelService.InitLookUpEdit(lookupTrainingLevelID);
                HRS_EmployeeService.InitLookUpEdit(lookupDecidedUser);
            }
        }

        private bool IsValidEditForm()
        {
            // The employee is the only required field; every other editor may be empty.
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
            // CommitTransaction is reached only after Add or Update succeeds; both failure
            // branches return false before it.
            itemTrainingEditing.BeginTransaction();

            itemTrainingEditing.EmployeeID = uEmployee.EmployeeID;
            itemTrainingEditing.DecidedNo = txtDecidedNo.TextTrim;
            itemTrainingEditing.TrainingFrom = dtmTrainingFrom.EditValueDate;
            itemTrainingEditing.TrainingTo = dtmTrainingTo.EditValueDate;
            itemTrainingEditing.TrainingFromYear = txtTrainingFromYear.EditValueInt32;
            itemTrainingEditing.TrainingToYear = txtTrainingToYear.EditValueInt32;
            itemTrainingEditing.TrainingLevelID = lookupTrainingLevelID.EditValueInt32;
            itemTrainingEditing.TrainingFormID = lookupTrainingFormID.EditValueInt32;
            itemTrainingEditing.TrainingSchool = txtTrainingSchool.TextTrim;
            itemTrainingEditing.TrainingCountryID = lookupTrainingCountryID.EditValueString;
            itemTrainingEditing.FeeTypeID = lookupFeeTypeID.EditValueInt32;
            itemTrainingEditing.Fee = txtFee.EditValueInt32;
            itemTrainingEditing.TrainingContent = txtTrainingContent.TextTrim;
            itemTrainingEditing.TrainingLen = txtTrainingLen.TextTrim;
            itemTrainingEditing.DecidedDate = dtmDecidedDate.EditValueDate;
            itemTrainingEditing.DecidedUser = lookupDecidedUser.EditValueInt32;
            itemTrainingEditing.TrainingSchool = txtTrainingSchool.TextTrim;
            itemTrainingEditing.Description = txtDescription.TextTrim;
            itemTrainingEditing.IsSigned = chkIsSigned.Checked;
            
            // Add path. Afterwards the id assigned by Add is copied into lngTrainingID. For
            // example, a new form at -1 adds row 42, and a second Save without a reset then takes
            // the Update path for 42.
            if (!lngTrainingID.HasValue || lngTrainingID < 1)
            {
                itemTrainingEditing.CreatedUser = UserSession.Username;
                if (!itemTrainingEditing.Add())
                {
                    // The text of ErrorException is matched on "PRIMARY KEY" to tell a duplicate
                    // key apart from any other failure.
                    if (itemTrainingEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số đào tạo!"); 
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!"); 
                    return false;
                }

                lngTrainingID = itemTrainingEditing.TrainingID;
            }
            else
            {
                itemTrainingEditing.UpdatedUser = UserSession.Username;
                if (!itemTrainingEditing.Update())
                {
                    if (itemTrainingEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp số đào tạo!"); 
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!"); 
                    return false;
                }
            }

            bolIsOk = true;
            itemTrainingEditing.CommitTransaction();
            return true;
        }

        public void LoadData(long? TrainingID)
        {
            // Lookups are bound first if needed, so setting their EditValue below can find a
            // matching row.
            if (lookupTrainingFormID.DataSource == null) LoadReferenceData();
            lngTrainingID = TrainingID;

            // A null, zero or negative id fails this lifted comparison, so the editors keep
            // whatever they held and the form stays in add mode.
            if (lngTrainingID > 0)
            {
                itemTrainingEditing = new HRS_Training();
                itemTrainingEditing.TrainingID = lngTrainingID;
                if (!itemTrainingEditing.Get())
                {
                    // The editors are left untouched here, but lngTrainingID already holds the
                    // requested id, so a following Save would take the Update path.
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                    return;
                }

                uEmployee.EmployeeID = itemTrainingEditing.EmployeeID;
                txtDecidedNo.TextTrim = itemTrainingEditing.DecidedNo;
                dtmTrainingFrom.EditValue = itemTrainingEditing.TrainingFrom;
                dtmTrainingTo.EditValue = itemTrainingEditing.TrainingTo;
                txtTrainingFromYear.EditValue = itemTrainingEditing.TrainingFromYear;
                txtTrainingToYear.EditValue = itemTrainingEditing.TrainingToYear;
                lookupTrainingLevelID.EditValue = itemTrainingEditing.TrainingLevelID;
                lookupTrainingFormID.EditValue = itemTrainingEditing.TrainingFormID;
                txtTrainingSchool.Text = itemTrainingEditing.TrainingSchool;
                lookupTrainingCountryID.EditValue = itemTrainingEditing.TrainingCountryID;
                lookupFeeTypeID.EditValue = itemTrainingEditing.FeeTypeID;
                txtFee.EditValue = itemTrainingEditing.Fee;
                txtTrainingContent.Text = itemTrainingEditing.TrainingContent;
                txtTrainingLen.TextTrim = itemTrainingEditing.TrainingLen;
                dtmDecidedDate.EditValue = itemTrainingEditing.DecidedDate;
                lookupDecidedUser.EditValue = itemTrainingEditing.DecidedUser;
                txtDescription.Text = itemTrainingEditing.Description;
                chkIsSigned.Checked = itemTrainingEditing.IsSigned;
            }
        }

        private void frmTrainingDetail_Load(object sender, EventArgs e)
        {
            // If LoadData ran before the form loaded, the lookups are already bound, so both the
            // thread and SetToolTip are skipped.
            if (lookupTrainingFormID.DataSource == null)
            {
                // Loading lookups on a separate thread lets the form appear before the lists
                // arrive; LoadReferenceData marshals the binding back through Invoke.
                Thread loadLookupDataThread = new Thread(new ThreadStart(LoadReferenceData));
                loadLookupDataThread.Start();
                SetToolTip();
            }

            CheckPermission();

            bolIsOk = false;
        }

        private void HideCmdResult()
        {
            // Runs on its own thread: it waits 4 seconds, then posts the hide to the UI thread.
            // InvalidOperationException is swallowed because BeginInvoke throws it once the form's
            // handle no longer exists.
            Thread.Sleep(4000);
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
                    // Captured before ResetData replaces itemTrainingEditing and resets
                    // lngTrainingID.
                    lngTrainingIDSaved = itemTrainingEditing.TrainingID;

                    bolIsOk = true;
                    // Add-more mode keeps the form open: it shows the saved label, clears the
                    // editors for the next entry and starts the timer that hides the label.
                    // Otherwise the form is cleared and closed.
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        Thread HideCmdResultThread = new Thread(new ThreadStart(HideCmdResult));
                        HideCmdResultThread.Start();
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

        private void frmTrainingDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused editor.
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    // F6 saves only when the Save button is enabled, so the permission check also
                    // applies to the shortcut.
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.Escape:
                    // The first Escape moves focus to Cancel, and a second Escape while Cancel has
                    // focus closes the form.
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

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmTrainingDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing on close means the next use of this shared instance starts empty in add
            // mode.
            ResetData();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when Save is enabled, since only then could unsaved edits
            // be lost.
            if (btnSave.Enabled)
                if (MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không lưu?") != DialogResult.Yes)
                    return;

            // Setting the flag before reloading makes each service fetch its list again instead of
            // reusing what it holds.
            bolIsRefresh = true;
            LoadReferenceData();
        }

        private void chkIsFromYearToYear_CheckedChanged(object sender, EventArgs e)
        {
            // The box switches between a period given in years and one given in dates. The
            // inactive pair becomes read-only and is cleared, so only one kind of period reaches
            // SaveData; for example, unchecking clears both years and enables the date editors.
            if (chkIsFromYearToYear.Checked)
            {
                txtTrainingFromYear.ReadOnly = txtTrainingToYear.ReadOnly = false;
                dtmTrainingFrom.ReadOnly = dtmTrainingTo.ReadOnly = true;

                dtmTrainingFrom.EditValue = dtmTrainingTo.EditValue = null;
            }
            else
            {
                txtTrainingFromYear.ReadOnly = txtTrainingToYear.ReadOnly = true;
                dtmTrainingFrom.ReadOnly = dtmTrainingTo.ReadOnly = false;

                txtTrainingFromYear.EditValue = txtTrainingToYear.EditValue = null;
            }
        }
    }
}
