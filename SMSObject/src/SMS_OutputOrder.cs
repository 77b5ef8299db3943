/*
 * Maps one output-order record between the database and an in-memory object, and runs its stored
 * procedures. Get, Add, Update and Delete bind the private fields to named parameters and call a
 * fixed procedure through an IData connection. Parse copies the returned columns back into the
 * same fields. Get, ExecNonQuery, GetDataTable, Add, Update and Delete each either create their
 * own connection and disconnect it in finally, or reuse one supplied by BeginTransaction or the
 * IDB setter and leave it open. In those methods failures are caught, logged through SystemError,
 * stored in ErrorException and reported as false or null. On a reused connection a failure also
 * rolls the transaction back.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
    /// <summary>
    /// Holds one record in private fields exposed through properties. The same instance also
    /// carries the connection and transaction state its data methods share, so a transaction begun
    /// on it governs every later call on it until commit or rollback.
    /// </summary>
    public class SMS_OutputOrder
    {
        /// <summary>
        /// Leaves every nullable field null and every Boolean flag false. From here, either set
        /// OutputOrderID and call Get, or fill the properties and call Add.
        /// </summary>
        public SMS_OutputOrder()
        {
            //Phương thức khởi dựng mặc định
        }
        /// <summary>
        /// Loads immediately by storing the key and calling Get. Get's Boolean result is discarded,
        /// so a missing row just leaves the fields at their defaults, while a failure also sets
        /// ErrorException. A null key is passed to the procedure as is.
        /// </summary>
        public SMS_OutputOrder(Nullable<long> lngOutputOrderID)
        {
            this.lngOutputOrderID = lngOutputOrderID;
            // Get chooses between reuse and creation from bolIsExistIData, which is still false at
            // this point. So this constructor always loads over its own short-lived connection.
            this.Get();
        }

        #region Các tên store parameter (P_)
        /// <summary>
        /// Parameter names for the stored procedures. Get, Add, Update and Delete pass values under
        /// these names, so each must match the procedure's declared parameter exactly; which ones
        /// are sent differs per method.
        /// </summary>
        public const string P_OutputOrderID = "@OutputOrderID";
        public const string P_OutputOrderCode = "@OutputOrderCode";
        public const string P_OutputTypeID = "@OutputTypeID";
        public const string P_OutputOrderDate = "@OutputOrderDate";
        public const string P_OutputOrderUser = "@OutputOrderUser";
        public const string P_OutputOrderStoreID = "@OutputOrderStoreID";
        public const string P_Working = "@Working";
        public const string P_ReceivedUser = "@ReceivedUser";
        public const string P_PartnerID = "@PartnerID";
        public const string P_ClassSubjectID = "@ClassSubjectID";
        public const string P_TotalQuantity = "@TotalQuantity";
        public const string P_TotalGoodMoney = "@TotalGoodMoney";
        public const string P_TotalVATMoney = "@TotalVATMoney";
        public const string P_TotalGSTMoney = "@TotalGSTMoney";
        public const string P_TotalPSTMoney = "@TotalPSTMoney";
        public const string P_TotalTaxMoney = "@TotalTaxMoney";
        public const string P_TotalDiscountMoney = "@TotalDiscountMoney";
        public const string P_TotalPaymentMoney = "@TotalPaymentMoney";
        public const string P_TotalCostMoney = "@TotalCostMoney";
        public const string P_TotalMaterialMoney = "@TotalMaterialMoney";
        public const string P_Description = "@Description";
        public const string P_IsCanceled = "@IsCanceled";
        public const string P_CancelReason = "@CancelReason";
        public const string P_IsReviewed = "@IsReviewed";
        public const string P_ReviewComment = "@ReviewComment";
        public const string P_ReviewUser = "@ReviewUser";
        public const string P_ReviewDate = "@ReviewDate";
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
        public const string P_PlanOutputDate = "@PlanOutputDate";
        public const string P_PayExpiredID = "@PayExpiredID";
        public const string P_PayExpiredDate = "@PayExpiredDate";
        public const string P_PaymentMethodID = "@PaymentMethodID";
        public const string P_Saler = "@Saler";
        public const string P_IsDone = "@IsDone";
        public const string P_IsFinished = "@IsFinished"; 
        #endregion

        #region Các tên field object
        /// <summary>
        /// Column names that Parse reads. The reader overload compares them case-insensitively with
        /// the result's column names, while the DataRow overload indexes by them directly, so
        /// renaming a column in a procedure's result means changing the constant here.
        /// </summary>
        public const string C_OutputOrderID = "OutputOrderID";
        public const string C_OutputOrderCode = "OutputOrderCode";
        public const string C_OutputTypeID = "OutputTypeID";
        public const string C_OutputOrderDate = "OutputOrderDate";
        public const string C_OutputOrderUser = "OutputOrderUser";
        public const string C_OutputOrderStoreID = "OutputOrderStoreID";
        public const string C_Working = "Working";
        public const string C_ReceivedUser = "ReceivedUser";
        public const string C_PartnerID = "PartnerID";
        public const string C_ClassSubjectID = "ClassSubjectID";
        public const string C_TotalQuantity = "TotalQuantity";
        public const string C_TotalGoodMoney = "TotalGoodMoney";
        public const string C_TotalVATMoney = "TotalVATMoney";
        public const string C_TotalGSTMoney = "TotalGSTMoney";
        public const string C_TotalPSTMoney = "TotalPSTMoney";
        public const string C_TotalTaxMoney = "TotalTaxMoney";
        public const string C_TotalDiscountMoney = "TotalDiscountMoney";
        public const string C_TotalPaymentMoney = "TotalPaymentMoney";
        public const string C_TotalCostMoney = "TotalCostMoney";
        public const string C_TotalMaterialMoney = "TotalMaterialMoney";
        public const string C_Description = "Description";
        public const string C_IsCanceled = "IsCanceled";
        public const string C_CancelReason = "CancelReason";
        public const string C_IsReviewed = "IsReviewed";
        public const string C_ReviewComment = "ReviewComment";
        public const string C_ReviewUser = "ReviewUser";
        public const string C_ReviewDate = "ReviewDate";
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
        public const string C_PlanOutputDate = "PlanOutputDate";
        public const string C_PayExpiredID = "PayExpiredID";
        public const string C_PayExpiredDate = "PayExpiredDate";
        public const string C_PaymentMethodID = "PaymentMethodID";
        public const string C_Saler = "Saler";
        public const string C_IsDone = "IsDone";
        public const string C_IsFinished = "IsFinished"; 
        #endregion
        
        #region Phương thức khởi tạo mặc định

        #region Khai báo biến cục bộ
        /// <summary>
        /// Backing fields start null, so a property never set is handed to AddParameter as null. A
        /// column that Parse does not find, or finds as DBNull, leaves its field null.
        /// </summary>
        private Nullable<long> lngOutputOrderID               = null;
        private string         strOutputOrderCode             = null;
        private Nullable<int>  intOutputTypeID                = null;
        private DateTime?      dtmOutputOrderDate             = null;
        private Nullable<long> lngOutputOrderUser             = null;
        private Nullable<int>  intOutputOrderStoreID          = null;
        private string         strWorking                     = null;
        private Nullable<long> lngReceivedUser                = null;
        private Nullable<long> lngPartnerID                   = null;
        private Nullable<long> lngClassSubjectID              = null;
        private Nullable<decimal> decTotalQuantity            = null;
        private Nullable<decimal> decTotalGoodMoney           = null;
        private Nullable<decimal> decTotalVATMoney            = null;
        private Nullable<decimal> decTotalGSTMoney            = null;
        private Nullable<decimal> decTotalPSTMoney            = null;	
        private Nullable<decimal> decTotalTaxMoney            = null;	
        private Nullable<decimal> decTotalDiscountMoney       = null;	
        private Nullable<decimal> decTotalPaymentMoney        = null;	
        private Nullable<decimal> decTotalCostMoney           = null;	
        private Nullable<decimal> decTotalMaterialMoney       = null;		
        private string         strDescription                 = null;	
        /// <summary>
        /// Boolean flags are non-nullable and start false, so unlike the fields around them they
        /// cannot hold an unknown value. Add and Update always send an explicit true or false for
        /// them.
        /// </summary>
        private Boolean        bolIsCanceled                  = false;	
        private string         strCancelReason                = null;		
        private Boolean        bolIsReviewed                  = false;	
        private string         strReviewComment               = null;	
        private string         strReviewUser                  = null;	
        private DateTime?      dtmReviewDate                  = null;	
        private DateTime?      dtmCreatedDate                 = null;	
        private string         strCreatedUser                 = null;
        private DateTime?      dtmUpdatedDate                 = null;	
        private string         strUpdatedUser                 = null;	
        private Boolean        bolIsDeleted                   = false;	
        private string         strDeletedUser                 = null;	
        private DateTime?      dtmDeletedDate                 = null;	
        private Nullable<int>  intContactID                   = null;	
        private string         strDeliveryAddress             = null;	
        private Nullable<int>  intVehicleID                   = null;	
        private DateTime?      dtmPlanOutputDate              = null;	
        private Nullable<int>  intPayExpiredID                = null;	
        private DateTime?      dtmPayExpiredDate              = null;	
        private Nullable<int>  intPaymentMethodID             = null;	
        private Nullable<long> lngSaler                       = null;		
        private Boolean bolIsDone = false;	
        private Boolean bolIsFinished = false;		
        /// <summary>
        /// Connection used by the data methods. When bolIsExistIData is false, each method
        /// overwrites this with a fresh Data.CreateData() result and disconnects it in finally.
        /// When it is true, the existing object is reused and left open.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData was supplied from outside the current call, by BeginTransaction or
        /// the IDB setter. It decides whether a method reuses or creates a connection, and whether
        /// a failure calls RollBackTransaction. CommitTransaction and RollBackTransaction reset it
        /// to false.
        /// </summary>
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Last caught exception. It is overwritten on each failure but not cleared by a successful
        /// call, so the value here may belong to an earlier call; Get(Nullable&lt;long&gt;) is the
        /// only place that can set it back to null.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region Define Property
        /// <summary>
        /// Plain pass-through properties with no validation and no change tracking. Whatever is set
        /// here is exactly what the next Add or Update sends.
        /// </summary>
        public Nullable<long> OutputOrderID { get { return lngOutputOrderID; } set { lngOutputOrderID = value; } }
        public string OutputOrderCode { get { return strOutputOrderCode; } set { strOutputOrderCode = value; } }
        public Nullable<int> OutputTypeID { get { return intOutputTypeID; } set { intOutputTypeID = value; } }
        public DateTime? OutputOrderDate { get { return dtmOutputOrderDate; } set { dtmOutputOrderDate = value; } }
        public Nullable<long> OutputOrderUser { get { return lngOutputOrderUser; } set { lngOutputOrderUser = value; } }
        public Nullable<int> OutputOrderStoreID { get { return intOutputOrderStoreID; } set { intOutputOrderStoreID = value; } }
        public string Working { get { return strWorking; } set { strWorking = value; } }
        public Nullable<long> ReceivedUser { get { return lngReceivedUser; } set { lngReceivedUser = value; } }
        public Nullable<long> PartnerID { get { return lngPartnerID; } set { lngPartnerID = value; } }
        public Nullable<long> ClassSubjectID { get { return lngClassSubjectID; } set { lngClassSubjectID = value; } }
        public Nullable<decimal> TotalQuantity { get { return decTotalQuantity; } set { decTotalQuantity = value; } }
        public Nullable<decimal> TotalGoodMoney { get { return decTotalGoodMoney; } set { decTotalGoodMoney = value; } }
        public Nullable<decimal> TotalVATMoney { get { return decTotalVATMoney; } set { decTotalVATMoney = value; } }
        public Nullable<decimal> TotalGSTMoney { get { return decTotalGSTMoney; } set { decTotalGSTMoney = value; } }
        public Nullable<decimal> TotalPSTMoney { get { return decTotalPSTMoney; } set { decTotalPSTMoney = value; } }
        public Nullable<decimal> TotalTaxMoney { get { return decTotalTaxMoney; } set { decTotalTaxMoney = value; } }
        public Nullable<decimal> TotalDiscountMoney { get { return decTotalDiscountMoney; } set { decTotalDiscountMoney = value; } }
        public Nullable<decimal> TotalPaymentMoney { get { return decTotalPaymentMoney; } set { decTotalPaymentMoney = value; } }
        public Nullable<decimal> TotalCostMoney { get { return decTotalCostMoney; } set { decTotalCostMoney = value; } }
        public Nullable<decimal> TotalMaterialMoney { get { return decTotalMaterialMoney; } set { decTotalMaterialMoney = value; } }
        public string Description { get { return strDescription; } set { strDescription = value; } }
        public Boolean IsCanceled { get { return bolIsCanceled; } set { bolIsCanceled = value; } }
        public string CancelReason { get { return strCancelReason; } set { strCancelReason = value; } }
        public Boolean IsReviewed { get { return bolIsReviewed; } set { bolIsReviewed = value; } }
        public string ReviewComment { get { return strReviewComment; } set { strReviewComment = value; } }
        public string ReviewUser { get { return strReviewUser; } set { strReviewUser = value; } }
        public DateTime? ReviewDate { get { return dtmReviewDate; } set { dtmReviewDate = value; } }
        public DateTime? CreatedDate { get { return dtmCreatedDate; } set { dtmCreatedDate = value; } }
        public string CreatedUser { get { return strCreatedUser; } set { strCreatedUser = value; } }
        public DateTime? UpdatedDate { get { return dtmUpdatedDate; } set { dtmUpdatedDate = value; } }
        public string UpdatedUser { get { return strUpdatedUser; } set { strUpdatedUser = value; } }
        public Boolean IsDeleted { get { return bolIsDeleted; } set { bolIsDeleted = value; } }
        public string DeletedUser { get { return strDeletedUser; } set { strDeletedUser = value; } }
        public DateTime? DeletedDate { get { return dtmDeletedDate; } set { dtmDeletedDate = value; } }
        public Nullable<int> ContactID { get { return intContactID; } set { intContactID = value; } }
        public string DeliveryAddress { get { return strDeliveryAddress; } set { strDeliveryAddress = value; } }
        public Nullable<int> VehicleID { get { return intVehicleID; } set { intVehicleID = value; } }
        public DateTime? PlanOutputDate { get { return dtmPlanOutputDate; } set { dtmPlanOutputDate = value; } }
        public Nullable<int> PayExpiredID { get { return intPayExpiredID; } set { intPayExpiredID = value; } }
        public DateTime? PayExpiredDate { get { return dtmPayExpiredDate; } set { dtmPayExpiredDate = value; } }
        public Nullable<int> PaymentMethodID { get { return intPaymentMethodID; } set { intPaymentMethodID = value; } }
        public Nullable<long> Saler { get { return lngSaler; } set { lngSaler = value; } }
        public Boolean IsDone { get { return bolIsDone; } set { bolIsDone = value; } }
        public Boolean IsFinished { get { return bolIsFinished; } set { bolIsFinished = value; } }
        
        /// <summary>
        /// Lets callers hand in a connection, for example the one another object holds after its
        /// BeginTransaction, so this object's calls join that connection and its transaction.
        /// Assigning null returns the object to creating and disconnecting its own connection on
        /// each call.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                // The flag follows the value rather than being set separately. Setting IDB and
                // calling BeginTransaction are therefore the only two ways to make the data
                // methods reuse a connection.
                if (value == null) bolIsExistIData = false;
                else bolIsExistIData = true;
            }
        }
        /// <summary>
        /// Read this after a false or null result, keeping in mind it is not reset by successful
        /// calls.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion
        #endregion

        #region Phương thức dùng phục vụ sử dụng class (Bao gồm: PopulateValue, Add, Update, Delete)
        #region Hàm dựng dữ liệu lên object
        /// <summary>
        /// Hàm dựng dữ liệu lên đối tượng từ IDataReader
        /// </summary>
        /// <param name="reader">Data Reader</param>
        /// <returns>True neu thanh cong, false neu that bai</returns>
        public Boolean Parse(IDataReader reader)
        {
            try
            {
                // Walks the columns of the current row only, so the caller must already have
                // called Read. Each column name is tested against every known name. Unknown
                // columns are ignored, and known columns absent from the result leave their fields
                // untouched, so a procedure may return any subset of columns.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The && short-circuits, so reader[...] is evaluated only after the name has
                    // matched. The value is then fetched by the constant name, not by index i. A
                    // DBNull keeps the field's current value instead of resetting it to null, so
                    // parsing into an object that already holds data can mix old and new values.
                    if (reader.GetName(i).ToUpper().Equals(C_OutputOrderID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputOrderID]))
                        lngOutputOrderID = Convert.ToInt64(reader[C_OutputOrderID]);
                    if (reader.GetName(i).ToUpper().Equals(C_OutputOrderCode.ToUpper()) && !Convert.IsDBNull(reader[C_OutputOrderCode]))
                        strOutputOrderCode = Convert.ToString(reader[C_OutputOrderCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_OutputTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputTypeID]))
                        intOutputTypeID = Convert.ToInt32(reader[C_OutputTypeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_OutputOrderDate.ToUpper()) && !Convert.IsDBNull(reader[C_OutputOrderDate]))
                        dtmOutputOrderDate = Convert.ToDateTime(reader[C_OutputOrderDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_OutputOrderUser.ToUpper()) && !Convert.IsDBNull(reader[C_OutputOrderUser]))
                        lngOutputOrderUser = Convert.ToInt64(reader[C_OutputOrderUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_OutputOrderStoreID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputOrderStoreID]))
                        intOutputOrderStoreID = Convert.ToInt32(reader[C_OutputOrderStoreID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Working.ToUpper()) && !Convert.IsDBNull(reader[C_Working]))
                        strWorking = Convert.ToString(reader[C_Working]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedUser]))
                        lngReceivedUser = Convert.ToInt64(reader[C_ReceivedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_PartnerID.ToUpper()) && !Convert.IsDBNull(reader[C_PartnerID]))
                        lngPartnerID = Convert.ToInt64(reader[C_PartnerID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID]))
                        lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
                    // Quantity and money columns go through Convert.ToDecimal, which accepts any
                    // numeric database type. For example, a float column holding 12.5 yields
                    // 12.5m.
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
                    // Totals are copied exactly as stored. Parse does not derive any total from
                    // the others, so their consistency depends entirely on what the procedure
                    // returns.
                    if (reader.GetName(i).ToUpper().Equals(C_TotalTaxMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalTaxMoney]))
                        decTotalTaxMoney = Convert.ToDecimal(reader[C_TotalTaxMoney]);	
                    if (reader.GetName(i).ToUpper().Equals(C_TotalDiscountMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalDiscountMoney]))
                        decTotalDiscountMoney = Convert.ToDecimal(reader[C_TotalDiscountMoney]);	
                    if (reader.GetName(i).ToUpper().Equals(C_TotalPaymentMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPaymentMoney]))
                        decTotalPaymentMoney = Convert.ToDecimal(reader[C_TotalPaymentMoney]);	
                    if (reader.GetName(i).ToUpper().Equals(C_TotalCostMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalCostMoney]))
                        decTotalCostMoney = Convert.ToDecimal(reader[C_TotalCostMoney]);	
                    if (reader.GetName(i).ToUpper().Equals(C_TotalMaterialMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalMaterialMoney]))
                        decTotalMaterialMoney = Convert.ToDecimal(reader[C_TotalMaterialMoney]);		
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);	
                    // Convert.ToBoolean turns a bit column into true or false, and any non-zero
                    // integer into true (2 gives true). A string that is not true/false text
                    // throws, and the catch below ends the parse with false.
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
                    // Identifier columns are converted to Int32 or Int64 to match each field's
                    // type. A stored value outside Int32 range makes Convert.ToInt32 throw
                    // OverflowException, which ends the parse with false.
                    if (reader.GetName(i).ToUpper().Equals(C_ContactID.ToUpper()) && !Convert.IsDBNull(reader[C_ContactID]))
                        intContactID = Convert.ToInt32(reader[C_ContactID]);	
                    if (reader.GetName(i).ToUpper().Equals(C_DeliveryAddress.ToUpper()) && !Convert.IsDBNull(reader[C_DeliveryAddress]))
                        strDeliveryAddress = Convert.ToString(reader[C_DeliveryAddress]);	
                    if (reader.GetName(i).ToUpper().Equals(C_VehicleID.ToUpper()) && !Convert.IsDBNull(reader[C_VehicleID]))
                        intVehicleID = Convert.ToInt32(reader[C_VehicleID]);	
                    if (reader.GetName(i).ToUpper().Equals(C_PlanOutputDate.ToUpper()) && !Convert.IsDBNull(reader[C_PlanOutputDate]))
                        dtmPlanOutputDate = Convert.ToDateTime(reader[C_PlanOutputDate]);	
                    if (reader.GetName(i).ToUpper().Equals(C_PayExpiredID.ToUpper()) && !Convert.IsDBNull(reader[C_PayExpiredID]))
                        intPayExpiredID = Convert.ToInt32(reader[C_PayExpiredID]);	
                    if (reader.GetName(i).ToUpper().Equals(C_PayExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_PayExpiredDate]))
                        dtmPayExpiredDate = Convert.ToDateTime(reader[C_PayExpiredDate]);	
                    if (reader.GetName(i).ToUpper().Equals(C_PaymentMethodID.ToUpper()) && !Convert.IsDBNull(reader[C_PaymentMethodID]))
                        intPaymentMethodID = Convert.ToInt32(reader[C_PaymentMethodID]);	
                    if (reader.GetName(i).ToUpper().Equals(C_Saler.ToUpper()) && !Convert.IsDBNull(reader[C_Saler]))
                        lngSaler = Convert.ToInt64(reader[C_Saler]);		
                    if (reader.GetName(i).ToUpper().Equals(C_IsDone.ToUpper()) && !Convert.IsDBNull(reader[C_IsDone]))
                        bolIsDone = Convert.ToBoolean(reader[C_IsDone]);	
                    if (reader.GetName(i).ToUpper().Equals(C_IsFinished.ToUpper()) && !Convert.IsDBNull(reader[C_IsFinished]))
                        bolIsFinished = Convert.ToBoolean(reader[C_IsFinished]);
                }
                // True only means that no conversion threw. It does not mean any column matched: a
                // result containing none of these column names still returns true and changes
                // nothing.
                return true;
            }
            catch (Exception ex)
            {
                // Logs through SystemError using the configured connection string, then records
                // the exception. Fields assigned before the failing column keep their new values,
                // so the object may be partly updated. No rollback happens here because Parse
                // never touches objIData.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_OutputOrder", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Hàm dựng dữ liệu từ DataRow lên đối tượng SMS_OutputOrder
        /// </summary>
        /// <param name="drw">Dòng dữ liệu</param>
        /// <returns>True neu thanh cong, false neu that bai</returns>
        public Boolean Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every column is indexed unconditionally. A DataRow
                // missing any of these columns makes the indexer throw ArgumentException, and the
                // catch turns that into false with the earlier fields already set. So the row must
                // carry the full column set.
                if (!Convert.IsDBNull(drw[C_OutputOrderID])) lngOutputOrderID = Convert.ToInt64(drw[C_OutputOrderID]);
                if (!Convert.IsDBNull(drw[C_OutputOrderCode])) strOutputOrderCode = Convert.ToString(drw[C_OutputOrderCode]);
                if (!Convert.IsDBNull(drw[C_OutputTypeID])) intOutputTypeID = Convert.ToInt32(drw[C_OutputTypeID]);
                if (!Convert.IsDBNull(drw[C_OutputOrderDate])) dtmOutputOrderDate = Convert.ToDateTime(drw[C_OutputOrderDate]);
                if (!Convert.IsDBNull(drw[C_OutputOrderUser])) lngOutputOrderUser = Convert.ToInt64(drw[C_OutputOrderUser]);
                if (!Convert.IsDBNull(drw[C_OutputOrderStoreID])) intOutputOrderStoreID = Convert.ToInt32(drw[C_OutputOrderStoreID]);
                if (!Convert.IsDBNull(drw[C_Working])) strWorking = Convert.ToString(drw[C_Working]);
                if (!Convert.IsDBNull(drw[C_ReceivedUser])) lngReceivedUser = Convert.ToInt64(drw[C_ReceivedUser]);
                if (!Convert.IsDBNull(drw[C_PartnerID])) lngPartnerID = Convert.ToInt64(drw[C_PartnerID]);
                if (!Convert.IsDBNull(drw[C_ClassSubjectID])) lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
                if (!Convert.IsDBNull(drw[C_TotalQuantity])) decTotalQuantity = Convert.ToDecimal(drw[C_TotalQuantity]);
                if (!Convert.IsDBNull(drw[C_TotalGoodMoney])) decTotalGoodMoney = Convert.ToDecimal(drw[C_TotalGoodMoney]);
                if (!Convert.IsDBNull(drw[C_TotalVATMoney])) decTotalVATMoney = Convert.ToDecimal(drw[C_TotalVATMoney]);
                if (!Convert.IsDBNull(drw[C_TotalGSTMoney])) decTotalGSTMoney = Convert.ToDecimal(drw[C_TotalGSTMoney]);
                if (!Convert.IsDBNull(drw[C_TotalPSTMoney])) decTotalPSTMoney = Convert.ToDecimal(drw[C_TotalPSTMoney]);	
                if (!Convert.IsDBNull(drw[C_TotalTaxMoney])) decTotalTaxMoney = Convert.ToDecimal(drw[C_TotalTaxMoney]);	
                if (!Convert.IsDBNull(drw[C_TotalDiscountMoney])) decTotalDiscountMoney = Convert.ToDecimal(drw[C_TotalDiscountMoney]);	
                if (!Convert.IsDBNull(drw[C_TotalPaymentMoney])) decTotalPaymentMoney = Convert.ToDecimal(drw[C_TotalPaymentMoney]);	
                if (!Convert.IsDBNull(drw[C_TotalCostMoney])) decTotalCostMoney = Convert.ToDecimal(drw[C_TotalCostMoney]);	
                if (!Convert.IsDBNull(drw[C_TotalMaterialMoney])) decTotalMaterialMoney = Convert.ToDecimal(drw[C_TotalMaterialMoney]);		
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);	
                // Values are converted exactly as in the reader overload, so the same DBNull,
                // overflow and format rules apply here.
                if (!Convert.IsDBNull(drw[C_IsCanceled])) bolIsCanceled = Convert.ToBoolean(drw[C_IsCanceled]);	
                if (!Convert.IsDBNull(drw[C_CancelReason])) strCancelReason = Convert.ToString(drw[C_CancelReason]);		
                if (!Convert.IsDBNull(drw[C_IsReviewed])) bolIsReviewed = Convert.ToBoolean(drw[C_IsReviewed]);	
                if (!Convert.IsDBNull(drw[C_ReviewComment])) strReviewComment = Convert.ToString(drw[C_ReviewComment]);	
                if (!Convert.IsDBNull(drw[C_ReviewUser])) strReviewUser = Convert.ToString(drw[C_ReviewUser]);	
                if (!Convert.IsDBNull(drw[C_ReviewDate])) dtmReviewDate = Convert.ToDateTime(drw[C_ReviewDate]);	
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);	
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);	
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);	
                if (!Convert.IsDBNull(drw[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);	
                if (!Convert.IsDBNull(drw[C_DeletedUser])) strDeletedUser = Convert.ToString(drw[C_DeletedUser]);	
                if (!Convert.IsDBNull(drw[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);	
                if (!Convert.IsDBNull(drw[C_ContactID])) intContactID = Convert.ToInt32(drw[C_ContactID]);	
                if (!Convert.IsDBNull(drw[C_DeliveryAddress])) strDeliveryAddress = Convert.ToString(drw[C_DeliveryAddress]);	
                if (!Convert.IsDBNull(drw[C_VehicleID])) intVehicleID = Convert.ToInt32(drw[C_VehicleID]);	
                if (!Convert.IsDBNull(drw[C_PlanOutputDate])) dtmPlanOutputDate = Convert.ToDateTime(drw[C_PlanOutputDate]);	
                if (!Convert.IsDBNull(drw[C_PayExpiredID])) intPayExpiredID = Convert.ToInt32(drw[C_PayExpiredID]);	
                if (!Convert.IsDBNull(drw[C_PayExpiredDate])) dtmPayExpiredDate = Convert.ToDateTime(drw[C_PayExpiredDate]);	
                if (!Convert.IsDBNull(drw[C_PaymentMethodID])) intPaymentMethodID = Convert.ToInt32(drw[C_PaymentMethodID]);	
                if (!Convert.IsDBNull(drw[C_Saler])) lngSaler = Convert.ToInt64(drw[C_Saler]);		
                if (!Convert.IsDBNull(drw[C_IsDone])) bolIsDone = Convert.ToBoolean(drw[C_IsDone]);	
                if (!Convert.IsDBNull(drw[C_IsFinished])) bolIsFinished = Convert.ToBoolean(drw[C_IsFinished]);
                
                return true;
            }
            catch (Exception ex)
            {
                // Same handling as the reader overload: log, store the exception and report false,
                // with no rollback.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_OutputOrder", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion

        #region Hàm nạp 1 đối tượng

        #region Nạp đối tượng theo các giá trị có trong đối tượng

        /// <summary>
        /// Nạp thông tin SMS_OutputOrder theo các giá trị có trong đối tượng
        /// </summary>
        /// <returns>True neu thanh cong, false neu that bai</returns>
        public Boolean Get()
        {
            // Creates a private connection only when none is shared. Otherwise the query runs on
            // the caller's connection, inside its transaction.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // The procedure decides which columns come back, and the reader overload of Parse
                // accepts any subset of them.
                objIData.CreateNewStoredProcedure("SMS_OutputOrder_GET");
                // The key is the only input. Every other field is overwritten by Parse only where
                // the returned row has a non-null value.
                objIData.AddParameter(P_OutputOrderID, lngOutputOrderID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read and any further rows are ignored. No row means false
                // without setting ErrorException, which is how a missing record differs from a
                // failed query.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                // Reached when there was no row or Parse failed. The reader is closed on this path
                // too, so neither path returns with it open.
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // On a shared connection, any failure rolls back the whole transaction, not just
                // this read. RollBackTransaction also clears bolIsExistIData, so the finally below
                // then disconnects as well, and later calls on this object open their own
                // connections.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_OutputOrder", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Evaluated after the catch may have changed the flag. While a shared connection
                // is still active nothing is disconnected, so the caller's transaction stays open.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        #endregion
        #region Nạp đối tượng theo các tham số đặc tả

        /// <summary>
        /// Nạp thông tin SMS_OutputOrder
        /// </summary>
        /// <param name="lngOutputOrderID"></param>
        /// <returns>Thực thể tìm thấy</returns>
        public SMS_OutputOrder Get(Nullable<long> lngOutputOrderID)
        {
            // Loads into a separate object rather than this one, so this instance's fields are
            // unchanged whether or not the record is found.
            SMS_OutputOrder objObject = new SMS_OutputOrder();
            // Passing the connection through IDB also sets the child's flag, so the lookup joins
            // this object's connection and transaction.
            if (bolIsExistIData) objObject.IDB = objIData;
            objObject.OutputOrderID = lngOutputOrderID;
            // On success the child is returned still holding the shared connection in its IDB.
            if (objObject.Get()) return objObject;
            // On failure, the child's exception replaces this object's ErrorException. When the
            // row simply was not found, the child's value is still null, so this object's
            // ErrorException becomes null.
            objErrorException = objObject.ErrorException;
            // Mirrors a rollback done by the child, so this object stops reusing a rolled-back
            // connection; objIData itself is kept. Example: inside a transaction a failing query
            // leaves the child's flag false, so this flag becomes false too. A not-found row
            // leaves the child's flag true and nothing changes.
            if (!objObject.bolIsExistIData) bolIsExistIData = false;
            return null;
        }
        #endregion
        #endregion

        #region Hàm thực thi các store xét trước

        /// <summary>
        /// Hàm ExecNonQuery tùy biến
        /// </summary>
        /// <param name="storeName">Tên store cần thực thi</param>
        /// <param name="pars">Các tham số</param>
        /// <returns>True neu thanh cong, false neu that bai</returns>
        public Boolean ExecNonQuery(string storeName, params Object[] pars)
        {
            // Runs any procedure by name. The params array is handed to AddParameter as a single
            // argument, so the form the values must take is set by IData, not here.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The affected-row count is not examined. True only means the call did not throw.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Same rollback-on-failure rule as Get: a shared transaction ends here, and this
                // object stops reusing the connection.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputOrder", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Hàm trả về kết quả trong một DataTable từ store
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <param name="pars">Các tham số</param>
        /// <returns>DataTable neu thanh cong, null neu that bai</returns>
        public DataTable GetDataTable(string storeName, params Object[] pars)
        {
            // Same connection handling as ExecNonQuery, but returns the procedure's result as a
            // DataTable, or null on failure, so callers must check for null before reading rows.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is produced before finally runs. A DataTable holds its rows in memory,
                // so disconnecting a private connection afterwards does not empty it.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputOrder", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion

        #region Lấy một DataTable
        /// <summary>
        /// Lấy thông tin tất cả các SMS_OutputOrder
        /// </summary>
        /// <returns>Bảng thông tin SMS_OutputOrder</returns>
        public DataTable GetAll()
        {
            // Runs the all-rows procedure with no parameters. The result is whatever GetDataTable
            // returns, null on failure.
            return GetDataTable("SMS_OutputOrder_GETALL");
        }

        /// <summary>
        /// Tìm kiếm thông tin SMS_OutputOrder
        /// </summary>
        /// <param name="pars">Các tham số</param>
        /// <returns>Bảng thông tin SMS_OutputOrder</returns>
        public DataTable Search(params Object[] pars)
        {
            // Passes the caller's parameters through unchanged. Nothing here checks their number
            // or order against SMS_OutputOrder_SEARCH.
            return GetDataTable("SMS_OutputOrder_SEARCH", pars);
        }
        #endregion

        #region Thêm mới thông tin

        /// <summary>
        /// Thêm mới SMS_OutputOrder, trả về giá trị true nếu thêm thành công, ngược lại trả về false
        /// </summary>
        /// <returns>True neu thanh cong, false neu that bai</returns>
        public Boolean Add()
        {
            // Inserts the current field values. On success it writes the new key back into
            // OutputOrderID, so the same object can go straight to Update or Delete.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputOrder_ADD");
                // The key is not sent, and neither are CreatedDate, UpdatedDate, UpdatedUser,
                // IsDeleted, DeletedUser or DeletedDate. Whatever those fields hold plays no part
                // in this call.
                objIData.AddParameter(P_OutputOrderCode, strOutputOrderCode);
                objIData.AddParameter(P_OutputTypeID, intOutputTypeID);
                objIData.AddParameter(P_OutputOrderDate, dtmOutputOrderDate);
                objIData.AddParameter(P_OutputOrderUser, lngOutputOrderUser);
                objIData.AddParameter(P_OutputOrderStoreID, intOutputOrderStoreID);
                objIData.AddParameter(P_Working, strWorking);
                objIData.AddParameter(P_ReceivedUser, lngReceivedUser);
                objIData.AddParameter(P_PartnerID, lngPartnerID);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
                objIData.AddParameter(P_TotalGoodMoney, decTotalGoodMoney);
                objIData.AddParameter(P_TotalVATMoney, decTotalVATMoney);
                objIData.AddParameter(P_TotalGSTMoney, decTotalGSTMoney);
                objIData.AddParameter(P_TotalPSTMoney, decTotalPSTMoney);	
                objIData.AddParameter(P_TotalTaxMoney, decTotalTaxMoney);	
                objIData.AddParameter(P_TotalDiscountMoney, decTotalDiscountMoney);	
                objIData.AddParameter(P_TotalPaymentMoney, decTotalPaymentMoney);	
                objIData.AddParameter(P_TotalCostMoney, decTotalCostMoney);	
                objIData.AddParameter(P_TotalMaterialMoney, decTotalMaterialMoney);	
                objIData.AddParameter(P_Description, strDescription);	
                objIData.AddParameter(P_IsCanceled, bolIsCanceled);	
                objIData.AddParameter(P_CancelReason, strCancelReason);		
                objIData.AddParameter(P_IsReviewed, bolIsReviewed);	
                objIData.AddParameter(P_ReviewComment, strReviewComment);	
                objIData.AddParameter(P_ReviewUser, strReviewUser);	
                objIData.AddParameter(P_ReviewDate, dtmReviewDate);	
                // CreatedUser is the only audit value this call passes.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_ContactID, intContactID);	
                objIData.AddParameter(P_DeliveryAddress, strDeliveryAddress);	
                objIData.AddParameter(P_VehicleID, intVehicleID);	
                objIData.AddParameter(P_PlanOutputDate, dtmPlanOutputDate);	
                objIData.AddParameter(P_PayExpiredID, intPayExpiredID);	
                objIData.AddParameter(P_PayExpiredDate, dtmPayExpiredDate);	
                objIData.AddParameter(P_PaymentMethodID, intPaymentMethodID);	
                objIData.AddParameter(P_Saler, lngSaler);		
                objIData.AddParameter(P_IsDone, bolIsDone);	
                objIData.AddParameter(P_IsFinished, bolIsFinished);
                // The text returned by ExecStoreToString is converted to the new key; for example
                // "1024" sets OutputOrderID to 1024. A non-numeric result makes Convert.ToInt64
                // throw after the procedure has already run, and the method then reports false.
                lngOutputOrderID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back a shared transaction, which also undoes whatever earlier calls did on
                // that connection, then logs and stores the exception.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_OutputOrder", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // A private connection is disconnected whether the insert succeeded or failed.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion

        #region Cập nhật thông tin
        /// <summary>
        /// Cập nhật thông tin SMS_OutputOrder với mã bằng giá trị trong đối tượng
        /// </summary>
        /// <returns>True neu thanh cong, false neu that bai</returns>
        public Boolean Update()
        {
            // Sends the full set of fields listed below for the record whose key is OutputOrderID.
            // Fields left null on the object are passed as null too, because this method does not
            // limit itself to changed values.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputOrder_EDIT");
                // The key is sent first, and a null key reaches the procedure as is. The method
                // still returns true when no row matched, since only a thrown exception counts as
                // failure.
                objIData.AddParameter(P_OutputOrderID, lngOutputOrderID);	
                objIData.AddParameter(P_OutputOrderCode, strOutputOrderCode);
                objIData.AddParameter(P_OutputTypeID, intOutputTypeID);
                objIData.AddParameter(P_OutputOrderDate, dtmOutputOrderDate);
                objIData.AddParameter(P_OutputOrderUser, lngOutputOrderUser);
                objIData.AddParameter(P_OutputOrderStoreID, intOutputOrderStoreID);
                objIData.AddParameter(P_Working, strWorking);
                objIData.AddParameter(P_ReceivedUser, lngReceivedUser);
                objIData.AddParameter(P_PartnerID, lngPartnerID);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
                objIData.AddParameter(P_TotalGoodMoney, decTotalGoodMoney);
                objIData.AddParameter(P_TotalVATMoney, decTotalVATMoney);
                objIData.AddParameter(P_TotalGSTMoney, decTotalGSTMoney);
                objIData.AddParameter(P_TotalPSTMoney, decTotalPSTMoney);	
                objIData.AddParameter(P_TotalTaxMoney, decTotalTaxMoney);	
                objIData.AddParameter(P_TotalDiscountMoney, decTotalDiscountMoney);	
                objIData.AddParameter(P_TotalPaymentMoney, decTotalPaymentMoney);	
                objIData.AddParameter(P_TotalCostMoney, decTotalCostMoney);	
                objIData.AddParameter(P_TotalMaterialMoney, decTotalMaterialMoney);	
                objIData.AddParameter(P_Description, strDescription);	
                objIData.AddParameter(P_IsCanceled, bolIsCanceled);	
                objIData.AddParameter(P_CancelReason, strCancelReason);		
                objIData.AddParameter(P_IsReviewed, bolIsReviewed);	
                objIData.AddParameter(P_ReviewComment, strReviewComment);	
                objIData.AddParameter(P_ReviewUser, strReviewUser);	
                objIData.AddParameter(P_ReviewDate, dtmReviewDate);	
                // UpdatedUser takes the place that CreatedUser had in Add. CreatedDate,
                // CreatedUser, UpdatedDate and the deletion fields are not sent by this call.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_ContactID, intContactID);	
                objIData.AddParameter(P_DeliveryAddress, strDeliveryAddress);	
                objIData.AddParameter(P_VehicleID, intVehicleID);	
                objIData.AddParameter(P_PlanOutputDate, dtmPlanOutputDate);	
                objIData.AddParameter(P_PayExpiredID, intPayExpiredID);	
                objIData.AddParameter(P_PayExpiredDate, dtmPayExpiredDate);	
                objIData.AddParameter(P_PaymentMethodID, intPaymentMethodID);	
                objIData.AddParameter(P_Saler, lngSaler);		
                objIData.AddParameter(P_IsDone, bolIsDone);	
                objIData.AddParameter(P_IsFinished, bolIsFinished);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Failure handling matches Add: roll back when the connection is shared, log,
                // store the exception and return false.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_OutputOrder", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        #endregion

        #region Xóa thông tin

        /// <summary>
        /// Xóa SMS_OutputOrder với mã bằng giá trị trong đối tượng
        /// </summary>
        /// <returns>True neu thanh cong, false neu that bai</returns>
        public Boolean Delete()
        {
            // Sends only the key and DeletedUser; what the deletion does to the row is decided by
            // SMS_OutputOrder_DELETE. True is returned whether or not a row matched.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_OutputOrder_DELETE");
                objIData.AddParameter(P_OutputOrderID, lngOutputOrderID);
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputOrder", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa SMS_OutputOrder với từng khóa một
        /// </summary>
        /// <param name="lngOutputOrderID">Mã</param>
        /// <param name="strDeletedUser">Mã người xóa</param>
        /// <returns>True neu thanh cong, false neu that bai</returns>
        public Boolean Delete(Nullable<long> lngOutputOrderID, string strDeletedUser)
        {
            // Writes both arguments into this object's fields before delegating, so they stay set
            // afterwards. A later Update or Delete on the same object targets the same key.
            this.lngOutputOrderID = lngOutputOrderID;
            this.strDeletedUser = strDeletedUser;
            return Delete();
        }
        #endregion
        #endregion
        #region Phương thức sử dụng giao dịch và không sử dụng giao dịch

        /// <summary>
        /// Khởi tạo transaction
        /// </summary>
        public Boolean BeginTransaction()
        {
            // Always replaces objIData with a new connection, even if one was already set through
            // IDB or an earlier BeginTransaction. The earlier connection is not committed or
            // disconnected here.
            objIData = Data.CreateData();
            try
            {
                // Connect must come before BeginTransaction. The flag is set only after both
                // succeed; on failure it keeps its previous value.
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the data methods, this failure is only stored in ErrorException and is
                // not logged through SystemError.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Xác nhận transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Requires objIData to be non-null, meaning a prior BeginTransaction or IDB
            // assignment. There is no try block here, so a failed commit reaches the caller as an
            // exception.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag returns this object to per-call private connections. Other objects
            // that shared this connection through IDB keep their own flags set.
            bolIsExistIData = false;
        }

        /// <summary>
        /// Phục hồi transaction
        /// </summary>
        public void RollBackTransaction()
        {
            // Called by users of the class and by each data method's catch block. In the second
            // case the transaction is already rolled back and disconnected when the method returns
            // false, so a commit attempted afterwards acts on that finished connection.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // Same state reset as CommitTransaction. There is no try block, so errors during
            // rollback or disconnect propagate to the caller, including from inside the data
            // methods' catch blocks.
            bolIsExistIData = false;
        }
        #endregion
    }
}
