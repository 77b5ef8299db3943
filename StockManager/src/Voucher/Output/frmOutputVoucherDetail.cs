/*
 * Runs the form where a stock output voucher is entered or edited. The form has a header (output
 * type, code, dates, store, partner or receiver, money totals), a grid of item lines, and a table
 * of serials per line. LoadData either fills the controls from an SMS_OutputVoucher with its
 * detail and serial tables, or clears them for a new voucher. Grid edits recompute each line in
 * ProcessRow and the header totals in TotalDetail. A save runs IsValidEditForm and then SaveData,
 * which writes the header, details and serials in one transaction opened on
 * itemOutputVoucherEditing and shared through its IDB. It then checks for negative stock and rolls
 * back on any failure. The single Instance is reused, so ResetData runs on close, and bolIsRefresh
 * decides when lookup data is fetched again.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Global;
using Libs;
using JalvoZo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Data;
using SMSObject;
using StockManager.Declaration;
using SMSService;
using GeneralObject;

namespace StockManager.Voucher.Output
{
    public partial class frmOutputVoucherDetail : FormBase, IForm
    {
        /// <summary>
        /// Permission keys passed to UserSession.HasPermission and the office and store filters in
        /// CheckPermission, and to the delete-menu rule in gvData_SelectionChanged.
        /// </summary>
        public const string PERMISSION_ADD = "SMS_OutputVoucher_Add";
        public const string PERMISSION_DELETE = "SMS_OutputVoucher_Delete";
        public const string PERMISSION_EDIT = "SMS_OutputVoucher_Edit";
        public const string PERMISSION_VIEW = "SMS_OutputVoucher_View";
        public const string PERMISSION_REVIEW = "SMS_OutputVoucher_Review";
        public const string PERMISSION_ADDNEWPARTNERQUICK = "CRM_Partner_AddNewPartnerQuick";
        public const string PERMISSION_ADDNEWEMPLOYEEQUICK = "HRS_Employee_AddNewEmployeeQuick";
        public const string PERMISSION_EDIT_EXTEND = "SMS_OutputVoucher_Edit_Extend";
        public const string PERMISSION_EDIT_PRICE = "SMS_OutputVoucher_Edit_Price";
        /// <summary>
        /// Backing field of Instance. It is created on first access and then kept, so the fields
        /// below carry over between showings unless ResetData or LoadData clears them.
        /// </summary>
        private static frmOutputVoucherDetail _instance = null;

        /// <summary>
        /// Signature of SaveCompleted. It receives the ID of the voucher that was just committed.
        /// </summary>
        public delegate void SaveCompletedDelegate(long? outputVoucherID);
        /// <summary>
        /// Set true after a successful save and set false again in the Load handler, so a caller
        /// reading IsOk after the dialog closes sees whether anything was saved.
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Null means a new voucher. It decides between Add and Update in SaveData, whether
        /// CreateNewCode runs, and which permission CheckPermission applies. SaveData sets it only
        /// after a commit.
        /// </summary>
        private long? lngOutputVoucherID = null;
        /// <summary>
        /// Keeps the last saved ID even after the add-more path in btnSave_Click calls ResetData,
        /// which sets lngOutputVoucherID back to null.
        /// </summary>
        private long? lngOutputVoucherIDSaved = null;
        /// <summary>
        /// Header entity being edited. It also owns the transaction: its IDB is handed to every
        /// detail and serial object, so all writes in one save commit or roll back together.
        /// ResetData and LoadData replace it.
        /// </summary>
        SMS_OutputVoucher itemOutputVoucherEditing = new SMS_OutputVoucher();

        /// <summary>
        /// Item lines bound to gcData. Lines removed by the user stay in the table with IsDeleted 1
        /// so SaveDetail can delete them in the database. LoadDetail and
        /// uOutputOrder_EditValueChanged replace the whole table.
        /// </summary>
        private DataTable dtbData = null;
        /// <summary>
        /// True on first load and after Refresh. While true, LoadReferenceData reloads child
        /// controls and marks the services stale, and InitGridColumn and ModifyGrid rebuild the
        /// grid. LoadDetail sets it false once the grid is built.
        /// </summary>
        private bool bolIsRefresh = true;
        /// <summary>
        /// Header totals computed by TotalDetail and copied into the header by SaveData. They are
        /// decimal despite the prefix.
        /// </summary>
        private decimal lngTotalGoodMoney = 0;
        private decimal lngTotalTaxMoney = 0;
        private decimal lngTotalMoney = 0;
        private decimal lngTotalCostMoney = 0;
        private decimal decTotalQuantity = 0;
        long oldSumTotal = 0;
        long newSumTotal = 0;
        /// <summary>
        /// Suffix taken from the chosen output type and added to the report file name in
        /// btnPrint_Click. Left empty, the base report name is used.
        /// </summary>
        private string strReportTemplate = "";
        /// <summary>
        /// Serial rows for all lines, matched to lines by ItemID. The same table is handed to
        /// frmSeri, so edits there land here.
        /// </summary>
        DataTable dtbSeri = null;
        /// <summary>
        /// Shared serial editor. Through the DataTable property it reads and writes dtbSeri.
        /// </summary>
        frmOutputVoucherDetailSeri frmSeri = frmOutputVoucherDetailSeri.Instance;
        /// <summary>
        /// Serial rows that received a new OVDSeriID during the current save attempt. RollBackSave
        /// clears those IDs so the next attempt adds the rows again instead of updating IDs that
        /// were rolled back.
        /// </summary>
        System.Collections.Generic.List<DataRow> lstNewSeriRows = new System.Collections.Generic.List<DataRow>();

        /// <summary>
        /// Print-layout limits read from the OutputVoucher_MaxLine and OutputVoucher_MaxLenOfLine
        /// settings. LoadReferenceData turns both into 0 when either is missing, and 0 switches off
        /// the line check and the print padding.
        /// </summary>
        int? intMaxLine = null;
        int? intMaxLenOfLine = null;
        /// <summary>
        /// Estimated number of printed lines, counted in IsValidEditForm.
        /// </summary>
        int intCountLine = 0;
        /// <summary>
        /// Set when the lines were replaced from an output order. SaveDetail then deletes all
        /// stored details of the voucher before writing the new lines.
        /// </summary>
        bool bolHaveEmptyDetail = false;

        /// <summary>
        /// When true, OutputPrice can be edited on every line. When false, only lines whose item
        /// has AllowEditPrice can be edited.
        /// </summary>
        bool bolAllowEditPrice = false;
        /// <summary>
        /// True while LoadData copies a stored voucher into the controls. The order, input-voucher,
        /// date and payment-method handlers return early so they do not overwrite the loaded
        /// values.
        /// </summary>
        bool bolIsPostBack = false;

        public frmOutputVoucherDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer's component container, which holds mnuPopupGrid, before the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Properties
        /// <summary>
        /// Whether the last showing ended with a successful save.
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        /// <summary>
        /// Setting this only stores the ID. LoadData is what reads the voucher from the database.
        /// </summary>
        public long? OutputVoucherID
        {
            get
            {
                return lngOutputVoucherID;
            }
            set
            {
                lngOutputVoucherID = value;
            }
        }

        public long? OutputVoucherIDSaved
        {
            get
            {
                return lngOutputVoucherIDSaved;
            }
            set
            {
                lngOutputVoucherIDSaved = value;
            }
        }

        /// <summary>
        /// Creates the shared form on first use and returns the same object afterwards.
        /// </summary>
        public static frmOutputVoucherDetail Instance
        {
            get
            {
                if (_instance == null) _instance = new frmOutputVoucherDetail();
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Hands the shared Instance to FormManager, shown modally when isShowDialog is true.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #region Private methods
        /// <summary>
        /// Sets what the current user may do. gbxReview.Enabled is set first because the edit rule
        /// reads it, and btnSave.Enabled is set before the quick-add, new-row and import flags that
        /// are derived from it.
        /// </summary>
        private void CheckPermission()
        {
            // Limits uStore to the offices and stores the user may view.
            uStore.OfficeFilter = UserSession.GetOfficeFilter(PERMISSION_VIEW);
            uStore.StoreFilter = UserSession.GetStoreFilter(PERMISSION_VIEW);
            gbxReview.Enabled = UserSession.HasPermission(PERMISSION_REVIEW);

            if (lngOutputVoucherID == null)
            {
                btnSave.Enabled = btnSaveAndClose.Enabled = mnuItemSave.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            }
            else
            {
                // A reviewed voucher can be saved only by a user who may also review. For example,
                // EDIT without REVIEW on a reviewed voucher disables saving, while the same
                // voucher not yet reviewed stays editable.
                btnSave.Enabled = btnSaveAndClose.Enabled = mnuItemSave.Enabled = UserSession.HasPermission(PERMISSION_EDIT) && (!chkIsReviewed.Checked || gbxReview.Enabled);
            }

            uPartner.IsAddNewPartner = btnSave.Enabled && UserSession.HasPermission(PERMISSION_ADDNEWPARTNERQUICK);
            uReceivedUser.IsAddNewEmployee = btnSave.Enabled && UserSession.HasPermission(PERMISSION_ADDNEWEMPLOYEEQUICK);
            // Without save rights the new-item row is hidden, so no lines can be added in the
            // grid.
            gvData.OptionsView.NewItemRowPosition = btnSave.Enabled ? NewItemRowPosition.Top : NewItemRowPosition.None;
            mnuItemImportExcel.Enabled = btnSave.Enabled;

            // Output date, voucher code and saler are editable only with the extended edit
            // permission.
            dtmOutputDate.Enabled = txtOutputVoucherCode.Enabled = lookupSaler.Enabled = UserSession.HasPermission(PERMISSION_EDIT_EXTEND);
            bolAllowEditPrice = UserSession.HasPermission(PERMISSION_EDIT_PRICE);
        }
        /// <summary>
        /// Clears the form for a new voucher. It keeps the output type, output user and store, so
        /// the add-more path starts the next voucher with the same header choices. The date is set
        /// before CreateNewCode because the code is generated from the store and date. The same
        /// method runs when the form closes.
        /// </summary>
        public void ResetData()
        {
            lngOutputVoucherID = null;
            itemOutputVoucherEditing = new SMS_OutputVoucher();
            dtmOutputDate.EditValue = dtmMakeVoucherDate.EditValue = SystemService.SYS_SettingService.CurrentDateTime;
            CreateNewCode();
            chkIsRealOutput.Checked = true;
            txtInvoiceNo.Text = null;
            dtmInvoiceDate.EditValue = null;
            txtDescription.Text = "";
            chkIsCanceled.Checked = false;
            txtCancelReason.Text = "";
            chkIsReviewed.Checked = false;
            txtReviewComment.Text = "";
            txtDeliveryAddress.Text = "";
            dtmInvoiceDate.EditValue = null;
            txtTotalAfterTaxMoney.EditValue = 0;
            txtTotalDiscountMoney.EditValue = 0;
            txtTotalPaymentMoney.EditValue = 0;
            txtTotalPaymentMoneyText.Text = "";
            txtWorking.Text = "";
            lookupVehicleID.EditValue = null;
            lookupPaymentMethodID.EditValue = null;
            lookupSaler.EditValue = null;
            lookupPayExpiredID.EditValue = null;
            dtmPayExpiredDate.EditValue = null;
            btnCreateNewCode.Visible = true;

            decTotalQuantity = 0;
            lngTotalGoodMoney = 0;
            lngTotalTaxMoney = 0;
            lngTotalMoney = 0;

            // Clear removes the rows but keeps the table and its columns bound to the grid.
            if (dtbData != null) dtbData.Clear();
            if (dtbSeri != null) dtbSeri.Clear();

            if (uInputVoucher.InputVoucherID != null)
            {
                uInputVoucher.Reset();
            }

            if (uPartner.PartnerID != null) uPartner.Reset();
            if (uReceivedUser.EmployeeID != null) uReceivedUser.Reset();
            uOutputOrder.Reset();
            uInputVoucher.Reset();
            lookupOutputTypeID.Focus();
            // Turns the order and input-voucher pickers back on; LoadData turns them off on
            // vouchers already linked.
            uOutputOrder.Enabled = uInputVoucher.Enabled = true;
            bolHaveEmptyDetail = false;
        }
        /// <summary>
        /// Also clears the header choices that ResetData keeps: output user, output type (back to
        /// its default), store, partner, receiver and class.
        /// </summary>
        public void ResetAllData()
        {
            ResetData();
            uOutputUser.Reset();
            lookupOutputTypeID.SetDefault();
            uPartner.Reset();
            uStore.Reset();
            uReceivedUser.Reset();
            uClassSubject.Reset();
        }
        /// <summary>
        /// Loads lookup sources. The call is moved to the UI thread when needed. When bolIsRefresh
        /// is set, child controls reload and the services are marked HaveNewData, so the next
        /// InitLookUpEdit reloads them; otherwise cached data is reused and the line limits are
        /// read only once. It ends by defaulting the output user to the logged-in employee, setting
        /// today's dates and generating a code.
        /// </summary>
        public void LoadReferenceData()
        {
            if (InvokeRequired) this.Invoke(new MethodInvoker(LoadReferenceData));
            else
            {
                if (bolIsRefresh)
                {
                    uStore.RefrehData();
                    uPartner.RefrehData();
                    uReceivedUser.RefrehData();
                    uOutputUser.RefrehData();
                    uClassSubject.RefrehData();

                    SMS_OutputTypeService.HaveNewData = true;
                    AccountService.ACC_PaymentMethodService.HaveNewData = true;
                    TelmeNix.HRS_EmployeeService.HaveNewData = true;
                    SystemService.SYS_SettingService.HaveNewData = true;
                    SMSService.SMS_OutputWorkingService.HaveNewData = true;

                    intMaxLine = SystemService.SYS_SettingService.GetIntValue("OutputVoucher_MaxLine");
                    intMaxLenOfLine = SystemService.SYS_SettingService.GetIntValue("OutputVoucher_MaxLenOfLine");
                }
                else
                {
                    uStore.InitData();
                    uPartner.InitData();
                    uReceivedUser.InitData();
                    uOutputUser.InitData();
                    uClassSubject.InitData();

                    if (intMaxLine == null)
                    {
                        intMaxLine = SystemService.SYS_SettingService.GetIntValue("OutputVoucher_MaxLine");
                        intMaxLenOfLine = SystemService.SYS_SettingService.GetIntValue("OutputVoucher_MaxLenOfLine");
                    }
                }
                // A missing setting disables both limits rather than leaving one of them null for
                // the comparisons in validation and printing.
                if ((intMaxLine == null) || (intMaxLenOfLine == null)) intMaxLine = intMaxLenOfLine = 0;

                SMS_OutputTypeService.InitLookUpEdit(lookupOutputTypeID);
                AccountService.ACC_PaymentMethodService.InitLookUpEdit(lookupPaymentMethodID);
                TelmeNix.HRS_EmployeeService.InitLookUpEdit(lookupSaler);
                SMSService.SMS_OutputWorkingService.InitLookUpEdit(cbxWorking);

                uOutputUser.EmployeeID = Variable.LoginEmployeeID;
                dtmOutputDate.EditValue = dtmMakeVoucherDate.EditValue = SystemService.SYS_SettingService.CurrentDateTime;
                CreateNewCode();
            }
        }
        /// <summary>
        /// Checks run in a fixed order. The first failure shows a warning, moves focus where
        /// possible and returns false. Party controls are checked only when visible, and visibility
        /// is set from the output type in lookupOutputTypeID_EditValueChanged. These are the same
        /// controls SaveData reads.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (lookupOutputTypeID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn hình thức xuất!");
                lookupOutputTypeID.Focus();
                return false;
            }

            if (txtOutputVoucherCode.TextTrim == "")
            {
                MessageManager.Warning("Bạn phải xuất số phiếu!");
                txtOutputVoucherCode.Focus();
                return false;
            }

            if (!uOutputUser.EmployeeID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn người xuất!"); uOutputUser.Focus(); return false;
            }
            if (dtmOutputDate.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn ngày xuất!");
                dtmOutputDate.Focus();
                return false;
            }
            if (uPartner.Visible)
            {
                if (!uPartner.IsValidData()) return false;
            }

            if (uReceivedUser.Visible)
            {
                if (!uReceivedUser.IsValidData()) return false;
            }

            if (uInputVoucher.Visible)
            {
                if (!uInputVoucher.IsValidData()) return false;
            }

            if (uClassSubject.Visible)
            {
                if (!uClassSubject.IsValidData()) return false;
            }

            if (!uStore.IsValidData()) return false;

            // A missing table, or one with no rows in its default view, stops the save before any
            // database call.
            if ((dtbData == null) || (dtbData.DefaultView.Count == 0))
            {
                MessageManager.Warning("Phiếu chưa có vật tư, vui lòng thêm vật tư vào lưới!");
                gcData.Focus();
                return false;
            }
            else
            {
                foreach (DataRow drw in dtbData.Rows)
                {
                    if (drw["IsDeleted"].ToString() == "0")
                    {
                        // A line not marked deleted needs a non-empty quantity other than the text
                        // 0. Negative quantities pass this check.
                        if (drw["Quantity"].ToString() == "" || drw["Quantity"].ToString() == "0")
                        {
                            MessageManager.Warning("Bạn phải nhập số lượng cho mã vật tư " + drw["ItemCode"].ToString());
                            return false;
                        }
                    }
                }
                //Check số dòng cho phép trên một phiếu xuất
                if (intMaxLenOfLine > 0 && intMaxLine > 0)
                {
                    // Each line with a positive quantity counts its item name length divided by
                    // the line width (integer division), plus 1. For example, with a width of 40 a
                    // 95-character name counts 95/40+1 = 3 lines. Going over the maximum only asks
                    // for confirmation.
                    intCountLine = 0;
                    foreach (DataRow drw in dtbData.Rows)
                    {
                        if (drw["Quantity"].ToString() != "" && (Convert.ToDecimal(drw["Quantity"]) > 0))
                            intCountLine += drw["ItemName"].ToString().Length / intMaxLenOfLine.Value + 1;
                    }

                    if (intCountLine > intMaxLine)
                        if (MessageManager.Confirm("Tổng số dòng in đang là " + intCountLine + ". Số dòng tối đa là " + intMaxLine + " dòng!\r\nBạn vẫn muốn lưu phiếu?") != DialogResult.Yes)
                            return false;
                }

                // Rejects the save when the month of the output date is locked for stock data in
                // the store's office.
                if (SystemObject.SYS_MonthLock.IsLock(dtmOutputDate.EditValueDate, uStore.OfficeID, SystemObject.SYS_MonthLock.STOCKDATA))
                {
                    MessageManager.Warning("Dữ liệu của tháng này đã bị khóa!");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Begins the transaction, copies the controls into the header, then calls Add or Update,
        /// then SaveDetail, then SaveDetailSeri, then the negative-stock check, then commits. Any
        /// failure calls RollBackSave and returns false with the form unchanged, so the user can
        /// correct it and save again. After the commit it records the ID, moves the detail IDs into
        /// place and raises SaveCompleted.
        /// </summary>
        private bool SaveData()
        {
            SMS_OutputVoucherDetail detail = new SMS_OutputVoucherDetail();
            // Only rows given IDs in this attempt should be undone on failure, so the list starts
            // empty.
            lstNewSeriRows.Clear();

            // The transaction must exist before IDB is read and handed on to the detail objects.
            itemOutputVoucherEditing.BeginTransaction();

            detail.IDB = itemOutputVoucherEditing.IDB;

            itemOutputVoucherEditing.OutputTypeID = lookupOutputTypeID.EditValueInt32;


            itemOutputVoucherEditing.OutputVoucherCode = txtOutputVoucherCode.TextTrim;

            itemOutputVoucherEditing.OutputUser = Convert.ToInt32(uOutputUser.EmployeeID);


            itemOutputVoucherEditing.OutputDate = dtmOutputDate.EditValueDateTime;


            itemOutputVoucherEditing.OutputStoreID = uStore.StoreID;

            // Hidden links are stored as 0, not left at a value from an earlier type. The same
            // applies to order, partner and contact, receiver, and class below.
            if (uInputVoucher.Visible) itemOutputVoucherEditing.InputVoucherID = uInputVoucher.InputVoucherID;
            else itemOutputVoucherEditing.InputVoucherID = 0;

            if (uOutputOrder.Visible) itemOutputVoucherEditing.OutputOrderID = uOutputOrder.OutputOrderID;
            else itemOutputVoucherEditing.OutputOrderID = 0;

            if (uPartner.Visible)
            {
                itemOutputVoucherEditing.PartnerID = uPartner.PartnerID;
            }
            else
            {
                itemOutputVoucherEditing.PartnerID = 0;
                itemOutputVoucherEditing.ContactID = 0;
            }
            if (uReceivedUser.Visible) itemOutputVoucherEditing.ReceivedUser = Convert.ToInt32(uReceivedUser.EmployeeID);
            else itemOutputVoucherEditing.ReceivedUser = 0;
            if (uClassSubject.Visible) itemOutputVoucherEditing.ClassSubjectID = uClassSubject.ClassSubjectIDEditValue;
            else itemOutputVoucherEditing.ClassSubjectID = 0;

            itemOutputVoucherEditing.InvoiceDate = dtmInvoiceDate.EditValueDate;

            itemOutputVoucherEditing.InvoiceNo = txtInvoiceNo.TextTrim;

            // Quantity, good money, tax and cost come from the fields TotalDetail filled.
            // Discount, payment and profit are read from their editors.
            itemOutputVoucherEditing.TotalQuantity = decTotalQuantity;
            itemOutputVoucherEditing.TotalGoodMoney = lngTotalGoodMoney;
            itemOutputVoucherEditing.TotalTaxMoney = lngTotalTaxMoney;

            itemOutputVoucherEditing.TotalDiscountMoney = txtTotalDiscountMoney.EditValueInt64;
            itemOutputVoucherEditing.TotalPaymentMoney = txtTotalPaymentMoney.EditValueInt64;
            itemOutputVoucherEditing.TotalCostMoney = lngTotalCostMoney;
            itemOutputVoucherEditing.TotalProfitMoney = txtTotalProfitMoney.EditValueInt64;

            itemOutputVoucherEditing.IsRealOutput = chkIsRealOutput.Checked;

            itemOutputVoucherEditing.IsCanceled = chkIsCanceled.Checked;
            // A cancelled voucher is always stored as not really output. The cancel reason is kept
            // only while the cancel box is checked.
            if (!chkIsCanceled.Checked) itemOutputVoucherEditing.CancelReason = "";
            else
            {
                itemOutputVoucherEditing.CancelReason = txtCancelReason.TextTrim;
                itemOutputVoucherEditing.IsRealOutput = false;
            }

            itemOutputVoucherEditing.IsDiscountForPresenter = chkIsDiscountForPresenter.Checked;
            itemOutputVoucherEditing.Working = cbxWorking.Text;
            itemOutputVoucherEditing.DeliveryAddress = txtDeliveryAddress.TextTrim;
            itemOutputVoucherEditing.VehicleID = lookupVehicleID.EditValueInt32;
            itemOutputVoucherEditing.MakeVoucherDate = dtmMakeVoucherDate.EditValueDateTime;
            itemOutputVoucherEditing.PaymentMethodID = lookupPaymentMethodID.EditValueInt32;
            itemOutputVoucherEditing.PayExpiredDate = dtmPayExpiredDate.EditValueDate;
            itemOutputVoucherEditing.Saler = lookupSaler.EditValueInt64;

            itemOutputVoucherEditing.Description = txtDescription.TextTrim;
            // Review data is written only when the user may review. Otherwise the header keeps the
            // review values loaded by Get (or its defaults for a new voucher).
            if (gbxReview.Enabled)
            {
                itemOutputVoucherEditing.ReviewDate = SystemService.SYS_SettingService.CurrentDateTime;
                itemOutputVoucherEditing.ReviewUser = UserSession.Username;
                itemOutputVoucherEditing.IsReviewed = chkIsReviewed.Checked;
                itemOutputVoucherEditing.ReviewComment = txtReviewComment.Text;
            }

            if (lngOutputVoucherID == null)
            {
                itemOutputVoucherEditing.CreatedUser = UserSession.Username;
                if (!itemOutputVoucherEditing.Add())
                {
                    // A primary or unique key violation from the database is reported as a
                    // duplicate voucher code; any other error gets the generic message.
                    if (itemOutputVoucherEditing.ErrorException.Message.Contains("PRIMARY KEY") || itemOutputVoucherEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else if (itemOutputVoucherEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    RollBackSave();
                    return false;
                }

                string strWriteLog = "Số phiếu:" + itemOutputVoucherEditing.OutputVoucherCode;
                SystemObject.SYS_ActionLog ac = new SystemObject.SYS_ActionLog();
                ac.WriteActionLog("Thêm phiếu xuất", strWriteLog, SystemObject.ActionLogType.ADD, 1, MachineIdentify.MachineIDClient);
            }
            else
            {
                itemOutputVoucherEditing.UpdatedUser = UserSession.Username;
                if (!itemOutputVoucherEditing.Update())
                {
                    if (itemOutputVoucherEditing.ErrorException.Message.Contains("PRIMARY KEY") || itemOutputVoucherEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else if (itemOutputVoucherEditing.ErrorException.Message.Contains("UNIQUE KEY"))
                        ErrorManager.Error("Trùng số phiếu!");
                    else ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                    RollBackSave();
                    return false;
                }

                string strWriteLog = "Số phiếu:" + itemOutputVoucherEditing.OutputVoucherCode;
                SystemObject.SYS_ActionLog ac = new SystemObject.SYS_ActionLog();
                ac.WriteActionLog("Sửa phiếu xuất", strWriteLog, 1, 1, MachineIdentify.MachineIDClient);

            }

            // Lines are saved before serials, both on the shared IDB, so a serial failure also
            // undoes the lines.
            if (!SaveDetail(itemOutputVoucherEditing.IDB)) { RollBackSave(); return false; }
            if (!SaveDetailSeri(itemOutputVoucherEditing.IDB)) { RollBackSave(); return false; }
            // Negative-stock check, run after the detail writes and before the commit.
            if (dtbData != null && dtbData.Rows.Count > 0)
            {
                //Kiểm tra tồn kho âm
                string strItemIDList = ",";
                foreach (DataRow drw in dtbData.Rows) strItemIDList += drw["ItemID"].ToString() + ",";

                // The item IDs are wrapped in commas for the stored procedure. Items 5 and 9 give
                // ",5,9,," which is passed with the store and output date.
                strItemIDList = strItemIDList + ",";

                if (strItemIDList.Length > 2)
                {
                    DataTable dtb = itemOutputVoucherEditing.GetDataTable("SMS_KiemTraTonKho", "@StoreID", uStore.StoreID, "@ItemIDList", strItemIDList, "@Date", dtmOutputDate.EditValue);

                    if (dtb == null)
                    {
                        MessageManager.Error("Việc kiểm tra tồn âm bị lỗi!");
                        RollBackSave();
                        return false;
                    }

                    // Any returned row is an item that would go below zero. Those rows are shown
                    // in pnlInStock and everything is rolled back.
                    if (dtb.Rows.Count > 0)
                    {
                        pnlInStock.Visible = true;
                        gcInStock.DataSource = dtb;
                        SystemService.SYS_GridColumnService.InitGridColumn(gvInStock, "SMS_KiemTraTonKho", bolIsRefresh);
                        RollBackSave();
                        return false;
                    }
                }
            }
            // Commit. The new ID is then read from the header.
            itemOutputVoucherEditing.CommitTransaction();
            lngOutputVoucherID = itemOutputVoucherEditing.OutputVoucherID;
            lstNewSeriRows.Clear();

            // OutputVoucherDetailID is filled from the temp column only here, after the commit. A
            // rolled-back attempt leaves it untouched, so those lines still count as new on the
            // next try.
            foreach (DataRow drw in dtbData.Rows)
            {
                drw["OutputVoucherDetailID"] = drw["OutputVoucherDetailIDTemp"];
            }

            // The replaced lines were just deleted, so later saves must not delete the details
            // again.
            bolHaveEmptyDetail = false;
            // Raised only after the commit, with the saved voucher's ID.
            if (SaveCompleted != null) SaveCompleted(itemOutputVoucherEditing.OutputVoucherID);
            return true;

        }

        /// <summary>
        /// Writes Added or Modified lines only; unchanged lines are skipped. Lines without an item
        /// are skipped. A new line is added when its quantity is non-zero or null, so a line
        /// deleted before its first save (quantity 0) is never written. A stored line with quantity
        /// 0 or null is deleted, which is how DeleteDetail's soft delete reaches the database; any
        /// other stored line is updated. The first failure returns false and SaveData rolls back.
        /// </summary>
        private bool SaveDetail(JalvoZo.IData objIDB)
        {
            // After the lines were replaced from an output order, all stored details of the
            // voucher are removed first.
            if (bolHaveEmptyDetail)
                if (!itemOutputVoucherEditing.DeleteDetail())
                {
                    ErrorManager.Error("Việc xóa chi tiết phiếu bị lỗi!");
                    return false;
                }
            if (dtbData != null)
            {
                SMS_OutputVoucherDetail dtlEditing;

                foreach (DataRow drwCurrent in dtbData.Rows)
                {
                    if (drwCurrent.RowState == DataRowState.Added || drwCurrent.RowState == DataRowState.Modified)
                    {
                        if (drwCurrent["ItemID"].ToString() == "")
                        {
                            continue;
                        }

                        dtlEditing = new SMS_OutputVoucherDetail();
                        dtlEditing.IDB = objIDB;
                        if (dtlEditing.Parse(drwCurrent))
                        {
                            dtlEditing.OutputVoucherID = itemOutputVoucherEditing.OutputVoucherID;
                            if (dtlEditing.OutputVoucherDetailID == null)
                            {
                                if (dtlEditing.Quantity != 0 || dtlEditing.Quantity == null)
                                {
                                    dtlEditing.CreatedUser = UserSession.Username;

                                    if (!dtlEditing.Add())
                                    {
                                        ErrorManager.Error("Việc thêm thông tin bị lỗi!");
                                        return false;
                                    }
                                    // The new ID goes to the temp column; SaveData copies it into
                                    // OutputVoucherDetailID only after the commit.
                                    drwCurrent["OutputVoucherDetailIDTemp"] = dtlEditing.OutputVoucherDetailID;
                                    drwCurrent["CreatedUser"] = UserSession.Username;
                                }
                            }
                            else
                            {
                                if ((dtlEditing.Quantity == null) || (dtlEditing.Quantity == 0))
                                {
                                    if (!dtlEditing.Delete())
                                    {
                                        ErrorManager.Error("Việc xoá thông tin bị lỗi!");
                                        return false;
                                    }
                                }
                                else
                                {
                                    dtlEditing.UpdatedUser = UserSession.Username;
                                    if (!dtlEditing.Update())
                                    {
                                        ErrorManager.Error("Việc cập nhật thông tin bị lỗi!");
                                        return false;
                                    }
                                }
                            }


                        }
                        else
                        {
                            ErrorManager.Error("Việc lấy thông tin cập nhật bị lỗi!");
                            dtlEditing.RollBackTransaction();
                            return false;
                        }
                    }

                }
            }

            return true;

        }
        /// <summary>
        /// Works only for a new voucher with an output date. It asks SMS_OutputVoucher_GetForAdd
        /// for the next code for the store and the date part of the output date, and takes NewID
        /// from the first row. No result leaves the current code as it is.
        /// </summary>
        private void CreateNewCode()
        {
            if ((lngOutputVoucherID == null) && (dtmOutputDate.EditValueDate != null))
            {
                DataTable dtb = itemOutputVoucherEditing.GetDataTable("SMS_OutputVoucher_GetForAdd", new object[] { "@StoreID", uStore.StoreID, "@Date", dtmOutputDate.EditValueDate.Value.Date });
                if ((dtb != null) && (dtb.Rows.Count > 0))
                {
                    DataRow rowNewCode = dtb.Rows[0];
                    txtOutputVoucherCode.Text = rowNewCode["NewID"].ToString();
                }
            }
        }
        /// <summary>
        /// The first call, while the type lookup has no data source, loads reference data; later
        /// calls clear everything through ResetAllData. A null ID leaves a blank new voucher. For
        /// an ID, the header is read, copied into the controls with bolIsPostBack set, and the
        /// lines and serials are loaded.
        /// </summary>
        public void LoadData(long? outputVoucherID)
        {
            if (lookupOutputTypeID.DataSource == null) LoadReferenceData();
            else ResetAllData();

            lngOutputVoucherID = outputVoucherID;

            if (lngOutputVoucherID != null)
            {
                bolIsPostBack = true;
                itemOutputVoucherEditing = new SMS_OutputVoucher();
                itemOutputVoucherEditing.OutputVoucherID = lngOutputVoucherID;
                if (!itemOutputVoucherEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin phiếu xuất bị lỗi!");
                    // The form was cleared above, so it stays on a new voucher.
                    lngOutputVoucherID = null;
                    bolIsPostBack = false;
                    return;
                }

                lookupOutputTypeID.EditValue = itemOutputVoucherEditing.OutputTypeID;

                txtOutputVoucherCode.EditValue = itemOutputVoucherEditing.OutputVoucherCode;

                dtmOutputDate.EditValue = itemOutputVoucherEditing.OutputDate;



                uOutputUser.EmployeeID = itemOutputVoucherEditing.OutputUser;

                uStore.StoreID = itemOutputVoucherEditing.OutputStoreID;

                uInputVoucher.InputVoucherID = itemOutputVoucherEditing.InputVoucherID;
                // A voucher already linked to an input voucher or an order cannot change that
                // link; the picker stays enabled only when the stored ID is 0.
                uInputVoucher.Enabled = itemOutputVoucherEditing.InputVoucherID == 0;
                uOutputOrder.OutputOrderID = itemOutputVoucherEditing.OutputOrderID;
                uOutputOrder.Enabled = itemOutputVoucherEditing.OutputOrderID == 0;
                uPartner.PartnerID = itemOutputVoucherEditing.PartnerID;

                int? vehicleIDCurrent = itemOutputVoucherEditing.VehicleID;
                // Widens the stored int vehicle ID to the long? the method takes.
                LoadVehicleOfPartner(vehicleIDCurrent == null ? (long?)null : vehicleIDCurrent.Value);

                uReceivedUser.EmployeeID = itemOutputVoucherEditing.ReceivedUser;
                uClassSubject.ClassSubjectIDEditValue = itemOutputVoucherEditing.ClassSubjectID;

                txtInvoiceNo.Text = itemOutputVoucherEditing.InvoiceNo;

                dtmInvoiceDate.EditValue = itemOutputVoucherEditing.InvoiceDate;



                decTotalQuantity = itemOutputVoucherEditing.TotalQuantity.Value;
                lngTotalGoodMoney = itemOutputVoucherEditing.TotalGoodMoney.Value;
                lngTotalTaxMoney = itemOutputVoucherEditing.TotalTaxMoney.Value;

                lngTotalCostMoney = itemOutputVoucherEditing.TotalCostMoney.Value;

                // The after-tax total is not stored, so it is rebuilt as payment plus discount.
                // For example, payment 900,000 and discount 100,000 give 1,000,000.
                txtTotalAfterTaxMoney.EditValue = itemOutputVoucherEditing.TotalPaymentMoney.Value + itemOutputVoucherEditing.TotalDiscountMoney.Value;
                txtTotalDiscountMoney.EditValue = itemOutputVoucherEditing.TotalDiscountMoney;
                txtTotalPaymentMoney.EditValue = itemOutputVoucherEditing.TotalPaymentMoney;
                txtTotalProfitMoney.EditValue = itemOutputVoucherEditing.TotalProfitMoney;

                chkIsDiscountForPresenter.Checked = itemOutputVoucherEditing.IsDiscountForPresenter;
                cbxWorking.Text = itemOutputVoucherEditing.Working;
                txtDeliveryAddress.Text = itemOutputVoucherEditing.DeliveryAddress;
                lookupVehicleID.EditValue = itemOutputVoucherEditing.VehicleID;
                dtmMakeVoucherDate.EditValue = itemOutputVoucherEditing.MakeVoucherDate;
                lookupPaymentMethodID.EditValue = itemOutputVoucherEditing.PaymentMethodID;
                dtmPayExpiredDate.EditValue = itemOutputVoucherEditing.PayExpiredDate;
                lookupSaler.EditValue = itemOutputVoucherEditing.Saler;

                txtDescription.Text = itemOutputVoucherEditing.Description;
                chkIsRealOutput.Checked = itemOutputVoucherEditing.IsRealOutput;

                chkIsCanceled.Checked = itemOutputVoucherEditing.IsCanceled;
                txtCancelReason.Text = itemOutputVoucherEditing.CancelReason;

                chkIsReviewed.Checked = itemOutputVoucherEditing.IsReviewed;
                txtReviewComment.Text = itemOutputVoucherEditing.ReviewComment;

                // An existing voucher keeps its code, so the regenerate button is hidden.
                btnCreateNewCode.Visible = false;

                LoadDetail();
                LoadDetailSeri();
                bolIsPostBack = false;
            }
        }

        /// <summary>
        /// Chooses the line source. For a new voucher linked to an input voucher, it loads the
        /// return lines of that voucher, takes the partner from the first row and recomputes every
        /// line and the totals. Otherwise it loads the stored lines of lngOutputVoucherID. Either
        /// way the table is bound, deleted lines are filtered out, columns and item lookups are
        /// built, and bolIsRefresh is cleared.
        /// </summary>
        private void LoadDetail()
        {
            if (uInputVoucher.InputVoucherID != null && lngOutputVoucherID == null)
            {
                SMS_InputVoucherDetail objInputVoucherDetail = new SMS_InputVoucherDetail();

                dtbData = objInputVoucherDetail.GetListReturnInput(uInputVoucher.InputVoucherID);
                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;

                    if (dtbData.Rows.Count > 0)
                    {
                        uPartner.PartnerID = Convert.ToInt32(dtbData.Rows[0]["PartnerID"]);

                        foreach (DataRow drw in dtbData.Rows)
                        {
                            ProcessRow(drw);
                        }
                    }

                }
                TotalDetail();
            }
            else
            {
                SMS_OutputVoucherDetail objOutputVoucherDetail = new SMS_OutputVoucherDetail();
                dtbData = objOutputVoucherDetail.GetList(lngOutputVoucherID);
            }
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;

                // Lines flagged deleted stay in dtbData for SaveDetail but are not shown.
                gvData.RowFilter = "IsDeleted <> 1";
                SystemService.SYS_GridColumnService.InitGridColumn(gvData, "SMS_OutputVoucherDetail_GetList", bolIsRefresh);

                InitItem();
                ModifyGrid();
                bolIsRefresh = false;
            }
        }

        /// <summary>
        /// Soft delete: selected rows get Quantity 0 and IsDeleted 1, so the row filter hides them
        /// and SaveDetail deletes or skips them later. Handles are sorted and handled from the
        /// highest down, because hiding a row shifts the handles of the rows after it. Returns
        /// false when nothing is selected, so the caller skips recomputing totals.
        /// </summary>
        private bool DeleteDetail()
        {
            int[] index = gvData.GetSelectedRows();
            Array.Sort(index);

            if (index.Length > 0)
            {
                for (int i = index.Length - 1; i >= 0; i--)
                {
                    DataRow row = gvData.GetDataRow(index[i]);

                    if (row != null)
                    {
                        row["Quantity"] = 0;
                        row["IsDeleted"] = 1;
                    }
                }
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Runs when the item column has no editor yet, or on refresh. It marks the item service
        /// stale, shades the money columns, and hides the code and name columns in favour of the ID
        /// lookups.
        /// </summary>
        private void ModifyGrid()
        {
            if (bolIsRefresh)
            {
                SMSService.SMS_ItemService.HaveNewData = true;
            }

            if (gvData.Columns["ItemID"].ColumnEdit == null || bolIsRefresh)
            {
                if (gvData.Columns["Money"] != null)
                {
                    gvData.Columns["Money"].AppearanceCell.BackColor = System.Drawing.Color.White;
                    gvData.Columns["Money"].AppearanceCell.BackColor = System.Drawing.Color.LightPink;
                    gvData.Columns["Money"].AppearanceCell.Options.UseBackColor = true;
                    gvData.Columns["Money"].AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
                }

                if (gvData.Columns["GoodMoney"] != null)
                {
                    gvData.Columns["GoodMoney"].AppearanceCell.BackColor = System.Drawing.Color.White;
                    gvData.Columns["GoodMoney"].AppearanceCell.BackColor = System.Drawing.Color.LightPink;
                    gvData.Columns["GoodMoney"].AppearanceCell.Options.UseBackColor = true;
                    gvData.Columns["GoodMoney"].AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
                }
                SwapColumnForImportExcel(false);
            }
        }

        /// <summary>
        /// Builds the item pickers from the items in stock in the chosen store: ItemID shows names
        /// and ItemID2 shows codes, from the same table. Without a store, or when the query fails,
        /// the pickers are left as they were.
        /// </summary>
        private void InitItem()
        {
            if (uStore.StoreID != null)
            {
                SMS_Item itemItem = new SMS_Item();
                DataTable dtb = itemItem.GetDataTable("SMS_Item_Search_SelectWithInStock", "StoreID", uStore.StoreID);
                if (dtb != null)
                {
                    SMSService.SMS_ItemService.InitRepositoryLookUpEdit(gvData, "ItemID", "ItemName", dtb);
                    SMSService.SMS_ItemService.InitRepositoryLookUpEdit(gvData, "ItemID2", "ItemCode", dtb);
                }
            }
        }

        /// <summary>
        /// Adds up the rows currently in the view, so lines hidden as deleted do not count. Only
        /// lines with a positive quantity are added. Cost is CostPrice times Quantity, rounded per
        /// line. For example, quantity 2 at cost 80,000, good money 200,000, tax 20,000 and
        /// discount 10,000 give after-tax 220,000, payment 210,000, cost 160,000 and profit 50,000.
        /// </summary>
        private void TotalDetail()
        {
            decTotalQuantity = 0;
            lngTotalGoodMoney = 0;
            lngTotalTaxMoney = 0;
            lngTotalMoney = 0;
            lngTotalCostMoney = 0;

            SMS_OutputVoucherDetail detail = new SMS_OutputVoucherDetail();

            for (int j = 0; j < gvData.RowCount; j++)
            {
                DataRow drwCurrent = gvData.GetDataRow(j);

                if (detail.Parse(drwCurrent))
                {
                    if (detail.Quantity > 0 && detail.Quantity != null)
                    {
                        decTotalQuantity += detail.Quantity.Value;
                        lngTotalGoodMoney += Convert.ToInt64(detail.GoodMoney);
                        if (detail.TaxMoney != null) lngTotalTaxMoney += detail.TaxMoney.Value;

                        if (detail.CostPrice != null) lngTotalCostMoney += Convert.ToInt64(Convert.ToDecimal(detail.CostPrice.Value) * detail.Quantity.Value);
                    }

                }
                else MessageManager.Error("Dòng dữ liệu bị lỗi!");

            }

            // The after-tax total is also kept in lngTotalMoney for the discount handler's profit
            // formula.
            txtTotalAfterTaxMoney.EditValue = lngTotalMoney = lngTotalGoodMoney + lngTotalTaxMoney;
            txtTotalPaymentMoney.EditValue = lngTotalMoney - txtTotalDiscountMoney.EditValueInt64;
            txtTotalProfitMoney.EditValue = txtTotalPaymentMoney.EditValueInt64 - lngTotalCostMoney;

        }

        /// <summary>
        /// With an item ID it searches by ID, otherwise by code, and returns true when the search
        /// result is negative. It returns true when both are empty.
        /// </summary>
        private bool IsValidItem(string itemID, string itemCode)
        {
            if (itemID != "")
            {
                return gvData.SearchRow("ItemID", "IsDeleted", itemID, 0, gvData.FocusedRowHandle) < 0;
            }
            else if (itemCode != "")
            {
                return gvData.SearchRow("ItemCode", "IsDeleted", itemCode, 0, gvData.FocusedRowHandle) < 0;
            }
            return true;

        }

        /// <summary>
        /// A line needs an item before its money can be computed.
        /// </summary>
        private bool IsValidRow(DataRow drw)
        {
            if (drw["ItemID"].ToString() == "")
            {
                MessageManager.Warning("Bạn chưa chọn sản phẩm!"); return false;
            }

            return true;
        }


        /// <summary>
        /// Recomputes one line: GoodMoney is Quantity × (OutputPrice − Discount), rounded to a
        /// whole number; TaxMoney is GoodMoney × VAT / 100; Money is their sum. For example,
        /// quantity 3, price 50,000, discount 5,000 and VAT 10 give 135,000, 13,500 and 148,500. A
        /// row that will not parse shows an error and returns false.
        /// </summary>
        private bool ProcessRow(DataRow drw)
        {
            SMS_OutputVoucherDetail itemDetail = new SMS_OutputVoucherDetail();
            if (itemDetail.Parse(drw))
            {
                long goodMoney = 0;
                long taxMoney = 0;
                drw["GoodMoney"] = goodMoney = Convert.ToInt64(itemDetail.Quantity.Value * Convert.ToDecimal(itemDetail.OutputPrice.Value - itemDetail.Discount.Value));
                drw["TaxMoney"] = taxMoney = Convert.ToInt64((goodMoney * itemDetail.VAT) / 100);
                drw["Money"] = goodMoney + taxMoney;
                return true;
            }
            else
            {
                MessageManager.Error("Dòng dữ liệu bị lỗi!");
                return false;
            }
        }

        /// <summary>
        /// Opens the shared item picker in multi-select mode and adds one line per non-empty ID in
        /// its comma list. Cancelling adds nothing. Items already in the grid are not checked here.
        /// </summary>
        public void SelectProduct()
        {
            string str = "";

            Declaration.frmItemSelect objItemSelect = Declaration.frmItemSelect.Instance;
            objItemSelect.ISMultiSelect = true;
            objItemSelect.ShowDialog();
            if (objItemSelect.IsOk)
            {
                str = objItemSelect.ListIDSelected;
            }
            else return;

            if (str != "" && str != null)
            {
                string[] listID = str.Split(',');
                foreach (string id in listID)
                {
                    if (id != "")
                    {
                        AddItem(id);
                    }
                }
            }
        }
        /// <summary>
        /// Builds the line from the stored item: wholesale price, the item's VAT, quantity 0, no
        /// discount, and the unit from UnitID. ProcessRow fills the money columns before the row is
        /// added. The zero quantity means IsValidEditForm asks for a quantity before saving.
        /// </summary>
        private void AddItem(object itemID)
        {
            SMS_Item itemItem = new SMS_Item().Get(Convert.ToInt64(itemID));

            DataRow drwNew = dtbData.NewRow();

            drwNew["ItemID"] = itemItem.ItemID;
            drwNew["ItemID2"] = itemItem.ItemID;
            drwNew["ItemCode"] = itemItem.ItemCode;

            drwNew["IsReName"] = itemItem.IsReName;
            drwNew["UnitName"] = new GEN_Unit().Get(itemItem.UnitID).UnitName;
            drwNew["CostPrice"] = itemItem.CostPrice;
            drwNew["OutputPrice"] = itemItem.WholePrice;
            drwNew["Quantity"] = 0;
            drwNew["VAT"] = itemItem.ItemVAT;
            drwNew["AllowEditPrice"] = itemItem.AllowEditPrice;
            drwNew["Discount"] = 0;
            drwNew["IsDeleted"] = 0;
            ProcessRow(drwNew);
            dtbData.Rows.Add(drwNew);
        }
        #endregion Private methods

        private void LoadVehicleOfPartner(long? vehicleIDCurrent = null)
        {
        }

        /// <summary>
        /// With isImport true it shows ItemName and ItemCode and hides the ItemID and ItemID2
        /// lookups; with false it does the reverse. A missing ItemCode column shows a warning and
        /// returns false before the ID columns are touched.
        /// </summary>
        private bool SwapColumnForImportExcel(bool isImport = true)
        {
            // Neu nhap tu excel
            if (gvData.Columns["ItemName"] != null)
            {
                gvData.Columns["ItemName"].Visible = isImport;
                gvData.Columns["ItemName"].VisibleIndex = isImport ? 0 : -1;
            }
            if (gvData.Columns["ItemCode"] != null)
            {
                gvData.Columns["ItemCode"].Visible = isImport;
                gvData.Columns["ItemCode"].VisibleIndex = isImport ? 0 : -1;
            }
            else
            {
                MessageManager.Warning("Không tồn tại cột mã hàng (ItemCode) trên lưới dữ liệu!");
                return false;
            }

            if (gvData.Columns["ItemID"] != null)
            {
                gvData.Columns["ItemID"].Visible = !isImport;
                gvData.Columns["ItemID"].VisibleIndex = !isImport ? 0 : -1;
            }
            if (gvData.Columns["ItemID2"] != null)
            {
                gvData.Columns["ItemID2"].Visible = !isImport;
                gvData.Columns["ItemID2"].VisibleIndex = !isImport ? 0 : -1;
            }

            return true;
        }

        /// <summary>
        /// Switches to the code and name columns, imports rows from Excel, then completes each
        /// Added or Modified row from the item list found by code. Imported VAT and discount are
        /// kept when present. A row whose code is empty or unknown gets a note in Description and
        /// keeps an empty ItemID, so it is shaded OrangeRed and SaveDetail skips it. The columns
        /// are always switched back.
        /// </summary>
        private void ImportFromExcel_ItemCode()
        {
            if (!SwapColumnForImportExcel()) return;
            if (gvData.ImportFromExcel("Mã hàng", ",Tên hàng,ĐVT,") > 0)
            {
                SMS_Item itemTemp = new SMS_Item();
                DataTable dtbTemp = itemTemp.GetDataTable("SMS_Item_QuickSearch");
                if (dtbTemp == null)
                {
                    ErrorManager.Error("Việc tải dữ liệu hàng hóa bị lỗi!");
                    SwapColumnForImportExcel(false);
                    return;
                }

                foreach (DataRow row in dtbData.Rows)
                {
                    if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Added)
                    {
                        string strItemCode = row["ItemCode"].ToString().Trim();
                        if (strItemCode.Length > 0)
                        {
                            // Quotes are doubled for the DataTable.Select expression, so code AB'1
                            // is matched as ItemCode='AB''1'.
                            DataRow[] rowItems = dtbTemp.Select("ItemCode='" + strItemCode.Replace("'", "''") + "'");
                            if (rowItems.Length > 0)
                            {
                                row["ItemID"] = rowItems[0]["ItemID"];
                                row["ItemID2"] = rowItems[0]["ItemID"];
                                row["ItemCode"] = rowItems[0]["ItemCode"];
                                row["Barcode"] = rowItems[0]["Barcode"];
                                row["ItemName"] = rowItems[0]["ItemName"];
                                row["IsReName"] = rowItems[0]["IsReName"];
                                row["UnitName"] = rowItems[0]["UnitName"];
                                row["CostPrice"] = rowItems[0]["CostPrice"];
                                if (row["VAT"].ToString() == "") row["VAT"] = rowItems[0]["ItemVAT"];
                                row["AllowEditPrice"] = rowItems[0]["AllowEditPrice"];
                                if (row["Discount"].ToString() == "") row["Discount"] = 0;
                                row["IsDeleted"] = 0;
                                ProcessRow(row);
                            }
                            else
                            {
                                row["Description"] = "Không tồn tại mã hàng: " + row["ItemCode"];
                                row["IsDeleted"] = 0;
                                row["IsEdit"] = 0;
                            }
                        }
                        else
                        {
                            row["Description"] = "Chưa nhập mã hàng cho dòng: " + row["ItemName"];
                            row["IsDeleted"] = 0;
                            row["IsEdit"] = 0;
                        }
                    }
                }
                TotalDetail();
            }
            SwapColumnForImportExcel(false);
        }

        /// <summary>
        /// Loads the serials of the current voucher and shares the table with frmSeri. A failed
        /// query leaves the previous table in place.
        /// </summary>
        private void LoadDetailSeri()
        {
            SMS_OutputVoucherDetailSeri itemDtl = new SMS_OutputVoucherDetailSeri();
            dtbSeri = itemDtl.GetDataTable("SMS_OutputVoucherDetailSeri_GetList", "OutputVoucherID", lngOutputVoucherID);
            if (dtbSeri != null)
            {
                frmSeri.DataTable = dtbSeri;
            }
        }

        /// <summary>
        /// Makes each line's serials match its quantity before saving. Serials beyond the absolute
        /// quantity are marked deleted from the end of the table. For example, a line with quantity
        /// 2 and four serials loses its last two, which get IsDeleted 1 and Quantity 0. Then every
        /// serial of the line takes the line's sign.
        /// </summary>
        private void TrimDetailSeri()
        {
            foreach (DataRow rowMaster in dtbData.Rows)
            {
                if (rowMaster["ItemID"].ToString() == "" || rowMaster["Quantity"].ToString() == "") continue;

                long lngItemID = Convert.ToInt64(rowMaster["ItemID"]);
                int intQty = Convert.ToInt32(rowMaster["Quantity"]);
                int intSign = 1;
                // A negative line quantity is trimmed on its absolute value. The sign is kept in
                // intSign and given to the line's serial quantities below. Example:
                // Quantity -2 turns serial quantities of 1 into -1, and leaves -1 as it is.
                if (intQty < 0)
                {
                    intQty = -intQty;
                    intSign = -1;
                }

                // This selection is taken before trimming, so it also holds the rows marked
                // deleted below; their quantity is 0 and stays 0 when the sign is applied.
                DataRow[] rowsSerial = dtbSeri.Select("IsDeleted = 0 and ItemID = " + lngItemID);
                int intSerialNum = rowsSerial.Length;
                // The inner scan runs from the last row backwards and stops once the count is down
                // to the quantity.
                while (intSerialNum > intQty)
                {
                    for (int j = dtbSeri.Rows.Count - 1; j >= 0 && intSerialNum > intQty; j--)
                    {
                        if (Convert.ToInt64(dtbSeri.Rows[j]["ItemID"]) == lngItemID && Array.IndexOf(rowsSerial, dtbSeri.Rows[j]) >= 0)
                        {
                            dtbSeri.Rows[j]["IsDeleted"] = 1;
                            dtbSeri.Rows[j]["Quantity"] = 0;
                            intSerialNum--;
                        }
                    }
                }

                foreach (DataRow rowSerial in rowsSerial)
                {
                    rowSerial["Quantity"] = Math.Abs(Convert.ToDouble(rowSerial["Quantity"])) * intSign;
                }
            }
        }

        /// <summary>
        /// Trims the serials, then writes Added or Modified rows the same way SaveDetail writes
        /// lines, keyed by OVDSeriID. Each new ID is written straight to the row and the row is
        /// recorded in lstNewSeriRows, so RollBackSave can clear the ID if the save fails later.
        /// </summary>
        private bool SaveDetailSeri(JalvoZo.IData objIDB)
        {
            if (dtbSeri != null)
            {
                TrimDetailSeri();

                SMS_OutputVoucherDetailSeri dtlEditing;

                foreach (DataRow drwCurrent in dtbSeri.Rows)
                {
                    if (drwCurrent.RowState == DataRowState.Added || drwCurrent.RowState == DataRowState.Modified)
                    {
                        dtlEditing = new SMS_OutputVoucherDetailSeri();
                        dtlEditing.IDB = objIDB;
                        if (dtlEditing.Parse(drwCurrent))
                        {
                            dtlEditing.OutputVoucherID = itemOutputVoucherEditing.OutputVoucherID;
                            if (dtlEditing.OVDSeriID == null)
                            {
                                if (dtlEditing.Quantity != 0 || dtlEditing.Quantity == null)
                                {
                                    dtlEditing.CreatedUser = UserSession.Username;

                                    if (!dtlEditing.Add())
                                    {
                                        ErrorManager.Error("Việc lưu dữ liệu bị lỗi!");
                                        return false;
                                    }
                                    drwCurrent["OVDSeriID"] = dtlEditing.OVDSeriID;
                                    lstNewSeriRows.Add(drwCurrent);
                                    drwCurrent["CreatedUser"] = UserSession.Username;
                                }
                            }
                            else
                            {
                                if ((dtlEditing.Quantity == null) || (dtlEditing.Quantity == 0))
                                {
                                    if (!dtlEditing.Delete())
                                    {
                                        ErrorManager.Error("Việc xoá dữ liệu bị lỗi");
                                        return false;
                                    }
                                }
                                else
                                {
                                    dtlEditing.UpdatedUser = UserSession.Username;
                                    if (!dtlEditing.Update())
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
                            dtlEditing.RollBackTransaction();
                            return false;
                        }
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// Loads data only the first time, while the type lookup has no data source. Permissions
        /// are applied on every showing, and IsOk starts false.
        /// </summary>
        private void frmOutputVoucherDetail_Load(object sender, EventArgs e)
        {
            if (lookupOutputTypeID.DataSource == null)
            {
                LoadReferenceData();
                SetToolTip();
                LoadDetail();
                LoadDetailSeri();
            }
            CheckPermission();

            bolIsOk = false;
        }

        /// <summary>
        /// Rolls back the shared transaction and clears the serial IDs assigned during the failed
        /// attempt.
        /// </summary>
        private void RollBackSave()
        {
            itemOutputVoucherEditing.RollBackTransaction();
            foreach (DataRow drw in lstNewSeriRows) drw["OVDSeriID"] = DBNull.Value;
            lstNewSeriRows.Clear();
        }

        /// <summary>
        /// Runs on a worker thread: after 4 seconds it posts the hiding of the saved label to the
        /// UI thread. If the form's handle is already gone, the InvalidOperationException is
        /// ignored.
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
        /// After a successful save, add-more clears the form for the next voucher and shows the
        /// saved label briefly; otherwise the form closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveData())
                {
                    bolIsOk = true;
                    lngOutputVoucherIDSaved = itemOutputVoucherEditing.OutputVoucherID;

                    if (chkAddMore.Checked)
                    {
                        ResetData();
                        lblCmdResult.Visible = true;
                        new Thread(HideCmdResult).Start();
                    }
                    else Close();
                }
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
                if (SaveData())
                {
                    bolIsOk = true;
                    lngOutputVoucherIDSaved = itemOutputVoucherEditing.OutputVoucherID;
                    Close();
                }
        }

        /// <summary>
        /// Closing triggers FormClosing, which calls ResetData.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls. Ctrl+P is caught through
        /// ModifierKeys before the switch. F6 saves only when saving is allowed. Escape first moves
        /// focus to the cancel button and closes on a second press. F2, F3 and F7 return without
        /// any action.
        /// </summary>
        private void frmOutputVoucherDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (ModifierKeys == Keys.Control && e.KeyCode == Keys.P)
            {
                btnPrint_Click(sender, null);
                return;
            }

            switch (e.KeyData)
            {
                case Keys.F2:
                    return;
                case Keys.F7:
                    return;
                case Keys.F1:
                    ShowToolTip();
                    return;
                case Keys.F3:
                    return;
                case Keys.F4:
                    mnuItemDelete_Click(null, null);
                    return;
                case Keys.F5:
                    mnuItemRefresh_Click(null, null);
                    return;
                case Keys.F6:
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    return;
                case Keys.F8:
                    mnuItemAddItem_Click(null, null);
                    return;
                case Keys.Control | Keys.P:
                    btnPrint_Click(sender, null);
                    return;
                case Keys.Escape:
                    if (btnCancel.Focused) btnCancel_Click(sender, null); else btnCancel.Focus();
                    return;
            }
        }

        /// <summary>
        /// Asks for confirmation, then clears the header choices as well as the lines.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn muốn xuất mới dữ liệu?") == DialogResult.Yes)
            {
                ResetAllData();
            }
        }

        /// <summary>
        /// Clears the shared form on close, so its next use starts from a new voucher.
        /// </summary>
        private void frmOutputVoucherDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }

        /// <summary>
        /// Writes the payment total in words into the read-only field; the print routine also
        /// passes this text to the report.
        /// </summary>
        private void txtTotalPaymentMoney_EditValueChanged(object sender, EventArgs arg)
        {
            if (txtTotalPaymentMoney.EditValue != null)
            {
                ReadNumber itemConvert = new ReadNumber();
                txtTotalPaymentMoneyText.Text = itemConvert.Convert(txtTotalPaymentMoney.EditValueInt64.ToString(), '.', " ") + " đồng.";
            }
        }

        /// <summary>
        /// Profit = after-tax total − discount − cost. For example, 220,000 − 10,000 − 160,000 =
        /// 50,000.
        /// </summary>
        private void txtTotalDiscountMoney_EditValueChanged(object sender, EventArgs arg)
        {
            txtTotalProfitMoney.EditValue = lngTotalMoney - txtTotalDiscountMoney.EditValueInt64 - lngTotalCostMoney;
        }

        /// <summary>
        /// A user who may save is made to validate and save first, so the print reads the stored
        /// voucher. Without a voucher ID nothing is printed. The report file is ChiTietPhieuXuat
        /// plus the type's template suffix, and the parameters come from the form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled)
            {
                if (!IsValidEditForm()) return;
                if (!SaveData()) return;
                bolIsOk = true;
                lngOutputVoucherIDSaved = itemOutputVoucherEditing.OutputVoucherID;
            }

            if (itemOutputVoucherEditing.OutputVoucherID != null)
            {
                DataTable dtbTempData = itemOutputVoucherEditing.GetDataTable("SMS_OutputVoucher_PrintVoucher", "@OutputVoucherID", itemOutputVoucherEditing.OutputVoucherID);
                if (dtbTempData != null && dtbTempData.Rows.Count > 0)
                {
                    string strDescriptionOfMaster = dtbTempData.Rows[0]["DescriptionOfMaster"].ToString();
                    // Blank rows are added up to the line limit, so 3 lines with a limit of 10 get
                    // 7 empty rows. A limit of 0 adds none.
                    int intTotalLineNum = intMaxLine != null ? intMaxLine.Value : 0;
                    while (dtbTempData.Rows.Count < intTotalLineNum) dtbTempData.Rows.Add(dtbTempData.NewRow());

                    SystemManager.Report.frmReportView objShowReport = new SystemManager.Report.frmReportView(dtbTempData, "Report/StockManager/ChiTietPhieuXuat" + strReportTemplate + ".repx", false);
                    objShowReport.SetParameter("pMoneyText", txtTotalPaymentMoneyText.Text);
                    if (txtTotalPaymentMoney.EditValue != null)
                    {
                        ReadNumber itemConvert = new ReadNumber();
                        objShowReport.SetParameter("pMoneyText1", itemConvert.Convert(txtTotalPaymentMoney.EditValueInt64.ToString(), '.', " ") + " đồng.");
                    }
                    objShowReport.SetParameter("pDescription", strDescriptionOfMaster);
                    objShowReport.SetParameter("pUser", Variable.LoginFullname);
                    // The date text is built from the day, month and year of the output date.
                    objShowReport.SetParameter("pDate", "Ngày " + dtmOutputDate.EditValueDate.Value.Day
                                                                + " tháng " + dtmOutputDate.EditValueDate.Value.Month
                                                                + " năm " + dtmOutputDate.EditValueDate.Value.Year);

                    objShowReport.Show();
                }
            }
        }

        /// <summary>
        /// When unsaved edits are possible, asks before discarding them. It then forces a full
        /// reload of reference data, lines and serials.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            if (btnSave.Enabled)
            {
                if (MessageManager.Confirm("Bạn muốn nạp lại dữ liệu mà không lưu?") != DialogResult.Yes) return;
            }

            bolIsRefresh = true;
            LoadReferenceData();
            LoadDetail();
            LoadDetailSeri();
        }



        /// <summary>
        /// Items can be picked only after a valid store, because the item lookups are built from
        /// that store's stock.
        /// </summary>
        private void mnuItemAddItem_Click(object sender, EventArgs e)
        {
            if (uStore.IsValidData())
            {
                SelectProduct();
                TotalDetail();
            }
        }

        /// <summary>
        /// Runs on each cell edit. An empty item ID or code is rejected; any other empty value
        /// becomes 0. An item ID or code is looked up in the database; if found, the item data is
        /// copied into the row while an existing quantity, discount and VAT are kept. Quantity,
        /// price and VAT edits are written to the row and the line money is recomputed at once.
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
                {
                    e.Value = 0;//là giá trị được nhập vào
                }
            }
            SMS_Item itemItem = new SMS_Item();

            DataRow drw = gvData.GetDataRow(gvData.FocusedRowHandle);
            if (drw == null) return;

            bool bolFind = false;
            switch (gvData.FocusedColumn.FieldName)
            {
                case "ItemID":
                case "ItemID2":
                    if (e.Value.ToString().Trim() != "")
                    {
                        itemItem.ItemID = Convert.ToInt32(e.Value);

                        if (!itemItem.Get())
                        {
                            e.Valid = false;
                            e.ErrorText = "Sản phẩm không tồn tại!";
                            return;
                        }
                        else bolFind = true;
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
                        else bolFind = true;
                    }

                    break;
            }
            if (bolFind)
            {
                if (itemItem == null)
                {
                    e.ErrorText = "Sản phẩm không tồn tại!";
                    e.Valid = false;
                }
                else
                {
                    GEN_Unit itemUnit = new GEN_Unit();
                    // The unit shown for a line picked in the grid comes from the item's UnitID2.
                    itemUnit.UnitID = itemItem.UnitID2;
                    itemUnit.Get();
                    drw["ItemID"] = itemItem.ItemID;
                    drw["ItemID2"] = itemItem.ItemID;
                    drw["IsReName"] = itemItem.IsReName;
                    drw["ItemCode"] = itemItem.ItemCode;
                    drw["UnitName"] = itemUnit.UnitName;
                    drw["CostPrice"] = itemItem.CostPrice;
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
                string fieldName = gvData.FocusedColumn.FieldName;
                // Contains matches every field with Quantity in its name, such as PlanQuantity
                // from the footer summary list.
                if (fieldName.Contains("Quantity") || fieldName.Contains("OutputPrice") || fieldName == "VAT")
                {
                    if (e.Value != null && e.Value.ToString().Trim() != "")
                    {
                        // Dots are turned into commas before storing, so 1.5 is written as 1,5.
                        e.Value = e.Value.ToString().Replace(".", ",");
                        drw[fieldName] = e.Value;
                    }
                    else drw[fieldName] = 0;
                    ProcessRow(drw);
                }
            }
        }
        /// <summary>
        /// When the line has an item, whether the row is accepted depends on whether ProcessRow can
        /// recompute it.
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
        /// On leaving the discount field: payment = after-tax total − discount. For example,
        /// 220,000 − 10,000 = 210,000.
        /// </summary>
        private void txtTotalDiscountMoney_Validated(object sender, EventArgs e)
        {
            txtTotalPaymentMoney.EditValue = txtTotalAfterTaxMoney.EditValueInt64 - txtTotalDiscountMoney.EditValueInt64;
        }

        /// <summary>
        /// Every committed row change recomputes the header totals.
        /// </summary>
        private void gvData_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            TotalDetail();
        }

        /// <summary>
        /// Shows the party controls for the chosen type. Partner is shown by default and the others
        /// hidden; then return types show the input voucher, order-following types that are not
        /// returns show the order, private types show the receiver, and class types show the class.
        /// Visibility then decides validation and what SaveData stores. For example, a private type
        /// hides the partner, so PartnerID is saved as 0.
        /// </summary>
        private void lookupOutputTypeID_EditValueChanged(object sender, EventArgs arg)
        {
            uPartner.Visible = true;// không phải phiếu nội bộ và cũng không phải xuất dạng lớp học
            uClassSubject.Visible = uReceivedUser.Visible = uOutputOrder.Visible = uInputVoucher.Visible = false;
            if (lookupOutputTypeID.EditValue != null)
            {
                SMS_OutputType itemOutputType = new SMS_OutputType();
                itemOutputType.OutputTypeID = lookupOutputTypeID.EditValueInt32;
                if (itemOutputType.Get())
                {
                    uInputVoucher.Visible = itemOutputType.IsReturnOutput;
                    uOutputOrder.Visible = itemOutputType.IsFollowOrder && !itemOutputType.IsReturnOutput;
                    strReportTemplate = itemOutputType.ReportTemplate;
                    uPartner.Visible = !itemOutputType.IsPrivateOutput && !itemOutputType.IsForClass;
                    uReceivedUser.Visible = itemOutputType.IsPrivateOutput;
                    uClassSubject.Visible = itemOutputType.IsForClass;
                }
            }
        }

        /// <summary>
        /// Raised by SaveData after each commit.
        /// </summary>
        public event SaveCompletedDelegate SaveCompleted;

        /// <summary>
        /// Totals are recomputed only when rows were actually flagged.
        /// </summary>
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            if (DeleteDetail()) TotalDetail();
        }

        /// <summary>
        /// Delete is offered only with a selection and edit permission.
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            mnuItemDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_EDIT);
        }

        private void gvData_ShownEditor(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces all lines with the chosen order's lines and sets bolHaveEmptyDetail, so the
        /// stored details are deleted when saving. Receiver, store, partner, class, vehicle,
        /// payment and delivery data are copied from the first row. Each line and the totals are
        /// recomputed, and serials are cleared because they belonged to the old lines. Nothing
        /// happens while a voucher is being loaded.
        /// </summary>
        private void uOutputOrder_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack) return;
            if (uOutputOrder.OutputOrderID != null)
            {
                SMS_OutputOrderDetail itemOOOD = new SMS_OutputOrderDetail();
                dtbData = itemOOOD.GetDataTable("SMS_OutputOrderDetail_OutputVoucherDetail", "@OutputOrderID", uOutputOrder.OutputOrderID);

                if (dtbData != null)
                {
                    bolHaveEmptyDetail = true;
                    gcData.DataSource = dtbData;

                    if (dtbData.Rows.Count > 0)
                    {
                        uReceivedUser.EmployeeID = Convert.ToInt64(dtbData.Rows[0]["ReceivedUser"]);
                        uStore.StoreID = Convert.ToInt32(dtbData.Rows[0]["OutputOrderStoreID"]);
                        uPartner.PartnerID = Convert.ToInt32(dtbData.Rows[0]["PartnerID"]);
                        uClassSubject.ClassSubjectIDEditValue = Convert.ToInt64(dtbData.Rows[0]["ClassSubjectID"]);
                        LoadVehicleOfPartner();
                        lookupVehicleID.EditValue = dtbData.Rows[0]["VehicleID"];
                        txtWorking.Text = dtbData.Rows[0]["Working"].ToString();
                        txtDeliveryAddress.Text = dtbData.Rows[0]["DeliveryAddress"].ToString();
                        txtDescription.Text = dtbData.Rows[0]["Description_Order"].ToString();
                        lookupPaymentMethodID.EditValue = dtbData.Rows[0]["PaymentMethodID"];
                        lookupSaler.EditValue = dtbData.Rows[0]["Saler"];
                        lookupPayExpiredID.EditValue = dtbData.Rows[0]["PayExpiredID"];
                        if (dtbData.Rows[0]["PayExpiredDate"].ToString() != "") dtmPayExpiredDate.EditValue = Convert.ToDateTime(dtbData.Rows[0]["PayExpiredDate"]);
                        else dtmPayExpiredDate.Text = "";

                        foreach (DataRow drw in dtbData.Rows)
                        {
                            ProcessRow(drw);
                        }
                        TotalDetail();
                    }
                    if (dtbSeri != null) dtbSeri.Clear();
                }
            }
        }

        /// <summary>
        /// For a new voucher, LoadDetail loads the return lines of the chosen input voucher.
        /// </summary>
        private void uInputVoucher_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack) return;
            if (uInputVoucher.InputVoucherID != null)
            {
                LoadDetail();

            }
        }
        private void btnCloseInStock_Click(object sender, EventArgs e)
        {
            pnlInStock.Visible = false;
        }
        private void gcData_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The item pickers list stock per store, so they are rebuilt when the store changes.
        /// </summary>
        private void uStore_EditValueChanged(object sender, EventArgs arg)
        {
            InitItem();
        }


        /// <summary>
        /// Cells cannot be edited until a store is valid. ItemOtherName is editable only when the
        /// line's IsReName is true. OutputPrice is editable when the user has the price permission
        /// or the line's AllowEditPrice is true; otherwise a warning is shown.
        /// </summary>
        private void gvData_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Nếu chưa chọn kho thì không cho nhập liệu vào gcData
            if (!uStore.IsValidData())
            {
                e.Cancel = true;
            }
            else
            {
                string fieldName = gvData.FocusedColumn.FieldName;
                if (fieldName == "ItemOtherName")
                {
                    DataRow row = gvData.GetFocusedDataRow();
                    if (row != null)
                    {
                        if (row["IsReName"].ToString() == "" || !Convert.ToBoolean(row["IsReName"])) e.Cancel = true;
                    }
                }
                else if (fieldName == "OutputPrice")
                {
                    DataRow row = gvData.GetFocusedDataRow();
                    if (row != null)
                    {
                        if (!bolAllowEditPrice && (row["AllowEditPrice"].ToString() == "" || !Convert.ToBoolean(row["AllowEditPrice"])))
                        {
                            MessageManager.Warning("Bạn không được phép sửa giá xuất!");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cancel reason is shown only for cancelled vouchers; SaveData stores it only in that
        /// case.
        /// </summary>
        private void chkIsCanceled_CheckedChanged(object sender, EventArgs e)
        {
            txtCancelReason.Visible = chkIsCanceled.Checked;
        }

        /// <summary>
        /// The serial column opens the serial editor even when the grid is read-only, passing that
        /// state on, so serials can always be viewed. The editor's list is written back as the cell
        /// text.
        /// </summary>
        private void gvData_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (!gvData.OptionsBehavior.Editable && e.Column.FieldName != "SeriText") return;

            DataRow row = gvData.GetDataRow(e.RowHandle);

            if (row != null)
            {
                switch (e.Column.FieldName)
                {
                    case "SeriText":
                        frmSeri.Editable = gvData.OptionsBehavior.Editable;
                        frmSeri.MasterRow = row;
                        frmSeri.ShowDialog();
                        row["SeriText"] = frmSeri.GetListSeri();
                        break;
                }
            }
        }

        private void uPartner_EditValueChanged(object sender, EventArgs arg)
        {
        }

        /// <summary>
        /// The code depends on the date, so a new one is fetched after a date change except during
        /// loading. CreateNewCode itself does nothing for stored vouchers.
        /// </summary>
        private void dtmOutputDate_Validated(object sender, EventArgs e)
        {
            if (bolIsPostBack) return;
            CreateNewCode();
        }

        private void lookupPayExpiredID_EditValueChanged(object sender, EventArgs arg)
        {
        }

        /// <summary>
        /// The due date is the output date plus the method's DayCount, so 30 days gives the output
        /// date plus 30 days. A negative DayCount leaves it empty. It is skipped during loading so
        /// the stored due date is kept, and skipped when there is no output date.
        /// </summary>
        private void lookupPaymentMethodID_EditValueChanged(object sender, EventArgs arg)
        {
            if (bolIsPostBack || dtmOutputDate.EditValue == null) return;
            dtmPayExpiredDate.EditValue = null;
            if (lookupPaymentMethodID.EditValue != null)
            {
                DataRow[] row = AccountService.ACC_PaymentMethodService.Table.Select("PaymentMethodID=" + lookupPaymentMethodID.EditValueString);
                if (row.Length > 0)
                {
                    int dayCount = Convert.ToInt32(row[0]["DayCount"]);
                    if (dayCount >= 0) dtmPayExpiredDate.EditValue = dtmOutputDate.EditValueDate.Value.AddDays(dayCount);
                }
            }
        }

        private void uPartner_ContactEditValueChanged(object sender, EventArgs arg)
        {
        }

        private void mnuItemImportExcel_Click(object sender, EventArgs e)
        {
            ImportFromExcel_ItemCode();
        }

        /// <summary>
        /// Lines without an item, such as unmatched Excel rows, are shaded OrangeRed.
        /// </summary>
        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DataRow drw = gvData.GetDataRow(e.RowHandle);
            if (drw != null)
            {
                if (drw["ItemID"].ToString() == "") e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
            }
        }

        /// <summary>
        /// Exports with the code and name columns visible, then restores the lookup columns.
        /// </summary>
        private void mnuItemExportExcel_Click(object sender, EventArgs e)
        {
            SwapColumnForImportExcel();
            gvData.QuickExportToExcel();
            SwapColumnForImportExcel(false);
        }

        /// <summary>
        /// Fetches a fresh code for a new voucher from the current store and date.
        /// </summary>
        private void btnCreateNewCode_Click(object sender, EventArgs e)
        {
            CreateNewCode();
        }
    }
}
