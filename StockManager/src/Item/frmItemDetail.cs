/*
 * Edits one stock item. LoadData reads an SMS_Item by ID and copies its fields into the editors,
 * and btnSave_Click runs IsValidEditForm and then SaveData, which copies the editors back and
 * calls Add or Update depending on lngInputItemID. The form is used as a shared instance through
 * Instance and Run, so its fields outlive each showing; FormClosing calls ResetData so the next
 * opening starts in add mode. Reference data for the unit lookups and item group is loaded through
 * LoadReferenceData, either directly from LoadData or on a worker thread from the Load handler,
 * and always applied on the UI thread. For the edit branch of CheckPermission to apply, LoadData
 * must run before the form is shown, because CheckPermission reads lngInputItemID during Load.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Libs;
using Global;
using JalvoZo;
using Control;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Data;

namespace StockManager.Item
{
    public partial class frmItemDetail : FormBase, IForm
    {
        #region Constants

        /// <summary>
        /// Permission keys passed to UserSession.HasPermission; the item add and edit keys decide
        /// in CheckPermission whether Save is enabled for a new or an existing item.
        /// </summary>
        public const string PERMISSION_ADD = "SMS_Item_Add";
        public const string PERMISSION_DELETE = "SMS_Item_Delete";
        public const string PERMISSION_EDIT = "SMS_Item_Edit";
        public const string PERMISSION_VIEW = "SMS_Item_View";
        /// <summary>
        /// The history keys drive the grid's context menu: add enables the Add item, edit switches
        /// the Edit item's caption, and delete is required together with a selected row.
        /// </summary>
        public const string PERMISSION_PARTNERHISTORY_ADD = "SMS_ItemHistory_Add";
        public const string PERMISSION_PARTNERHISTORY_DELETE = "SMS_ItemHistory_Delete";
        public const string PERMISSION_PARTNERHISTORY_EDIT = "SMS_ItemHistory_Edit";
        public const string PERMISSION_PARTNERFILE_ADD = "SMS_ItemFile_Add";
        public const string PERMISSION_PARTNERFILE_DELETE = "SMS_ItemFile_Delete";
        public const string PERMISSION_PARTNERFILE_EDIT = "SMS_ItemFile_Edit";
        public const string PERMISSION_PARTNERFILE_READ = "SMS_ItemFile_Read";
        #endregion

        #region Properties

        /// <summary>
        /// Set to false on every Load and to true only after a successful save, so a caller can
        /// read IsOk after the form closes to learn whether anything was stored.
        /// </summary>
        private bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }
        /// <summary>
        /// Any value below 1, or null, means add mode; LoadData sets it, SaveData sets it to the
        /// new ID after an add, and ResetData puts -1 back.
        /// </summary>
        private long? lngInputItemID = -1;
        public long? InputItemID
        {
            get { return lngInputItemID; }
            set { lngInputItemID = value; }
        }
        /// <summary>
        /// Copied from itemItemEditing.ItemID after each successful save; ResetData does not clear
        /// it, so it still holds the last saved ID after the form has closed.
        /// </summary>
        private long? lngItemIDSaved = -1;
        public long? ItemIDSaved
        {
            get { return lngItemIDSaved; }
            set { lngItemIDSaved = value; }
        }
        long? lngScheduleID = -1;
        long? lngItemHistoryID = -1;
        private long? lngContactID = -1;
        private long? lngItemFileID = -1;
        string strGetFileName;
        DataTable dtbItemUser = null;
        // Manage edit data
        bool bolIsEditing = false;
        /// <summary>
        /// The single business object behind both loading and saving: after LoadData it carries the
        /// loaded ItemID, so SaveData's Update targets that record. ResetData replaces it with a
        /// fresh object.
        /// </summary>
        private SMSObject.SMS_Item itemItemEditing = new SMSObject.SMS_Item();
        // Flag to control data editing - To alert if that data was entered new but from other users to avoid confliction
        bool bolIsRefresh = false;

        /// <summary>
        /// Created on the first read of Instance and reused afterwards, so every field above keeps
        /// its value from one showing to the next.
        /// </summary>
        private static frmItemDetail _instance = null;
        public static frmItemDetail Instance
        {
            get
            {
                if (_instance == null) _instance = new frmItemDetail();
                return _instance;
            }
        }

        #endregion
        #region Constructors

        public frmItemDetail()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shows the shared Instance rather than the object this is called on.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        /// <summary>
        /// Called only from the Load handler. In add mode the history menu items keep the enabled
        /// states set in the designer.
        /// </summary>
        private void CheckPermission()
        {
            // A null ID or any value below 1, including -1, counts as adding here. A positive ID
            // takes the edit branch and gates Save on the edit permission.
            if (!(lngInputItemID > 0)) // Thêm
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            }
            else // Sửa - chỉ được sửa những ai có quyền sửa
            {
                btnSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT);

                // The Edit item stays usable either way; without the edit key its caption changes
                // from "Sửa" to "Xem".
                mnuItemItemHistoryAdd.Enabled = UserSession.HasPermission(PERMISSION_PARTNERHISTORY_ADD);
                mnuItemItemHistoryEdit.Text = UserSession.HasPermission(PERMISSION_PARTNERHISTORY_EDIT) ? "Sửa" : "Xem";


            }
        }
        // Reset data
        public void ResetData()
        {
            // Setting the ID back to -1 and replacing itemItemEditing makes the next SaveData add
            // a new record rather than update the previous one.
            lngInputItemID = -1;
            itemItemEditing = new SMSObject.SMS_Item();
            txtBarcode.Text = "";
            txtItemCode.Text = "";
            txtItemName.Text = "";
            txtItemShortName.Text = "";
            txtUnitRatio.EditValue = 1;
            // The chained assignment puts the same 0 into all three price editors in one
            // statement.
            txtInputPrice.EditValue = txtWholePrice.EditValue = txtRetailPrice.EditValue = 0;
            chkIsWarning.Checked = false;
            ResetDataDetail();
        }
        // Reset detail
        public void ResetDataDetail()
        {

        }
        /// <summary>
        /// Load những dữ liệu cần thiết - Load in thread
        /// </summary>
        public void LoadReferenceData()
        {
            // From the worker thread started in Load this re-enters itself through Invoke, which
            // blocks that thread until the UI thread has run the body, so controls are only
            // touched on the UI thread.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {

                // bolIsRefresh is set by F5 or the history Refresh item; it marks the unit service
                // as having new data and refreshes the group control instead of initialising it.
                if (bolIsRefresh)
                {
                    GeneralService.GEN_UnitService.HaveNewData = true;
                    uItemGroup1.RefrehData();
                }
                else
                {
                    uItemGroup1.InitData();
                }
                    // Both unit lookups are bound on either branch; LoadData and the Load handler
                    // test lookupUnitID.DataSource against null to decide whether this method
                    // needs to run.
                    GeneralService.GEN_UnitService.InitLookUpEdit(lookupUnitID);
                    GeneralService.GEN_UnitService.InitLookUpEdit(lookupUnitID2); 
            }
        }
        // Load data
        public void LoadData(long? lngItemID)
        {
            // Runs first so the unit lookups are bound before their EditValue is assigned below.
            if (lookupUnitID.DataSource == null)
                LoadReferenceData();
            // The ID is stored even when it is not positive; in that case nothing else happens and
            // the form stays in add mode with whatever the editors hold.
            lngInputItemID = lngItemID;
            if (lngInputItemID > 0)
            {
                itemItemEditing = new SMSObject.SMS_Item();
                // Get fills the object from ItemID. On failure the method returns after the
                // message, leaving the editors unchanged while lngInputItemID already holds the
                // requested ID.
                itemItemEditing.ItemID = lngInputItemID;
                // Get current item information
                if (!itemItemEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu nhập bị lỗi!");
                    return;
                }
                //Assign detail
                txtBarcode.Text = itemItemEditing.Barcode;
                txtItemCode.Text = itemItemEditing.ItemCode;
                txtItemName.Text = itemItemEditing.ItemName;
                txtItemShortName.Text = itemItemEditing.ItemShortName;
                uItemGroup1.ItemGroupID = itemItemEditing.ItemGroupID;
                lookupUnitID.EditValue = itemItemEditing.UnitID;
                // On load the second unit and its ratio show what was saved.
                lookupUnitID2.EditValue = itemItemEditing.UnitID2;
                txtUnitRatio.EditValue = itemItemEditing.UnitRatio2;
                txtInputPrice.EditValue = itemItemEditing.InputPrice;
                txtWholePrice.EditValue = itemItemEditing.WholePrice;
                txtRetailPrice.EditValue = itemItemEditing.RetailPrice;
                txtItemVAT.EditValue = itemItemEditing.ItemVAT;
                chkIsActived.Checked = itemItemEditing.IsActived;
                chkIsForPartnerOffice.Checked = itemItemEditing.IsForPartnerOffice;
                chkAllowEditPrice.Checked = itemItemEditing.AllowEditPrice;
                chkIsServiceItem.Checked = itemItemEditing.IsServiceItem;
                chkIsAccessoryItem.Checked = itemItemEditing.IsAccessoryItem;
                chkIsWarning.Checked = itemItemEditing.IsWarning;
                txtDescription.EditValue = itemItemEditing.Description;
                bolIsEditing = true;

                // Set focus to item code
                txtItemCode.Focus();

                //Load detail

                LoadDetail();
            }
        }
        /// <summary>
        /// Load detail data
        /// </summary>
        public void LoadDetail()
        {
            // Load history
            LoadItemHistory();
        }
        /// <summary>
        /// Kiểm tra dữ liệu nhập
        /// </summary>
        /// <returns></returns>
        private bool IsValidEditForm()
        {
            // Checks run in order and stop at the first failure, focusing the offending editor;
            // for example, a blank code with a blank name shows only the code warning. Unit and
            // VAT are not checked here.
            if (txtItemCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập mã hàng!");
                txtItemCode.Focus();
                return false;
            }
            if (txtItemName.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập tên hàng!");
                txtItemName.Focus();
                return false;
            }
            if (!uItemGroup1.IsValidData())
            {
                return false;
            }
            
            // Price checks test only for null, so a price of 0, the designer's starting value,
            // passes.
            if (txtInputPrice.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập giá nhập!");
                txtInputPrice.Focus();
                return false;
            }
            if (txtWholePrice.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập giá bán sỉ!");
                txtWholePrice.Focus();
                return false;
            }
            if (txtRetailPrice.EditValue == null)
            {
                MessageManager.Warning("Bạn phải nhập giá bán lẻ!");
                txtRetailPrice.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Create new code - this code will be overidden when user input code
        /// </summary>
        private void CreateNewCode()
        {

            // Puts the NewID column of the first row returned by SMS_Item_GetForAdd into the code
            // editor; a null table or no rows leaves the editor as it was.
            DataTable myTable = itemItemEditing.GetDataTable("SMS_Item_GetForAdd");
            if (myTable != null && myTable.Rows.Count > 0)
            {
                DataRow row = myTable.Rows[0];
                txtItemCode.Text = row["NewID"].ToString();
            }
        }
        /// <summary>
        /// Save Data
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            SMSObject.SMS_Item smsItem = new SMSObject.SMS_Item();
            // The transaction starts before any write, and only the path that reaches
            // CommitTransaction at the end commits; failing Add or Update returns false before
            // that point.
            itemItemEditing.BeginTransaction();
            smsItem.IDB = itemItemEditing.IDB;
            itemItemEditing.ItemCode = txtItemCode.TextTrim;
            itemItemEditing.Barcode = txtBarcode.TextTrim;
            itemItemEditing.ItemName = txtItemName.TextTrim;
            // Derived from the trimmed name on every save, so it follows any change to the name.
            itemItemEditing.ItemNameEn = Filter.FilterVietkey(itemItemEditing.ItemName);
            itemItemEditing.ItemShortName = txtItemShortName.TextTrim;
            itemItemEditing.UnitID = lookupUnitID.EditValueInt32;
            itemItemEditing.ItemGroupID = uItemGroup1.ItemGroupID;
            // With no second unit chosen, the main unit is stored as the second unit with ratio 1;
            // for example, main unit 3 and an empty second lookup store UnitID2 = 3 and UnitRatio2
            // = 1.
            if (lookupUnitID2.EditValue == null)
            {
                itemItemEditing.UnitID2 = lookupUnitID.EditValueInt32;
                itemItemEditing.UnitRatio2 = 1;
            }
            else
            {
                itemItemEditing.UnitID2 = lookupUnitID2.EditValueInt32;
                // MyConvert.ToDecimal gives null for an empty or non-numeric ratio field, and
                // Convert.ToDecimal makes that 0, so such a field stores 0.
                itemItemEditing.UnitRatio2 = Convert.ToDecimal(MyConvert.ToDecimal(txtUnitRatio.EditValue));
            }
            // Cost price is taken from the input-price editor, so both fields get the same value;
            // an input of 120,000 stores 120000 in each. Validation has already ruled out null
            // here.
            itemItemEditing.CostPrice = itemItemEditing.InputPrice = Convert.ToDecimal(txtInputPrice.EditValue);
            itemItemEditing.WholePrice = Convert.ToDecimal(txtWholePrice.EditValue);
            itemItemEditing.RetailPrice = Convert.ToDecimal(txtRetailPrice.EditValue);
            // VAT is stored as the editor's Int32 value.
            itemItemEditing.ItemVAT = txtItemVAT.EditValueInt32;
            itemItemEditing.IsForPartnerOffice = chkIsForPartnerOffice.Checked;
            itemItemEditing.AllowEditPrice = chkAllowEditPrice.Checked;
            itemItemEditing.IsServiceItem = chkIsServiceItem.Checked;
            itemItemEditing.IsWarning = chkIsWarning.Checked;
            itemItemEditing.IsAccessoryItem = chkIsAccessoryItem.Checked;
            itemItemEditing.IsActived = chkIsActived.Checked;
            itemItemEditing.Description = txtDescription.TextTrim;
            // A null ID or values below 1, such as the -1 that ResetData sets, add a new record and stamp
            // CreatedUser. Any other value updates the existing record and stamps UpdatedUser.
            if (!(lngInputItemID >= 1))
            {
                itemItemEditing.CreatedUser = UserSession.Username;
                // Add new
                if (!itemItemEditing.Add())
                {
                    // Errors are told apart by text in the exception message: "PRIMARY KEY" is
                    // reported as a duplicate code, "uq_Barcode" as a duplicate barcode, and
                    // anything else as a general save error.
                    if (itemItemEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã hàng!");
                    else if (itemItemEditing.ErrorException.Message.Contains("uq_Barcode"))
                        ErrorManager.Error("Trùng mã vạch!");
                    else
                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                    return false;
                }
                // Assign ID to load data to edit
                lngInputItemID = itemItemEditing.ItemID;
            }
            else
            {
                itemItemEditing.UpdatedUser = UserSession.Username;
                // Edit Data
                if (!itemItemEditing.Update())
                {
                    if (itemItemEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng lắp mã hàng!");
                    else if (itemItemEditing.ErrorException.Message.Contains("uq_Barcode"))
                        ErrorManager.Error("Trùng mã vạch!");
                    else
                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                    return false;
                }
            }
            itemItemEditing.CommitTransaction();
            return true;
        }
        /// <summary>
        /// Save data according to edit mode
        /// </summary>
        /// <param name="objIDB"></param>
        /// <param name="isAddNew"></param>
        /// <returns></returns>
        public bool SaveItemHistory(IData objIDB, bool isAddNew = false)
        {
            return true;
        }
        /// <summary>
        /// Hide command result - generally add more mode
        /// </summary>
        public void HideCmdResult()
        {
            // Runs on its own thread after an add-more save: it waits 4 seconds and then hides the
            // label on the UI thread. If the form's handle is gone by then, BeginInvoke throws
            // InvalidOperationException, which is ignored.
            Thread.Sleep(4000);
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }
        /// <summary>
        /// Save detail
        /// </summary>
        /// <returns></returns>
        public bool SaveDetail(IData objIDB)
        {

            return true;
        }
        /// <summary>
        /// Load item history
        /// </summary>
        private void LoadItemHistory()
        {
            
        }
        /// <summary>
        /// Delete item history
        /// </summary>
        /// <returns></returns>
        private bool DeleteItemHistory()
        {
            return true;
        }
        #endregion

        #region Event

        private void frmItemDetail_Load(object sender, EventArgs e)
        {
            // Reference data loads on a worker thread only when the unit lookup is still unbound;
            // if LoadData already ran before showing, the thread is not started.
            if (lookupUnitID.DataSource == null)
            {
                Thread newT = new Thread(new ThreadStart(LoadReferenceData));
                newT.Start();

                // Set tooltip for controls
                SetToolTip();

                // New items load their detail here, while existing ones have already done so
                // inside LoadData.
                if (!(lngInputItemID > 0))
                {
                    LoadDetail();
                }
            }
            // Check permission
            CheckPermission();
            // Cleared on every showing, so IsOk reports only saves made during this one.
            bolIsOk = false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both validation and save must succeed. In add-more mode the result label is shown,
            // the form is reset and a thread hides the label later; otherwise the form closes,
            // which also triggers ResetData.
            if (IsValidEditForm())
                if (SaveData())
                {
                    // Read before ResetData or closing, since both replace itemItemEditing.
                    lngItemIDSaved = itemItemEditing.ItemID;
                    bolIsOk = true;
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        new Thread(new ThreadStart(HideCmdResult)).Start();
                    }
                    else
                    {
                        this.Close();
                    }
                }
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the form only after the user confirms.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region Schedule Grid Event

        #region Context menu events
        private void mnuItemItemHistoryExportToExcel_Click(object sender, EventArgs e)
        {
            // Exports the history grid view.
            gvItemHistory.QuickExportToExcel();
        }
        #endregion
        private void mnuItemItemHistoryAdd_Click(object sender, EventArgs e)
        {
        }
        private void mnuItemItemHistoryEdit_Click(object sender, EventArgs e)
        {
        }
        private void mnuItemItemHistoryDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xoá lịch sử này không?") == DialogResult.Yes)
            {
                DeleteItemHistory();
            }
        }
        private void gvItemHistory_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Delete is enabled only while at least one row is selected and the user holds the
            // history delete key.
            mnuItemItemHistoryDelete.Enabled = gvItemHistory.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_PARTNERHISTORY_DELETE);
        }
        private void mnuItemItemHistoryRefresh_Click(object sender, EventArgs e)
        {
            // Sets the flag that makes the next LoadReferenceData refresh instead of initialise.
            bolIsRefresh = true;
            LoadItemHistory();
        }
        private void gvItemHistory_DoubleClick(object sender, EventArgs e)
        {

        }

        #endregion

        #region Logic event

        /// <summary>
        /// F1 shows tooltips, F5 reloads reference data in refresh mode, and F6 saves only when
        /// Save is enabled, so the shortcut keeps the same permission rule. Escape first moves
        /// focus to the cancel button and closes on a second press. The other listed keys do
        /// nothing.
        /// </summary>
        private void frmItemDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    bolIsRefresh = true;
                    LoadReferenceData();
                    break;
                case Keys.F6:
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.Escape:
                    if (btnCancel.Focused) btnCancel_Click(sender, null);
                    else btnCancel.Focus();
                    break;
                case Keys.F2:
                    break;

            }
        }
        /// <summary>
        /// Resets the shared instance on every close, including after a save, so the next opening
        /// starts blank in add mode.
        /// </summary>
        private void frmItemDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }
        #endregion
        #endregion

    }
}
