/*
 * Edits one stock input voucher: a header (store, partner, dates, invoice, totals) and a grid of
 * item lines, each of which can have serial numbers. A null lngInputVoucherID means a new voucher
 * is being entered. LoadData switches the form to a stored voucher, and the input type decides
 * whether lines can come from a returned output voucher or from an input order. Grid events
 * (barcode scans, typed codes, cell edits, Excel import) fill rows through AddItem and ProcessRow,
 * which compute each line's money, and TotalDetail sums the lines into the header fields. Saving
 * runs IsValidEditForm and then SaveData, which creates any new items first and then writes the
 * header, lines and serials under one transaction. The bolIsPostBack, bolIsRefresh and
 * bolProcessRow flags keep event handlers from reacting to changes the form makes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Global;
using Libs;
using Control;
using JalvoZo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SystemObject;
using SystemService;
using SMSObject;
using SMSService;
using StockManager.Declaration;
using StockManager.Voucher.Output;
using StockManager.Item;
using CRMManager.Partner;
using ValneFen.HR.Employee;
using StockManager.Voucher.Input;
using StockManager.Order.Input;
using AccountService;

namespace StockManager.Voucher.Input
{
    public partial class frmInputVoucherDetail : FormBase, IForm
    {
        #region Constant
        /// <summary>
        /// Permission keys checked against UserSession. CheckPermission uses them to set the store
        /// filters, enable saving and enable the quick-add features. gvData_SelectionChanged uses
        /// PERMISSION_EDIT to decide whether rows can be deleted.
        /// </summary>
        public const string PERMISSION_ADD = "SMS_InputVoucher_Add";
        public const string PERMISSION_DELETE = "SMS_InputVoucher_Delete";
        public const string PERMISSION_EDIT = "SMS_InputVoucher_Edit";
        public const string PERMISSION_VIEW = "SMS_InputVoucher_View";
        public const string PERMISSION_REVIEW = "SMS_InputVoucher_Review";
        public const string PERMISSION_ADDNEWITEMQUICK = "SMS_Item_AddNewItemQuick";
        public const string PERMISSION_ADDNEWPARTNERQUICK = "CRM_Partner_AddNewPartnerQuick";
        public const string PERMISSION_ADDNEWEMPLOYEEQUICK = "HRS_Employee_AddNewEmployeeQuick";
        public const string PERMISSION_EDIT_EXTEND = "SMS_InputVoucher_Edit_Extend"; // Được sửa ngày tạo phiếu
        #endregion

        /// <summary>
        /// Raised by SaveData after the transaction commits, with the ID of the voucher just added
        /// or updated.
        /// </summary>
        public delegate void SaveCompletedDelegate(long? inputVoucherID);
        public event SaveCompletedDelegate SaveCompleted;

        /// <summary>
        /// Set true after a successful save, print-save or save-and-close, and reset to false every
        /// time the form loads. Callers read it through IsOk.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Null while a new voucher is being entered. CreateNewCode, CheckPermission and SaveData
        /// treat null as add mode; SaveData then inserts instead of updating.
        /// </summary>
        private long? lngInputVoucherID = null;
        private long? lngOutputVoucherID = null;
        /// <summary>
        /// ID of the last voucher saved from this form. The save, save-and-close and print handlers
        /// set it so a caller can read it after the form closes.
        /// </summary>
        private long? lngInputVoucherIDSaved = null;
        private bool bolCheckInputType = false;
        /// <summary>
        /// Header object that SaveData fills and writes. Its IDB (connection and transaction) is
        /// handed to every detail and serial object so that all of them write inside its
        /// transaction.
        /// </summary>
        private SMS_InputVoucher itemInputVoucherEditing = new SMS_InputVoucher();
        /// <summary>
        /// Data source of the item grid. Deleted lines stay in the table with IsDeleted = 1 and
        /// Quantity 0 and are hidden by the grid filter, so SaveDetail can still remove them from
        /// the database.
        /// </summary>
        private System.Data.DataTable dtbData = null;
        /// <summary>
        /// Starts true so the first LoadReferenceData and LoadDetail rebuild lookups and grid
        /// columns from scratch. LoadDetail clears it after a load. Refresh and quick item add set
        /// it again.
        /// </summary>
        private bool bolIsRefresh = true;
        /// <summary>
        /// Running totals rebuilt by TotalDetail or taken from the stored header by LoadData.
        /// SaveData copies them into the header.
        /// </summary>
        private decimal decTotalQuantity = 0;
        private decimal decTotalGoodMoney = 0;
        private decimal decTotalMoney = 0;
        private decimal decTotalGSTMoney = 0;
        private decimal decTotalPSTMoney = 0;
        private decimal decTotalTaxMoney = 0;
        /// <summary>
        /// Default tax rates. ProcessRow writes them into a line whose VAT, GST or PST is blank.
        /// AddItem uses them when the item's own rate is not positive.
        /// </summary>
        private int intVAT = 0;
        private int intGST = 0;
        private int intPST = 0;
        /// <summary>
        /// Suffix taken from the selected input type. btnPrint_Click inserts it into the report
        /// file name.
        /// </summary>
        private string strReportTemplate = "";
        private System.Data.DataTable dtbSeri = null;
        /// <summary>
        /// Shared serial-number dialog. LoadDetailSeri hands it dtbSeri, so serials entered in the
        /// dialog end up in the table that SaveDetailSeri writes.
        /// </summary>
        private frmInputVoucherDetailSeri frmSeri = frmInputVoucherDetailSeri.Instance;
        /// <summary>
        /// Set when an input order replaces the whole grid. SaveDetail then deletes every stored
        /// line before writing the grid again. SaveData and ResetData clear it.
        /// </summary>
        private bool bolHaveEmptyDetail = false;
        /// <summary>
        /// True while LoadData fills controls from a stored voucher. During that time the store,
        /// output voucher and input order change handlers return early, so they neither reload
        /// lines nor generate a new code.
        /// </summary>
        private bool bolIsPostBack = false;
        /// <summary>
        /// Re-entry guard for gvData_CellValueChanging. That handler deletes rows, adds rows and
        /// writes cells, and each of these can raise the same event again.
        /// </summary>
        private bool bolProcessRow = false;

        #region Constructor
        public frmInputVoucherDetail()
        {
            InitializeComponent();
        }

        private static frmInputVoucherDetail _instance = null;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }
        #endregion

        #region Public (methods)
        public long? InputVoucherID
        {
            get { return lngInputVoucherID; }
            set { lngInputVoucherID = value; }
        }

        public long? OutputVoucherID
        {
            get { return lngOutputVoucherID; }
            set { lngOutputVoucherID = value; }
        }

        public long? InputVoucherIDSaved
        {
            get { return lngInputVoucherIDSaved; }
            set { lngInputVoucherIDSaved = value; }
        }

        /// <summary>
        /// Lazily creates a single shared form that Run and callers reuse. FormClosing calls
        /// ResetData, so the next showing starts blank.
        /// </summary>
        public static frmInputVoucherDetail Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new frmInputVoucherDetail();
                return _instance;
            }
        }

        /// <summary>
        /// Hands the shared instance to FormManager, passing isShowDialog through to decide how it
        /// is shown.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Private (methods)
        /// <summary>
        /// Applies the user's permissions to the controls. It depends on lngInputVoucherID and on
        /// chkIsReviewed, so it must run after the voucher is loaded; frmInputVoucherDetail_Load
        /// calls it after LoadDetail.
        /// </summary>
        private void CheckPermission()
        {
            uStore.OfficeFilter = UserSession.GetOfficeFilter(PERMISSION_VIEW);
            uStore.StoreFilter = UserSession.GetStoreFilter(PERMISSION_VIEW);
            gbxReview.Enabled = UserSession.HasPermission(PERMISSION_REVIEW);
            // Adding needs the add permission. Editing needs the edit permission and, once the
            // voucher is reviewed, the review permission as well. Example: a reviewed voucher and
            // a user with edit but no review permission gives (true && (false || false)), so
            // saving is disabled.
            if (lngInputVoucherID == null)
                btnSave.Enabled = mnuItemSave.Enabled = btnSaveAndClose.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            else
                btnSave.Enabled = mnuItemSave.Enabled = btnSaveAndClose.Enabled = UserSession.HasPermission(PERMISSION_EDIT)
                    && (!chkIsReviewed.Checked || gbxReview.Enabled); // Nếu đã duyệt thì chỉ được sửa khi có quyền duyệt
            // && binds tighter than ||, so this reads as (edit and quick-add) or (add and
            // quick-add).
            mnuItemAddNewItem.Enabled = btnAddNewItem.Enabled = UserSession.HasPermission(PERMISSION_EDIT) && UserSession.HasPermission(PERMISSION_ADDNEWITEMQUICK)
                || UserSession.HasPermission(PERMISSION_ADD) && UserSession.HasPermission(PERMISSION_ADDNEWITEMQUICK);
            uPartner.IsAddNewPartner = (UserSession.HasPermission(PERMISSION_EDIT) || UserSession.HasPermission(PERMISSION_ADD)) && UserSession.HasPermission(PERMISSION_ADDNEWPARTNERQUICK);
            uDeliverUser.IsAddNewEmployee = (UserSession.HasPermission(PERMISSION_EDIT) || UserSession.HasPermission(PERMISSION_ADD)) && UserSession.HasPermission(PERMISSION_ADDNEWEMPLOYEEQUICK);
            // The top new-item row, where barcodes and codes are typed or scanned, is shown only
            // when saving is allowed.
            gvData.OptionsView.NewItemRowPosition = btnSave.Enabled ? NewItemRowPosition.Top : NewItemRowPosition.None;
            // The input date and voucher code are otherwise filled in by the form. Changing them
            // by hand needs both the edit and the extended edit permission.
            dtmInputDate.Enabled = txtInputVoucherCode.Enabled = UserSession.HasPermission(PERMISSION_EDIT) && UserSession.HasPermission(PERMISSION_EDIT_EXTEND);
        }

        /// <summary>
        /// Returns the form to a blank new voucher. Clearing lngInputVoucherID and creating a fresh
        /// header object makes the next SaveData insert instead of update. The form's own save
        /// handler, reset button and FormClosing all call it.
        /// </summary>
        public void ResetData()
        {
            lngInputVoucherID = null;
            itemInputVoucherEditing = new SMS_InputVoucher();
            // Runs after lngInputVoucherID is cleared, because CreateNewCode only generates a code
            // when no voucher is loaded.
            CreateNewCode();
            dtmInputDate.EditValue = dtmMakeVoucherDate.EditValue = SYS_SettingService.CurrentDateTime;
            chkIsRealInput.Checked = true;
            txtInvoiceNo.Text = null;
            dtmInvoiceDate.EditValue = null;
            txtDescription.Text = "";
            txtWorking.Text = "";
            lookupVehicleID.EditValue = null;
            txtTotalAfterTaxMoney.EditValue = 0;
            txtTotalDiscountMoney.EditValue = 0;
            txtTotalPaymentMoney.EditValue = 0;
            txtTotalPaymentMoneyText.Text = "";
            decTotalQuantity = 0;
            decTotalGoodMoney = 0;
            decTotalTaxMoney = 0;
            decTotalGSTMoney = 0;
            decTotalPSTMoney = 0;
            decTotalMoney = 0;
            if (dtbData != null) dtbData.Clear();
            if (dtbSeri != null) dtbSeri.Clear();
            if (uOutputVoucher.OutputVoucherID.HasValue)
            {
                uOutputVoucher.Reset();
            }
            if (uPartner.PartnerID.HasValue) uPartner.Reset();
            if (uDeliverUser.EmployeeID.HasValue) uDeliverUser.Reset();
            bolCheckInputType = false;
            // Releases temporary barcodes this user reserved through ProcessItemGroupCode for
            // lines that were never saved.
            DeleteBarcodeTemp();
            // LoadData may have disabled these pickers for a stored voucher. A new voucher must be
            // able to choose a source again.
            uOutputVoucher.Enabled = uInputOrder.Enabled = true;
            if (uInputOrder.InputOrderID.HasValue) uInputOrder.InputOrderID = null;
            chkIsCanceled.Checked = false;
            txtCancelReason.Text = "";
            chkIsReviewed.Checked = false;
            txtReviewComment.Text = "";
            bolHaveEmptyDetail = false;
        }

        /// <summary>
        /// Xóa mã vạch tạm cũ
        /// </summary>
        private void DeleteBarcodeTemp(string barcode = null)
        {
            // Removes temporary barcode reservations. With no argument it deletes every
            // reservation created by the current user. With a barcode it deletes only that one,
            // which DeleteDetail uses when a line that has no item yet is removed.
            SMS_BarcodeTemp itemBT = new SMS_BarcodeTemp();
            if (barcode == null)
            {
                itemBT.CreatedUser = UserSession.Username; // Nguời tạo
                itemBT.DeleteAll();
            }
            else
                itemBT.Delete(barcode);
        }

        /// <summary>
        /// Fills lookup lists, the store, partner and employee pickers, and the default input user,
        /// date and code. frmInputVoucherDetail_Load starts it on a worker thread, so it re-invokes
        /// itself on the UI thread before touching any control.
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                // On refresh, the pickers reload their data and the two services are flagged as
                // having new data, so the InitLookUpEdit calls below fetch again instead of
                // reusing cached lists.
                if (this.bolIsRefresh)
                {
                    uStore.RefrehData();
                    uPartner.RefrehData();
                    uDeliverUser.RefrehData();
                    uInputUser.RefrehData();
                    // Init data again
                    SMS_InputTypeService.HaveNewData = true;
                    ACC_AccountService.HaveNewData = true;
                }
                else
                {
                    uStore.InitData();
                    uPartner.InitData();
                    uDeliverUser.InitData();
                    uInputUser.InitData();
                }
                SMS_InputTypeService.InitLookUpEdit(lookupInputTypeID);
                ACC_AccountService.InitLookUpEdit(lookupFromAccountID);
                ACC_AccountService.InitLookUpEdit(lookupToAccountID);

                // Defaults for a new voucher: the logged-in employee as input user, the current
                // server time for both dates, and a code for the selected store.
                uInputUser.EmployeeID = Global.Variable.LoginEmployeeID;
                dtmInputDate.EditValue = dtmMakeVoucherDate.EditValue = SYS_SettingService.CurrentDateTime;
                CreateNewCode();
            }
        }

        /// <summary>
        /// Checks the header and the lines in a fixed order. It stops at the first failure, warns,
        /// and where possible focuses the offending control. Partner, deliverer and output voucher
        /// are checked only while visible, because the input type hides the ones that do not apply.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (lookupInputTypeID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn hình thức nhập!");
                lookupInputTypeID.Focus();
                return false;
            }
            if (txtInputVoucherCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải nhập số phiếu!");
                txtInputVoucherCode.Focus();
                return false;
            }
            if (uInputUser.EmployeeID == null)
            {
                MessageManager.Warning("Bạn phải chọn người nhập!");
                uInputUser.Focus();
                return false;
            }
            if (dtmInputDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngày nhập!");
                dtmInputDate.Focus();
                return false;
            }
            if (uPartner.Visible)
                if (!uPartner.IsValidData()) return false;
            if (uDeliverUser.Visible)
                if (!uDeliverUser.IsValidData()) return false;
            if (!uStore.IsValidData()) return false;
            if (uOutputVoucher.Visible)
                if (!uOutputVoucher.IsValidData()) return false;
            // DefaultView respects the filter set on the table itself. A grid holding only
            // soft-deleted rows can still pass this check, but those rows are skipped by the
            // quantity loop below.
            if (dtbData == null || dtbData.DefaultView.Count == 0)
            {
                MessageManager.Warning("Phiếu chưa có vật tư, vui lòng thêm vật tư vào lưới!");
                gcData.Focus();
                return false;
            }
            // Every line not marked deleted needs a quantity. A blank cell or the text "0" fails,
            // and the message names that line's item code.
            foreach (DataRow drw in dtbData.Rows)
            {
                if (drw["IsDeleted"].ToString() == "0")
                {
                    if (drw["Quantity"].ToString() == "" || drw["Quantity"].ToString() == "0")
                    {
                        MessageManager.Warning("Bạn phải nhập số lượng cho mã vật tư " + drw["ItemCode"].ToString());
                        return false;
                    }
                }
            }
            // kiểm tra khóa sổ
            if (SYS_MonthLock.IsLock(dtmInputDate.EditValueDate, uStore.OfficeID, SYS_MonthLock.STOCKDATA))
            {
                // Reached when the month of the input date is locked for the selected store's
                // office under stock data. Saving is refused even though every earlier check
                // passed.
                MessageManager.Warning("Dữ liệu của tháng này đã bị khóa!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the voucher. New items are created first. Then the header, lines and serials are
        /// written with one shared IDB, and CommitTransaction is reached only if all three succeed.
        /// Returns false after showing an error on any failure.
        /// </summary>
        private bool SaveData()
        {
            // Runs before BeginTransaction. Lines that carry only a generated barcode get their
            // ItemID here, so SaveDetail will not skip them.
            if (!AddOrEditItem()) return false;
            SMS_InputVoucherDetail itemDetail = new SMS_InputVoucherDetail();
            // Starts the transaction on the header's IDB. SaveDetail and SaveDetailSeri give the
            // same IDB to every line and serial object.
            itemInputVoucherEditing.BeginTransaction();
            itemDetail.IDB = itemInputVoucherEditing.IDB;
            itemInputVoucherEditing.InputTypeID = lookupInputTypeID.EditValueInt32;
            itemInputVoucherEditing.InputVoucherCode = txtInputVoucherCode.TextTrim;
            itemInputVoucherEditing.InputUser = Convert.ToInt32(uInputUser.EmployeeID);
            itemInputVoucherEditing.InputDate = dtmInputDate.EditValueDateTime;
            itemInputVoucherEditing.InputStoreID = uStore.StoreID;
            itemInputVoucherEditing.InvoiceDate = dtmInvoiceDate.EditValueDate;
            itemInputVoucherEditing.InvoiceNo = txtInvoiceNo.TextTrim;
            itemInputVoucherEditing.TotalQuantity = decTotalQuantity;
            itemInputVoucherEditing.TotalGoodMoney = decTotalGoodMoney;
            itemInputVoucherEditing.TotalTaxMoney = decTotalTaxMoney;
            itemInputVoucherEditing.TotalGSTMoney = decTotalGSTMoney;
            itemInputVoucherEditing.TotalPSTMoney = decTotalPSTMoney;
            itemInputVoucherEditing.PayExpiredDate = uPayExpiredDate.EditValueDate;
            itemInputVoucherEditing.TotalDiscountMoney = txtTotalDiscountMoney.EditValueInt64;
            itemInputVoucherEditing.TotalPaymentMoney = txtTotalPaymentMoney.EditValueInt64;
            itemInputVoucherEditing.PayExpiredDate = uPayExpiredDate.EditValueDateTime;
            itemInputVoucherEditing.IsRealInput = chkIsRealInput.Checked;
            itemInputVoucherEditing.IsTestQuanlity = chkIsTestQuanlity.Checked;
            itemInputVoucherEditing.IsCanceled = chkIsCanceled.Checked;
            // A cancelled voucher keeps its reason and is forced to IsRealInput = false. An active
            // voucher has its reason blanked even if text is still in the hidden box.
            if (!chkIsCanceled.Checked)
                itemInputVoucherEditing.CancelReason = "";
            else
            {
                itemInputVoucherEditing.CancelReason = txtCancelReason.TextTrim;
                itemInputVoucherEditing.IsRealInput = false;
            }

            itemInputVoucherEditing.Working = txtWorking.TextTrim;
            itemInputVoucherEditing.VehicleID = lookupVehicleID.EditValueInt32;
            itemInputVoucherEditing.MakeVoucherDate = dtmMakeVoucherDate.EditValueDateTime;
            itemInputVoucherEditing.PlanInputDate = dtmPlanInputDate.EditValueDate;
            itemInputVoucherEditing.FromAccountID = lookupFromAccountID.EditValueInt32;
            itemInputVoucherEditing.ToAccountID = lookupToAccountID.EditValueInt32;
            itemInputVoucherEditing.Description = txtDescription.TextTrim;
            // The pickers hidden by the input type store 0 instead of whatever they last held.
            // LoadData relies on that 0 to re-enable the output voucher and input order pickers.
            if (uOutputVoucher.Visible)
                itemInputVoucherEditing.OutputVoucherID = uOutputVoucher.OutputVoucherID;
            else
                itemInputVoucherEditing.OutputVoucherID = 0;
            if (uInputOrder.Visible)
                itemInputVoucherEditing.InputOrderID = uInputOrder.InputOrderID;
            else
                itemInputVoucherEditing.InputOrderID = 0;
            if (uPartner.Visible)
                itemInputVoucherEditing.PartnerID = uPartner.PartnerID;
            else
                itemInputVoucherEditing.PartnerID = 0;
            if (uDeliverUser.Visible)
                itemInputVoucherEditing.DeliverUser = Convert.ToInt32(uDeliverUser.EmployeeID);
            else
                itemInputVoucherEditing.DeliverUser = 0;
            // Review fields are written only by users who may review. Each such save stamps the
            // current time and the user as the reviewer, whether or not the review box changed.
            if (gbxReview.Enabled)
            {
                itemInputVoucherEditing.ReviewDate = SYS_SettingService.CurrentDateTime;
                itemInputVoucherEditing.ReviewUser = UserSession.Username;
                itemInputVoucherEditing.IsReviewed = chkIsReviewed.Checked;
                itemInputVoucherEditing.ReviewComment = txtReviewComment.Text;
            }

            string msg;
            // A null ID means add mode. The header then gets CreatedUser and is inserted;
            // otherwise it gets UpdatedUser and is updated. Both branches log the action.
            if (!lngInputVoucherID.HasValue)
            {
                itemInputVoucherEditing.CreatedUser = UserSession.Username;
                if (!itemInputVoucherEditing.Add())
                {
                    // The error message text is scanned for key-violation wording. A PRIMARY KEY
                    // or UNIQUE KEY violation is reported as a duplicate voucher code; any other
                    // failure gets a generic message.
                    if (itemInputVoucherEditing.ErrorException.Message.Contains("PRIMARY KEY") || itemInputVoucherEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else
                    if (itemInputVoucherEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else
                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                    return false;
                }
                msg = "Số phiếu:" + itemInputVoucherEditing.InputVoucherCode;
                new SYS_ActionLog().WriteActionLog("Thêm phiếu nhập", msg, ActionLogType.ADD, 1, MachineIdentify.MachineIDClient);
            }
            else
            {
                itemInputVoucherEditing.UpdatedUser = UserSession.Username;
                if (!itemInputVoucherEditing.Update())
                {
                    if (itemInputVoucherEditing.ErrorException.Message.Contains("PRIMARY KEY") || itemInputVoucherEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else
                    if (itemInputVoucherEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else
                        ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                    return false;
                }
                msg = "Số phiếu: " + itemInputVoucherEditing.InputVoucherCode;
                new SYS_ActionLog().WriteActionLog("Sửa phiếu nhập của", msg, 1, 1, UserSession.Username + ":" + MachineIdentify.MachineIDClient);
            }

            // Lines and serials are written with the header's IDB, so their inserts and updates
            // join the transaction started above.
            if (!SaveDetail(itemInputVoucherEditing.IDB))
                return false;
            if (!SaveDetailSeri(itemInputVoucherEditing.IDB))
                return false;
            itemInputVoucherEditing.CommitTransaction();
            // update detail new for AllowAddMore after save
            foreach (DataRow drw in dtbData.Rows)
            {
                // Copies the IDs assigned by SaveDetail into InputVoucherDetailID. The rows keep
                // their Added or Modified state, so on the next save (when the form stays open)
                // Parse sees an ID and the lines are updated instead of inserted twice.
                drw["InputVoucherDetailID"] = drw["InputVoucherDetailIDTemp"];
            }
            bolHaveEmptyDetail = false;
            if (SaveCompleted != null) SaveCompleted(itemInputVoucherEditing.InputVoucherID);
            return true;
        }

        /// <summary>
        /// Add new item first for delete item like item not exist
        /// </summary>
        /// <returns></returns>
        private bool AddOrEditItem()
        {
            // Creates an SMS_Item for each changed grid line that has no ItemID, a quantity other
            // than blank or "0", and is not deleted. Such lines come from ProcessItemGroupCode,
            // which supplies the barcode and group. Returns false at the first failed insert.
            if (dtbData == null) return true;
            SMS_Item item;
            SMS_ItemVendor itemVendor;
            foreach (DataRow drw in dtbData.Rows)
            {
                if (drw.RowState == DataRowState.Added || drw.RowState == DataRowState.Modified)
                {
                    if (drw["ItemID"].ToString() == "" && drw["Quantity"].ToString() != ""
                        && drw["Quantity"].ToString() != "0" && drw["IsDeleted"].ToString() == "0")
                    {
                        // add new
                        item = new SMS_Item();
                        item.ItemName = drw["ItemName"].ToString();
                        item.ItemNameEn = Filter.FilterVietkey(item.ItemName);
                        item.Barcode = drw["Barcode"].ToString();
                        // The item code is the last six characters of the barcode. Example: a
                        // 13-character barcode ending in 123456 gives ItemCode "123456". The
                        // barcode must therefore be at least six characters long, or Substring
                        // throws.
                        item.ItemCode = item.Barcode.Substring(item.Barcode.Length - 6); ;
                        item.ItemGroupID = Convert.ToInt32(drw["ItemGroupID"]);
                        item.CostPrice = item.InputPrice = Convert.ToDecimal(drw["InputPrice"]);
                        item.WholePrice = Convert.ToDecimal(drw["WholePrice"]);
                        item.RetailPrice = Convert.ToDecimal(drw["RetailPrice"]);
                        item.MinInStock = Convert.ToInt32(drw["MinInStock"]);
                        item.MaxInStock = Convert.ToInt32(drw["MaxInStock"]);
                        item.IsActived = true;
                        if (!item.Add())
                        {
                            ErrorManager.Error("Tạo thêm mặc hàng bị lỗi ở mã vạch: " + item.Barcode);
                            return false;
                        }
                        // Writes the new ID back into the row so SaveDetail includes this line and
                        // later saves treat the item as existing.
                        drw["ItemID"] = item.ItemID;
                        // When the line carried a vendor code, it is stored as the new item's code
                        // for the currently selected partner.
                        if (drw["ItemVendorCode"].ToString() != "")
                        {
                            itemVendor = new SMS_ItemVendor();
                            itemVendor.ItemID = item.ItemID;
                            itemVendor.PartnerID = uPartner.PartnerID;
                            itemVendor.ItemVendorCode = drw["ItemVendorCode"].ToString();
                            if (!itemVendor.Add())
                            {
                                ErrorManager.Error("Việc tạo thêm mã nhà cung cấp bị lỗi ở mã vạch: " + item.Barcode);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the grid lines through the shared transaction.
        /// </summary>
        private bool SaveDetail(IData objIDB)
        {
            // When an input order replaced the grid, all stored lines of this voucher are deleted
            // first, so lines from a previous source do not survive next to the order's lines.
            if (bolHaveEmptyDetail)
                // Xóa hết, trách trường hợp xóa hàng
                if (!itemInputVoucherEditing.DeleteDetail())
                {
                    ErrorManager.Error("Việc xóa chi tiết phiếu bị lỗi!");
                    return false;
                }
            if (dtbData != null)
            {
                SMS_InputVoucherDetail itemDetail;
                foreach (DataRow drw in dtbData.Rows)
                {
                    if (drw.RowState == DataRowState.Added || drw.RowState == DataRowState.Modified)
                    {
                        // Lines still without an item are left out. That covers rows whose
                        // generated item was not created and import rows whose code did not match.
                        if (drw["ItemID"].ToString() == "") continue;
                        itemDetail = new SMS_InputVoucherDetail();
                        itemDetail.IDB = objIDB;
                        if (itemDetail.Parse(drw))
                        {
                            itemDetail.InputVoucherID = itemInputVoucherEditing.InputVoucherID;
                            // A line with no detail ID is new. It is inserted unless its quantity
                            // is 0, so a line added and then deleted before saving is never
                            // written. A null quantity still passes this test.
                            if (!itemDetail.InputVoucherDetailID.HasValue)
                            {
                                if (itemDetail.Quantity != 0 || itemDetail.Quantity == null)
                                {
                                    if (!itemDetail.Add())
                                    {
                                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                                        return false;
                                    }
                                    drw["InputVoucherDetailIDTemp"] = itemDetail.InputVoucherDetailID; // trường hợp lưu trên lưới Reset gcData nên mất mặt hàng đang chọn
                                    drw["CreatedUser"] = UserSession.Username;
                                }
                            }
                            else
                            {
                                // A stored line whose quantity is 0 or null is deleted from the
                                // database. DeleteDetail sets Quantity to 0, so grid deletions end
                                // up here. Any other stored line is updated.
                                if (itemDetail.Quantity == 0 || itemDetail.Quantity == null)
                                {
                                    if (!itemDetail.Delete())
                                    {
                                        ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                                        return false;
                                    }
                                }
                                else
                                {
                                    itemDetail.UpdatedUser = UserSession.Username;
                                    if (!itemDetail.Update())
                                    {
                                        ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            ErrorManager.Error("Việc tải dữ liệu bị lỗi");
                            // Parse failure means the row's columns do not fit the detail object.
                            // The transaction is rolled back through the detail's IDB before
                            // returning.
                            itemDetail.RollBackTransaction();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Asks the database for the next voucher code of the selected store. It does so only for a
        /// new voucher with a store chosen, and only the first row's NewID is used. With no result,
        /// the code box keeps its current text.
        /// </summary>
        private void CreateNewCode()
        {
            if (lngInputVoucherID == null && uStore.StoreID != null)
            {
                DataTable dtb = itemInputVoucherEditing.GetDataTable(
                    "SMS_InputVoucher_GetForAdd"
                    , "@StoreID", uStore.StoreID
                    );
                if (dtb != null && dtb.Rows.Count > 0)
                {
                    DataRow drw = dtb.Rows[0];
                    txtInputVoucherCode.Text = drw["NewID"].ToString();
                }
            }
        }

        /// <summary>
        /// Loads a stored voucher into the form, first loading reference data if the lookups are
        /// still empty. A null ID only switches the form to add mode and leaves the controls as
        /// they are.
        /// </summary>
        public void LoadData(long? inputVoucherID)
        {
            if (lookupInputTypeID.DataSource == null)
                LoadReferenceData();
            // Remembers the current voucher so a failed Get can restore it and leave the form
            // showing what it showed before.
            long? lngPrevInputVoucherID = lngInputVoucherID;
            SMS_InputVoucher itemPrevInputVoucher = itemInputVoucherEditing;
            lngInputVoucherID = inputVoucherID;
            if (lngInputVoucherID != null)
            {
                bolIsPostBack = true;
                itemInputVoucherEditing = new SMS_InputVoucher();
                itemInputVoucherEditing.InputVoucherID = lngInputVoucherID;
                if (!itemInputVoucherEditing.Get())
                {
                    ErrorManager.Error("Việc tải thông tin bị lỗi!");
                    lngInputVoucherID = lngPrevInputVoucherID;
                    itemInputVoucherEditing = itemPrevInputVoucher;
                    bolIsPostBack = false;
                }
                else
                {
                    uOutputVoucher.OutputVoucherID = itemInputVoucherEditing.OutputVoucherID;
                    // The picker is enabled only when the stored OutputVoucherID is 0, which
                    // SaveData writes when the picker was hidden. A voucher that already points at
                    // an output voucher keeps its source fixed. The input order picker follows the
                    // same rule.
                    uOutputVoucher.Enabled = itemInputVoucherEditing.OutputVoucherID == 0 && itemInputVoucherEditing.OutputVoucherID != null;
                    uInputOrder.InputOrderID = itemInputVoucherEditing.InputOrderID;
                    uInputOrder.Enabled = itemInputVoucherEditing.InputOrderID == 0 && itemInputVoucherEditing.InputOrderID != null;
                    lookupInputTypeID.EditValue = itemInputVoucherEditing.InputTypeID;
                    txtInputVoucherCode.EditValue = itemInputVoucherEditing.InputVoucherCode;
                    dtmInputDate.EditValue = itemInputVoucherEditing.InputDate;
                    uInputUser.EmployeeID = itemInputVoucherEditing.InputUser;
                    uStore.StoreID = itemInputVoucherEditing.InputStoreID;
                    uPartner.PartnerID = itemInputVoucherEditing.PartnerID;
                    chkIsRealInput.Checked = itemInputVoucherEditing.IsRealInput;
                    txtInvoiceNo.Text = itemInputVoucherEditing.InvoiceNo;
                    dtmInvoiceDate.EditValue = itemInputVoucherEditing.InvoiceDate;
                    // These casts and the .Value reads below require the stored totals to be
                    // non-null.
                    decTotalQuantity = (decimal)itemInputVoucherEditing.TotalQuantity;
                    decTotalGoodMoney = (decimal)itemInputVoucherEditing.TotalGoodMoney;
                    decTotalTaxMoney = (decimal)itemInputVoucherEditing.TotalTaxMoney;
                    decTotalMoney = decTotalGoodMoney + decTotalTaxMoney;
                    // Rebuilds the pre-discount total from the stored payment and discount.
                    // Example: payment 475,000 and discount 20,000 show 495,000 after tax.
                    txtTotalAfterTaxMoney.EditValue = itemInputVoucherEditing.TotalPaymentMoney.Value + itemInputVoucherEditing.TotalDiscountMoney.Value;
                    txtTotalDiscountMoney.EditValue = itemInputVoucherEditing.TotalDiscountMoney;
                    txtTotalPaymentMoney.EditValue = itemInputVoucherEditing.TotalPaymentMoney;
                    uPayExpiredDate.EditValue = itemInputVoucherEditing.PayExpiredDate;
                    dtmPlanInputDate.EditValue = itemInputVoucherEditing.PlanInputDate;
                    txtWorking.Text = itemInputVoucherEditing.Working;
                    lookupVehicleID.EditValue = itemInputVoucherEditing.VehicleID;
                    dtmMakeVoucherDate.EditValue = itemInputVoucherEditing.MakeVoucherDate;
                    lookupFromAccountID.EditValue = itemInputVoucherEditing.FromAccountID;
                    lookupToAccountID.EditValue = itemInputVoucherEditing.ToAccountID;
                    txtDescription.Text = itemInputVoucherEditing.Description;
                    chkIsRealInput.Checked = itemInputVoucherEditing.IsRealInput;
                    chkIsTestQuanlity.Checked = itemInputVoucherEditing.IsTestQuanlity;
                    chkIsCanceled.Checked = itemInputVoucherEditing.IsCanceled;
                    txtCancelReason.Text = itemInputVoucherEditing.CancelReason;
                    chkIsReviewed.Checked = itemInputVoucherEditing.IsReviewed;
                    txtReviewComment.Text = itemInputVoucherEditing.ReviewComment;
                    // Lines and serials are loaded while bolIsPostBack is still true, so the
                    // change handlers fired by the fields above have stayed inactive.
                    LoadDetail();
                    LoadDetailSeri();
                    bolIsPostBack = false;
                }
            }
        }

        /// <summary>
        /// load dtbData by condition
        /// </summary>
        private void LoadDetail()
        {
            // A new voucher with an output voucher chosen takes its lines from that voucher's
            // returnable lines. The partner is taken from the first line, and ProcessRow
            // recomputes each line's taxes before totalling.
            if (uOutputVoucher.OutputVoucherID != null && lngInputVoucherID == null)
            {
                SMS_OutputVoucherDetail itemOutputDetail = new SMS_OutputVoucherDetail();
                dtbData = itemOutputDetail.GetListReturnOutput(uOutputVoucher.OutputVoucherID);
                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;
                    if (dtbData.Rows.Count > 0)
                    {
                        // Only presets the partner; the picker stays editable.
                        uPartner.PartnerID = Convert.ToInt32(dtbData.Rows[0]["PartnerID"]); // ko khóa vì trường hợp hàng dư
                        foreach (DataRow drw in dtbData.Rows) // load lại thông tin thuế
                        {
                            ProcessRow(drw);
                        }
                    }
                }
                TotalDetail();
            }
            else
            {
                // Otherwise the stored lines of lngInputVoucherID are loaded, including lines
                // marked deleted.
                SMS_InputVoucherDetail itemDetail = new SMS_InputVoucherDetail();
                dtbData = itemDetail.GetList(lngInputVoucherID);
            }
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                // Hides soft-deleted lines. They stay in dtbData so SaveDetail can still remove
                // them.
                gvData.RowFilter = "IsDeleted <> 1";
                // Grid columns are laid out from the saved layout for this list. bolIsRefresh
                // forces a rebuild, which LoadDetail then turns off.
                SYS_GridColumnService.InitGridColumn(gvData, "SMS_InputVoucherDetail_GetList", bolIsRefresh);
                ModifyGrid();
                bolIsRefresh = false;
            }
        }

        /// <summary>
        /// Attaches item lookup editors to the ItemID column and to ItemID2, which displays the
        /// item code. This happens when none is attached yet or on refresh, which also flags the
        /// item service to reload. It then restores the normal column layout.
        /// </summary>
        private void ModifyGrid()
        {
            if (bolIsRefresh)
            {
                SMS_ItemService.HaveNewData = true;
            }
            if (gvData.Columns["ItemID"].ColumnEdit == null || bolIsRefresh)
            {
                SMS_ItemService.InitRepositoryLookUpEdit(gvData, "ItemID");
                SMS_ItemService.InitRepositoryLookUpEdit(gvData, "ItemID2", "ItemCode");
                SwapColumnForImportExcel(false);
            }
        }

        /// <summary>
        /// Recomputes the header totals from the lines the grid currently shows, so filtered-out
        /// deleted lines are not counted. Lines with null or 0 quantity add nothing.
        /// </summary>
        private void TotalDetail()
        {
            decTotalQuantity = 0;
            decTotalGoodMoney = 0;
            decTotalTaxMoney = decTotalPSTMoney = decTotalGSTMoney = 0;
            decTotalMoney = 0;
            SMS_InputVoucherDetail itemDetail = new SMS_InputVoucherDetail();
            DataRow drw;
            for (int i = 0; i < gvData.RowCount; i++)
            {
                drw = gvData.GetDataRow(i);
                if (itemDetail.Parse(drw))
                {
                    if (itemDetail.Quantity != null && itemDetail.Quantity != 0)
                    {
                        this.decTotalQuantity += (decimal)itemDetail.Quantity;
                        this.decTotalGoodMoney += (decimal)itemDetail.GoodMoney;
                        this.decTotalGSTMoney += (decimal)itemDetail.GSTMoney;
                        this.decTotalPSTMoney += (decimal)itemDetail.PSTMoney;
                        this.decTotalTaxMoney += (decimal)itemDetail.TaxMoney;
                        this.decTotalMoney += (decimal)itemDetail.Money;
                    }
                }
                else
                    MessageManager.Error("Row data is error!");
            }
            txtTotalAfterTaxMoney.EditValue = decTotalMoney;
            // Payment is the after-tax total minus the discount box. Example: lines totalling
            // 495,000 with a 20,000 discount give 475,000.
            txtTotalPaymentMoney.EditValue = decTotalMoney - Convert.ToDecimal(txtTotalDiscountMoney.EditValueDouble);
        }

        private bool IsValidItem(string itemID, string itemCode)
        {
            if (itemID != "")
            {
                // check kiem tra trung mac hang
                return gvData.SearchRow("ItemID", "IsDeleted", itemID, (object)0, gvData.FocusedRowHandle) < 0;
            }
            return true;
        }

        private bool IsValidRow(DataRow drw)
        {
            return true;
        }

        /// <summary>
        /// Fills blank cells with defaults and then derives the line's money from quantity, price,
        /// discount and the three tax rates. Returns false, after a message, when the row cannot be
        /// parsed.
        /// </summary>
        private bool ProcessRow(DataRow drw)
        {
            // Defaults are written before Parse so the arithmetic below never meets blank values:
            // price, discount and quantity become 0, and the tax rates take the form's default
            // rates.
            if (drw["InputPrice"].ToString() == "") drw["InputPrice"] = 0;
            if (drw["Discount"].ToString() == "") drw["Discount"] = 0;
            if (drw["Quantity"].ToString() == "") drw["Quantity"] = 0;
            if (drw["VAT"].ToString() == "") drw["VAT"] = intVAT;
            if (drw["GST"].ToString() == "") drw["GST"] = intGST;
            if (drw["PST"].ToString() == "") drw["PST"] = intPST;
            if (drw["IsDeleted"].ToString() == "") drw["IsDeleted"] = 0;
            SMS_InputVoucherDetail itemDetail = new SMS_InputVoucherDetail();
            if (itemDetail.Parse(drw))
            {
                // Discount is an amount per unit taken off the price. Example: quantity 10, price
                // 50,000, discount 5,000 and VAT 10 give GoodMoney 450,000, VATMoney 45,000,
                // TaxMoney 45,000 (GST and PST 0) and Money 495,000.
                decimal decInputPriceAfterDis = (decimal)itemDetail.InputPrice - (decimal)itemDetail.Discount;
                decimal decGoodMoney = 0;
                decimal decVATMoney = 0, decGSTMoney = 0, decPSTMoney = 0;
                drw["GoodMoney"] = decGoodMoney = (decimal)itemDetail.Quantity * decInputPriceAfterDis;
                drw["VATMoney"] = decVATMoney = decGoodMoney * (decimal)itemDetail.VAT / 100;
                drw["GSTMoney"] = decGSTMoney = decGoodMoney * (decimal)itemDetail.GST / 100;
                drw["PSTMoney"] = decPSTMoney = decGoodMoney * (decimal)itemDetail.PST / 100;
                drw["TaxMoney"] = decVATMoney + decGSTMoney + decPSTMoney;
                drw["Money"] = decGoodMoney + decVATMoney + decGSTMoney + decPSTMoney;
                return true;
            }
            MessageManager.Error("Dòng dữ liệu bị lỗi!");
            return false;
        }

        /// <summary>
        /// Soft-deletes the selected lines. Setting IsDeleted hides them through the grid filter,
        /// and setting Quantity to 0 makes SaveDetail delete stored lines, skip unsaved ones, and
        /// makes TrimDetailSeri drop their serials. Returns false when nothing is selected.
        /// </summary>
        private bool DeleteDetail()
        {
            int[] rows = gvData.GetSelectedRows();
            Array.Sort(rows);
            if (rows.Length > 0)
            {
                // Handles are visited from the highest down. Hiding a row under the filter can
                // shift the handles after it, but never the lower handles still to be visited.
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    DataRow drw = gvData.GetDataRow(rows[i]);
                    if (drw != null)
                    {
                        drw["IsDeleted"] = 1;
                        drw["Quantity"] = 0;
                        // A line with no item holds a reserved temporary barcode, which is
                        // released as well.
                        if (drw["ItemID"].ToString() == "")
                            DeleteBarcodeTemp(drw["Barcode"].ToString());
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the multi-select item picker and adds one line per chosen ID. Example:
        /// ListIDSelected "12,15," calls AddItem("12") and AddItem("15") and skips the empty piece.
        /// Cancelling the picker adds nothing.
        /// </summary>
        public void SelectProduct()
        {
            string strID = "";
            frmItemSelect frmI = frmItemSelect.Instance;
            frmI.ISMultiSelect = true;
            frmI.ShowDialog();
            if (frmI.IsOk)
                strID = frmI.ListIDSelected;
            else
                return;
            if (strID != "" && strID != null)
            {
                string[] arrID = strID.Split(',');
                foreach (string arrID1 in arrID)
                {
                    if (arrID1 != "")
                    {
                        AddItem(arrID1);
                    }
                }
            }
        }
        #endregion

        #region Common (methods)
        /// <summary>
        /// Hàm xử lý khi nhập 1 barcode vào lưới
        /// </summary>
        /// <param name="key">mã</param>
        /// <returns></returns>
        public bool ProcessBarcode(string key)
        {
            // Looks an item up by a scanned keyword and appends a line for the first match. Each
            // successful scan adds a new line, even for an item already in the grid. Returns false
            // when nothing matches.
            lblMessage.Text = "";
            DataTable dtb = new DataTable();
            SMS_Item itemSearch = new SMS_Item();
            dtb = itemSearch.GetDataTable("SMS_Item_Search_RetailOutput", "@ItemKeyword", key);
            if (dtb != null && dtb.Rows.Count > 0)
            {
                long? intItemID = Convert.ToInt64(dtb.Rows[0]["ItemID"]);
                AddItem(intItemID);
                ShowItemImage(intItemID);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks an item up by the vendor's own code for the selected partner. When found, the row
        /// the code was typed into is removed and replaced by a complete line from AddItem. When
        /// not found, the row stays and the message label says so.
        /// </summary>
        public bool ProcessItemVendorCode(string key, int rowHandle)
        {
            lblMessage.Text = "";
            DataTable dtb = new DataTable();
            SMS_Item itemSearch = new SMS_Item();
            dtb = itemSearch.GetDataTable("SMS_Item_Search_OfVendor"
                , "@ItemVendorCode", key
                , "@PartnerID", uPartner.PartnerID);
            if (dtb != null && dtb.Rows.Count > 0)
            {
                gvData.DeleteRow(rowHandle);
                long? intItemID = Convert.ToInt64(dtb.Rows[0]["ItemID"]);
                AddItem(intItemID);
                ShowItemImage(intItemID);
                return true;
            }
            else
            {
                lblMessage.Text = "Item vendor code is invalid!";
                return false;
            }
        }

        /// <summary>
        /// Turns a typed item group code into a new barcode on the focused row for an item that
        /// does not exist yet. The barcode is reserved in SMS_BarcodeTemp under the current user,
        /// and AddOrEditItem creates the item when the voucher is saved.
        /// </summary>
        public bool ProcessItemGroupCode(string key)
        {
            lblMessage.Text = "";
            SMS_ItemGroup itemSearch = new SMS_ItemGroup();
            DataTable dtb = itemSearch.GetForAddNewItem(null, key);
            DataRow drw = gvData.GetFocusedDataRow();
            if (drw == null) return false;
            if (dtb != null && dtb.Rows.Count > 0)
            {
                SMS_Item item = new SMS_Item();
                // The new barcode is built from the group's NewBarcode value. The reservation is
                // what DeleteBarcodeTemp later removes if the line is dropped or the form is
                // reset.
                string strBarcode = item.CreateBarcode(dtb.Rows[0]["NewBarcode"].ToString());
                SMS_BarcodeTemp itemBarcodeTemp = new SMS_BarcodeTemp();
                itemBarcodeTemp.Barcode = strBarcode;
                itemBarcodeTemp.ItemGroupID = Convert.ToInt32(dtb.Rows[0]["ItemGroupID"]);
                itemBarcodeTemp.CreatedUser = UserSession.Username;
                if (!itemBarcodeTemp.Add())
                {
                    ErrorManager.Error("Create new barcode is error!");
                    return false;
                }
                drw["Barcode"] = strBarcode;
                drw["ItemGroupName"] = dtb.Rows[0]["ItemGroupName"];
                drw["ItemGroupID"] = dtb.Rows[0]["ItemGroupID"];
                return true;
            }
            // An unknown group code clears any barcode and group left on the row, so no stale
            // reservation is attached to it.
            drw["Barcode"] = DBNull.Value;
            drw["ItemGroupName"] = DBNull.Value;
            drw["ItemGroupID"] = DBNull.Value;
            lblMessage.Text = "Minor code is invalid!";
            return false;
        }

        /// <summary>
        /// Appends a complete line for an item. Item data, unit name, vendor code and group are
        /// copied in, quantity and discount start at 0, and ProcessRow computes the money before
        /// the row is added, so the grid never shows it half-filled.
        /// </summary>
        private void AddItem(object itemID)
        {
            SMS_Item item = new SMS_Item();
            item = item.Get(Convert.ToInt64(itemID));
            DataRow drw = dtbData.NewRow();
            drw["ItemID"] = item.ItemID;
            drw["ItemID2"] = item.ItemID;
            drw["ItemCode"] = item.ItemCode;
            drw["Barcode"] = item.Barcode;
            drw["ItemName"] = item.ItemName;
            drw["UnitName"] = new GeneralObject.GEN_Unit().Get(item.UnitID).UnitName;
            drw["MinInStock"] = item.MinInStock;
            drw["MaxInStock"] = item.MaxInStock;
            drw["RetailPrice"] = item.RetailPrice;
            drw["WholePrice"] = item.WholePrice;
            drw["InputPrice"] = item.InputPrice;
            drw["Discount"] = 0;
            drw["Quantity"] = 0;
            // The item's own rate wins when positive; otherwise the form default applies. Example:
            // an item with ItemVAT 0 gets intVAT.
            drw["VAT"] = item.ItemVAT > 0 && item.ItemVAT != null ? item.ItemVAT : intVAT;
            drw["GST"] = item.ItemGST > 0 && item.ItemGST != null ? item.ItemGST : intGST;
            drw["PST"] = item.ItemPST > 0 && item.ItemPST != null ? item.ItemPST : intPST;
            drw["IsDeleted"] = 0;
            // The vendor code depends on the currently selected partner, so the partner should be
            // chosen before items are added.
            DataTable dtb = item.GetDataTable("SMS_Item_GetMoreInfo"
                , "@ItemID", item.ItemID
                , "@PartnerID", uPartner.PartnerID);
            if (dtb != null && dtb.Rows.Count > 0)
            {
                drw["ItemVendorCode"] = dtb.Rows[0]["ItemVendorCode"];
                drw["ItemGroupCode"] = dtb.Rows[0]["ItemGroupCode"];
                drw["ItemGroupName"] = dtb.Rows[0]["ItemGroupName"];
                drw["ItemGroupID"] = dtb.Rows[0]["ItemGroupID"];
            }
            ProcessRow(drw);
            dtbData.Rows.Add(drw);
        }

        /// <summary>
        /// Puts focus on the grid's new-item row so the next scan goes straight into it.
        /// SetFocusForScanItemVendorCode does the same for vendor codes.
        /// </summary>
        private void SetFocusForScanBarcode()
        {
            gvData.Focus();
            gvData.FocusedRowHandle = GridControl.NewItemRowHandle;
            gvData.SelectRow(GridControl.NewItemRowHandle);
        }

        private void SetFocusForScanItemVendorCode()
        {
            gvData.Focus();
            gvData.FocusedRowHandle = GridControl.NewItemRowHandle;
            gvData.SelectRow(GridControl.NewItemRowHandle);
        }

        private void ShowItemImage(long? itemID)
        {
        }

        /// <summary>
        /// Switches between two column layouts. With isImport true, the plain ItemCode and ItemName
        /// columns are shown and the ItemID and ItemID2 lookup columns are hidden, which is what
        /// Excel import and export need. With false the layout is reversed. Returns false, after a
        /// warning, when the grid has no ItemCode column.
        /// </summary>
        private bool SwapColumnForImportExcel(bool isImport = true)
        {
            if (gvData.Columns["ItemName"] != null)
            {
                gvData.Columns["ItemName"].Visible = isImport;
                gvData.Columns["ItemName"].VisibleIndex = isImport ? 0 : -1; ;
            }
            if (gvData.Columns["ItemCode"] != null)
            {
                gvData.Columns["ItemCode"].Visible = isImport;
                gvData.Columns["ItemCode"].VisibleIndex = isImport ? 0 : -1; ;
            }
            else
            {
                MessageManager.Warning("Không tồn tại cột mã hàng (ItemCode) trên lưới dữ liệu!");
                return false;
            }
            if (gvData.Columns["ItemID"] != null)
            {
                gvData.Columns["ItemID"].Visible = !isImport;
                gvData.Columns["ItemID"].VisibleIndex = !isImport ? 0 : -1; ;
            }
            if (gvData.Columns["ItemID2"] != null)
            {
                gvData.Columns["ItemID2"].Visible = !isImport;
                gvData.Columns["ItemID2"].VisibleIndex = !isImport ? 0 : -1; ;
            }
            return true;
        }

        // Mã hàng (ItemCode), Tên hàng (ItemName), ĐVT (UnitName)
        private void ImportFromExcel_ItemCode()
        {
            // Import needs the ItemCode column. When it is missing, nothing is imported.
            if (!SwapColumnForImportExcel(true)) return;
            // Only when the import returns a count above 0 are the imported rows resolved against
            // the item list.
            if (gvData.ImportFromExcel("Mã hàng", ",Tên hàng,ĐVT,") > 0)
            {
                SMS_Item itemSearch = new SMS_Item();
                DataTable dtbi = itemSearch.GetDataTable("SMS_Item_QuickSearch");
                if (dtbi == null)
                {
                    ErrorManager.Error("Việc tải dữ liệu hàng hóa bị lỗi!");
                    SwapColumnForImportExcel(false);
                    return;
                }
                foreach (DataRow drw in dtbData.Rows) // kiểm tra hợp lệ
                {
                    if (drw.RowState == DataRowState.Modified || drw.RowState == DataRowState.Added)
                    {
                        string itemCode = drw["ItemCode"].ToString().Trim();
                        if (itemCode.Length > 0)
                        {
                            // Single quotes are doubled for the DataTable.Select filter. Example:
                            // code O'B becomes ItemCode='O''B'.
                            DataRow[] rowf = dtbi.Select("ItemCode='" + itemCode.Replace("'", "''") + "'");
                            if (rowf.Length > 0)
                            {
                                drw["ItemID"] = rowf[0]["ItemID"];
                                drw["ItemID2"] = rowf[0]["ItemID"];
                                drw["ItemCode"] = rowf[0]["ItemCode"];
                                drw["Barcode"] = rowf[0]["Barcode"];
                                drw["ItemName"] = rowf[0]["ItemName"];
                                drw["UnitName"] = rowf[0]["UnitName"];
                                drw["RetailPrice"] = rowf[0]["RetailPrice"];
                                drw["WholePrice"] = rowf[0]["WholePrice"];
                                // VAT from the sheet is kept; only a blank VAT cell takes the
                                // item's own rate.
                                if (drw["VAT"].ToString() == "")
                                    drw["VAT"] = rowf[0]["ItemVAT"];
                                if (drw["Discount"].ToString() == "")
                                    drw["Discount"] = 0;
                                ProcessRow(drw);
                            }
                            else
                            {
                                // Unmatched rows stay in the grid without an ItemID, with the
                                // reason in Description. RowCellStyle highlights them.
                                drw["Description"] = "Không tồn tại mã hàng: " + drw["ItemCode"];
                                drw["IsDeleted"] = 0;
                                drw["IsEdit"] = 0;
                            }
                        }
                        else
                        {
                            drw["Description"] = "Chưa nhập mã hàng cho dòng: " + drw["ItemName"];
                            drw["IsDeleted"] = 0;
                            drw["IsEdit"] = 0;
                        }
                    }
                }
                TotalDetail();
            }
            // The normal lookup layout is restored whether or not anything was imported.
            SwapColumnForImportExcel(false);
        }

        private void ImportFromExcel()
        {
        }
        #endregion

        #region Form Event (handle method)
        /// <summary>
        /// On the first load only (lookups still empty), reference data loads on a background
        /// thread while lines and serials load here. Permissions are applied on every load, and
        /// IsOk is reset so a caller sees true only after a new save.
        /// </summary>
        private void frmInputVoucherDetail_Load(object sender, EventArgs e)
        {
            if (lookupInputTypeID.DataSource == null)
            {
                // LoadReferenceData marshals itself back to the UI thread through Invoke, so
                // starting it on a worker thread is allowed.
                new Thread(new ThreadStart(LoadReferenceData)).Start();
                SetToolTip();
                LoadDetail();
                LoadDetailSeri();
            }
            CheckPermission();
            bolIsOk = false;
        }

        /// <summary>
        /// Runs on a worker thread: after four seconds it hides the saved label on the UI thread.
        /// InvalidOperationException is swallowed, for example when the form's handle no longer
        /// exists after it closed.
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
        /// Saves after validation. With continuous add checked, the form is cleared for the next
        /// voucher and the saved label is shown briefly; otherwise the form closes.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveData())
                {
                    bolIsOk = true;
                    lngInputVoucherIDSaved = itemInputVoucherEditing.InputVoucherID;

                    if (chkAddMore.Checked)
                    {
                        ResetData();
                        lblCmdResult.Visible = true;
                        new Thread(new ThreadStart(HideCmdResult)).Start();
                    }
                    else
                        Close();
                }
        }

        /// <summary>
        /// Same as saving but always closes, ignoring the continuous add option.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveData())
                {
                    bolIsOk = true;
                    lngInputVoucherIDSaved = itemInputVoucherEditing.InputVoucherID;
                    Close();
                }
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before the focused control.
        /// </summary>
        private void frmInputVoucherDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P prints through the same handler as the print button, which may save first.
            if (ModifierKeys == Keys.Control && e.KeyCode == Keys.P)
            {
                btnPrint_Click(sender, null);
                return;
            }

            switch (e.KeyData)
            {
                case Keys.F1: //Show Tooltip border
                    ShowToolTip();
                    break;
                case Keys.F2:
                    break;
                case Keys.F3:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    // F6 saves only when the save button is enabled, so the keyboard cannot get
                    // around CheckPermission.
                    if (btnSave.Enabled)
                        btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.Escape: //Focus vào control Đóng
                    // Escape needs two presses: the first moves focus to the close button, the
                    // second closes.
                    if (btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;
            }
        }

        private void btnReset_Click(object sender, System.EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn làm trống dữ liệu để nhập lại?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        /// <summary>
        /// Clears the shared instance so the next time the form is shown it starts as a blank new
        /// voucher.
        /// </summary>
        private void frmInputVoucherDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }

        /// <summary>
        /// Writes the payment total in words, using '.' as the separator passed to ReadNumber, and
        /// appends " đồng.". Nothing is written when the value is null.
        /// </summary>
        private void txtTotalPaymentMoney_EditValueChanged(object sender, EventArgs arg)
        {
            if (txtTotalPaymentMoney.EditValue != null)
            {
                ReadNumber myNumber = new ReadNumber();
                txtTotalPaymentMoneyText.Text = myNumber.Convert(txtTotalPaymentMoney.EditValueInt64.ToString(), '.', " ") + " đồng.";
            }
        }

        /// <summary>
        /// Prints the voucher detail report. When saving is allowed, it validates and saves first
        /// so the report matches the database; a failed check or save stops printing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled)
            {
                if (!IsValidEditForm()) return;
                if (!SaveData()) return;
                bolIsOk = true;
                // lngInputVoucherID is also set, so the form switches to edit mode and a later
                // save updates this voucher instead of inserting another.
                lngInputVoucherIDSaved = lngInputVoucherID = itemInputVoucherEditing.InputVoucherID;
            }
            // Lay du lieu va in
            if (itemInputVoucherEditing.InputVoucherID != null)
            {
                DataTable dtb = itemInputVoucherEditing.GetDataTable("SMS_InputVoucher_PrintVoucher", "@InputVoucherID", itemInputVoucherEditing.InputVoucherID);
                if (dtb != null && dtb.Rows.Count > 0)
                {
                    // The report file depends on the input type. Example: a template suffix "A"
                    // loads Report/StockManager/ChiTietPhieuNhapA.repx.
                    SystemManager.Report.frmReportView frm = new SystemManager.Report.frmReportView(dtb, @"Report/StockManager/ChiTietPhieuNhap" + strReportTemplate + ".repx", false);
                    frm.SetParameter("pMoneyText", txtTotalPaymentMoneyText.Text);
                    frm.SetParameter("pUser", Global.Variable.LoginFullname);
                    frm.SetParameter("pStoreName", uStore.StoreName.ToUpper());
                    // The date is spelled out in words. Example: an input date of the 5th of March
                    // of a year Y gives "Ngày 5 tháng 3 năm Y".
                    frm.SetParameter("pDate", "Ngày " + dtmInputDate.EditValueDate.Value.Day + " tháng "
                        + dtmInputDate.EditValueDate.Value.Month + " năm " + dtmInputDate.EditValueDate.Value.Year);
                    // The reference line names the invoice number and adds the invoice date only
                    // when one was entered.
                    frm.SetParameter("pInNo", "Theo chứng từ số: " + txtInvoiceNo.Text
                        + (dtmInvoiceDate.EditValueDate.HasValue
                        ? " ngày " + dtmInvoiceDate.EditValueDate.Value.Day + " tháng "
                        + dtmInvoiceDate.EditValueDate.Value.Month + " năm "
                        + dtmInvoiceDate.EditValueDate.Value.Year
                        : ""));
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Reloads reference data, lines and serials from the database. Any unsaved edits are
        /// discarded, after confirmation when saving is allowed.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // nap lai lenh tu csdl
            if (btnSave.Enabled)
            {
                if (!(MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không cần lưu?") == DialogResult.Yes)) return;
            }
            // Forces LoadReferenceData and LoadDetail to rebuild lookups and columns instead of
            // reusing cached ones.
            bolIsRefresh = true;
            LoadReferenceData();
            LoadDetail();
            LoadDetailSeri();
            // Releases this user's reserved temporary barcodes, since the reloaded grid no longer
            // holds the lines that used them.
            DeleteBarcodeTemp(null);
        }

        /// <summary>
        /// Recomputes payment after the discount box is left. Example: 495,000 after tax with a
        /// 20,000 discount gives 475,000.
        /// </summary>
        private void txtTotalDiscountMoney_Validated(object sender, EventArgs e)
        {
            txtTotalPaymentMoney.EditValue = txtTotalAfterTaxMoney.EditValueInt64 - txtTotalDiscountMoney.EditValueInt64;
        }

        /// <summary>
        /// Choosing an output voucher loads its returnable lines. LoadDetail only takes that path
        /// for a new voucher; for a stored voucher it reloads the stored lines.
        /// </summary>
        private void uOutputVoucher_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack) return;
            if (uOutputVoucher.OutputVoucherID != null)
            {
                LoadDetail();
            }
        }

        /// <summary>
        /// Shows the source pickers that fit the chosen input type and records its report template.
        /// </summary>
        private void lookupInputTypeID_EditValueChanged(object sender, EventArgs arg) // Kiểm tra nhập hàng trả lại
        {
            // The partner picker is shown for every input type, so IsValidEditForm always
            // validates it.
            uPartner.Visible = true;
            if (lookupInputTypeID.EditValue != null)
            {
                SMS_InputType itemInputType = new SMS_InputType();
                itemInputType.InputTypeID = lookupInputTypeID.EditValueInt32;
                if (itemInputType.Get())
                {
                    uOutputVoucher.Visible = itemInputType.IsReturnInput;
                    // The order picker is shown only for order-based types that are not returns,
                    // so at most one of the two source pickers is visible.
                    uInputOrder.Visible = itemInputType.IsFollowOrder && !itemInputType.IsReturnInput;
                    strReportTemplate = itemInputType.ReportTemplate;
                }
            }
        }
        #endregion

        #region Grid (Event for module only)
        /// <summary>
        /// Recomputes totals only when DeleteDetail actually marked rows.
        /// </summary>
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            if (DeleteDetail()) TotalDetail();
        }

        private void mnuItemAdd_Click(object sender, EventArgs e)
        {
            SelectProduct();
            TotalDetail(); // xu ly sau khi them hang trong
        }

        /// <summary>
        /// Creates an item through the quick item form and adds it as a line. Setting bolIsRefresh
        /// makes ModifyGrid rebuild the item lookups so the new item can be found in them.
        /// </summary>
        private void btnAddNewItem_Click(object sender, EventArgs e)
        {
            StockManager.Item.frmItemSimple frm = StockManager.Item.frmItemSimple.Instance;
            frm.ShowDialog();
            if (frm.IsOk)
            {
                bolIsRefresh = true;
                ModifyGrid();
                this.AddItem(frm.ItemIDSaved);
                TotalDetail();
            }
        }

        /// <summary>
        /// Validates a cell as it is committed. Item columns must not be empty and must resolve to
        /// an existing item, whose data then fills the row. Quantity, price and VAT cells are
        /// written to the row at once and the line is recomputed.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            string currentField = gvData.FocusedColumn.FieldName;

            // An empty Quantity or InputPrice becomes 0 instead of being rejected.
            if (e.Value == null || e.Value.ToString() == "")
            {
                if (currentField == "ItemID" || currentField == "ItemID2" || currentField == "ItemCode")
                {
                    //we reject empty or null value
                    e.Valid = false;
                    return; //we stop to continue checking
                }
                if (currentField == "Quantity" || currentField == "InputPrice")
                    e.Value = 0;
            }
            SMS_Item itemSearch = new SMS_Item();
            DataRow drw = gvData.GetDataRow(gvData.FocusedRowHandle);
            if (drw == null) return;
            // Set when an item was found by ID or code. Only then is the row filled from the item
            // below.
            bool bolIsError = false;
            switch (currentField)
            {
                case "ItemID":
                case "ItemID2":
                    if (e.Value.ToString().Trim() != "")
                    {
                        itemSearch.ItemID = Convert.ToInt32(e.Value);
                        if (!itemSearch.Get())
                        {
                            e.Valid = false;
                            e.ErrorText = "Sản phẩm không tồn tại!";
                            return;
                        }
                        bolIsError = true;
                    }
                    break;
                case "ItemCode":
                    if (e.Value.ToString().Trim() != "")
                    {
                        itemSearch.ItemCode = e.Value.ToString();
                        if (!itemSearch.GetByCode())
                        {
                            e.Valid = false;
                            e.ErrorText = "Sản phẩm không tồn tại!";
                            return;
                        }
                        bolIsError = true;
                    }
                    break;
            }

            if (bolIsError)
            {
                // Mặc hàng
                if (itemSearch == null)
                {
                    e.ErrorText = "Sản phẩm không tồn tại!";
                    e.Valid = false;
                    return;
                }
                else
                {
                    GeneralObject.GEN_Unit itemUnit = new GeneralObject.GEN_Unit();
                    itemUnit.UnitID = itemSearch.UnitID;
                    itemUnit.Get();
                    drw["ItemID"] = itemSearch.ItemID;
                    drw["ItemID2"] = itemSearch.ItemID;
                    drw["ItemCode"] = itemSearch.ItemCode;
                    drw["Barcode"] = itemSearch.Barcode;
                    drw["ItemName"] = itemSearch.ItemName;
                    drw["UnitName"] = new GeneralObject.GEN_Unit().Get(itemSearch.UnitID).UnitName;
                    drw["MinInStock"] = itemSearch.MinInStock;
                    drw["MaxInStock"] = itemSearch.MaxInStock;
                    drw["RetailPrice"] = itemSearch.RetailPrice;
                    drw["WholePrice"] = itemSearch.WholePrice;
                    drw["InputPrice"] = itemSearch.InputPrice;
                    if (drw["Discount"].ToString() == "") drw["Discount"] = 0;
                    // Discount, VAT and quantity keep values already on the row; only blanks are
                    // filled.
                    if (drw["VAT"].ToString() == "") drw["VAT"] = itemSearch.ItemVAT;
                    if (drw["Quantity"].ToString() == "") drw["Quantity"] = 0;
                    drw["IsDeleted"] = 0;
                }
            }
            else
            {
                // Mấy cột tính thuế
                if (currentField.Contains("Quantity") || currentField.Contains("InputPrice") || currentField == "VAT")
                {
                    // Matches any field whose name contains Quantity or InputPrice, plus VAT.
                    if (e.Value != null && e.Value.ToString().Trim() != "")
                    {
                        // Dots in the typed value are changed to commas before it is stored.
                        // Example: "1.5" is written as "1,5".
                        e.Value = e.Value.ToString().Replace(".", ",");
                        // The value goes into the row before the editor commits it, so ProcessRow
                        // below already computes with the new number.
                        drw[currentField] = e.Value;
                    }
                    else
                        drw[currentField] = 0;
                    ProcessRow(drw);
                }
            }
        }

        /// <summary>
        /// A row is accepted only when ProcessRow can parse and compute it. Otherwise the grid
        /// keeps the row in edit.
        /// </summary>
        private void gvData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DataRow drw = gvData.GetFocusedDataRow();
            if (drw != null)
            {
                if (IsValidRow(drw))
                    e.Valid = ProcessRow(drw);
                else
                    e.Valid = false;
            }
        }

        /// <summary>
        /// The delete menu item follows the selection, but only while the grid is editable and the
        /// user has edit permission.
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (gvData.OptionsBehavior.Editable)
                mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_EDIT);
        }

        /// <summary>
        /// Reacts to codes typed into the new-item row while they are still being entered, once
        /// they are long enough. A full barcode, a vendor code or a group code each fill the line
        /// automatically.
        /// </summary>
        private void gvData_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!this.bolProcessRow)
            {
                this.bolProcessRow = true;
                if (e.Column.FieldName == "Barcode")
                {
                    // At 13 characters or more, the barcode is treated as complete. The row being
                    // typed is dropped and ProcessBarcode appends a full line instead.
                    if (e.Value != null && e.Value.ToString().Length >= 13)
                    {
                        gvData.DeleteRow(e.RowHandle);
                        if (ProcessBarcode(e.Value.ToString()))
                        {
                            TotalDetail();
                            SetFocusForScanBarcode();
                        }
                    }
                }
                else if (e.Column.FieldName == "ItemVendorCode")
                {
                    // Vendor codes are looked up from three characters on, so a match can replace
                    // the row before typing ends.
                    if (e.Value != null && e.Value.ToString().Length >= 3)
                    {
                        if (ProcessItemVendorCode(e.Value.ToString(), e.RowHandle))
                        {
                            TotalDetail();
                            SetFocusForScanItemVendorCode();
                        }
                    }
                }
                else if (e.Column.FieldName == "ItemGroupCode")
                {
                    // Group codes are looked up from six characters on and fill the barcode and
                    // group of the focused row.
                    if (e.Value != null && e.Value.ToString().Length >= 6)
                    {
                        ProcessItemGroupCode(e.Value.ToString());
                    }
                }
                this.bolProcessRow = false;
            }
        }

        private void gvData_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Totals follow every committed row edit, including edits that did not change an amount.
        /// </summary>
        private void gvData_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            TotalDetail(); // khong nên xóa
        }

        /// <summary>
        /// Opens the serial dialog for the clicked line. The serial column still opens in read-only
        /// mode, with the dialog set to match; other columns do nothing when the grid is not
        /// editable.
        /// </summary>
        private void gvData_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (!gvData.OptionsBehavior.Editable && e.Column.FieldName != "SeriText")
                return;

            DataRow drw = gvData.GetDataRow(e.RowHandle);
            if (drw != null)
            {
                if (e.Column.FieldName == "SeriText")
                {
                    frmSeri.Editable = gvData.OptionsBehavior.Editable;
                    frmSeri.MasterRow = drw;
                    frmSeri.ShowDialog();
                    // The cell shows the list text the dialog returns once it closes.
                    drw["SeriText"] = frmSeri.GetListSeri();
                }
                return;
            }
        }

        private void gvData_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction; // do not show message exception
        }

        /// <summary>
        /// Lines without an ItemID are highlighted: generated barcodes awaiting item creation and
        /// import rows whose code did not match.
        /// </summary>
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(e.RowHandle);
            if (drw != null && drw["ItemID"].ToString() == "")
                e.Appearance.BackColor2 = System.Drawing.Color.OrangeRed;
        }
        #endregion

        /// <summary>
        /// Exports with the plain code and name columns visible instead of the lookup columns, then
        /// restores the normal layout.
        /// </summary>
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            SwapColumnForImportExcel(true);
            gvData.QuickExportToExcel();
            SwapColumnForImportExcel(false);
        }

        private void mnuItemImportExcel_Click(object sender, EventArgs e)
        {
            ImportFromExcel_ItemCode();
        }

        /// <summary>
        /// Replaces the grid with the chosen input order's lines and takes deliverer, store,
        /// partner, vehicle and reason from the first line. bolHaveEmptyDetail makes the next save
        /// delete the voucher's stored lines before writing these.
        /// </summary>
        private void uInputOrder_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack) return;
            if (uInputOrder.InputOrderID != null)
            {
                SMS_InputOrderDetail itemDetail = new SMS_InputOrderDetail();
                this.dtbData = itemDetail.GetDataTable(
                    "SMS_InputOrderDetail_InputVoucherDetail"
                    , "@InputOrderID", uInputOrder.InputOrderID
                    );
                bolHaveEmptyDetail = true;
                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;
                    if (dtbData.Rows.Count > 0)
                    {
                        // Every value read from the first row must be non-null, or Convert throws.
                        uDeliverUser.EmployeeID = Convert.ToInt64(dtbData.Rows[0]["DeliverUser"]);
                        // Changing the store here also fires uStore_EditValueChanged, which
                        // creates a new code for that store when the voucher is new.
                        uStore.StoreID = Convert.ToInt32(dtbData.Rows[0]["InputOrderStoreID"]); // ko khóa vì trường hợp hàng dư
                        uPartner.PartnerID = Convert.ToInt32(dtbData.Rows[0]["PartnerID"]); // ko khóa vì trường hợp hàng dư
                        lookupVehicleID.EditValue = Convert.ToInt32(dtbData.Rows[0]["VehicleID"]);
                        txtWorking.Text = dtbData.Rows[0]["Working"].ToString();
                        foreach (DataRow drw in dtbData.Rows) // load lại thông tin thuế
                        {
                            ProcessRow(drw);
                        }
                        TotalDetail();
                    }
                    // Serials of the previous lines are cleared, since they no longer match the
                    // order's lines.
                    if (dtbSeri != null) dtbSeri.Clear();
                }
            }
        }

        private void gcData_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// A new voucher gets a fresh code whenever the store changes. For a stored voucher,
        /// CreateNewCode does nothing.
        /// </summary>
        private void uStore_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack) return;
            CreateNewCode();
        }

        /// <summary>
        /// The reason box is visible only while cancelled. SaveData blanks the stored reason when
        /// the box is unchecked.
        /// </summary>
        private void chkIsCanceled_CheckedChanged(object sender, EventArgs e)
        {
            txtCancelReason.Visible = chkIsCanceled.Checked;
        }

        #region Seri
        /// <summary>
        /// Loads the serials of lngInputVoucherID and hands the same table to the shared serial
        /// dialog, so edits in the dialog change dtbSeri directly.
        /// </summary>
        private void LoadDetailSeri()
        {
            SMS_InputVoucherDetailSeri itemSeri = new SMS_InputVoucherDetailSeri();
            dtbSeri = itemSeri.GetDataTable("SMS_InputVoucherDetailSeri_GetList",
                "InputVoucherID", lngInputVoucherID);
            if (dtbSeri != null)
            {
                frmSeri.DataTable = dtbSeri;
            }
        }

        /// <summary>
        /// Bỏ bớt số lượng dư
        /// </summary>
        private void TrimDetailSeri()
        {
            // Before serials are saved, each line's active serials are cut down to the absolute
            // value of its quantity, and the survivors get the line's sign. Example: a line of 3
            // units with 5 active serials has the two lowest in the table marked deleted with
            // quantity 0.
            long intItemID;
            int intQuantity;
            int intSign; //nhan voi truong quantity de nhan duoc dau am'
            DataRow[] rows;
            int i, j;
            foreach (DataRow drw in dtbData.Rows)
            {
                // Lines without an item or a quantity have no serials to match and are skipped.
                if (drw["ItemID"].ToString() == "" || drw["Quantity"].ToString() == "")
                    continue; // vì là mã tự sinh chứ ko phải item nscl
                intItemID = Convert.ToInt64(drw["ItemID"]);
                // The quantity is converted to a whole number of serials. A deleted line has
                // quantity 0, so all serials of its item are trimmed.
                intQuantity = Convert.ToInt32(drw["Quantity"]);
                intSign = intQuantity >= 0 ? 1 : -1;
                intQuantity = Math.Abs(intQuantity); //bỏ dấu trừ tr nh trả hàng
                // tin ra những rows có mặc hàng và sl tương ứng
                rows = dtbSeri.Select("IsDeleted = 0 and ItemID = " + intItemID);
                // Counts the item's active serials; rows with a higher count are trimmed down to
                // the quantity.
                i = rows.Length;
                while (i > intQuantity)
                {
                    j = dtbSeri.Rows.Count - 1;
                    for (; j >= 0 && i > intQuantity; j--) // ưu tiên các dòng mới thêm vào (ở dưới cùng bảng)
                    {
                        if (Convert.ToInt64(dtbSeri.Rows[j]["ItemID"]) == intItemID && Array.IndexOf(rows, dtbSeri.Rows[j]) >= 0)
                        {
                            dtbSeri.Rows[j]["IsDeleted"] = 1;
                            dtbSeri.Rows[j]["Quantity"] = 0;
                            i--;
                        }
                    }
                }
                // Gives each selected serial quantity the line's sign, so serials of a
                // negative return line are stored negative.
                foreach (DataRow drw1 in rows)
                {
                    drw1["Quantity"] = Math.Abs(Convert.ToDouble(drw1["Quantity"])) * intSign; // phục hồi giá trị nếu là hàng trả lại
                }

            }
        }

        /// <summary>
        /// Writes serial rows with the header's IDB, following the same insert, update and delete
        /// rules as SaveDetail, after trimming them to match line quantities.
        /// </summary>
        private bool SaveDetailSeri(IData objIDB)
        {
            if (dtbSeri != null)
            {
                // Trimming first turns surplus serials into zero-quantity rows, which the loop
                // below deletes when stored or skips when new.
                TrimDetailSeri();
                SMS_InputVoucherDetailSeri itemSeri;
                foreach (DataRow drw in dtbSeri.Rows)
                {
                    if (drw.RowState == DataRowState.Added || drw.RowState == DataRowState.Modified)
                    {
                        itemSeri = new SMS_InputVoucherDetailSeri();
                        itemSeri.IDB = objIDB;
                        if (itemSeri.Parse(drw))
                        {
                            itemSeri.InputVoucherID = itemInputVoucherEditing.InputVoucherID;
                            if (!itemSeri.IVDSeriID.HasValue)
                            {
                                // A new serial is inserted unless its quantity is 0; a null
                                // quantity still passes this test.
                                if (itemSeri.Quantity != 0 || itemSeri.Quantity == null)
                                {
                                    itemSeri.CreatedUser = UserSession.Username;
                                    if (!itemSeri.Add())
                                    {
                                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                                        return false;
                                    }
                                    // The assigned ID is written back so a later save, with the
                                    // form still open, updates this serial instead of inserting it
                                    // again.
                                    drw["IVDSeriID"] = itemSeri.IVDSeriID;
                                    drw["CreatedUser"] = UserSession.Username;
                                }
                            }
                            else
                            {
                                if (itemSeri.Quantity == 0 || itemSeri.Quantity == null)
                                {
                                    if (!itemSeri.Delete())
                                    {
                                        ErrorManager.Error("Việc xoá dữ liệu bị lỗi");
                                        return false;
                                    }
                                }
                                else
                                {
                                    itemSeri.UpdatedUser = UserSession.Username;
                                    if (!itemSeri.Update())
                                    {
                                        ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
                                        return false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            ErrorManager.Error("Việc lấy dữ liệu bị lỗi!");
                            itemSeri.RollBackTransaction();
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
