/*
 * A Windows Forms dialog that creates or edits one stock output request: a master record (type,
 * code, date, requester, store, partner, receiver or class, totals, review) plus detail lines held
 * in the DataTable dtbData, which is bound to the grid. LoadData, or the Load event for a new
 * order, fills the lookups through LoadReferenceData and binds the lines through LoadDetail. Grid
 * edits pass through gvData_ValidatingEditor and gvData_ValidateRow into ProcessRow, which prices
 * each line, and RowUpdated calls TotalDetail, which recomputes the header totals. Saving runs
 * IsValidEditForm, then SaveData, which adds or updates the master inside a transaction, then
 * SaveDetail, which writes lines on the same IDB, and then commits and raises SaveCompleted.
 * itemOutputOrderEditing, dtbData and the total fields are shared by all these steps, and callers
 * reach the form through the shared Instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Global;
using SMSObject;
using SMSService;
using SystemObject;
using GeneralObject;
using Libs;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SystemManager.Report;

namespace StockManager.Order.Output
{
    public partial class frmOutputOrderDetail : FormBase, IForm
    {
        #region Init
        /// <summary>
        /// Raised by SaveData only after the transaction commits, carrying the saved order's
        /// OutputOrderID.
        /// </summary>
        public event SaveCompletedDelegate SaveCompleted;
        public delegate void SaveCompletedDelegate(long? outputOrderID);
        /// <summary>
        /// Permission keys checked through UserSession in CheckPermission and
        /// gvData_SelectionChanged.
        /// </summary>
        public const string PERMISSION_ADD = "SMS_OutputOrder_Add";
        public const string PERMISSION_DELETE = "SMS_OutputOrder_Delete";
        public const string PERMISSION_EDIT = "SMS_OutputOrder_Edit";
        public const string PERMISSION_VIEW = "SMS_OutputOrder_View";
        public const string PERMISSION_REVIEW = "SMS_OutputOrder_Review";
        public const string PERMISSION_ADDNEWPARTNERQUICK = "CRM_Partner_AddNewPartnerQuick";
        public const string PERMISSION_ADDNEWEMPLOYEEQUICK = "HRS_Employee_AddNewEmployeeQuick";
        public const string PERMISSION_EDIT_EXTEND = "SMS_OutputOrder_Edit_Extend";
        public const string PERMISSION_EDIT_PRICE = "SMS_OutputOrder_Edit_Price";
        #region Fields
        /// <summary>
        /// Set to true by a successful save or print-save and cleared in the Load handler; callers
        /// read it through IsOk.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Null means a new order. It selects Add or Update in SaveData, lets CreateNewCode
        /// generate a code, and picks which permission CheckPermission applies to the save buttons.
        /// </summary>
        private long? lngOutputOrderID = null;
        /// <summary>
        /// ID of the last order saved through this dialog, read by callers through
        /// OutputOrderIDSaved.
        /// </summary>
        private long? lngOutputOrderIDSaved = null;
        private bool bolCheckOutputType = false;
        /// <summary>
        /// Master entity being edited. Its BeginTransaction and IDB also carry the detail writes,
        /// so master and lines commit together.
        /// </summary>
        private SMS_OutputOrder itemOutputOrderEditing = new SMS_OutputOrder();
        /// <summary>
        /// Detail lines bound to gcData. It stays null until LoadDetail gets a list, and rows are
        /// soft-deleted through IsDeleted, not removed.
        /// </summary>
        private DataTable dtbData = null;
        /// <summary>
        /// When true, LoadReferenceData reloads the selector data and flags services as stale, and
        /// LoadDetail rebuilds the grid columns. LoadDetail clears it after the first bind, and the
        /// refresh menu sets it again.
        /// </summary>
        private bool bolIsRefresh = true;
        /// <summary>
        /// The running totals here are rebuilt by TotalDetail from the visible grid rows and copied
        /// into the master by SaveData.
        /// </summary>
        private decimal lngTotalGoodMoney = 0;
        private decimal lngTotalTaxMoney = 0;
        private decimal lngTotalMoney = 0;
        private decimal lngTotalCostMoney = 0;
        private decimal decTotalQuantity = 0;
        private long oldSumTotal = 0;
        private long newSumTotal = 0;
        /// <summary>
        /// Printed-line limit read from settings. A value of 0 turns off the line-count check in
        /// IsValidEditForm and adds no padding rows when printing.
        /// </summary>
        private int? intMaxLine = null;
        /// <summary>
        /// Characters per printed line. IsValidEditForm uses it to estimate how many lines an item
        /// name wraps onto.
        /// </summary>
        private int? intMaxLenOfLine = null;
        /// <summary>
        /// Printed-line estimate that IsValidEditForm recomputes on each validation.
        /// </summary>
        private int intCountLine = 0;
        /// <summary>
        /// True when the user holds the edit-price permission, which allows OutputPrice edits on
        /// every row.
        /// </summary>
        private bool bolAllowEditPrice = false;
        /// <summary>
        /// Suffix taken from the selected output type and inserted into the report file name when
        /// printing.
        /// </summary>
        private string strReportTemplate = "";
        /// <summary>
        /// True only while LoadData copies a stored order into the controls.
        /// </summary>
        private bool bolIsPostBack = false;
        #endregion

        #region Properties
        /// <summary>
        /// Tells the caller whether the last action saved the order.
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }
        /// <summary>
        /// The order to edit; LoadData sets it from its argument.
        /// </summary>
        public long? OutputOrderID
        {
            set { lngOutputOrderID = value; }
            get { return lngOutputOrderID; }
        }
        /// <summary>
        /// The ID recorded after the last successful save.
        /// </summary>
        public long? OutputOrderIDSaved
        {
            get { return lngOutputOrderIDSaved; }
            set { lngOutputOrderIDSaved = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the designer controls. Data is loaded later through LoadData and the Load
        /// event.
        /// </summary>
        public frmOutputOrderDetail()
        {
            InitializeComponent();
        }
        #endregion
        #endregion

        #region Functions & Procedures
        #region Static Method
        /// <summary>
        /// Backing field for the lazily created shared dialog.
        /// </summary>
        static frmOutputOrderDetail _instance = null;
        /// <summary>
        /// Creates the dialog on first access and returns the same object afterwards, so its state
        /// carries over between openings until ResetData or LoadData clears it.
        /// </summary>
        public static frmOutputOrderDetail Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmOutputOrderDetail();
                return frmOutputOrderDetail._instance;
            }
        }
        /// <summary>
        /// Passes the shared Instance, which need not be this object, to FormManager.Run with the
        /// dialog flag.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion      

        #region Open Form
        /// <summary>
        /// Returns the master fields and totals to a blank new order but keeps the store, partner,
        /// requester, receiver and class selections, so a following order can reuse them. The ID is
        /// cleared before CreateNewCode runs, because that method only generates a code for new
        /// orders.
        /// </summary>
        public void ResetData()
        {
            lngOutputOrderID = null;
            itemOutputOrderEditing = new SMS_OutputOrder();
            // The date is set before CreateNewCode because the generated code depends on the date
            // and nothing is generated while it is null.
            dtmOutputOrderDate.EditValue = SystemService.SYS_SettingService.CurrentDateTime;

            CreateNewCode();

            txtDescription.Text = "";
            txtWorking.Text = "";
            lookupVehicleID.EditValue = null;
            lookupPaymentMethodID.EditValue = null;
            lookupPayExpiredID.EditValue = null;
            dtmPayExpiredDate.EditValue = null;
            txtTotalAfterTaxMoney.EditValue = 0;
            txtTotalDiscountMoney.EditValue = 0;
            txtTotalPaymentMoney.EditValue = 0;
            btnCreateNewCode.Visible = true;
            decTotalQuantity = 0;
            lngTotalGoodMoney = 0;
            lngTotalTaxMoney = 0;
            lngTotalMoney = 0;
            chkIsReviewed.Checked = false;
            txtReviewComment.Text = "";

            // Clear empties the rows but keeps the columns and the grid binding, so new lines can
            // be added at once.
            if (dtbData != null) dtbData.Clear();
        }
        /// <summary>
        /// A full reset that also clears the store, partner, employee and class selectors. LoadData
        /// uses it once the lookups exist, and the reset button uses it after confirmation.
        /// </summary>
        public void ResetAllData()
        {
            ResetData();
            uOutputOrderUser.Reset();
            uPartner.Reset();
            uStore.Reset();
            uReceivedUser.Reset();
            uClassSubject.Reset();
        }
        /// <summary>
        /// Prepares the selectors and lookups. The Load handler starts it on a worker thread, so it
        /// re-invokes itself on the UI thread through Invoke before touching any control.
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                // In refresh mode every selector reloads and the services are flagged with
                // HaveNewData, so their next InitLookUpEdit fetches fresh lists. Otherwise
                // InitData is used and the settings are read only once.
                if (bolIsRefresh)
                {
                    uStore.RefrehData();
                    uPartner.RefrehData();
                    uReceivedUser.RefrehData();
                    uOutputOrderUser.RefrehData();
                    uClassSubject.RefrehData();
                    SMS_OutputTypeService.HaveNewData = true;
                    TelmeNix.HRS_EmployeeService.HaveNewData = true;
                    SMS_OutputWorkingService.HaveNewData = true;
                    SystemService.SYS_SettingService.HaveNewData = true;
                    intMaxLine = SystemService.SYS_SettingService.GetIntValue("OutputVoucher_MaxLine");
                    intMaxLenOfLine = SystemService.SYS_SettingService.GetIntValue("OutputVoucher_MaxLenOfLine");
                }
                else
                {
                    uStore.InitData();
                    uPartner.InitData();
                    uReceivedUser.InitData();
                    uOutputOrderUser.InitData();
                    uClassSubject.InitData();
                    if (!intMaxLine.HasValue)
                    {
                        intMaxLine = SystemService.SYS_SettingService.GetIntValue("OutputVoucher_MaxLine");
                        intMaxLenOfLine = SystemService.SYS_SettingService.GetIntValue("OutputVoucher_MaxLenOfLine");
                    }
                }
                // If either setting is missing, both become 0 together, so the line check never
                // divides by a null length.
                if (!intMaxLine.HasValue || !intMaxLenOfLine.HasValue)
                    intMaxLine = intMaxLenOfLine = 0;
                SMS_OutputTypeService.InitLookUpEdit(lookupOutputTypeID);
                TelmeNix.HRS_EmployeeService.InitLookUpEdit(lookupSaler);
                SMS_OutputWorkingService.InitLookUpEdit(cbxWorking);
                // Defaults for a new order: the saler and requester become the logged-in employee,
                // the date becomes the server's current time, a code is generated and the payment
                // starts at zero.
                if (!lngOutputOrderID.HasValue)
                {
                    // One chained assignment gives both the requester selector and lookupSaler the
                    // login employee ID.
                    lookupSaler.EditValue = uOutputOrderUser.EmployeeID = Global.Variable.LoginEmployeeID;
                    dtmOutputOrderDate.EditValue = SystemService.SYS_SettingService.CurrentDateTime;
                    CreateNewCode();
                    txtTotalPaymentMoney.EditValueInt64 = 0;
                }
            }
        }
        #endregion

        #region Check Permission
        /// <summary>
        /// Applies the user's rights to the controls. It reads lngOutputOrderID and chkIsReviewed,
        /// so it gives the intended result only after those are filled, and the Load handler calls
        /// it last.
        /// </summary>
        private void CheckPermission()
        {
            // The store selector offers only the offices and stores allowed for the view
            // permission.
            uStore.OfficeFilter = UserSession.GetOfficeFilter(PERMISSION_VIEW);
            uStore.StoreFilter = UserSession.GetStoreFilter(PERMISSION_VIEW);
            gbxReview.Enabled = UserSession.HasPermission(PERMISSION_REVIEW);
            // A new order needs the add right. An existing order needs the edit right, and once
            // reviewed it also needs the review right: a reviewed order opened by a user with edit
            // but no review right cannot be saved.
            if (!lngOutputOrderID.HasValue)
            {
                btnSave.Enabled = btnSaveAndClose.Enabled = mnuItemSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            }
            else
                btnSave.Enabled = btnSaveAndClose.Enabled = mnuItemSave.Enabled
                                            = UserSession.HasPermission(PERMISSION_EDIT)
                                                && (!chkIsReviewed.Checked || gbxReview.Enabled);

            // Quick creation of partners and employees needs the add or edit right together with
            // the matching quick-add right.
            uPartner.IsAddNewPartner = (UserSession.HasPermission(PERMISSION_EDIT) || UserSession.HasPermission(PERMISSION_ADD))
                                            && UserSession.HasPermission(PERMISSION_ADDNEWPARTNERQUICK);
            uReceivedUser.IsAddNewEmployee = (UserSession.HasPermission(PERMISSION_EDIT) || UserSession.HasPermission(PERMISSION_ADD))
                                            && UserSession.HasPermission(PERMISSION_ADDNEWEMPLOYEEQUICK);
            // This reads btnSave.Enabled, so it must stay after the assignments above. Users who
            // cannot save get no new-item row in the grid.
            gvData.OptionsView.NewItemRowPosition = btnSave.Enabled ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            // The order code and date can be changed only with the extended edit right.
            txtOutputOrderCode.Enabled = dtmOutputOrderDate.Enabled = UserSession.HasPermission(PERMISSION_EDIT_EXTEND);
            bolAllowEditPrice = UserSession.HasPermission(PERMISSION_EDIT_PRICE);
        }
        #endregion

        #region Edit Form
        /// <summary>
        /// Checks the form in a fixed order and stops at the first failure, showing a warning and
        /// usually focusing the offending control. The partner, receiver and class selectors are
        /// checked only when visible, and the output type decides which ones are visible.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (txtOutputOrderCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải xuất số phiếu!");
                txtOutputOrderCode.Focus();
                return false;
            }
            else if (dtmOutputOrderDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngày xuất!");
                dtmOutputOrderDate.Focus();
                return false;
            }
            else if (!uOutputOrderUser.EmployeeID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn người yêu cầu xuất!");
                uOutputOrderUser.Focus();
                return false;
            }
            else if (uPartner.Visible && !uPartner.IsValidData()) return false;
            else if (uReceivedUser.Visible && !uReceivedUser.IsValidData()) return false;
            else if (uClassSubject.Visible && !uClassSubject.IsValidData()) return false;
            else if (dtbData == null || dtbData.DefaultView.Count == 0)
            {
                MessageManager.Warning("Phiếu chưa có vật tư, vui lòng thêm vật tư vào lưới!");
                gcData.Focus();
                return false;
            }
            else
            {
                // Every line not soft-deleted needs a quantity. Deleted lines are skipped because
                // DeleteDetail sets their quantity to 0.
                foreach (DataRow r in dtbData.Rows)
                {
                    if (r["IsDeleted"].ToString() == "0")
                    {
                        if (r["Quantity"].ToString() == "" || r["Quantity"].ToString() == "0")
                        {
                            MessageManager.Warning("Bạn phải nhập số lượng cho mã vật tư " + r["ItemCode"].ToString());
                            return false;
                        }
                    }
                }
                // Estimates printed lines as ItemName.Length / intMaxLenOfLine + 1 per line with a
                // positive quantity, using integer division. With a length of 40, an 85-character
                // name counts 3 lines and a 40-character name counts 2. Going over the limit only
                // asks for confirmation, and any answer but Yes stops the save.
                if (intMaxLenOfLine > 0 && intMaxLine > 0)
                {
                    intCountLine = 0;
                    foreach (DataRow r in dtbData.Rows)
                    {
                        if (r["Quantity"].ToString() != "" && Convert.ToDecimal(r["Quantity"]) > 0)
                            intCountLine += r["ItemName"].ToString().Length / (int)intMaxLenOfLine + 1;
                    }
                    if (intCountLine > intMaxLine
                        && MessageManager.Confirm("Tổng số dòng in đang là " + intCountLine + ". Số dòng tối đa là " + intMaxLine + " dòng!\r\nBạn vẫn muốn lưu phiếu?") != DialogResult.Yes)
                                return false;

                }
                // The save is refused when the stock month for this order date and the store's
                // office is locked.
                if (SYS_MonthLock.IsLock(dtmOutputOrderDate.EditValueDate, uStore.OfficeID, SYS_MonthLock.STOCKDATA))
                {
                    MessageManager.Warning("Dữ liệu của tháng này đã bị khóa!");
                    return false;
                }
                else return true;
            }
        }
        /// <summary>
        /// Writes the master and its lines in one transaction and returns false on any failure
        /// before the commit. On success it copies the new line IDs into the rows and raises
        /// SaveCompleted.
        /// </summary>
        private bool SaveData()
        {
            #region Save master
            SMS_OutputOrderDetail itemOutputOrderDetailEditing = new SMS_OutputOrderDetail();
            // The transaction must begin before any Add or Update. Passing the same IDB to detail
            // entities is what puts the lines in the same transaction.
            itemOutputOrderEditing.BeginTransaction();
            itemOutputOrderDetailEditing.IDB = itemOutputOrderEditing.IDB;
            itemOutputOrderEditing.OutputTypeID = lookupOutputTypeID.EditValueInt32;
            itemOutputOrderEditing.OutputOrderCode = txtOutputOrderCode.TextTrim;
            itemOutputOrderEditing.OutputOrderDate = dtmOutputOrderDate.EditValueDateTime;
            itemOutputOrderEditing.OutputOrderUser = Convert.ToInt32(uOutputOrderUser.EmployeeID);
            itemOutputOrderEditing.OutputOrderStoreID = uStore.StoreID;
            // Fields for selectors hidden by the output type are written as 0, not left at values
            // from an earlier type.
            if (uPartner.Visible)
            {
                itemOutputOrderEditing.PartnerID = uPartner.PartnerID;
            }
            else
            {
                itemOutputOrderEditing.PartnerID = 0;
                itemOutputOrderEditing.ContactID = 0;
            }
            if (uReceivedUser.Visible)
                itemOutputOrderEditing.ReceivedUser = Convert.ToInt32(uReceivedUser.EmployeeID);
            else
                itemOutputOrderEditing.ReceivedUser = 0;
            if (uClassSubject.Visible)
                itemOutputOrderEditing.ClassSubjectID = uClassSubject.ClassSubjectIDEditValue;
            else
                itemOutputOrderEditing.ClassSubjectID = 0;
            itemOutputOrderEditing.TotalQuantity = decTotalQuantity;
            itemOutputOrderEditing.TotalGoodMoney = lngTotalGoodMoney;
            itemOutputOrderEditing.TotalTaxMoney = lngTotalTaxMoney;
            itemOutputOrderEditing.TotalDiscountMoney = txtTotalDiscountMoney.EditValueInt64;
            itemOutputOrderEditing.TotalPaymentMoney = txtTotalPaymentMoney.EditValueInt64;
            itemOutputOrderEditing.TotalCostMoney = lngTotalCostMoney;
            itemOutputOrderEditing.DeliveryAddress = txtDeliveryAddress.TextTrim;
            itemOutputOrderEditing.Working = cbxWorking.Text;
            itemOutputOrderEditing.VehicleID = lookupVehicleID.EditValueInt32;
            itemOutputOrderEditing.PaymentMethodID = lookupPaymentMethodID.EditValueInt32;
            itemOutputOrderEditing.Saler = lookupSaler.EditValueInt64;
            itemOutputOrderEditing.PayExpiredDate = dtmPayExpiredDate.EditValueDate;
            itemOutputOrderEditing.Description = txtDescription.TextTrim;
            // Review fields are written only when the user may review. Otherwise the values loaded
            // by Get stay unchanged on the entity.
            if (gbxReview.Enabled)
            {
                itemOutputOrderEditing.ReviewDate = SystemService.SYS_SettingService.CurrentDateTime;
                itemOutputOrderEditing.ReviewUser = UserSession.Username;
                itemOutputOrderEditing.IsReviewed = chkIsReviewed.Checked;
                itemOutputOrderEditing.ReviewComment = txtReviewComment.Text;
            }
            #endregion
            #region Add / update
            // A null ID means insert. A key violation in the error text is reported as a duplicate
            // order code.
            if (!lngOutputOrderID.HasValue)
            {
                itemOutputOrderEditing.CreatedUser = UserSession.Username;
                if (!itemOutputOrderEditing.Add())
                {
                    if (itemOutputOrderEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else if (itemOutputOrderEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
                string strLogContent = "Số phiếu: " + itemOutputOrderEditing.OutputOrderCode;
                new SYS_ActionLog().WriteActionLog("Thêm chi tiết phiếu xuất", strLogContent, ActionLogType.ADD, 1, UserSession.Username + "-" + JalvoZo.MachineIdentify.MachineIDClient);
            }
            else
            {
                itemOutputOrderEditing.UpdatedUser = UserSession.Username;
                if (!itemOutputOrderEditing.Update())
                {
                    if (itemOutputOrderEditing.ErrorException.Message.Contains("PRIMARY KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else if (itemOutputOrderEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else
                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    return false;
                }
                string strLogContent = "Số phiếu: " + itemOutputOrderEditing.OutputOrderCode;
                new SYS_ActionLog().WriteActionLog("Sửa chi tiết phiếu xuất", strLogContent, 1, 1, UserSession.Username + ":" + JalvoZo.MachineIdentify.MachineIDClient);
            }
            #endregion
            // Lines are written through the master's IDB, and CommitTransaction runs only when
            // every line succeeded.
            if (!SaveDetail(itemOutputOrderEditing.IDB)) return false;
            else
            {
                itemOutputOrderEditing.CommitTransaction();
                // SaveDetail places the IDs of newly added lines in OutputOrderDetailIDTemp. They
                // move into OutputOrderDetailID only after the commit.
                foreach (DataRow r in dtbData.Rows)
                {
                    r["OutputOrderDetailID"] = r["OutputOrderDetailIDTemp"];
                }
                // Subscribers receive the master's ID after the commit.
                if (SaveCompleted != null)
                    SaveCompleted(itemOutputOrderEditing.OutputOrderID);
                return true;
            }
        }
        /// <summary>
        /// Writes only rows whose state is Added or Modified. A row without an ID is inserted when
        /// its quantity is nonzero and skipped when it is zero, so a line added and deleted before
        /// saving never reaches the database. A row with an ID and a null or zero quantity is
        /// deleted, which is how DeleteDetail's soft deletes are stored. Any other row with an ID
        /// is updated. The first failure returns false, and SaveData then does not commit.
        /// </summary>
        private bool SaveDetail(JalvoZo.IData objIDB)
        {
            #region SMS_OutputOrderDetail
            if (dtbData != null)
            {
                foreach (DataRow r in dtbData.Rows)
                {
                    if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified)
                    {
                        SMS_OutputOrderDetail itemOutputOrderDetail = new SMS_OutputOrderDetail();
                        itemOutputOrderDetail.IDB = objIDB;
                        if (itemOutputOrderDetail.Parse(r))
                        {
                            // Each line takes the master's OutputOrderID, the same value reported
                            // through SaveCompleted.
                            itemOutputOrderDetail.OutputOrderID = itemOutputOrderEditing.OutputOrderID;
                            if (!itemOutputOrderDetail.OutputOrderDetailID.HasValue)
                            {
                                if (itemOutputOrderDetail.Quantity != 0)
                                {
                                    itemOutputOrderDetail.CreatedUser = UserSession.Username;
                                    if (!itemOutputOrderDetail.Add())
                                    {
                                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                                        return false;
                                    }
                                    // The new ID goes to the temp column, and SaveData copies it
                                    // into OutputOrderDetailID after the commit.
                                    r["OutputOrderDetailIDTemp"] = itemOutputOrderDetail.OutputOrderDetailID;
                                    r["CreatedUser"] = UserSession.Username;
                                }
                            }
                            else
                            {
                                if (!itemOutputOrderDetail.Quantity.HasValue || itemOutputOrderDetail.Quantity == 0)
                                {
                                    if (!itemOutputOrderDetail.Delete())
                                    {
                                        ErrorManager.Error("Việc xoá thông tin bị lỗi!");
                                        return false;
                                    }
                                }
                                else
                                {
                                    itemOutputOrderDetail.UpdatedUser = UserSession.Username;
                                    if (!itemOutputOrderDetail.Update())
                                    {
                                        ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A row that cannot be parsed rolls back through the detail entity,
                            // which shares the master's IDB.
                            ErrorManager.Error("Việc lấy thông tin cập nhật bị lỗi!");
                            itemOutputOrderDetail.RollBackTransaction();
                            return false;
                        }
                    }
                }

            }
            #endregion
            return true;
        }
        #endregion

        #region Load Data
        /// <summary>
        /// Asks the SMS_OutputOrder_GetForAdd procedure for the next code for the current store and
        /// date, and puts NewID from its first row into the code box. This happens only for new
        /// orders with a date, and the box is left as it is when no row comes back. Reset, date
        /// validation and the regenerate button call it.
        /// </summary>
        private void CreateNewCode()
        {
            if (!lngOutputOrderID.HasValue && dtmOutputOrderDate.EditValueDate != null)
            {
                DataTable dtbItem = itemOutputOrderEditing.GetDataTable("SMS_OutputOrder_GetForAdd",
                                        new object[] {   "@StoreID", uStore.StoreID
                                                        , "@Date", dtmOutputOrderDate.EditValueDate
                                                    });

                if (dtbItem != null && dtbItem.Rows.Count > 0)
                {
                    DataRow drwItem = dtbItem.Rows[0];
                    txtOutputOrderCode.Text = drwItem["NewID"].ToString();
                }
            }
        }
        /// <summary>
        /// Opens an order by ID, or a blank order when the ID is null. The first call, when the
        /// type lookup has no data source yet, builds the reference data. Later calls fully reset
        /// the form.
        /// </summary>
        public void LoadData(long? outputOrderID)
        {
            if (lookupOutputTypeID.DataSource == null)
                LoadReferenceData();
            else
                ResetAllData();
            // Assigned after the reset, because ResetData sets the field to null.
            lngOutputOrderID = outputOrderID;
            if (lngOutputOrderID.HasValue)
            {
                bolIsPostBack = true;
                itemOutputOrderEditing = new SMS_OutputOrder();
                itemOutputOrderEditing.OutputOrderID = lngOutputOrderID;
                // If the order cannot be read, the ID is cleared so that later saves insert into
                // the already cleared form.
                if (!itemOutputOrderEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu xuất bị lỗi!");
                    // The dialog was cleared above, so it stays on a new order.
                    lngOutputOrderID = null;
                }
                else
                {
                    lookupOutputTypeID.EditValue = itemOutputOrderEditing.OutputTypeID;
                    txtOutputOrderCode.EditValue = itemOutputOrderEditing.OutputOrderCode;
                    dtmOutputOrderDate.EditValue = itemOutputOrderEditing.OutputOrderDate;
                    uOutputOrderUser.EmployeeID = itemOutputOrderEditing.OutputOrderUser;
                    uStore.StoreID = itemOutputOrderEditing.OutputOrderStoreID;
                    uPartner.PartnerID = itemOutputOrderEditing.PartnerID;
                    uReceivedUser.EmployeeID = itemOutputOrderEditing.ReceivedUser;
                    uClassSubject.ClassSubjectIDEditValue = itemOutputOrderEditing.ClassSubjectID;
                    long? lngVehicleID = itemOutputOrderEditing.VehicleID;
                    LoadVehicleOfPartner(lngVehicleID);
                    // These .Value reads require stored totals; a null Nullable throws
                    // InvalidOperationException here.
                    decTotalQuantity = itemOutputOrderEditing.TotalQuantity.Value;
                    lngTotalGoodMoney = itemOutputOrderEditing.TotalGoodMoney.Value;
                    lngTotalTaxMoney = itemOutputOrderEditing.TotalTaxMoney.Value;
                    lngTotalCostMoney = itemOutputOrderEditing.TotalCostMoney.Value;
                    // The after-tax total is rebuilt as payment plus discount, the inverse of
                    // TotalDetail. A payment of 900,000 with a discount of 100,000 shows
                    // 1,000,000.
                    txtTotalAfterTaxMoney.EditValue = itemOutputOrderEditing.TotalPaymentMoney.Value + itemOutputOrderEditing.TotalDiscountMoney.Value;
                    txtTotalDiscountMoney.EditValue = itemOutputOrderEditing.TotalDiscountMoney;
                    txtTotalPaymentMoney.EditValue = itemOutputOrderEditing.TotalPaymentMoney;
                    cbxWorking.Text = itemOutputOrderEditing.Working;
                    txtDeliveryAddress.Text = itemOutputOrderEditing.DeliveryAddress;
                    lookupVehicleID.EditValue = itemOutputOrderEditing.VehicleID;
                    lookupPaymentMethodID.EditValue = itemOutputOrderEditing.PaymentMethodID;
                    lookupSaler.EditValue = itemOutputOrderEditing.Saler;
                    dtmPayExpiredDate.EditValue = itemOutputOrderEditing.PayExpiredDate;
                    txtDescription.Text = itemOutputOrderEditing.Description;
                    chkIsReviewed.Checked = itemOutputOrderEditing.IsReviewed;
                    txtReviewComment.Text = itemOutputOrderEditing.ReviewComment;

                    // Saved orders keep their code, so the regenerate button is hidden. ResetData
                    // shows it again.
                    btnCreateNewCode.Visible = false;
                    LoadDetail();

                    bolIsPostBack = false;
                }
            }
        }

        /// <summary>
        /// Loads the lines of lngOutputOrderID and binds them to the grid. The column setup uses
        /// bolIsRefresh, and the flag is cleared only after ModifyGrid has read it, so later loads
        /// reuse the column layout.
        /// </summary>
        private void LoadDetail()
        {
            SMS_OutputOrderDetail itemOutputOrderDetail = new SMS_OutputOrderDetail();
            dtbData = itemOutputOrderDetail.GetList(lngOutputOrderID);
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                // Soft-deleted lines stay in the table for SaveDetail but are hidden from the view
                // and from TotalDetail's row loop.
                gvData.RowFilter = "IsDeleted <> 1";
                SystemService.SYS_GridColumnService.InitGridColumn(gvData, "SMS_OutputOrderDetail_GetList", bolIsRefresh);
                InitItem();
                ModifyGrid();
                gvData.BestFitColumns();
                bolIsRefresh = false;
            }
        }
        /// <summary>
        /// Soft-deletes the selected lines by setting their quantity to 0 and IsDeleted to 1, and
        /// returns false when nothing is selected. The loop runs from the highest row handle down,
        /// because each deleted row leaves the filtered view and can shift the handles after it.
        /// </summary>
        private bool DeleteDetail()
        {
            int[] intSelectedRow = gvData.GetSelectedRows();
            Array.Sort(intSelectedRow);
            if (intSelectedRow.Length > 0)
            {
                for (int intIndex = intSelectedRow.Length - 1; intIndex >= 0; intIndex--)
                {
                    DataRow drwCurrent = gvData.GetDataRow(intSelectedRow[intIndex]);
                    if (drwCurrent != null)
                    {
                        drwCurrent["Quantity"] = 0;
                        drwCurrent["IsDeleted"] = 1;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// In refresh mode, marks the item service as stale so its item data is fetched again.
        /// </summary>
        private void ModifyGrid()
        {
            if (bolIsRefresh)
            {
                SMSService.SMS_ItemService.HaveNewData = true;
            }
            if (gvData.Columns["ItemID"].ColumnEdit == null || bolIsRefresh)
            {
            }
        }
        /// <summary>
        /// Attaches item lookups to the ItemID and ItemID2 columns, built from the items with stock
        /// in the selected store. Nothing is attached while no store is chosen.
        /// </summary>
        private void InitItem()
        {
            if (uStore.StoreID.HasValue)
            {
                SMS_Item item = new SMS_Item();
                DataTable dtb = item.GetDataTable("SMS_Item_Search_SelectWithInStock", "StoreID", uStore.StoreID);
                if(dtb != null)
                {
                    SMS_ItemService.InitRepositoryLookUpEdit(gvData, "ItemID", "ItemName", dtb);
                    SMS_ItemService.InitRepositoryLookUpEdit(gvData, "ItemID2", "ItemCode", dtb);
                }
            }
        }
        /// <summary>
        /// Rebuilds the totals from the rows in the grid view, so filtered-out deleted lines and
        /// lines with a quantity of 0 or less add nothing. Two lines with good 100,000 and tax
        /// 10,000, and good 50,000 and tax 5,000, with a discount of 15,000, give an after-tax
        /// total of 165,000 and a payment of 150,000.
        /// </summary>
        private void TotalDetail()
        {
            decTotalQuantity = 0;
            lngTotalGoodMoney = 0;
            lngTotalTaxMoney = 0;
            lngTotalMoney = 0;
            lngTotalCostMoney = 0;
            SMS_OutputOrderDetail itemOutputOrderDetail = new SMS_OutputOrderDetail();
            for (int i = 0; i < gvData.RowCount; i++)
            {
                DataRow r = gvData.GetDataRow(i);
                // A row that cannot be parsed shows an error and is left out of the totals. The
                // loop goes on with the next row.
                if (itemOutputOrderDetail.Parse(r))
                {
                    if (itemOutputOrderDetail.Quantity > 0)
                    {
                        decTotalQuantity += (decimal)itemOutputOrderDetail.Quantity;
                        lngTotalGoodMoney += Convert.ToInt64(itemOutputOrderDetail.GoodMoney);
                        lngTotalTaxMoney += (decimal)itemOutputOrderDetail.TaxMoney;
                        // Cost is CostPrice times quantity, converted to Int64 per line before
                        // summing, and needs a non-null CostPrice.
                        lngTotalCostMoney += Convert.ToInt64(Convert.ToDecimal(itemOutputOrderDetail.CostPrice.Value) * (decimal)itemOutputOrderDetail.Quantity);
                    }
                }
                else
                    MessageManager.Error("Dòng dữ liệu bị lỗi!");
            }
            txtTotalAfterTaxMoney.EditValue = lngTotalMoney = lngTotalGoodMoney + lngTotalTaxMoney;
            txtTotalPaymentMoney.EditValue = lngTotalMoney - txtTotalDiscountMoney.EditValueInt64;
        }
        /// <summary>
        /// Returns true when gvData.SearchRow gives a negative result for the item ID or, when the
        /// ID is empty, for the item code. Two empty values return true.
        /// </summary>
        private bool IsValidItem(string itemID, string itemCode)
        {
            if (itemID != "")
            {
                return gvData.SearchRow("ItemID", "IsDeleted", itemID, 0, gvData.FocusedRowHandle) < 0;
            }
            if (itemCode != "")
            {
                return gvData.SearchRow("ItemCode", "IsDeleted", itemCode, 0, gvData.FocusedRowHandle) < 0;
            }
            return true;
        }
        /// <summary>
        /// A line is accepted only when an item is chosen, and a warning is shown otherwise.
        /// </summary>
        private bool IsValidRow(DataRow drw)
        {
            if (drw["ItemID"].ToString() == "")
            {
                MessageManager.Warning("Bạn chưa chọn sản phẩm!");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Prices one line in place. GoodMoney is Quantity times (OutputPrice − Discount),
        /// converted to Int64, so the discount is an amount per unit. TaxMoney is GoodMoney × VAT /
        /// 100, and Money is their sum. A quantity of 3, price 50,000, discount 2,000 and VAT 10
        /// give 144,000, 14,400 and 158,400. It returns false with an error when the row cannot be
        /// parsed.
        /// </summary>
        private bool ProcessRow(DataRow drw)
        {
            SMS_OutputOrderDetail itemOutputOrderDetail = new SMS_OutputOrderDetail();
            if (itemOutputOrderDetail.Parse(drw))
            {
                long lngGoodMoney = 0;
                long lngTaxMoney = 0;
                drw["GoodMoney"] = lngGoodMoney = Convert.ToInt64(((decimal)itemOutputOrderDetail.Quantity * Convert.ToDecimal(itemOutputOrderDetail.OutputPrice.Value - itemOutputOrderDetail.Discount.Value)));
                drw["TaxMoney"] = lngTaxMoney = Convert.ToInt64(lngGoodMoney * itemOutputOrderDetail.VAT / 100);
                drw["Money"] = lngGoodMoney + lngTaxMoney;
                return true;
            }
            else
                MessageManager.Error("Dòng dữ liệu bị lỗi!");
            return false;
        }
        /// <summary>
        /// Opens the shared item picker with multi-select. When the picker is confirmed, each
        /// non-empty ID in its comma-separated list becomes a new line. When it is cancelled,
        /// nothing changes. An item already in the grid gets another line.
        /// </summary>
        public void SelectProduct()
        {
            string strItemIDs = "";
            StockManager.Declaration.frmItemSelect frmSelectProduct = StockManager.Declaration.frmItemSelect.Instance;
            frmSelectProduct.ISMultiSelect = true;
            frmSelectProduct.ShowDialog();
            if (frmSelectProduct.IsOk)
            {
                strItemIDs = frmSelectProduct.ListIDSelected;
            }
            else return;
            if (strItemIDs != "" && strItemIDs != null)
            {
                foreach (string itemID in strItemIDs.Split(',')) 
                {
                    if (itemID != "")
                    {
                        AddItem(itemID);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a new line from the stored item, using the wholesale price, a discount of 0 and a
        /// quantity of 0. ProcessRow runs before the row is added, so the money columns start at 0.
        /// The row stays in the Added state, but SaveDetail skips it until a quantity is entered,
        /// and IsValidEditForm rejects it while the quantity is 0.
        /// </summary>
        private void AddItem(object itemID)
        {
            SMS_Item itemItem = new SMS_Item().Get(Convert.ToInt64(itemID));
            DataRow drwCurrent = dtbData.NewRow();
            drwCurrent["ItemID"] = itemItem.ItemID;
            drwCurrent["ItemID2"] = itemItem.ItemID;
            drwCurrent["ItemCode"] = itemItem.ItemCode;
            drwCurrent["IsReName"] = itemItem.IsReName;
            drwCurrent["ItemName"] = itemItem.ItemName;
            drwCurrent["UnitName"] = new GEN_Unit().Get(itemItem.UnitID).UnitName;
            drwCurrent["CostPrice"] = itemItem.CostPrice;
            drwCurrent["OutputPrice"] = itemItem.WholePrice;
            drwCurrent["Discount"] = 0;
            drwCurrent["Quantity"] = 0;
            drwCurrent["VAT"] = itemItem.ItemVAT;
            drwCurrent["AllowEditPrice"] = itemItem.AllowEditPrice;
            drwCurrent["IsDeleted"] = 0;
            ProcessRow(drwCurrent);
            dtbData.Rows.Add(drwCurrent);
            gvData.BestFitColumns();
        }
        #endregion
        private void LoadVehicleOfPartner(long? vehicleIDCurrent = null)
        {
        }
        #endregion        

        #region Event

        /// <summary>
        /// On the first opening, the reference data is loaded on a worker thread, whose body runs
        /// on the UI thread through Invoke. A new order gets its empty line list bound here,
        /// because LoadData binds lines only for existing orders. Permissions are applied last and
        /// IsOk starts at false.
        /// </summary>
        private void frmOutputOrderDetail_Load(object sender, EventArgs e)
        {
            if (lookupOutputTypeID.DataSource == null)
            {
                new Thread(LoadReferenceData).Start();
                SetToolTip();
            }
            if (!lngOutputOrderID.HasValue)
                LoadDetail();

            CheckPermission();
            bolIsOk = false;
        }
        /// <summary>
        /// Runs on its own thread: it waits 4 seconds and then hides the saved label through
        /// BeginInvoke. The InvalidOperationException that BeginInvoke raises when the form no
        /// longer has a handle is ignored.
        /// </summary>
        private void HideCmdResult()
        {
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
        /// Validates and saves. With "add more" checked, ResetData prepares the next order with the
        /// same store and selectors and briefly shows the saved label. Otherwise the dialog closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveData())
                {
                    bolIsOk = true;
                    lngOutputOrderIDSaved = itemOutputOrderEditing.OutputOrderID;
                    if (chkAddMore.Checked)
                    {
                        ResetData();
                        lblCmdResult.Visible = true;
                        new Thread(HideCmdResult).Start();
                    }
                    else
                        Close();
                }
        }
        /// <summary>
        /// Same save path, but always closes regardless of chkAddMore.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveData())
                {
                    bolIsOk = true;
                    lngOutputOrderIDSaved = itemOutputOrderEditing.OutputOrderID;
                    Close();
                }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// KeyPreview is on, so the form sees these keys first. KeyData must match exactly, so
        /// modified keys such as Shift+F6 are ignored. F6 saves only when the save button is
        /// enabled, and Ctrl+P prints only when the print button is enabled and visible.
        /// </summary>
        private void frmOutputOrderDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1: ShowToolTip();
                    break;
                case Keys.F3: break;
                case Keys.F4: mnuItemDelete_Click(null, null); break;
                case Keys.F5: mnuItemRefresh_Click(null, null); break;
                case Keys.F6: if (btnSave.Enabled)btnSave_Click(sender, null); break;
                case Keys.F8: mnuItemAddItem_Click(null, null); break;
                case Keys.Control | Keys.P:
                    if (btnPrint.Enabled && btnPrint.Visible)
                        btnPrint_Click(sender, null); break;
                // The first Escape moves focus to the cancel button, and a second Escape closes
                // the form.
                case Keys.Escape:
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
            }
        }
        /// <summary>
        /// After confirmation, a full reset, including the store and the people.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xuất mới dữ liệu?") == DialogResult.Yes)
            {
                ResetAllData();
            }
        }
        /// <summary>
        /// The shared instance is cleared on close so that it reopens blank. The selector values
        /// are kept, because ResetData does not reset them.
        /// </summary>
        private void frmOutputOrderDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }
        /// <summary>
        /// Writes the payment total in words through ReadNumber, followed by the currency word.
        /// Nothing is written when the value is null.
        /// </summary>
        private void txtTotalPaymentMoney_EditValueChanged(object sender, EventArgs arg)
        {
            if (txtTotalPaymentMoney.EditValue != null)
            {
                ReadNumber obj = new ReadNumber();
                txtTotalPaymentMoneyText.Text = obj.Convert(txtTotalPaymentMoney.EditValueInt64.ToString(), '.', " ") + " đồng.";
            }
        }
        private void txtTotalDiscountMoney_EditValueChanged(object sender, EventArgs arg)
        {
        }
        /// <summary>
        /// When the user may save, the order is validated and saved first, and printing stops if
        /// either step fails. The report then takes its rows from SMS_OutputOrder_PrintOrder, with
        /// parameters for the amount in words, the user, the master description and the date.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled)
            {
                if (!IsValidEditForm())
                    return;                
                if (!SaveData())
                    return;
                bolIsOk = true;
                // Setting lngOutputOrderID makes later saves update this order instead of
                // inserting it again, and stops CreateNewCode from replacing its code.
                lngOutputOrderIDSaved = lngOutputOrderID = itemOutputOrderEditing.OutputOrderID;
            }
            if (itemOutputOrderEditing.OutputOrderID != null)
            {
                DataTable dtbPrint = itemOutputOrderEditing.GetDataTable("SMS_OutputOrder_PrintOrder", "@OutputOrderID", itemOutputOrderEditing.OutputOrderID);
                if (dtbPrint != null && dtbPrint.Rows.Count > 0)
                {
                    // Master
                    string html = dtbPrint.Rows[0]["DescriptionOfMaster"].ToString();
                    // Big Detail
                    int minimumRow = intMaxLine.HasValue ? (int)intMaxLine : 0;
                    // Pads the print data with empty rows up to intMaxLine. With a limit of 10 and
                    // 4 lines, 6 blank rows are added.
                    while (dtbPrint.Rows.Count < minimumRow)
                        dtbPrint.Rows.Add(dtbPrint.NewRow());
                    // The template suffix from the output type picks the report file, for example
                    // ChiTietYeuCauXuat plus the suffix plus .repx.
                    frmReportView frm = new frmReportView(dtbPrint, "Report/StockManager/ChiTietYeuCauXuat" + strReportTemplate + ".repx", false);
                    frm.SetParameter("pMoneyText", txtTotalPaymentMoneyText.Text);
                    frm.SetParameter("pUser", Global.Variable.LoginFullname);
                    frm.SetParameter("pDescription", html);
                    frm.SetParameter("pDate", "Ngày " + dtmOutputOrderDate.EditValueDate.Value.Day + " tháng " + dtmOutputOrderDate.EditValueDate.Value.Month + " năm " + dtmOutputOrderDate.EditValueDate.Value.Year);
                    frm.Show();
                }
                else
                    ErrorManager.Error("Việc tải thông tin để in bị lỗi!" + itemOutputOrderEditing.ErrorException.Message);
            }
        }
        /// <summary>
        /// Reloads the reference data and the stored lines of lngOutputOrderID, which drops unsaved
        /// grid edits. Users who can save are asked to confirm first.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled)
            {
                if (MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không lưu?") != DialogResult.Yes)
                    return;
            }
            bolIsRefresh = true;
            LoadReferenceData();
            LoadDetail();
        }
        /// <summary>
        /// The item list depends on the store, so a valid store is required before picking items.
        /// The totals are refreshed afterwards.
        /// </summary>
        private void mnuItemAddItem_Click(object sender, EventArgs e)
        {
            if (!uStore.IsValidData()) return;
            SelectProduct();
            TotalDetail();
        }
        /// <summary>
        /// Checks a cell edit before it is stored. An empty item ID or code is invalid, and other
        /// empty cells become 0. A valid item ID or code fills the row from the stored item and
        /// keeps any quantity, discount or VAT already entered. Edits to quantity, price or VAT
        /// columns are written into the row and the line is repriced immediately.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value == null || e.Value.ToString() == "")
            {
                if (gvData.FocusedColumn.FieldName == "ItemID" || gvData.FocusedColumn.FieldName == "ItemCode")
                {
                    e.Valid = false;
                    return;
                }
                else
                    e.Value = 0;
            }
            SMS_Item itemItem = new SMS_Item();
            DataRow drw = gvData.GetDataRow(gvData.FocusedRowHandle);
            if (drw == null) return;
            bool blnIsGetted = false;
            switch (gvData.FocusedColumn.FieldName)
            {
                case "ItemID":
                case "ItemID2":
                    // ItemID and ItemID2 are two lookups over the same item ID, so both look the
                    // item up by ID.
                    if(e.Value.ToString().Trim() != "")
                    {
                        itemItem.ItemID = Convert.ToInt32(e.Value);
                        if (!itemItem.Get())
                        {
                            e.Valid = false;
                            e.ErrorText = "Sản phẩm không tồn tại!";
                            return;
                        }
                        else
                            blnIsGetted = true;
                    }
                    break;
                case "ItemCode":
                    if (e.Value.ToString().Trim() != "")
                    {
                        itemItem.ItemCode = e.Value.ToString();
                        if (!itemItem.GetByCode())
                        {
                            e.Valid = false;
                            e.ErrorText = "Sản phẩm không tồn tại!";
                            return;
                        }
                        else
                            blnIsGetted = true;
                    }
                    break;
            }
            if (blnIsGetted)
            {
                if (itemItem == null)
                {
                    e.ErrorText = "Sản phẩm không tồn tại!";
                    e.Valid = false;
                }
                else
                {
                    GEN_Unit itemUnit = new GEN_Unit();
                    // The unit name shown on the line comes from the item's UnitID2.
                    itemUnit.UnitID = itemItem.UnitID2;
                    itemUnit.Get();
                    drw["ItemID"] = itemItem.ItemID;
                    drw["ItemID2"] = itemItem.ItemID;
                    drw["ItemCode"] = itemItem.ItemCode;
                    drw["IsReName"] = itemItem.IsReName;
                    drw["UnitName"] = itemUnit.UnitName;
                    drw["CostPrice"] = itemItem.CostPrice;
                    // Choosing or changing the item always resets the price to the item's
                    // wholesale price.
                    drw["OutputPrice"] = itemItem.WholePrice;
                    if (drw["Quantity"].ToString() == "") drw["Quantity"] = 0;
                    if (drw["Discount"].ToString() == "") drw["Discount"] = 0;
                    if (drw["VAT"].ToString() == "") drw["VAT"] = itemItem.ItemVAT;
                    drw["AllowEditPrice"] = itemItem.AllowEditPrice;
                    drw["IsDeleted"] = 0;
                }
            }
            else
            {
                string strFieldName = gvData.FocusedColumn.FieldName;
                if (strFieldName.Contains("Quantity") || strFieldName.Contains("OutputPrice") || strFieldName == "VAT")
                {
                    if (e.Value != null && e.Value.ToString().Trim() != "")
                    {
                        // Dots are replaced with commas before the text is stored in the row.
                        e.Value = e.Value.ToString().Replace(".", ",");
                        drw[strFieldName] = e.Value;
                    }
                    else
                        drw[strFieldName] = 0;
                    ProcessRow(drw);
                }
            }
        }

        /// <summary>
        /// When the row is committed, it is repriced through ProcessRow, so a line edited in a
        /// column not repriced above still gets current money values. The result of ProcessRow
        /// decides whether the row is valid.
        /// </summary>
        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow drw = gvData.GetFocusedDataRow();
            if (drw != null)
            {
                if (IsValidRow(drw))
                {
                    e.Valid = ProcessRow(drw);
                }
            }
        }
        /// <summary>
        /// Payment is after-tax minus discount, for example 1,000,000 − 100,000 = 900,000. Setting
        /// it also refreshes the amount in words.
        /// </summary>
        private void txtTotalDiscountMoney_Validated(object sender, EventArgs e)
        {
            txtTotalPaymentMoney.EditValue = txtTotalAfterTaxMoney.EditValueInt64 - txtTotalDiscountMoney.EditValueInt64;
        }
        /// <summary>
        /// Every committed line edit refreshes the header totals.
        /// </summary>
        private void gvData_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            TotalDetail();
        }
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            if (DeleteDetail()) TotalDetail();
        }
        /// <summary>
        /// Delete is offered only when rows are selected and the user holds the edit right.
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            mnuItemDelete.Enabled = (gvData.SelectedRowsCount > 0) && UserSession.HasPermission(PERMISSION_EDIT);
        }
        private void gvData_ShownEditor(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses which counterpart selector applies to the output type: a private output shows
        /// the receiver, a class output shows the class selector, and the partner shows only when
        /// neither applies. Visibility also decides what IsValidEditForm checks and what SaveData
        /// stores. If the type cannot be read, the partner stays visible and the previous report
        /// suffix is kept.
        /// </summary>
        private void lookupOutputTypeID_EditValueChanged(object sender, EventArgs arg)
        {
            uPartner.Visible = true;
            uReceivedUser.Visible = uClassSubject.Visible = false;
            if (lookupOutputTypeID.EditValue != null)
            {
                SMS_OutputType item = new SMS_OutputType();
                item.OutputTypeID = lookupOutputTypeID.EditValueInt32;
                if (item.Get())
                {
                    strReportTemplate = item.ReportTemplate;
                    uPartner.Visible = !item.IsPrivateOutput && !item.IsForClass;
                    uReceivedUser.Visible = item.IsPrivateOutput;
                    uClassSubject.Visible = item.IsForClass;
                }
            }
        }
        /// <summary>
        /// A store change rebuilds the item lookups from that store's in-stock list.
        /// </summary>
        private void uStore_EditValueChanged(object sender, EventArgs arg)
        {
            InitItem();
        }
        private void gcData_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// No cell can be edited until a valid store is chosen. The other-name column opens only
        /// for items marked IsReName. The output price opens when the user holds the price right or
        /// the line's AllowEditPrice is true, and an empty AllowEditPrice counts as not allowed.
        /// </summary>
        private void gvData_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (!uStore.IsValidData())
            {
                e.Cancel = true;
                return;
            }
            string strFieldName = gvData.FocusedColumn.FieldName;
            if (strFieldName == "ItemOtherName")
            {
                DataRow drwCurrent = gvData.GetFocusedDataRow();
                if (drwCurrent != null)
                {
                    if (!Convert.ToBoolean(drwCurrent["IsReName"]))
                        e.Cancel = true;
                }
            }
            else if (strFieldName == "OutputPrice")
            {
                DataRow drwCurrent = gvData.GetFocusedDataRow();
                if (drwCurrent != null)
                {
                    if (!bolAllowEditPrice
                        && (drwCurrent["AllowEditPrice"].ToString() == "" || !Convert.ToBoolean(drwCurrent["AllowEditPrice"]))
                        )
                    {
                        MessageManager.Warning("Bạn không được phép sửa giá xuất!");
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// A new date can change the next code, so the code is regenerated. CreateNewCode does
        /// nothing for saved orders.
        /// </summary>
        private void dtmOutputOrderDate_Validated(object sender, EventArgs e)
        {
            CreateNewCode();
        }

        private void lookupPayExpiredID_EditValueChanged(object sender, EventArgs arg)
        {
        }

        private void lookupPaymentMethodID_EditValueChanged(object sender, EventArgs arg)
        {
        }
        private void uPartner_ContactEditValueChanged(object sender, EventArgs arg)
        {
        }
        private void uPartner_EditValueChanged(object sender, EventArgs arg)
        {
        }
        #endregion

        /// <summary>
        /// Regenerates the code on request, for example after the store or date has changed.
        /// </summary>
        private void btnCreateNewCode_Click(object sender, EventArgs e)
        {
            CreateNewCode();
        }

    }
}
