/*
 * Maps one goods-issue voucher record between private fields and a family of stored procedures,
 * using IData, Data, SystemError and SystemConfig. To read a voucher, Get opens a data reader and
 * hands its first row to Parse. To write one, Add, Update, EditExpand, Delete and DeleteDetail
 * send the fields out as named parameters, and Add writes the returned key back into
 * OutputVoucherID. Every data method shares three fields: the current IData, the shared-mode flag
 * and the last caught exception. Failures are logged and reported as false, null, an empty string
 * or 0 rather than thrown, so callers check the return value and then ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
	/// <summary>
	/// Data object for one goods-issue voucher. Each data method opens its own connection and
	/// closes it when done. The exception is after BeginTransaction, or after a shared IData is
	/// assigned through IDB. In that mode every method runs on the shared connection and leaves it
	/// open, and the first failure rolls the shared transaction back.
	/// </summary>
	public class SMS_OutputVoucher
	{
		#region Members
        /// <summary>
        /// Stored procedure parameter names. They must match the procedure signatures exactly, so
        /// renaming one here breaks the call at run time, not at compile time.
        /// </summary>
        public const string P_OutputVoucherID = "@OutputVoucherID";
        /// <summary>
        /// The P_, C_ and field lists use one shared suffix per voucher attribute. Adding an
        /// attribute therefore means a constant in each list, a field and a property, a branch in
        /// both Parse overloads and, where the attribute is written, a parameter line in Add,
        /// Update or EditExpand.
        /// </summary>
        public const string P_OutputVoucherCode = "@OutputVoucherCode";
        public const string P_OutputTypeID = "@OutputTypeID";
        public const string P_OutputOrderID = "@OutputOrderID";
        public const string P_InputVoucherID = "@InputVoucherID";
        public const string P_OutputDate = "@OutputDate";
        public const string P_OutputUser = "@OutputUser";
        public const string P_ReceiptUser = "@ReceiptUser";
        public const string P_OutputStoreID = "@OutputStoreID";
        public const string P_Working = "@Working";
        public const string P_ReceivedUser = "@ReceivedUser";
        public const string P_PartnerID = "@PartnerID";
        public const string P_ClassSubjectID = "@ClassSubjectID";
        public const string P_CustomerGroupCode = "@CustomerGroupCode";
        public const string P_InvoiceNo = "@InvoiceNo";
        public const string P_InvoiceDate = "@InvoiceDate";
        public const string P_TotalQuantity = "@TotalQuantity";
        public const string P_TotalGoodMoney = "@TotalGoodMoney";
        public const string P_TotalVATMoney = "@TotalVATMoney";
        public const string P_TotalGSTMoney = "@TotalGSTMoney";
        public const string P_TotalPSTMoney = "@TotalPSTMoney";
        public const string P_TotalTaxMoney = "@TotalTaxMoney";
        public const string P_TotalDiscountMoney = "@TotalDiscountMoney";
        public const string P_TotalPaymentMoney = "@TotalPaymentMoney";
        public const string P_TotalCostMoney = "@TotalCostMoney";
        public const string P_TotalProfitMoney = "@TotalProfitMoney";
        public const string P_IsDiscountForPresenter = "@IsDiscountForPresenter";
        public const string P_IsRealOutput = "@IsRealOutput";
        public const string P_IsRetailOutput = "@IsRetailOutput";
        public const string P_IsLayawaySale = "@IsLayawaySale";
        public const string P_PayExpiredDate = "@PayExpiredDate";
        public const string P_Description = "@Description";
        public const string P_IsCanceled = "@IsCanceled";
        public const string P_CancelReason = "@CancelReason";
        public const string P_IsReviewed = "@IsReviewed";
        public const string P_ReviewComment = "@ReviewComment";
        public const string P_ReviewUser = "@ReviewUser";
        public const string P_ReviewDate = "@ReviewDate";
        public const string P_IsLocked = "@IsLocked";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_IsDeleted = "@IsDeleted";
        public const string P_DeletedUser = "@DeletedUser";
        public const string P_DeletedDate = "@DeletedDate";
        public const string P_ContactID = "@ContactID";
        public const string P_DeliveryAddress = "@DeliveryAddress";
        public const string P_VehicleID = "@VehicleID";
        public const string P_VehicleID1 = "@VehicleID1";
        public const string P_PlanOutputDate = "@PlanOutputDate";
        public const string P_MakeVoucherDate = "@MakeVoucherDate";
        public const string P_PaymentMethodID = "@PaymentMethodID";
        public const string P_Saler = "@Saler";
        public const string P_FromAccountID = "@FromAccountID";
        public const string P_ToAccountID = "@ToAccountID";
        public const string P_PayExpiredID = "@PayExpiredID";
        public const string P_TotalPackedCount = "@TotalPackedCount";
        public const string P_ExpiredDate = "@ExpiredDate";
        public const string P_PlanDeliveryDate = "@PlanDeliveryDate";
        public const string P_DeliveryDate = "@DeliveryDate";
        public const string P_DeliveryUser = "@DeliveryUser";
        public const string P_DeliveryDesc = "@DeliveryDesc";
        public const string P_ReceivedDate = "@ReceivedDate";
        public const string P_IsFinish = "@IsFinish";
        public const string P_DeliveryCost1 = "@DeliveryCost1";
        public const string P_DeliveryCost2 = "@DeliveryCost2";
        public const string P_DeliveryCost3 = "@DeliveryCost3";
        public const string P_MoneyDeliveryUser = "@MoneyDeliveryUser";
        public const string P_VehicleOrderIndex = "@VehicleOrderIndex";
        public const string P_DistanceID = "@DistanceID";
        public const string P_BulkyID = "@BulkyID";
        public const string P_StatusID = "@StatusID";
        public const string P_HandlerEmployeeID = "@HandlerEmployeeID";
        public const string P_LastestHistoryID = "@LastestHistoryID";
        public const string P_ProcessID = "@ProcessID";
        public const string P_WorkerOrderIndex = "@WorkerOrderIndex";
		/// <summary>
		/// Result column names read by Parse. The reader overload compares them case-insensitively.
		/// The DataRow overload looks them up by name and needs every one of them to exist.
		/// </summary>
		public const string C_OutputVoucherID = "OutputVoucherID";
		public const string C_OutputVoucherCode = "OutputVoucherCode";
		public const string C_OutputTypeID = "OutputTypeID";
		public const string C_OutputOrderID = "OutputOrderID";
		public const string C_InputVoucherID = "InputVoucherID";
		public const string C_OutputDate = "OutputDate";
		public const string C_OutputUser = "OutputUser";
		public const string C_ReceiptUser = "ReceiptUser";
		public const string C_OutputStoreID = "OutputStoreID";
		public const string C_Working = "Working";
		public const string C_ReceivedUser = "ReceivedUser";
		public const string C_PartnerID = "PartnerID";
		public const string C_ClassSubjectID = "ClassSubjectID";
		public const string C_CustomerGroupCode = "CustomerGroupCode";
		public const string C_InvoiceNo = "InvoiceNo";
		public const string C_InvoiceDate = "InvoiceDate";
		public const string C_TotalQuantity = "TotalQuantity";
		public const string C_TotalGoodMoney = "TotalGoodMoney";
		public const string C_TotalVATMoney = "TotalVATMoney";
		public const string C_TotalGSTMoney = "TotalGSTMoney";
		public const string C_TotalPSTMoney = "TotalPSTMoney";
		public const string C_TotalTaxMoney = "TotalTaxMoney";
		public const string C_TotalDiscountMoney = "TotalDiscountMoney";
		public const string C_TotalPaymentMoney = "TotalPaymentMoney";
		public const string C_TotalCostMoney = "TotalCostMoney";
		public const string C_TotalProfitMoney = "TotalProfitMoney";
		public const string C_IsDiscountForPresenter = "IsDiscountForPresenter";
		public const string C_IsRealOutput = "IsRealOutput";
		public const string C_IsRetailOutput = "IsRetailOutput";
		public const string C_IsLayawaySale = "IsLayawaySale";
		public const string C_PayExpiredDate = "PayExpiredDate";
		public const string C_Description = "Description";
		public const string C_IsCanceled = "IsCanceled";
		public const string C_CancelReason = "CancelReason";
		public const string C_IsReviewed = "IsReviewed";
		public const string C_ReviewComment = "ReviewComment";
		public const string C_ReviewUser = "ReviewUser";
		public const string C_ReviewDate = "ReviewDate";
		public const string C_IsLocked = "IsLocked";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_IsDeleted = "IsDeleted";
		public const string C_DeletedUser = "DeletedUser";
		public const string C_DeletedDate = "DeletedDate";
		public const string C_ContactID = "ContactID";
		public const string C_DeliveryAddress = "DeliveryAddress";
		public const string C_VehicleID = "VehicleID";
		public const string C_VehicleID1 = "VehicleID1";
		public const string C_PlanOutputDate = "PlanOutputDate";
		public const string C_MakeVoucherDate = "MakeVoucherDate";
		public const string C_PaymentMethodID = "PaymentMethodID";
		public const string C_Saler = "Saler";
		public const string C_FromAccountID = "FromAccountID";
		public const string C_ToAccountID = "ToAccountID";
		public const string C_PayExpiredID = "PayExpiredID";
		public const string C_TotalPackedCount = "TotalPackedCount";
		public const string C_ExpiredDate = "ExpiredDate";
		public const string C_PlanDeliveryDate = "PlanDeliveryDate";
		public const string C_DeliveryDate = "DeliveryDate";
		public const string C_DeliveryUser = "DeliveryUser";
		public const string C_DeliveryDesc = "DeliveryDesc";
		public const string C_ReceivedDate = "ReceivedDate";
		public const string C_IsFinish = "IsFinish";
		public const string C_DeliveryCost1 = "DeliveryCost1";
		public const string C_DeliveryCost2 = "DeliveryCost2";
		public const string C_DeliveryCost3 = "DeliveryCost3";
		public const string C_MoneyDeliveryUser = "MoneyDeliveryUser";
		public const string C_VehicleOrderIndex = "VehicleOrderIndex";
		public const string C_DistanceID = "DistanceID";
		public const string C_BulkyID = "BulkyID";
		public const string C_StatusID = "StatusID";
		public const string C_HandlerEmployeeID = "HandlerEmployeeID";
		public const string C_LastestHistoryID = "LastestHistoryID";
		public const string C_ProcessID = "ProcessID";
		public const string C_WorkerOrderIndex = "WorkerOrderIndex";
		/// <summary>
		/// Nullable fields stay null until they are set or parsed, and a null field is sent to the
		/// procedures as a parameter with no value. Bool fields default to false and are always
		/// sent as a real value.
		/// </summary>
		private Nullable<long> lngOutputVoucherID = null;
		private string strOutputVoucherCode = null;
		private Nullable<int> intOutputTypeID = null;
		private Nullable<long> lngOutputOrderID = null;
		private Nullable<long> lngInputVoucherID = null;
		private Nullable<DateTime> dtmOutputDate = null;
		private Nullable<long> lngOutputUser = null;
		private Nullable<long> lngReceiptUser = null;
		private Nullable<int> intOutputStoreID = null;
		private string strWorking = null;
		private Nullable<long> lngReceivedUser = null;
		private Nullable<long> lngPartnerID = null;
		private Nullable<long> lngClassSubjectID = null;
		private string strCustomerGroupCode = null;
		private string strInvoiceNo = null;
		private Nullable<DateTime> dtmInvoiceDate = null;
		/// <summary>
		/// Totals are stored exactly as they were set or parsed. Nothing in this class derives one
		/// from another, so TotalPaymentMoney is not recomputed from TotalGoodMoney, TotalTaxMoney
		/// or TotalDiscountMoney, and Add or Update send whatever the caller left in each.
		/// </summary>
		private Nullable<decimal> decTotalQuantity = null;
		private Nullable<decimal> decTotalGoodMoney = null;
		private Nullable<decimal> decTotalVATMoney = null;
		private Nullable<decimal> decTotalGSTMoney = null;
		private Nullable<decimal> decTotalPSTMoney = null;
		private Nullable<decimal> decTotalTaxMoney = null;
		private Nullable<decimal> decTotalDiscountMoney = null;
		private Nullable<decimal> decTotalPaymentMoney = null;
		private Nullable<decimal> decTotalCostMoney = null;
		private Nullable<decimal> decTotalProfitMoney = null;
		private bool bolIsDiscountForPresenter = false;
		private bool bolIsRealOutput = false;
		private bool bolIsRetailOutput = false;
		private bool bolIsLayawaySale = false;
		private Nullable<DateTime> dtmPayExpiredDate = null;
		private string strDescription = null;
		private bool bolIsCanceled = false;
		private string strCancelReason = null;
		private bool bolIsReviewed = false;
		private string strReviewComment = null;
		private string strReviewUser = null;
		private Nullable<DateTime> dtmReviewDate = null;
		private bool bolIsLocked = false;
		/// <summary>
		/// Only Parse fills CreatedDate, UpdatedDate, IsDeleted and DeletedDate. None of the write
		/// methods sends them, so assigning them through their properties does not reach the
		/// database through this class.
		/// </summary>
		private Nullable<DateTime> dtmCreatedDate = null;
		private string strCreatedUser = null;
		private Nullable<DateTime> dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private bool bolIsDeleted = false;
		private string strDeletedUser = null;
		private Nullable<DateTime> dtmDeletedDate = null;
		private Nullable<int> intContactID = null;
		private string strDeliveryAddress = null;
		private Nullable<int> intVehicleID = null;
		private Nullable<int> intVehicleID1 = null;
		private Nullable<DateTime> dtmPlanOutputDate = null;
		private Nullable<DateTime> dtmMakeVoucherDate = null;
		private Nullable<int> intPaymentMethodID = null;
		private Nullable<long> lngSaler = null;
		private Nullable<int> intFromAccountID = null;
		private Nullable<int> intToAccountID = null;
		private Nullable<int> intPayExpiredID = null;
		private Nullable<int> intTotalPackedCount = null;
		private Nullable<DateTime> dtmExpiredDate = null;
		private Nullable<DateTime> dtmPlanDeliveryDate = null;
		private Nullable<DateTime> dtmDeliveryDate = null;
		private Nullable<long> lngDeliveryUser = null;
		private string strDeliveryDesc = null;
		private Nullable<DateTime> dtmReceivedDate = null;
		private bool bolIsFinish = false;
		private Nullable<decimal> decDeliveryCost1 = null;
		private Nullable<decimal> decDeliveryCost2 = null;
		private Nullable<decimal> decDeliveryCost3 = null;
		private Nullable<decimal> decMoneyDeliveryUser = null;
		private Nullable<int> intVehicleOrderIndex = null;
		private Nullable<int> intDistanceID = null;
		private Nullable<int> intBulkyID = null;
		private Nullable<int> intStatusID = null;
		private Nullable<long> lngHandlerEmployeeID = null;
		private Nullable<long> lngLastestHistoryID = null;
		private Nullable<long> lngProcessID = null;
		private Nullable<int> intWorkerOrderIndex = null;
		/// <summary>
		/// Connection in use. It is either created per call, or shared when bolIsExistIData is
		/// true.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while a caller-owned connection or transaction is active. When it is true, methods
		/// neither create nor disconnect objIData, and a failure rolls the transaction back.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Last exception caught by any method. It is never cleared on success, so read it only
		/// right after a call returns false, null, "" or 0.
		/// </summary>
		private Exception objErrorException = null;
		#endregion
		#region Methods
		#region Constructor
		/// <summary>
		/// Leaves every field at its default and opens no connection. Nothing is loaded until Get,
		/// Parse or the property setters supply values.
		/// </summary>
		public SMS_OutputVoucher()
        {
        }
		/// <summary>
		/// Loads the voucher immediately. A missing row or a failure does not throw; check
		/// ErrorException or a key field such as OutputVoucherCode afterwards.
		/// </summary>
		public SMS_OutputVoucher(Nullable<long> lngOutputVoucherID)
        {
			// The key is stored before Get runs, because Get sends lngOutputVoucherID as its only
			// parameter. With a null ID the lookup goes out with a valueless parameter.
			this.lngOutputVoucherID = lngOutputVoucherID;
			// No IDB can have been assigned during construction, so this load uses a per-call
			// connection and is not part of a caller's transaction. To load inside one, create the
			// object empty, assign IDB and then call Get.
			Get();
		}
		#endregion
        #region SMS_RetailOutputVoucher_GetForAdd
        /// <summary>
        /// createnewcode
        /// </summary>
        /// <returns></returns>
        public string CreateNewCode()
        {
            // GetDataTable returns null when the procedure fails, so that case ends in the
            // empty-string branch below.
            DataTable tblRetailOutputVoucher =  GetDataTable("SMS_RetailOutputVoucher_GetForAdd");
            // Returns "" both when the procedure yields no row and when it fails. ErrorException
            // tells the two apart.
            if (tblRetailOutputVoucher != null && tblRetailOutputVoucher.Rows.Count > 0)
            {
                // Only the first row is used. Any further rows the procedure returns are ignored.
                DataRow dtrRetailOutputVoucher = tblRetailOutputVoucher.Rows[0];
                // The new code is also stored on this object, so a later Add sends it without
                // further assignment.
                strOutputVoucherCode = dtrRetailOutputVoucher["NewID"].ToString();
                // A DBNull in the NewID column becomes an empty string through ToString, so the
                // stored code and the result are both empty and no error is recorded. A table with
                // no NewID column makes the indexer throw, and this method does not catch that, so
                // it reaches the caller. In shared mode the procedure ran on the caller's
                // transaction through GetDataTable.
                return strOutputVoucherCode;
            }
            else return "";
        }
        #endregion
        #region ACC_ReceiptDetail_GetTotalMoney_OutputVoucher
        /// <summary>
        /// get total receipt money of the voucher
        /// </summary>
        public decimal GetTotalPaymentMoney()
        {
            // Outside a shared transaction a fresh connection is created per call and released in
            // finally.
            if (!bolIsExistIData) objIData = Data.CreateData();
            // Only failures from here on are caught. An exception from Data.CreateData, which runs
            // before the try, reaches the caller directly and skips the finally. The other methods
            // that run procedures follow the same layout.
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptDetail_GetTotalMoney_OutputVoucher");
                // The total is looked up by OutputVoucherID alone and is returned, not stored. The
                // TotalPaymentMoney field and property keep the voucher's own column value, so the
                // two can differ.
                objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
                // The procedure's scalar comes back as a string and is converted with the current
                // culture. A null or empty result makes Convert.ToDecimal return 0 or throw, and a
                // throw lands in the catch below.
                return Convert.ToDecimal(objIData.ExecStoreToString());
            }
            catch (Exception objEx)
            {
                // RollBackTransaction also disconnects and clears bolIsExistIData. Because of
                // that, the finally block then calls Disconnect on the same object as well, and
                // any later call on this instance opens its own connection outside the ended
                // transaction.
                if (bolIsExistIData) RollBackTransaction();
                // SystemError is constructed and discarded, so whatever it records happens in its
                // constructor, from the connection string, the message and the exception. The same
                // pattern appears in each catch block that logs.
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_ReceiptMethodDetail", objEx);
                objErrorException = objEx;
                // A failure returns 0, the same value as a voucher with no receipts. Callers have
                // to check ErrorException to tell them apart.
                return 0;
            }
            finally
            {
                // In shared mode the connection stays open here, so the next call in the
                // transaction can reuse it.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region SMS_Item_AutoUpdateMediumPrice
        /// <summary>
        /// Runs the average output price recalculation with no parameters, so the procedure is not
        /// scoped to this voucher by anything sent from here. Returns false on failure, with the
        /// exception kept in ErrorException.
        /// </summary>
        public bool AutoUpdateMediumPrice()
        {
            // In shared mode the recalculation runs on the caller's open transaction. It therefore
            // sees changes made earlier on that connection, such as an Add or Update that has not
            // yet been committed.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // The procedure takes no input from this object. Its field values do not matter
                // for this call.
                objIData.CreateNewStoredProcedure("SMS_Item_AutoUpdateMediumPrice");
                // The affected-row count is not examined, so true means only that the call raised
                // no exception.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // Inside a shared transaction a failure here undoes all earlier work in that
                // transaction, not only this step.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Cập nhật giá xuất trung bình bị lỗi", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        /// <summary>
        /// Deletes the line items of the voucher identified by OutputVoucherID. The voucher header
        /// is left to Delete. Inside a shared transaction the two can be committed or rolled back
        /// together.
        /// </summary>
        public bool DeleteDetail()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Only the voucher key is sent, so the line items affected are chosen by that key
                // alone.
                objIData.CreateNewStoredProcedure("SMS_OutputVoucher_DeleteDetail");
                // OutputVoucherID must be set first. If it is null, the parameter goes out with no
                // value and the procedure decides what is affected.
                objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
                // A voucher with no line items, or an ID that matches nothing, still returns true,
                // because success here means only that the call did not throw.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // Rolling back here also drops the transaction for any later step the caller
                // planned, because the flag is cleared.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputVoucher_DeleteDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Partial update of the delivery and status fields. editField is passed through unchanged
        /// to the procedure, which uses it to pick which of the sent values to apply. All the
        /// listed fields are sent on every call, so they should hold current values, not leftovers.
        /// </summary>
        public bool EditExpand(string editField)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // This call uses the narrower Edit_Expand procedure rather than the full EDIT one,
                // so only the parameters listed below reach the database. Totals, invoice, review
                // and partner fields are not sent.
                objIData.CreateNewStoredProcedure("SMS_OutputVoucher_Edit_Expand");
                // The meaning of the values accepted for @EditField is defined by the procedure,
                // not here.
                objIData.AddParameter("@EditField", editField);
                // As in Update, OutputVoucherID selects the voucher. It has to be set or loaded
                // before the call, since the procedure receives no other key.
                objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
                objIData.AddParameter(P_DeliveryAddress, strDeliveryAddress);
                objIData.AddParameter(P_VehicleID1, intVehicleID1);
                objIData.AddParameter(P_VehicleID, intVehicleID);
                objIData.AddParameter(P_PlanOutputDate, dtmPlanOutputDate);
                objIData.AddParameter(P_PayExpiredDate, dtmPayExpiredDate);
                objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
                objIData.AddParameter(P_PlanDeliveryDate, dtmPlanDeliveryDate);
                objIData.AddParameter(P_DeliveryDate, dtmDeliveryDate);
                objIData.AddParameter(P_DeliveryUser, lngDeliveryUser);
                objIData.AddParameter(P_DeliveryDesc, strDeliveryDesc);
                objIData.AddParameter(P_ReceivedDate, dtmReceivedDate);
                // IsFinish is a plain bool, so it always goes out as true or false. A caller that
                // sets only DeliveryDate on a fresh object still sends IsFinish as false, and
                // sends StatusID, VehicleID and the other nullable fields as valueless parameters.
                // It is left to @EditField to keep those from being applied.
                objIData.AddParameter(P_IsFinish, bolIsFinish);
                objIData.AddParameter(P_StatusID, intStatusID);
                // Only UpdatedUser is sent for auditing. The procedure sets the updated date
                // itself, because UpdatedDate is not passed.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // True means only that no exception was raised. An @EditField value the procedure
                // does not act on still returns true, unless the procedure raises an error for it.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_OutputVoucher", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
		#endregion
		#region Properties
		/// <summary>
		/// This is the key used by Get, Update, Delete, DeleteDetail, EditExpand and
		/// GetTotalPaymentMoney. Add does not send it, but overwrites it with the key returned by
		/// the insert.
		/// </summary>
		public Nullable<long> OutputVoucherID
		{
			get { return lngOutputVoucherID; }
			set { lngOutputVoucherID = value; } 
		} 

		/// <summary>
		/// Set by CreateNewCode as well as by Parse or this setter. Add and Update send the value
		/// as it stands.
		/// </summary>
		public string OutputVoucherCode
		{
			get { return strOutputVoucherCode; }
			set { strOutputVoucherCode = value; } 
		} 

		public Nullable<int> OutputTypeID
		{
			get { return intOutputTypeID; }
			set { intOutputTypeID = value; } 
		} 

		public Nullable<long> OutputOrderID
		{
			get { return lngOutputOrderID; }
			set { lngOutputOrderID = value; } 
		} 

		public Nullable<long> InputVoucherID
		{
			get { return lngInputVoucherID; }
			set { lngInputVoucherID = value; } 
		} 

		public Nullable<DateTime> OutputDate
		{
			get { return dtmOutputDate; }
			set { dtmOutputDate = value; } 
		} 

		public Nullable<long> OutputUser
		{
			get { return lngOutputUser; }
			set { lngOutputUser = value; } 
		} 

		public Nullable<long> ReceiptUser
		{
			get { return lngReceiptUser; }
			set { lngReceiptUser = value; } 
		} 

		public Nullable<int> OutputStoreID
		{
			get { return intOutputStoreID; }
			set { intOutputStoreID = value; } 
		} 

		public string Working
		{
			get { return strWorking; }
			set { strWorking = value; } 
		} 

		public Nullable<long> ReceivedUser
		{
			get { return lngReceivedUser; }
			set { lngReceivedUser = value; } 
		} 

		public Nullable<long> PartnerID
		{
			get { return lngPartnerID; }
			set { lngPartnerID = value; } 
		} 

		public Nullable<long> ClassSubjectID
		{
			get { return lngClassSubjectID; }
			set { lngClassSubjectID = value; } 
		} 

		public string CustomerGroupCode
		{
			get { return strCustomerGroupCode; }
			set { strCustomerGroupCode = value; } 
		} 

		public string InvoiceNo
		{
			get { return strInvoiceNo; }
			set { strInvoiceNo = value; } 
		} 

		public Nullable<DateTime> InvoiceDate
		{
			get { return dtmInvoiceDate; }
			set { dtmInvoiceDate = value; } 
		} 

		public Nullable<decimal> TotalQuantity
		{
			get { return decTotalQuantity; }
			set { decTotalQuantity = value; } 
		} 

		public Nullable<decimal> TotalGoodMoney
		{
			get { return decTotalGoodMoney; }
			set { decTotalGoodMoney = value; } 
		} 

		public Nullable<decimal> TotalVATMoney
		{
			get { return decTotalVATMoney; }
			set { decTotalVATMoney = value; } 
		} 

		public Nullable<decimal> TotalGSTMoney
		{
			get { return decTotalGSTMoney; }
			set { decTotalGSTMoney = value; } 
		} 

		public Nullable<decimal> TotalPSTMoney
		{
			get { return decTotalPSTMoney; }
			set { decTotalPSTMoney = value; } 
		} 

		public Nullable<decimal> TotalTaxMoney
		{
			get { return decTotalTaxMoney; }
			set { decTotalTaxMoney = value; } 
		} 

		public Nullable<decimal> TotalDiscountMoney
		{
			get { return decTotalDiscountMoney; }
			set { decTotalDiscountMoney = value; } 
		} 

		/// <summary>
		/// Holds the voucher's stored column value. GetTotalPaymentMoney queries the receipt total
		/// separately and does not update this property.
		/// </summary>
		public Nullable<decimal> TotalPaymentMoney
		{
			get { return decTotalPaymentMoney; }
			set { decTotalPaymentMoney = value; } 
		} 

		public Nullable<decimal> TotalCostMoney
		{
			get { return decTotalCostMoney; }
			set { decTotalCostMoney = value; } 
		} 

		public Nullable<decimal> TotalProfitMoney
		{
			get { return decTotalProfitMoney; }
			set { decTotalProfitMoney = value; } 
		} 

		public bool IsDiscountForPresenter
		{
			get { return bolIsDiscountForPresenter; }
			set { bolIsDiscountForPresenter = value; } 
		} 

		public bool IsRealOutput
		{
			get { return bolIsRealOutput; }
			set { bolIsRealOutput = value; } 
		} 

		public bool IsRetailOutput
		{
			get { return bolIsRetailOutput; }
			set { bolIsRetailOutput = value; } 
		} 

		public bool IsLayawaySale
		{
			get { return bolIsLayawaySale; }
			set { bolIsLayawaySale = value; } 
		} 

		public Nullable<DateTime> PayExpiredDate
		{
			get { return dtmPayExpiredDate; }
			set { dtmPayExpiredDate = value; } 
		} 

		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; } 
		} 

		public bool IsCanceled
		{
			get { return bolIsCanceled; }
			set { bolIsCanceled = value; } 
		} 

		public string CancelReason
		{
			get { return strCancelReason; }
			set { strCancelReason = value; } 
		} 

		public bool IsReviewed
		{
			get { return bolIsReviewed; }
			set { bolIsReviewed = value; } 
		} 

		public string ReviewComment
		{
			get { return strReviewComment; }
			set { strReviewComment = value; } 
		} 

		public string ReviewUser
		{
			get { return strReviewUser; }
			set { strReviewUser = value; } 
		} 

		public Nullable<DateTime> ReviewDate
		{
			get { return dtmReviewDate; }
			set { dtmReviewDate = value; } 
		} 

		public bool IsLocked
		{
			get { return bolIsLocked; }
			set { bolIsLocked = value; } 
		} 

		public Nullable<DateTime> CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; } 
		} 

		/// <summary>
		/// CreatedUser is sent only by Add, and UpdatedUser only by Update and EditExpand.
		/// Assigning either one has no effect on the other methods.
		/// </summary>
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; } 
		} 

		public Nullable<DateTime> UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; } 
		} 

		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; } 
		} 

		public bool IsDeleted
		{
			get { return bolIsDeleted; }
			set { bolIsDeleted = value; } 
		} 

		/// <summary>
		/// DeletedUser is sent only by Delete. The two-argument Delete overload overwrites it
		/// before the call.
		/// </summary>
		public string DeletedUser
		{
			get { return strDeletedUser; }
			set { strDeletedUser = value; } 
		} 

		public Nullable<DateTime> DeletedDate
		{
			get { return dtmDeletedDate; }
			set { dtmDeletedDate = value; } 
		} 

		public Nullable<int> ContactID
		{
			get { return intContactID; }
			set { intContactID = value; } 
		} 

		public string DeliveryAddress
		{
			get { return strDeliveryAddress; }
			set { strDeliveryAddress = value; } 
		} 

		public Nullable<int> VehicleID
		{
			get { return intVehicleID; }
			set { intVehicleID = value; } 
		} 

		public Nullable<int> VehicleID1
		{
			get { return intVehicleID1; }
			set { intVehicleID1 = value; } 
		} 

		public Nullable<DateTime> PlanOutputDate
		{
			get { return dtmPlanOutputDate; }
			set { dtmPlanOutputDate = value; } 
		} 

		public Nullable<DateTime> MakeVoucherDate
		{
			get { return dtmMakeVoucherDate; }
			set { dtmMakeVoucherDate = value; } 
		} 

		public Nullable<int> PaymentMethodID
		{
			get { return intPaymentMethodID; }
			set { intPaymentMethodID = value; } 
		} 

		public Nullable<long> Saler
		{
			get { return lngSaler; }
			set { lngSaler = value; } 
		} 

		public Nullable<int> FromAccountID
		{
			get { return intFromAccountID; }
			set { intFromAccountID = value; } 
		} 

		public Nullable<int> ToAccountID
		{
			get { return intToAccountID; }
			set { intToAccountID = value; } 
		} 

		public Nullable<int> PayExpiredID
		{
			get { return intPayExpiredID; }
			set { intPayExpiredID = value; } 
		} 

		public Nullable<int> TotalPackedCount
		{
			get { return intTotalPackedCount; }
			set { intTotalPackedCount = value; } 
		} 

		public Nullable<DateTime> ExpiredDate
		{
			get { return dtmExpiredDate; }
			set { dtmExpiredDate = value; } 
		} 

		public Nullable<DateTime> PlanDeliveryDate
		{
			get { return dtmPlanDeliveryDate; }
			set { dtmPlanDeliveryDate = value; } 
		} 

		public Nullable<DateTime> DeliveryDate
		{
			get { return dtmDeliveryDate; }
			set { dtmDeliveryDate = value; } 
		} 

		public Nullable<long> DeliveryUser
		{
			get { return lngDeliveryUser; }
			set { lngDeliveryUser = value; } 
		} 

		public string DeliveryDesc
		{
			get { return strDeliveryDesc; }
			set { strDeliveryDesc = value; } 
		} 

		public Nullable<DateTime> ReceivedDate
		{
			get { return dtmReceivedDate; }
			set { dtmReceivedDate = value; } 
		} 

		public bool IsFinish
		{
			get { return bolIsFinish; }
			set { bolIsFinish = value; } 
		} 

		public Nullable<decimal> DeliveryCost1
		{
			get { return decDeliveryCost1; }
			set { decDeliveryCost1 = value; } 
		} 

		public Nullable<decimal> DeliveryCost2
		{
			get { return decDeliveryCost2; }
			set { decDeliveryCost2 = value; } 
		} 

		public Nullable<decimal> DeliveryCost3
		{
			get { return decDeliveryCost3; }
			set { decDeliveryCost3 = value; } 
		} 

		public Nullable<decimal> MoneyDeliveryUser
		{
			get { return decMoneyDeliveryUser; }
			set { decMoneyDeliveryUser = value; } 
		} 

		public Nullable<int> VehicleOrderIndex
		{
			get { return intVehicleOrderIndex; }
			set { intVehicleOrderIndex = value; } 
		} 

		public Nullable<int> DistanceID
		{
			get { return intDistanceID; }
			set { intDistanceID = value; } 
		} 

		public Nullable<int> BulkyID
		{
			get { return intBulkyID; }
			set { intBulkyID = value; } 
		} 

		public Nullable<int> StatusID
		{
			get { return intStatusID; }
			set { intStatusID = value; } 
		} 

		public Nullable<long> HandlerEmployeeID
		{
			get { return lngHandlerEmployeeID; }
			set { lngHandlerEmployeeID = value; } 
		} 

		public Nullable<long> LastestHistoryID
		{
			get { return lngLastestHistoryID; }
			set { lngLastestHistoryID = value; } 
		} 

		public Nullable<long> ProcessID
		{
			get { return lngProcessID; }
			set { lngProcessID = value; } 
		} 

		public Nullable<int> WorkerOrderIndex
		{
			get { return intWorkerOrderIndex; }
			set { intWorkerOrderIndex = value; } 
		} 

		/// <summary>
		/// Assigning a non-null IData puts this object into shared mode. It will neither create nor
		/// disconnect connections, and it will roll back on failure. Assigning null returns it to
		/// per-call connections.
		/// </summary>
		public IData IDB
		{
			// After a per-call method has finished, this still returns the IData that method
			// created and disconnected, not null. A non-null value therefore does not mean a live
			// shared connection.
			get{ return objIData;}
			set
			{
				// Giving the same IData to several objects lets their calls share one transaction.
				// If one of them fails, it rolls back and disconnects that IData and clears only
				// its own flag. The others keep their flag and go on using the same object, which
				// is now disconnected.
				objIData = value;
				// The flag follows the value, so clearing IDB also stops the rollback-on-failure
				// behaviour.
				bolIsExistIData = (value != null);
			}
		}
		/// <summary>
		/// Holds the last caught exception. It is settable so that Get(long) can copy a child
		/// object's error up to this one.
		/// </summary>
		public Exception ErrorException
		{
			get{ return objErrorException;}
			// No method clears the stored exception. Assigning null here before a call lets a
			// caller tell a fresh failure from an old one.
			set{ objErrorException = value;}
		}
		#endregion
		#region Standard methods
		#region Parse
        /// <summary>
        /// Convert object IDataReader to object
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
		public bool Parse(IDataReader reader)
        {
			// Parse never calls Read. The caller must already have moved the reader onto a row, as
			// Get does, and only that current row is taken.
			try
            {
				// The loop runs once per result column, and each pass tests every known name. Only
				// the name equal to the current column assigns, so each field is set at most once
				// per row.
				for(int i=0; i<reader.FieldCount;i++)
                {
					// A DBNull value leaves the field unchanged instead of resetting it to null or
					// false. Parsing into a reused object can therefore keep values from an
					// earlier row.
					if (reader.GetName(i).ToUpper().Equals(C_OutputVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputVoucherID]))
						lngOutputVoucherID = Convert.ToInt64(reader[C_OutputVoucherID]);
					// The value is fetched by the constant name rather than by index i. It relies
					// on the reader's own name lookup to reach the same column that GetName(i)
					// matched case-insensitively.
					if (reader.GetName(i).ToUpper().Equals(C_OutputVoucherCode.ToUpper()) && !Convert.IsDBNull(reader[C_OutputVoucherCode]))
						strOutputVoucherCode = Convert.ToString(reader[C_OutputVoucherCode]);
					// Int fields go through Convert.ToInt32, which rounds a decimal value to the
					// nearest even integer, so 2.5 becomes 2 and 3.5 becomes 4. A value above
					// Int32.MaxValue throws OverflowException, which ends Parse with false.
					if (reader.GetName(i).ToUpper().Equals(C_OutputTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputTypeID]))
						intOutputTypeID = Convert.ToInt32(reader[C_OutputTypeID]);
					if (reader.GetName(i).ToUpper().Equals(C_OutputOrderID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputOrderID]))
						lngOutputOrderID = Convert.ToInt64(reader[C_OutputOrderID]);
					if (reader.GetName(i).ToUpper().Equals(C_InputVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_InputVoucherID]))
						lngInputVoucherID = Convert.ToInt64(reader[C_InputVoucherID]);
					// Convert.ToDateTime returns a DateTime column value unchanged. A string
					// column would instead be parsed with the current culture, so the same text
					// can yield different dates on machines set up differently.
					if (reader.GetName(i).ToUpper().Equals(C_OutputDate.ToUpper()) && !Convert.IsDBNull(reader[C_OutputDate]))
						dtmOutputDate = Convert.ToDateTime(reader[C_OutputDate]);
					if (reader.GetName(i).ToUpper().Equals(C_OutputUser.ToUpper()) && !Convert.IsDBNull(reader[C_OutputUser]))
						lngOutputUser = Convert.ToInt64(reader[C_OutputUser]);
					if (reader.GetName(i).ToUpper().Equals(C_ReceiptUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptUser]))
						lngReceiptUser = Convert.ToInt64(reader[C_ReceiptUser]);
					if (reader.GetName(i).ToUpper().Equals(C_OutputStoreID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputStoreID]))
						intOutputStoreID = Convert.ToInt32(reader[C_OutputStoreID]);
					if (reader.GetName(i).ToUpper().Equals(C_Working.ToUpper()) && !Convert.IsDBNull(reader[C_Working]))
						strWorking = Convert.ToString(reader[C_Working]);
					if (reader.GetName(i).ToUpper().Equals(C_ReceivedUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedUser]))
						lngReceivedUser = Convert.ToInt64(reader[C_ReceivedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_PartnerID.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerID]))
						lngPartnerID = Convert.ToInt64(reader[C_PartnerID]);
					if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID]))
						lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
					if (reader.GetName(i).ToUpper().Equals(C_CustomerGroupCode.ToUpper()) && !Convert.IsDBNull(reader[C_CustomerGroupCode]))
						strCustomerGroupCode = Convert.ToString(reader[C_CustomerGroupCode]);
					if (reader.GetName(i).ToUpper().Equals(C_InvoiceNo.ToUpper()) && !Convert.IsDBNull(reader[C_InvoiceNo]))
						strInvoiceNo = Convert.ToString(reader[C_InvoiceNo]);
					if (reader.GetName(i).ToUpper().Equals(C_InvoiceDate.ToUpper()) && !Convert.IsDBNull(reader[C_InvoiceDate]))
						dtmInvoiceDate = Convert.ToDateTime(reader[C_InvoiceDate]);
					// Quantities are decimals, so a fractional total such as 2.5 is kept as it is,
					// unlike the integer fields, which round.
					if (reader.GetName(i).ToUpper().Equals(C_TotalQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_TotalQuantity]))
						decTotalQuantity = Convert.ToDecimal(reader[C_TotalQuantity]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalGoodMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalGoodMoney]))
						decTotalGoodMoney = Convert.ToDecimal(reader[C_TotalGoodMoney]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalVATMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalVATMoney]))
						decTotalVATMoney = Convert.ToDecimal(reader[C_TotalVATMoney]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalGSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalGSTMoney]))
						decTotalGSTMoney = Convert.ToDecimal(reader[C_TotalGSTMoney]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalPSTMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPSTMoney]))
						decTotalPSTMoney = Convert.ToDecimal(reader[C_TotalPSTMoney]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalTaxMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalTaxMoney]))
						decTotalTaxMoney = Convert.ToDecimal(reader[C_TotalTaxMoney]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalDiscountMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalDiscountMoney]))
						decTotalDiscountMoney = Convert.ToDecimal(reader[C_TotalDiscountMoney]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalPaymentMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPaymentMoney]))
						decTotalPaymentMoney = Convert.ToDecimal(reader[C_TotalPaymentMoney]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalCostMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalCostMoney]))
						decTotalCostMoney = Convert.ToDecimal(reader[C_TotalCostMoney]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalProfitMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalProfitMoney]))
						decTotalProfitMoney = Convert.ToDecimal(reader[C_TotalProfitMoney]);
					// Convert.ToBoolean turns any nonzero number into true, so an integer column
					// holding 2 gives true and 0 gives false. A string other than true or false,
					// compared without regard to case, throws and ends Parse with false.
					if (reader.GetName(i).ToUpper().Equals(C_IsDiscountForPresenter.ToUpper()) && !Convert.IsDBNull(reader[C_IsDiscountForPresenter]))
						bolIsDiscountForPresenter = Convert.ToBoolean(reader[C_IsDiscountForPresenter]);
					if (reader.GetName(i).ToUpper().Equals(C_IsRealOutput.ToUpper()) && !Convert.IsDBNull(reader[C_IsRealOutput]))
						bolIsRealOutput = Convert.ToBoolean(reader[C_IsRealOutput]);
					if (reader.GetName(i).ToUpper().Equals(C_IsRetailOutput.ToUpper()) && !Convert.IsDBNull(reader[C_IsRetailOutput]))
						bolIsRetailOutput = Convert.ToBoolean(reader[C_IsRetailOutput]);
					if (reader.GetName(i).ToUpper().Equals(C_IsLayawaySale.ToUpper()) && !Convert.IsDBNull(reader[C_IsLayawaySale]))
						bolIsLayawaySale = Convert.ToBoolean(reader[C_IsLayawaySale]);
					if (reader.GetName(i).ToUpper().Equals(C_PayExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_PayExpiredDate]))
						dtmPayExpiredDate = Convert.ToDateTime(reader[C_PayExpiredDate]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsCanceled.ToUpper()) && !Convert.IsDBNull(reader[C_IsCanceled]))
						bolIsCanceled = Convert.ToBoolean(reader[C_IsCanceled]);
					if (reader.GetName(i).ToUpper().Equals(C_CancelReason.ToUpper()) && !Convert.IsDBNull(reader[C_CancelReason]))
						strCancelReason = Convert.ToString(reader[C_CancelReason]);
					if (reader.GetName(i).ToUpper().Equals(C_IsReviewed.ToUpper()) && !Convert.IsDBNull(reader[C_IsReviewed]))
						bolIsReviewed = Convert.ToBoolean(reader[C_IsReviewed]);
					if (reader.GetName(i).ToUpper().Equals(C_ReviewComment.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewComment]))
						strReviewComment = Convert.ToString(reader[C_ReviewComment]);
					if (reader.GetName(i).ToUpper().Equals(C_ReviewUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewUser]))
						strReviewUser = Convert.ToString(reader[C_ReviewUser]);
					if (reader.GetName(i).ToUpper().Equals(C_ReviewDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewDate]))
						dtmReviewDate = Convert.ToDateTime(reader[C_ReviewDate]);
					if (reader.GetName(i).ToUpper().Equals(C_IsLocked.ToUpper()) && !Convert.IsDBNull(reader[C_IsLocked]))
						bolIsLocked = Convert.ToBoolean(reader[C_IsLocked]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
						bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
					if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
						strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
						dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_ContactID.ToUpper()) && !Convert.IsDBNull(reader[C_ContactID]))
						intContactID = Convert.ToInt32(reader[C_ContactID]);
					if (reader.GetName(i).ToUpper().Equals(C_DeliveryAddress.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryAddress]))
						strDeliveryAddress = Convert.ToString(reader[C_DeliveryAddress]);
					if (reader.GetName(i).ToUpper().Equals(C_VehicleID.ToUpper()) && !Convert.IsDBNull(reader[C_VehicleID]))
						intVehicleID = Convert.ToInt32(reader[C_VehicleID]);
					if (reader.GetName(i).ToUpper().Equals(C_VehicleID1.ToUpper()) && !Convert.IsDBNull(reader[C_VehicleID1]))
						intVehicleID1 = Convert.ToInt32(reader[C_VehicleID1]);
					if (reader.GetName(i).ToUpper().Equals(C_PlanOutputDate.ToUpper()) && !Convert.IsDBNull(reader[C_PlanOutputDate]))
						dtmPlanOutputDate = Convert.ToDateTime(reader[C_PlanOutputDate]);
					if (reader.GetName(i).ToUpper().Equals(C_MakeVoucherDate.ToUpper()) && !Convert.IsDBNull(reader[C_MakeVoucherDate]))
						dtmMakeVoucherDate = Convert.ToDateTime(reader[C_MakeVoucherDate]);
					if (reader.GetName(i).ToUpper().Equals(C_PaymentMethodID.ToUpper()) && !Convert.IsDBNull(reader[C_PaymentMethodID]))
						intPaymentMethodID = Convert.ToInt32(reader[C_PaymentMethodID]);
					if (reader.GetName(i).ToUpper().Equals(C_Saler.ToUpper()) && !Convert.IsDBNull(reader[C_Saler]))
						lngSaler = Convert.ToInt64(reader[C_Saler]);
					if (reader.GetName(i).ToUpper().Equals(C_FromAccountID.ToUpper()) && !Convert.IsDBNull(reader[C_FromAccountID]))
						intFromAccountID = Convert.ToInt32(reader[C_FromAccountID]);
					if (reader.GetName(i).ToUpper().Equals(C_ToAccountID.ToUpper()) && !Convert.IsDBNull(reader[C_ToAccountID]))
						intToAccountID = Convert.ToInt32(reader[C_ToAccountID]);
					if (reader.GetName(i).ToUpper().Equals(C_PayExpiredID.ToUpper()) && !Convert.IsDBNull(reader[C_PayExpiredID]))
						intPayExpiredID = Convert.ToInt32(reader[C_PayExpiredID]);
					if (reader.GetName(i).ToUpper().Equals(C_TotalPackedCount.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPackedCount]))
						intTotalPackedCount = Convert.ToInt32(reader[C_TotalPackedCount]);
					if (reader.GetName(i).ToUpper().Equals(C_ExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_ExpiredDate]))
						dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);
					if (reader.GetName(i).ToUpper().Equals(C_PlanDeliveryDate.ToUpper()) && !Convert.IsDBNull(reader[C_PlanDeliveryDate]))
						dtmPlanDeliveryDate = Convert.ToDateTime(reader[C_PlanDeliveryDate]);
					if (reader.GetName(i).ToUpper().Equals(C_DeliveryDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryDate]))
						dtmDeliveryDate = Convert.ToDateTime(reader[C_DeliveryDate]);
					if (reader.GetName(i).ToUpper().Equals(C_DeliveryUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryUser]))
						lngDeliveryUser = Convert.ToInt64(reader[C_DeliveryUser]);
					if (reader.GetName(i).ToUpper().Equals(C_DeliveryDesc.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryDesc]))
						strDeliveryDesc = Convert.ToString(reader[C_DeliveryDesc]);
					if (reader.GetName(i).ToUpper().Equals(C_ReceivedDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedDate]))
						dtmReceivedDate = Convert.ToDateTime(reader[C_ReceivedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_IsFinish.ToUpper()) && !Convert.IsDBNull(reader[C_IsFinish]))
						bolIsFinish = Convert.ToBoolean(reader[C_IsFinish]);
					if (reader.GetName(i).ToUpper().Equals(C_DeliveryCost1.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryCost1]))
						decDeliveryCost1 = Convert.ToDecimal(reader[C_DeliveryCost1]);
					if (reader.GetName(i).ToUpper().Equals(C_DeliveryCost2.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryCost2]))
						decDeliveryCost2 = Convert.ToDecimal(reader[C_DeliveryCost2]);
					if (reader.GetName(i).ToUpper().Equals(C_DeliveryCost3.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryCost3]))
						decDeliveryCost3 = Convert.ToDecimal(reader[C_DeliveryCost3]);
					if (reader.GetName(i).ToUpper().Equals(C_MoneyDeliveryUser.ToUpper()) && !Convert.IsDBNull(reader[C_MoneyDeliveryUser]))
						decMoneyDeliveryUser = Convert.ToDecimal(reader[C_MoneyDeliveryUser]);
					if (reader.GetName(i).ToUpper().Equals(C_VehicleOrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_VehicleOrderIndex]))
						intVehicleOrderIndex = Convert.ToInt32(reader[C_VehicleOrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_DistanceID.ToUpper()) && !Convert.IsDBNull(reader[C_DistanceID]))
						intDistanceID = Convert.ToInt32(reader[C_DistanceID]);
					if (reader.GetName(i).ToUpper().Equals(C_BulkyID.ToUpper()) && !Convert.IsDBNull(reader[C_BulkyID]))
						intBulkyID = Convert.ToInt32(reader[C_BulkyID]);
					if (reader.GetName(i).ToUpper().Equals(C_StatusID.ToUpper()) && !Convert.IsDBNull(reader[C_StatusID]))
						intStatusID = Convert.ToInt32(reader[C_StatusID]);
					if (reader.GetName(i).ToUpper().Equals(C_HandlerEmployeeID.ToUpper()) && !Convert.IsDBNull(reader[C_HandlerEmployeeID]))
						lngHandlerEmployeeID = Convert.ToInt64(reader[C_HandlerEmployeeID]);
					if (reader.GetName(i).ToUpper().Equals(C_LastestHistoryID.ToUpper()) && !Convert.IsDBNull(reader[C_LastestHistoryID]))
						lngLastestHistoryID = Convert.ToInt64(reader[C_LastestHistoryID]);
					if (reader.GetName(i).ToUpper().Equals(C_ProcessID.ToUpper()) && !Convert.IsDBNull(reader[C_ProcessID]))
						lngProcessID = Convert.ToInt64(reader[C_ProcessID]);
					// Columns whose names match none of the constants, such as extra columns from
					// a join, are skipped without error, so the same Parse serves wider results. A
					// result with 20 columns makes 20 passes, and each pass upper-cases and
					// compares every known name.
					if (reader.GetName(i).ToUpper().Equals(C_WorkerOrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_WorkerOrderIndex]))
						intWorkerOrderIndex = Convert.ToInt32(reader[C_WorkerOrderIndex]);
                }
             	// Reaching here means every present, non-null column converted. Columns with
             	// unexpected types throw inside the loop instead.
             	return true;
			}
			catch (Exception objEx)
			{
				// The error is logged, and then false is returned. Fields assigned before the
				// failing column keep their new values, so the object may be half-filled.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_OutputVoucher", objEx);
				objErrorException = objEx;
				return false;
			}
		}
        /// <summary>
        /// Convert object DataRow to object
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
		public bool Parse(DataRow drw)
        {
			// Each column is read by name in a fixed order, with no loop. A row already marked
			// Deleted in its table throws on the first access, which is caught below, so the call
			// returns false with no field changed.
			try
            {
					// DBNull leaves the field at its existing value, the same rule as the reader
					// overload.
					if (!Convert.IsDBNull(drw[C_OutputVoucherID]))
						lngOutputVoucherID = Convert.ToInt64(drw[C_OutputVoucherID]);
					if (!Convert.IsDBNull(drw[C_OutputVoucherCode]))
						strOutputVoucherCode = Convert.ToString(drw[C_OutputVoucherCode]);
					if (!Convert.IsDBNull(drw[C_OutputTypeID]))
						intOutputTypeID = Convert.ToInt32(drw[C_OutputTypeID]);
					if (!Convert.IsDBNull(drw[C_OutputOrderID]))
						lngOutputOrderID = Convert.ToInt64(drw[C_OutputOrderID]);
					if (!Convert.IsDBNull(drw[C_InputVoucherID]))
						lngInputVoucherID = Convert.ToInt64(drw[C_InputVoucherID]);
					if (!Convert.IsDBNull(drw[C_OutputDate]))
						dtmOutputDate = Convert.ToDateTime(drw[C_OutputDate]);
					if (!Convert.IsDBNull(drw[C_OutputUser]))
						lngOutputUser = Convert.ToInt64(drw[C_OutputUser]);
					if (!Convert.IsDBNull(drw[C_ReceiptUser]))
						lngReceiptUser = Convert.ToInt64(drw[C_ReceiptUser]);
					if (!Convert.IsDBNull(drw[C_OutputStoreID]))
						intOutputStoreID = Convert.ToInt32(drw[C_OutputStoreID]);
					if (!Convert.IsDBNull(drw[C_Working]))
						strWorking = Convert.ToString(drw[C_Working]);
					if (!Convert.IsDBNull(drw[C_ReceivedUser]))
						lngReceivedUser = Convert.ToInt64(drw[C_ReceivedUser]);
					if (!Convert.IsDBNull(drw[C_PartnerID]))
						lngPartnerID = Convert.ToInt64(drw[C_PartnerID]);
					if (!Convert.IsDBNull(drw[C_ClassSubjectID]))
						lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
					if (!Convert.IsDBNull(drw[C_CustomerGroupCode]))
						strCustomerGroupCode = Convert.ToString(drw[C_CustomerGroupCode]);
					if (!Convert.IsDBNull(drw[C_InvoiceNo]))
						strInvoiceNo = Convert.ToString(drw[C_InvoiceNo]);
					if (!Convert.IsDBNull(drw[C_InvoiceDate]))
						dtmInvoiceDate = Convert.ToDateTime(drw[C_InvoiceDate]);
					// The decimal conversion keeps fractions, so a quantity of 2.5 stays 2.5.
					// Integer columns further down round through Convert.ToInt32, as in the reader
					// overload.
					if (!Convert.IsDBNull(drw[C_TotalQuantity]))
						decTotalQuantity = Convert.ToDecimal(drw[C_TotalQuantity]);
					if (!Convert.IsDBNull(drw[C_TotalGoodMoney]))
						decTotalGoodMoney = Convert.ToDecimal(drw[C_TotalGoodMoney]);
					if (!Convert.IsDBNull(drw[C_TotalVATMoney]))
						decTotalVATMoney = Convert.ToDecimal(drw[C_TotalVATMoney]);
					if (!Convert.IsDBNull(drw[C_TotalGSTMoney]))
						decTotalGSTMoney = Convert.ToDecimal(drw[C_TotalGSTMoney]);
					if (!Convert.IsDBNull(drw[C_TotalPSTMoney]))
						decTotalPSTMoney = Convert.ToDecimal(drw[C_TotalPSTMoney]);
					if (!Convert.IsDBNull(drw[C_TotalTaxMoney]))
						decTotalTaxMoney = Convert.ToDecimal(drw[C_TotalTaxMoney]);
					if (!Convert.IsDBNull(drw[C_TotalDiscountMoney]))
						decTotalDiscountMoney = Convert.ToDecimal(drw[C_TotalDiscountMoney]);
					if (!Convert.IsDBNull(drw[C_TotalPaymentMoney]))
						decTotalPaymentMoney = Convert.ToDecimal(drw[C_TotalPaymentMoney]);
					if (!Convert.IsDBNull(drw[C_TotalCostMoney]))
						decTotalCostMoney = Convert.ToDecimal(drw[C_TotalCostMoney]);
					if (!Convert.IsDBNull(drw[C_TotalProfitMoney]))
						decTotalProfitMoney = Convert.ToDecimal(drw[C_TotalProfitMoney]);
					if (!Convert.IsDBNull(drw[C_IsDiscountForPresenter]))
						bolIsDiscountForPresenter = Convert.ToBoolean(drw[C_IsDiscountForPresenter]);
					if (!Convert.IsDBNull(drw[C_IsRealOutput]))
						bolIsRealOutput = Convert.ToBoolean(drw[C_IsRealOutput]);
					if (!Convert.IsDBNull(drw[C_IsRetailOutput]))
						bolIsRetailOutput = Convert.ToBoolean(drw[C_IsRetailOutput]);
					if (!Convert.IsDBNull(drw[C_IsLayawaySale]))
						bolIsLayawaySale = Convert.ToBoolean(drw[C_IsLayawaySale]);
					if (!Convert.IsDBNull(drw[C_PayExpiredDate]))
						dtmPayExpiredDate = Convert.ToDateTime(drw[C_PayExpiredDate]);
					if (!Convert.IsDBNull(drw[C_Description]))
						strDescription = Convert.ToString(drw[C_Description]);
					if (!Convert.IsDBNull(drw[C_IsCanceled]))
						bolIsCanceled = Convert.ToBoolean(drw[C_IsCanceled]);
					if (!Convert.IsDBNull(drw[C_CancelReason]))
						strCancelReason = Convert.ToString(drw[C_CancelReason]);
					if (!Convert.IsDBNull(drw[C_IsReviewed]))
						bolIsReviewed = Convert.ToBoolean(drw[C_IsReviewed]);
					if (!Convert.IsDBNull(drw[C_ReviewComment]))
						strReviewComment = Convert.ToString(drw[C_ReviewComment]);
					if (!Convert.IsDBNull(drw[C_ReviewUser]))
						strReviewUser = Convert.ToString(drw[C_ReviewUser]);
					if (!Convert.IsDBNull(drw[C_ReviewDate]))
						dtmReviewDate = Convert.ToDateTime(drw[C_ReviewDate]);
					if (!Convert.IsDBNull(drw[C_IsLocked]))
						bolIsLocked = Convert.ToBoolean(drw[C_IsLocked]);
					if (!Convert.IsDBNull(drw[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
					if (!Convert.IsDBNull(drw[C_CreatedUser]))
						strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
					if (!Convert.IsDBNull(drw[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
					if (!Convert.IsDBNull(drw[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
					if (!Convert.IsDBNull(drw[C_IsDeleted]))
						bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
					if (!Convert.IsDBNull(drw[C_DeletedUser]))
						strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
					if (!Convert.IsDBNull(drw[C_DeletedDate]))
						dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
					// A long value outside the Int32 range throws OverflowException here. The
					// exception is caught below, and fields assigned above this line keep their
					// new values.
					if (!Convert.IsDBNull(drw[C_ContactID]))
						intContactID = Convert.ToInt32(drw[C_ContactID]);
					if (!Convert.IsDBNull(drw[C_DeliveryAddress]))
						strDeliveryAddress = Convert.ToString(drw[C_DeliveryAddress]);
					if (!Convert.IsDBNull(drw[C_VehicleID]))
						intVehicleID = Convert.ToInt32(drw[C_VehicleID]);
					if (!Convert.IsDBNull(drw[C_VehicleID1]))
						intVehicleID1 = Convert.ToInt32(drw[C_VehicleID1]);
					if (!Convert.IsDBNull(drw[C_PlanOutputDate]))
						dtmPlanOutputDate = Convert.ToDateTime(drw[C_PlanOutputDate]);
					if (!Convert.IsDBNull(drw[C_MakeVoucherDate]))
						dtmMakeVoucherDate = Convert.ToDateTime(drw[C_MakeVoucherDate]);
					if (!Convert.IsDBNull(drw[C_PaymentMethodID]))
						intPaymentMethodID = Convert.ToInt32(drw[C_PaymentMethodID]);
					if (!Convert.IsDBNull(drw[C_Saler]))
						lngSaler = Convert.ToInt64(drw[C_Saler]);
					if (!Convert.IsDBNull(drw[C_FromAccountID]))
						intFromAccountID = Convert.ToInt32(drw[C_FromAccountID]);
					if (!Convert.IsDBNull(drw[C_ToAccountID]))
						intToAccountID = Convert.ToInt32(drw[C_ToAccountID]);
					if (!Convert.IsDBNull(drw[C_PayExpiredID]))
						intPayExpiredID = Convert.ToInt32(drw[C_PayExpiredID]);
					if (!Convert.IsDBNull(drw[C_TotalPackedCount]))
						intTotalPackedCount = Convert.ToInt32(drw[C_TotalPackedCount]);
					if (!Convert.IsDBNull(drw[C_ExpiredDate]))
						dtmExpiredDate = Convert.ToDateTime(drw[C_ExpiredDate]);
					if (!Convert.IsDBNull(drw[C_PlanDeliveryDate]))
						dtmPlanDeliveryDate = Convert.ToDateTime(drw[C_PlanDeliveryDate]);
					if (!Convert.IsDBNull(drw[C_DeliveryDate]))
						dtmDeliveryDate = Convert.ToDateTime(drw[C_DeliveryDate]);
					if (!Convert.IsDBNull(drw[C_DeliveryUser]))
						lngDeliveryUser = Convert.ToInt64(drw[C_DeliveryUser]);
					if (!Convert.IsDBNull(drw[C_DeliveryDesc]))
						strDeliveryDesc = Convert.ToString(drw[C_DeliveryDesc]);
					if (!Convert.IsDBNull(drw[C_ReceivedDate]))
						dtmReceivedDate = Convert.ToDateTime(drw[C_ReceivedDate]);
					if (!Convert.IsDBNull(drw[C_IsFinish]))
						bolIsFinish = Convert.ToBoolean(drw[C_IsFinish]);
					if (!Convert.IsDBNull(drw[C_DeliveryCost1]))
						decDeliveryCost1 = Convert.ToDecimal(drw[C_DeliveryCost1]);
					if (!Convert.IsDBNull(drw[C_DeliveryCost2]))
						decDeliveryCost2 = Convert.ToDecimal(drw[C_DeliveryCost2]);
					if (!Convert.IsDBNull(drw[C_DeliveryCost3]))
						decDeliveryCost3 = Convert.ToDecimal(drw[C_DeliveryCost3]);
					if (!Convert.IsDBNull(drw[C_MoneyDeliveryUser]))
						decMoneyDeliveryUser = Convert.ToDecimal(drw[C_MoneyDeliveryUser]);
					if (!Convert.IsDBNull(drw[C_VehicleOrderIndex]))
						intVehicleOrderIndex = Convert.ToInt32(drw[C_VehicleOrderIndex]);
					if (!Convert.IsDBNull(drw[C_DistanceID]))
						intDistanceID = Convert.ToInt32(drw[C_DistanceID]);
					if (!Convert.IsDBNull(drw[C_BulkyID]))
						intBulkyID = Convert.ToInt32(drw[C_BulkyID]);
					if (!Convert.IsDBNull(drw[C_StatusID]))
						intStatusID = Convert.ToInt32(drw[C_StatusID]);
					if (!Convert.IsDBNull(drw[C_HandlerEmployeeID]))
						lngHandlerEmployeeID = Convert.ToInt64(drw[C_HandlerEmployeeID]);
					if (!Convert.IsDBNull(drw[C_LastestHistoryID]))
						lngLastestHistoryID = Convert.ToInt64(drw[C_LastestHistoryID]);
					if (!Convert.IsDBNull(drw[C_ProcessID]))
						lngProcessID = Convert.ToInt64(drw[C_ProcessID]);
					if (!Convert.IsDBNull(drw[C_WorkerOrderIndex]))
						intWorkerOrderIndex = Convert.ToInt32(drw[C_WorkerOrderIndex]);
                // True means every listed column existed and converted. DBNull columns count as
                // success.
                return true;
			}
			catch (Exception objEx)
			{
				// As with the reader overload, fields set before the failing column are kept.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_OutputVoucher", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		#endregion
		#region Get
        /// <summary>
        /// Invoke stored SMS_OutputVoucher_Get
        /// </summary>
        /// <returns></returns>
		public bool Get()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
            {
				objIData.CreateNewStoredProcedure("SMS_OutputVoucher_GET");
				// The key is the only input, so every other field is ignored when the call is
				// sent. Afterwards a field is overwritten only where the row holds a non-null
				// value.
				objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read. Parse runs only when Read succeeds, so an empty
				// result returns false without touching the fields.
				if (reader.Read() && Parse(reader))
                {
					// The reader is closed on both branches. This matters in shared mode, where
					// the connection stays open and an open reader would block the next command on
					// it.
					reader.Close();
					return true;
				}
				else
                {
					reader.Close();
					// A false from Parse also lands here. Parse has already logged and stored its
					// error, and because no exception reaches the catch below, a shared
					// transaction is not rolled back in that case. An empty result records no
					// exception at all, so on a new object ErrorException stays null when the row
					// is simply missing.
					return false;
				}
			}
			catch (Exception objEx)
			{
				// An exception while reading rolls back a shared transaction, even though this
				// call itself changed nothing.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_OutputVoucher", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
            {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
        /// <summary>
        /// get
        /// </summary>
        /// <param name="lngOutputVoucherID"></param>
        /// <returns></returns>
		public SMS_OutputVoucher Get(Nullable<long> lngOutputVoucherID)
        {
			// A new object is filled so that this instance's own fields stay untouched. Calling
			// x.Get(42) leaves x.OutputVoucherID as it was and returns a separate object loaded
			// with the row for 42.
			SMS_OutputVoucher objResult = new SMS_OutputVoucher();
			// Passing the shared IData lets the lookup run inside the caller's transaction and see
			// its uncommitted changes. The child then also shares the rollback-on-failure
			// behaviour.
			if (bolIsExistIData) objResult.IDB = objIData;
			objResult.OutputVoucherID = lngOutputVoucherID;
			// A missing row and a failure both end in a null return.
			if (objResult.Get()) return objResult;
			else
            {
				// The child's error is copied here, so the caller can inspect it on this instance
				// after a null return.
				objErrorException = objResult.ErrorException;
				// Suppose the child shared this connection and its Get threw. Its
				// RollBackTransaction then rolled back and disconnected the shared IData and
				// cleared the child's flag, so clearing this instance's flag too makes later calls
				// here open fresh connections. A child that still reports shared mode, after an
				// empty result or a Parse failure, leaves this flag as it is. In per-call mode
				// both flags are already false.
				if (!objResult.bolIsExistIData) bolIsExistIData = false;
				// The partly filled child is not returned. Its Parse may have stopped partway, so
				// callers receive null and the copied error instead.
				return null;
			}
		}
		#endregion
		#region ExecNonQuery
        /// <summary>
        /// Invoke stored
        /// </summary>
        /// <param name="storeName"></param>
        /// <param name="pars"></param>
        /// <returns></returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
            {
				// storeName is sent as given. A name the server does not recognise fails there and
				// comes back as false through the catch.
				objIData.CreateNewStoredProcedure(storeName);
				// pars is handed to IData.AddParameter as one array. IData decides how its entries
				// become named parameters, so callers must follow that convention.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				// True means only that the call did not throw. No result set or row count is read.
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				// The procedure name is included in the logged message so the failing call can be
				// identified.
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputVoucher", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
            {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion
		#region GetDataTable
        /// <summary>
        /// Invoke stored
        /// </summary>
        /// <param name="storeName"></param>
        /// <param name="pars"></param>
        /// <returns></returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
            {
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is materialised before finally disconnects, so it stays usable after
				// the connection closes.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputVoucher", objEx);
				objErrorException = objEx;
				// null marks a failure. A procedure that runs but returns no rows gives a table
				// with zero rows instead, and CreateNewCode tests for both.
				return null;
			}
			finally
            {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
        /// <summary>
        /// invoke stored SMS_OutputVoucher_GETALL
        /// </summary>
        /// <returns></returns>
		public DataTable GetAll()
        {
			// Calls GetDataTable with an empty parameter array, so it follows the same
			// shared-mode, rollback and null-on-failure rules.
			return GetDataTable("SMS_OutputVoucher_GETALL");
		}
        /// <summary>
        /// Invoke stored SMS_OutputVoucher_SEARCH
        /// </summary>
        /// <param name="pars"></param>
        /// <returns></returns>
		public DataTable Search(params object[] pars)
        {
			// pars is already an object[], so C# passes that same array through rather than
			// wrapping it in a new one, and GetDataTable sees the caller's arguments unchanged.
			return GetDataTable("SMS_OutputVoucher_SEARCH", pars);
		}
		#endregion
		#region Add
        /// <summary>
        /// Invoke stored SMS_OutputVoucher_ADD
        /// </summary>
        /// <returns></returns>
		public bool Add()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
            {
				objIData.CreateNewStoredProcedure("SMS_OutputVoucher_ADD");
 				// OutputVoucherCode is sent as it stands. CreateNewCode can fill it beforehand.
 				objIData.AddParameter(P_OutputVoucherCode, strOutputVoucherCode);
				// OutputVoucherID is not among the parameters. The key comes back from the
				// procedure after the insert.
				objIData.AddParameter(P_OutputTypeID, intOutputTypeID);
				objIData.AddParameter(P_OutputOrderID, lngOutputOrderID);
				objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
				objIData.AddParameter(P_OutputDate, dtmOutputDate);
				objIData.AddParameter(P_OutputUser, lngOutputUser);
				objIData.AddParameter(P_ReceiptUser, lngReceiptUser);
				objIData.AddParameter(P_OutputStoreID, intOutputStoreID);
				objIData.AddParameter(P_Working, strWorking);
				objIData.AddParameter(P_ReceivedUser, lngReceivedUser);
				objIData.AddParameter(P_PartnerID, lngPartnerID);
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_CustomerGroupCode, strCustomerGroupCode);
				objIData.AddParameter(P_InvoiceNo, strInvoiceNo);
				objIData.AddParameter(P_InvoiceDate, dtmInvoiceDate);
				objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
				objIData.AddParameter(P_TotalGoodMoney, decTotalGoodMoney);
				objIData.AddParameter(P_TotalVATMoney, decTotalVATMoney);
				objIData.AddParameter(P_TotalGSTMoney, decTotalGSTMoney);
				objIData.AddParameter(P_TotalPSTMoney, decTotalPSTMoney);
				objIData.AddParameter(P_TotalTaxMoney, decTotalTaxMoney);
				objIData.AddParameter(P_TotalDiscountMoney, decTotalDiscountMoney);
				objIData.AddParameter(P_TotalPaymentMoney, decTotalPaymentMoney);
				objIData.AddParameter(P_TotalCostMoney, decTotalCostMoney);
				objIData.AddParameter(P_TotalProfitMoney, decTotalProfitMoney);
				// The flags are plain bools, so on a fresh object they go out as false unless they
				// were set, never as valueless parameters.
				objIData.AddParameter(P_IsDiscountForPresenter, bolIsDiscountForPresenter);
				objIData.AddParameter(P_IsRealOutput, bolIsRealOutput);
				objIData.AddParameter(P_IsRetailOutput, bolIsRetailOutput);
				objIData.AddParameter(P_IsLayawaySale, bolIsLayawaySale);
				objIData.AddParameter(P_PayExpiredDate, dtmPayExpiredDate);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsCanceled, bolIsCanceled);
				objIData.AddParameter(P_CancelReason, strCancelReason);
				objIData.AddParameter(P_IsReviewed, bolIsReviewed);
				objIData.AddParameter(P_ReviewComment, strReviewComment);
				objIData.AddParameter(P_ReviewUser, strReviewUser);
				objIData.AddParameter(P_ReviewDate, dtmReviewDate);
				objIData.AddParameter(P_IsLocked, bolIsLocked);
				// CreatedUser is the only audit value sent. CreatedDate, UpdatedUser, IsDeleted
				// and the deletion fields are left out of the insert.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_ContactID, intContactID);
				objIData.AddParameter(P_DeliveryAddress, strDeliveryAddress);
				objIData.AddParameter(P_VehicleID, intVehicleID);
				objIData.AddParameter(P_VehicleID1, intVehicleID1);
				objIData.AddParameter(P_PlanOutputDate, dtmPlanOutputDate);
				objIData.AddParameter(P_MakeVoucherDate, dtmMakeVoucherDate);
				objIData.AddParameter(P_PaymentMethodID, intPaymentMethodID);
				objIData.AddParameter(P_Saler, lngSaler);
				objIData.AddParameter(P_FromAccountID, intFromAccountID);
				objIData.AddParameter(P_ToAccountID, intToAccountID);
				objIData.AddParameter(P_PayExpiredID, intPayExpiredID);
				objIData.AddParameter(P_TotalPackedCount, intTotalPackedCount);
				objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
				objIData.AddParameter(P_PlanDeliveryDate, dtmPlanDeliveryDate);
				objIData.AddParameter(P_DeliveryDate, dtmDeliveryDate);
				objIData.AddParameter(P_DeliveryUser, lngDeliveryUser);
				objIData.AddParameter(P_DeliveryDesc, strDeliveryDesc);
				objIData.AddParameter(P_ReceivedDate, dtmReceivedDate);
				objIData.AddParameter(P_IsFinish, bolIsFinish);
				objIData.AddParameter(P_DeliveryCost1, decDeliveryCost1);
				objIData.AddParameter(P_DeliveryCost2, decDeliveryCost2);
				objIData.AddParameter(P_DeliveryCost3, decDeliveryCost3);
				objIData.AddParameter(P_MoneyDeliveryUser, decMoneyDeliveryUser);
				objIData.AddParameter(P_VehicleOrderIndex, intVehicleOrderIndex);
				objIData.AddParameter(P_DistanceID, intDistanceID);
				objIData.AddParameter(P_BulkyID, intBulkyID);
				objIData.AddParameter(P_StatusID, intStatusID);
				objIData.AddParameter(P_HandlerEmployeeID, lngHandlerEmployeeID);
				objIData.AddParameter(P_LastestHistoryID, lngLastestHistoryID);
				objIData.AddParameter(P_ProcessID, lngProcessID);
				objIData.AddParameter(P_WorkerOrderIndex, intWorkerOrderIndex);

                // The procedure's scalar result is taken as the new ID. If it is empty or not
                // numeric, the conversion throws and Add returns false, even though the insert may
                // already have run. Outside a transaction nothing undoes it.
                lngOutputVoucherID = Convert.ToInt64(objIData.ExecStoreToString());
                // On success OutputVoucherID holds the new key. For example, a scalar of 1024
                // becomes 1024, so a later Update, Delete or DeleteDetail on the same object
                // targets the inserted row.
                return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_OutputVoucher", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
            {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion
		#region Update
        /// <summary>
        /// Invoke stored SMS_OutputVoucher_EDIT
        /// </summary>
        /// <returns></returns>
		public bool Update()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
            {
				objIData.CreateNewStoredProcedure("SMS_OutputVoucher_EDIT");
				// OutputVoucherID selects the row. If it is null, the parameter has no value and
				// the procedure decides the outcome.
				objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
				objIData.AddParameter(P_OutputVoucherCode, strOutputVoucherCode);
				objIData.AddParameter(P_OutputTypeID, intOutputTypeID);
				objIData.AddParameter(P_OutputOrderID, lngOutputOrderID);
				objIData.AddParameter(P_InputVoucherID, lngInputVoucherID);
				objIData.AddParameter(P_OutputDate, dtmOutputDate);
				objIData.AddParameter(P_OutputUser, lngOutputUser);
				objIData.AddParameter(P_ReceiptUser, lngReceiptUser);
				objIData.AddParameter(P_OutputStoreID, intOutputStoreID);
				objIData.AddParameter(P_Working, strWorking);
				objIData.AddParameter(P_ReceivedUser, lngReceivedUser);
				objIData.AddParameter(P_PartnerID, lngPartnerID);
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_CustomerGroupCode, strCustomerGroupCode);
				objIData.AddParameter(P_InvoiceNo, strInvoiceNo);
				objIData.AddParameter(P_InvoiceDate, dtmInvoiceDate);
				objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
				objIData.AddParameter(P_TotalGoodMoney, decTotalGoodMoney);
				objIData.AddParameter(P_TotalVATMoney, decTotalVATMoney);
				objIData.AddParameter(P_TotalGSTMoney, decTotalGSTMoney);
				objIData.AddParameter(P_TotalPSTMoney, decTotalPSTMoney);
				objIData.AddParameter(P_TotalTaxMoney, decTotalTaxMoney);
				objIData.AddParameter(P_TotalDiscountMoney, decTotalDiscountMoney);
				objIData.AddParameter(P_TotalPaymentMoney, decTotalPaymentMoney);
				objIData.AddParameter(P_TotalCostMoney, decTotalCostMoney);
				objIData.AddParameter(P_TotalProfitMoney, decTotalProfitMoney);
				objIData.AddParameter(P_IsDiscountForPresenter, bolIsDiscountForPresenter);
				objIData.AddParameter(P_IsRealOutput, bolIsRealOutput);
				objIData.AddParameter(P_IsRetailOutput, bolIsRetailOutput);
				objIData.AddParameter(P_IsLayawaySale, bolIsLayawaySale);
				objIData.AddParameter(P_PayExpiredDate, dtmPayExpiredDate);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsCanceled, bolIsCanceled);
				objIData.AddParameter(P_CancelReason, strCancelReason);
				objIData.AddParameter(P_IsReviewed, bolIsReviewed);
				objIData.AddParameter(P_ReviewComment, strReviewComment);
				objIData.AddParameter(P_ReviewUser, strReviewUser);
				objIData.AddParameter(P_ReviewDate, dtmReviewDate);
				objIData.AddParameter(P_IsLocked, bolIsLocked);
				// UpdatedUser replaces CreatedUser from the Add list. CreatedUser, CreatedDate and
				// the deletion fields are not sent, so this call leaves them to the procedure.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_ContactID, intContactID);
				objIData.AddParameter(P_DeliveryAddress, strDeliveryAddress);
				objIData.AddParameter(P_VehicleID, intVehicleID);
				objIData.AddParameter(P_VehicleID1, intVehicleID1);
				objIData.AddParameter(P_PlanOutputDate, dtmPlanOutputDate);
				objIData.AddParameter(P_MakeVoucherDate, dtmMakeVoucherDate);
				objIData.AddParameter(P_PaymentMethodID, intPaymentMethodID);
				objIData.AddParameter(P_Saler, lngSaler);
				objIData.AddParameter(P_FromAccountID, intFromAccountID);
				objIData.AddParameter(P_ToAccountID, intToAccountID);
				objIData.AddParameter(P_PayExpiredID, intPayExpiredID);
				objIData.AddParameter(P_TotalPackedCount, intTotalPackedCount);
				objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
				objIData.AddParameter(P_PlanDeliveryDate, dtmPlanDeliveryDate);
				objIData.AddParameter(P_DeliveryDate, dtmDeliveryDate);
				objIData.AddParameter(P_DeliveryUser, lngDeliveryUser);
				objIData.AddParameter(P_DeliveryDesc, strDeliveryDesc);
				objIData.AddParameter(P_ReceivedDate, dtmReceivedDate);
				objIData.AddParameter(P_IsFinish, bolIsFinish);
				objIData.AddParameter(P_DeliveryCost1, decDeliveryCost1);
				objIData.AddParameter(P_DeliveryCost2, decDeliveryCost2);
				objIData.AddParameter(P_DeliveryCost3, decDeliveryCost3);
				objIData.AddParameter(P_MoneyDeliveryUser, decMoneyDeliveryUser);
				objIData.AddParameter(P_VehicleOrderIndex, intVehicleOrderIndex);
				objIData.AddParameter(P_DistanceID, intDistanceID);
				objIData.AddParameter(P_BulkyID, intBulkyID);
				objIData.AddParameter(P_StatusID, intStatusID);
				objIData.AddParameter(P_HandlerEmployeeID, lngHandlerEmployeeID);
				objIData.AddParameter(P_LastestHistoryID, lngLastestHistoryID);
				objIData.AddParameter(P_ProcessID, lngProcessID);
				objIData.AddParameter(P_WorkerOrderIndex, intWorkerOrderIndex);

				// Every field above goes out with its current value: nulls as valueless
				// parameters, bools as true or false. An object built from scratch therefore sends
				// false flags and empty fields for anything not set. Load it with Get first when
				// only a few fields should change, or use EditExpand for the delivery and status
				// subset.
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_OutputVoucher", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
            {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion
		#region Delete
        /// <summary>
        /// Invoke stored SMS_OutputVoucher_DELETE
        /// </summary>
        /// <returns></returns>
		public bool Delete()
        {
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
            {
				objIData.CreateNewStoredProcedure("SMS_OutputVoucher_DELETE");
				// Only the key and DeletedUser are sent, not DeletedDate, and the procedure
				// decides whether the row is removed or only flagged. Line items go through
				// DeleteDetail separately.
				objIData.AddParameter(P_OutputVoucherID, lngOutputVoucherID);
				objIData.AddParameter(P_DeletedUser, strDeletedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputVoucher", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
            {
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
        /// <summary>
        /// Xóa
        /// </summary>
        /// <param name="lngOutputVoucherID">Được xóa</param>
        /// <param name="strDeletedUser">Người xóa</param>
        /// <returns></returns>
		public bool Delete(Nullable<long> lngOutputVoucherID, string strDeletedUser)
        {
			// The arguments overwrite this object's fields and stay there after the call, so a
			// later Update, Get or DeleteDetail on the same object uses this ID.
			this.lngOutputVoucherID = lngOutputVoucherID;
			this.strDeletedUser = strDeletedUser;
			// Returns Delete's result, with the same shared-mode and rollback rules.
			return Delete();
		}
		#endregion
		#region Transaction
        /// <summary>
        /// Bắt đầu Transaction khi dùng nhiều phương thức
        /// </summary>
        /// <returns></returns>
		public bool BeginTransaction()
        {
			// Any IData previously assigned through IDB is dropped, not reused.
			objIData = Data.CreateData();
			try
            {
				// Connect opens the connection that the later methods leave open in shared mode.
				objIData.Connect();
				objIData.BeginTransaction();
				// The flag is set only after both Connect and BeginTransaction succeed. If either
				// one throws, this catch records the exception and returns false without logging
				// through SystemError.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}
        /// <summary>
        /// Kết thúc Transaction và chấp nhận lệnh
        /// </summary>
		public void CommitTransaction()
        {
			// Call this only after a successful BeginTransaction or IDB assignment, and only while
			// every step has succeeded. A method that failed in shared mode has already rolled
			// back and disconnected objIData.
			objIData.CommitTransaction();
			// Exceptions from the commit or the disconnect are not caught here, so they reach the
			// caller, and the flag below then stays true. The disconnect also closes a connection
			// that came in through IDB, even if other objects still hold it.
			objIData.Disconnect();
			// Cleared after commit so that later calls open their own connections, not the closed
			// one.
			bolIsExistIData = false;
		}
        /// <summary>
        /// Kết thúc Transaction và không chấp nhận lệnh
        /// </summary>
		public void RollBackTransaction()
        {
			// This is public and is also called by the catch blocks of the methods that run
			// procedures. Like CommitTransaction it catches nothing, so an exception from the
			// rollback itself leaves that catch block and reaches the caller.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			// Clearing the flag is what makes every method's finally block and later calls switch
			// back to per-call connections.
			bolIsExistIData = false;
		}
		#endregion
		#endregion
		#region Custom methods
		#endregion
	}
}
