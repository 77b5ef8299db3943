/*
 * Maps one transfer voucher record between the database and typed fields. The two Parse overloads
 * read result columns named by the C_ constants into private fields, and Get, Add, Update, Delete
 * and DeleteDetail send those fields to stored procedures under the P_ names. Get, ExecNonQuery,
 * GetDataTable, Add, Update, Delete and DeleteDetail follow one connection rule. When no shared
 * data object is flagged, they create one with Data.CreateData and disconnect it in finally. When
 * one is flagged, coming from IDB or BeginTransaction, they reuse it and leave it open until
 * CommitTransaction or RollBackTransaction ends it. Most methods report failure by returning false
 * or null and storing the caught exception in ErrorException rather than throwing.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
    /// <summary>
    /// An instance holds a single mutable record and can be reused across Parse, Get, Add and
    /// Update. Any field that a call does not overwrite keeps its earlier value.
    /// </summary>
    public class SMS_TransferVoucher
    {
        /// <summary>
        /// Stored-procedure parameter names, each the matching C_ column name with an @ prefix. The
        /// database methods below pass them to AddParameter together with the backing field of the
        /// same base name.
        /// </summary>
        public const string P_TransferVoucherID = "@TransferVoucherID";
        public const string P_TransferVoucherCode = "@TransferVoucherCode";
        public const string P_TransferTypeID = "@TransferTypeID";
        public const string P_TransferDate = "@TransferDate";
        public const string P_TransferUser = "@TransferUser";
        public const string P_OutputStoreID = "@OutputStoreID";
        public const string P_InputStoreID = "@InputStoreID";
        public const string P_InvoiceNo = "@InvoiceNo";
        public const string P_InvoiceDate = "@InvoiceDate";
        public const string P_TotalQuantity = "@TotalQuantity";
        public const string P_TotalMoney = "@TotalMoney";
        public const string P_TotalRealInputQuantity = "@TotalRealInputQuantity";
        /// <summary>
        /// This parameter, its C_ twin and the property share the spelling TotaRealInputMoney. The
        /// procedure parameter and the result column must carry exactly that name for Add, Update
        /// and Parse to pair them.
        /// </summary>
        public const string P_TotaRealInputMoney = "@TotaRealInputMoney";
        public const string P_IsRealTransfer = "@IsRealTransfer";
        public const string P_IsRealImport = "@IsRealImport";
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
        public const string P_VehicleID = "@VehicleID";
        public const string P_PlanOutputDate = "@PlanOutputDate";
        public const string P_PlanInputDate = "@PlanInputDate";
        public const string P_Working = "@Working";
        public const string P_ReceivedUser = "@ReceivedUser";
        public const string P_MakeVoucherDate = "@MakeVoucherDate";
        public const string P_TotalPackedCount = "@TotalPackedCount";

        /// <summary>
        /// Result column names. Parse(IDataReader) compares them case-insensitively with each
        /// column the reader returns. Parse(DataRow) indexes the row with them directly, so a
        /// DataRow must contain every one of these columns.
        /// </summary>
        public const string C_TransferVoucherID = "TransferVoucherID";
        public const string C_TransferVoucherCode = "TransferVoucherCode";
        public const string C_TransferTypeID = "TransferTypeID";
        public const string C_TransferDate = "TransferDate";
        public const string C_TransferUser = "TransferUser";
        public const string C_OutputStoreID = "OutputStoreID";
        public const string C_InputStoreID = "InputStoreID";
        public const string C_InvoiceNo = "InvoiceNo";
        public const string C_InvoiceDate = "InvoiceDate";
        public const string C_TotalQuantity = "TotalQuantity";
        public const string C_TotalMoney = "TotalMoney";
        public const string C_TotalRealInputQuantity = "TotalRealInputQuantity";
        public const string C_TotaRealInputMoney = "TotaRealInputMoney";
        public const string C_IsRealTransfer = "IsRealTransfer";
        public const string C_IsRealImport = "IsRealImport";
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
        public const string C_VehicleID = "VehicleID";
        public const string C_PlanOutputDate = "PlanOutputDate";
        public const string C_PlanInputDate = "PlanInputDate";
        public const string C_Working = "Working";
        public const string C_ReceivedUser = "ReceivedUser";
        public const string C_MakeVoucherDate = "MakeVoucherDate";
        public const string C_TotalPackedCount = "TotalPackedCount";

        #region properties
        /// <summary>
        /// Nullable fields start as null, meaning no value has been loaded or set. Parse assigns a
        /// field only when its column holds a non-DBNull value, so a DBNull column leaves the field
        /// at whatever it held before.
        /// </summary>
        private Nullable<long> lngTransferVoucherID = null;
        /// <summary>
        /// TransferVoucherID
        /// </summary>
        public Nullable<long> TransferVoucherID
        {
            get { return lngTransferVoucherID; }
            set { lngTransferVoucherID = value; }
        }

        private string strTransferVoucherCode = null;
        /// <summary>
        /// TransferVoucherCode
        /// </summary>
        public string TransferVoucherCode
        {
            get { return strTransferVoucherCode; }
            set { strTransferVoucherCode = value; }
        }

        private Nullable<int> intTransferTypeID = null;
        /// <summary>
        /// TransferTypeID
        /// </summary>
        public Nullable<int> TransferTypeID
        {
            get { return intTransferTypeID; }
            set { intTransferTypeID = value; }
        }

        private Nullable<DateTime> dtmTransferDate = null;
        /// <summary>
        /// TransferDate
        /// </summary>
        public Nullable<DateTime> TransferDate
        {
            get { return dtmTransferDate; }
            set { dtmTransferDate = value; }
        }

        /// <summary>
        /// TransferUser is an integer, while the created, reviewed, updated and deleted user fields
        /// are strings and ReceivedUser is a long. Each Parse conversion and AddParameter call
        /// follows the field's own type, so changing a column type means changing both places.
        /// </summary>
        private Nullable<int> intTransferUser = null;
        /// <summary>
        /// TransferUser
        /// </summary>
        public Nullable<int> TransferUser
        {
            get { return intTransferUser; }
            set { intTransferUser = value; }
        }

        private Nullable<int> intOutputStoreID = null;
        /// <summary>
        /// OutputStoreID
        /// </summary>
        public Nullable<int> OutputStoreID
        {
            get { return intOutputStoreID; }
            set { intOutputStoreID = value; }
        }

        private Nullable<int> intInputStoreID = null;
        /// <summary>
        /// InputStoreID
        /// </summary>
        public Nullable<int> InputStoreID
        {
            get { return intInputStoreID; }
            set { intInputStoreID = value; }
        }

        private string strInvoiceNo = null;
        /// <summary>
        /// InvoiceNo
        /// </summary>
        public string InvoiceNo
        {
            get { return strInvoiceNo; }
            set { strInvoiceNo = value; }
        }

        private Nullable<DateTime> dtmInvoiceDate = null;
        /// <summary>
        /// InvoiceDate
        /// </summary>
        public Nullable<DateTime> InvoiceDate
        {
            get { return dtmInvoiceDate; }
            set { dtmInvoiceDate = value; }
        }

        private Nullable<decimal> decTotalQuantity = null;
        /// <summary>
        /// TotalQuantity
        /// </summary>
        public Nullable<decimal> TotalQuantity
        {
            get { return decTotalQuantity; }
            set { decTotalQuantity = value; }
        }

        private Nullable<decimal> decTotalMoney = null;
        /// <summary>
        /// TotalMoney
        /// </summary>
        public Nullable<decimal> TotalMoney
        {
            get { return decTotalMoney; }
            set { decTotalMoney = value; }
        }

        private Nullable<decimal> decTotalRealInputQuantity = null;
        /// <summary>
        /// TotalRealInputQuantity
        /// </summary>
        public Nullable<decimal> TotalRealInputQuantity
        {
            get { return decTotalRealInputQuantity; }
            set { decTotalRealInputQuantity = value; }
        }

        private Nullable<decimal> decTotaRealInputMoney = null;
        /// <summary>
        /// TotaRealInputMoney
        /// </summary>
        public Nullable<decimal> TotaRealInputMoney
        {
            get { return decTotaRealInputMoney; }
            set { decTotaRealInputMoney = value; }
        }

        /// <summary>
        /// Flag fields default to false rather than null. A voucher built with the default
        /// constructor therefore goes to Add as not a real transfer or import, not canceled and not
        /// reviewed unless these are set.
        /// </summary>
        private bool bolIsRealTransfer = false;
        /// <summary>
        /// IsRealTransfer
        /// </summary>
        public bool IsRealTransfer
        {
            get { return bolIsRealTransfer; }
            set { bolIsRealTransfer = value; }
        }

        private bool bolIsRealImport = false;
        /// <summary>
        /// IsRealImport
        /// </summary>
        public bool IsRealImport
        {
            get { return bolIsRealImport; }
            set { bolIsRealImport = value; }
        }

        private string strDescription = null;
        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        private bool bolIsCanceled = false;
        /// <summary>
        /// IsCanceled
        /// </summary>
        public bool IsCanceled
        {
            get { return bolIsCanceled; }
            set { bolIsCanceled = value; }
        }

        private string strCancelReason = null;
        /// <summary>
        /// CancelReason
        /// </summary>
        public string CancelReason
        {
            get { return strCancelReason; }
            set { strCancelReason = value; }
        }

        private bool bolIsReviewed = false;
        /// <summary>
        /// IsReviewed
        /// </summary>
        public bool IsReviewed
        {
            get { return bolIsReviewed; }
            set { bolIsReviewed = value; }
        }

        private string strReviewComment = null;
        /// <summary>
        /// ReviewComment
        /// </summary>
        public string ReviewComment
        {
            get { return strReviewComment; }
            set { strReviewComment = value; }
        }

        private string strReviewUser = null;
        /// <summary>
        /// ReviewUser
        /// </summary>
        public string ReviewUser
        {
            get { return strReviewUser; }
            set { strReviewUser = value; }
        }

        private Nullable<DateTime> dtmReviewDate = null;
        /// <summary>
        /// ReviewDate
        /// </summary>
        public Nullable<DateTime> ReviewDate
        {
            get { return dtmReviewDate; }
            set { dtmReviewDate = value; }
        }

        private Nullable<DateTime> dtmCreatedDate = null;
        /// <summary>
        /// CreatedDate
        /// </summary>
        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        private string strCreatedUser = null;
        /// <summary>
        /// CreatedUser
        /// </summary>
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        private Nullable<DateTime> dtmUpdatedDate = null;
        /// <summary>
        /// UpdatedDate
        /// </summary>
        public Nullable<DateTime> UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        private string strUpdatedUser = null;
        /// <summary>
        /// UpdatedUser
        /// </summary>
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        private bool bolIsDeleted = false;
        /// <summary>
        /// IsDeleted
        /// </summary>
        public bool IsDeleted
        {
            get { return bolIsDeleted; }
            set { bolIsDeleted = value; }
        }

        private string strDeletedUser = null;
        /// <summary>
        /// DeletedUser
        /// </summary>
        public string DeletedUser
        {
            get { return strDeletedUser; }
            set { strDeletedUser = value; }
        }

        private Nullable<DateTime> dtmDeletedDate = null;
        /// <summary>
        /// DeletedDate
        /// </summary>
        public Nullable<DateTime> DeletedDate
        {
            get { return dtmDeletedDate; }
            set { dtmDeletedDate = value; }
        }

        private Nullable<int> intVehicleID = null;
        /// <summary>
        /// VehicleID
        /// </summary>
        public Nullable<int> VehicleID
        {
            get { return intVehicleID; }
            set { intVehicleID = value; }
        }

        private Nullable<DateTime> dtmPlanOutputDate = null;
        /// <summary>
        /// PlanOutputDate
        /// </summary>
        public Nullable<DateTime> PlanOutputDate
        {
            get { return dtmPlanOutputDate; }
            set { dtmPlanOutputDate = value; }
        }

        private Nullable<DateTime> dtmPlanInputDate = null;
        /// <summary>
        /// PlanInputDate
        /// </summary>
        public Nullable<DateTime> PlanInputDate
        {
            get { return dtmPlanInputDate; }
            set { dtmPlanInputDate = value; }
        }

        private string strWorking = null;
        /// <summary>
        /// Working
        /// </summary>
        public string Working
        {
            get { return strWorking; }
            set { strWorking = value; }
        }

        private Nullable<long> lngReceivedUser = null;
        /// <summary>
        /// ReceivedUser
        /// </summary>
        public Nullable<long> ReceivedUser
        {
            get { return lngReceivedUser; }
            set { lngReceivedUser = value; }
        }

        private Nullable<DateTime> dtmMakeVoucherDate = null;
        /// <summary>
        /// MakeVoucherDate
        /// </summary>
        public Nullable<DateTime> MakeVoucherDate
        {
            get { return dtmMakeVoucherDate; }
            set { dtmMakeVoucherDate = value; }
        }

        private Nullable<int> intTotalPackedCount = null;
        /// <summary>
        /// TotalPackedCount
        /// </summary>
        public Nullable<int> TotalPackedCount
        {
            get { return intTotalPackedCount; }
            set { intTotalPackedCount = value; }
        }

        #endregion

        #region Nguoi them
        /// <summary>
        /// The data object used by this instance's database calls. It stays null until a call
        /// creates one or IDB supplies one. After a non-shared call it still refers to the object
        /// that call created and disconnected.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData belongs to an outer owner or an open transaction. It decides whether
        /// a method creates and disconnects its own data object or reuses objIData and leaves it
        /// open. CommitTransaction and RollBackTransaction set it back to false.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        ///copy the data source  
        /// </summary>
        public IData IDB {
            // Assigning a data object makes this instance run its calls on it, such as inside a
            // transaction another object began. Assigning null clears both the reference and the
            // flag, so later calls create their own data object again.
            set {
                objIData = value;
                bolIsExistIData = value != null;
            }
            // Returns the stored object even after a private call has disconnected it, so a
            // non-null IDB does not show that a transaction is open.
            get {
                return objIData;
            }
        }
        /// <summary>
        /// Holds the most recent exception caught by this instance. Successful calls do not clear
        /// it, so it is only meaningful right after a method has returned false or null.
        /// </summary>
        private Exception objErrorException = null;

        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion

        #region Parse
        /// <summary>
        /// Copy Du lieu tu IDataReader vao cac thuoc tinh
        /// </summary>
        /// <param name="reader">Khong the null</param>
        /// <returns></returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the reader's columns instead of indexing it by name, so a result set
                // lacking some of these columns leaves those fields untouched instead of failing.
                // Example: with columns transfervoucherid and TotalMoney, i = 0 matches
                // TRANSFERVOUCHERID and i = 1 matches TOTALMONEY. Those two fields are set and
                // every other field keeps its value; extra columns match no test and are ignored.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // A value Convert cannot turn into the field's type throws. Control then jumps
                    // to the catch, and fields already assigned earlier in this loop stay changed.
                    if (reader.GetName(i).ToUpper().Equals(C_TransferVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_TransferVoucherID]))
                        lngTransferVoucherID = Convert.ToInt64(reader[C_TransferVoucherID]);

                    if (reader.GetName(i).ToUpper().Equals(C_TransferVoucherCode.ToUpper()) && !Convert.IsDBNull(reader[C_TransferVoucherCode]))
                        strTransferVoucherCode = Convert.ToString(reader[C_TransferVoucherCode]);

                    if (reader.GetName(i).ToUpper().Equals(C_TransferTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_TransferTypeID]))
                        intTransferTypeID = Convert.ToInt32(reader[C_TransferTypeID]);

                    // Convert.ToDateTime passes a DateTime value through as is. A text value is
                    // parsed with the current culture's date format.
                    if (reader.GetName(i).ToUpper().Equals(C_TransferDate.ToUpper()) && !Convert.IsDBNull(reader[C_TransferDate]))
                        dtmTransferDate = Convert.ToDateTime(reader[C_TransferDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_TransferUser.ToUpper()) && !Convert.IsDBNull(reader[C_TransferUser]))
                        intTransferUser = Convert.ToInt32(reader[C_TransferUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_OutputStoreID.ToUpper()) && !Convert.IsDBNull(reader[C_OutputStoreID]))
                        intOutputStoreID = Convert.ToInt32(reader[C_OutputStoreID]);

                    if (reader.GetName(i).ToUpper().Equals(C_InputStoreID.ToUpper()) && !Convert.IsDBNull(reader[C_InputStoreID]))
                        intInputStoreID = Convert.ToInt32(reader[C_InputStoreID]);

                    if (reader.GetName(i).ToUpper().Equals(C_InvoiceNo.ToUpper()) && !Convert.IsDBNull(reader[C_InvoiceNo]))
                        strInvoiceNo = Convert.ToString(reader[C_InvoiceNo]);

                    if (reader.GetName(i).ToUpper().Equals(C_InvoiceDate.ToUpper()) && !Convert.IsDBNull(reader[C_InvoiceDate]))
                        dtmInvoiceDate = Convert.ToDateTime(reader[C_InvoiceDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_TotalQuantity]))
                        decTotalQuantity = Convert.ToDecimal(reader[C_TotalQuantity]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalMoney]))
                        decTotalMoney = Convert.ToDecimal(reader[C_TotalMoney]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotalRealInputQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_TotalRealInputQuantity]))
                        decTotalRealInputQuantity = Convert.ToDecimal(reader[C_TotalRealInputQuantity]);

                    if (reader.GetName(i).ToUpper().Equals(C_TotaRealInputMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotaRealInputMoney]))
                        decTotaRealInputMoney = Convert.ToDecimal(reader[C_TotaRealInputMoney]);

                    // Convert.ToBoolean turns a numeric bit value of 1 into true and 0 into false.
                    // A string column must hold True or False text; anything else throws, and
                    // Parse returns false.
                    if (reader.GetName(i).ToUpper().Equals(C_IsRealTransfer.ToUpper()) && !Convert.IsDBNull(reader[C_IsRealTransfer]))
                        bolIsRealTransfer = Convert.ToBoolean(reader[C_IsRealTransfer]);

                    if (reader.GetName(i).ToUpper().Equals(C_IsRealImport.ToUpper()) && !Convert.IsDBNull(reader[C_IsRealImport]))
                        bolIsRealImport = Convert.ToBoolean(reader[C_IsRealImport]);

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

                    if (reader.GetName(i).ToUpper().Equals(C_VehicleID.ToUpper()) && !Convert.IsDBNull(reader[C_VehicleID]))
                        intVehicleID = Convert.ToInt32(reader[C_VehicleID]);

                    if (reader.GetName(i).ToUpper().Equals(C_PlanOutputDate.ToUpper()) && !Convert.IsDBNull(reader[C_PlanOutputDate]))
                        dtmPlanOutputDate = Convert.ToDateTime(reader[C_PlanOutputDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_PlanInputDate.ToUpper()) && !Convert.IsDBNull(reader[C_PlanInputDate]))
                        dtmPlanInputDate = Convert.ToDateTime(reader[C_PlanInputDate]);

                    if (reader.GetName(i).ToUpper().Equals(C_Working.ToUpper()) && !Convert.IsDBNull(reader[C_Working]))
                        strWorking = Convert.ToString(reader[C_Working]);

                    // ReceivedUser is read with ToInt64, so a value such as 3000000000 fits. The
                    // ToInt32 conversions used for TransferUser, the store IDs and VehicleID would
                    // throw an OverflowException on that value and end the parse.
                    if (reader.GetName(i).ToUpper().Equals(C_ReceivedUser.ToUpper()) && !Convert.IsDBNull(reader[C_ReceivedUser]))
                        lngReceivedUser = Convert.ToInt64(reader[C_ReceivedUser]);

                    if (reader.GetName(i).ToUpper().Equals(C_MakeVoucherDate.ToUpper()) && !Convert.IsDBNull(reader[C_MakeVoucherDate]))
                        dtmMakeVoucherDate = Convert.ToDateTime(reader[C_MakeVoucherDate]);

                    // Convert.ToInt32 rounds a decimal or double source to the nearest integer,
                    // taking halves to the even neighbour: 2.5 becomes 2 and 3.5 becomes 4.
                    if (reader.GetName(i).ToUpper().Equals(C_TotalPackedCount.ToUpper()) && !Convert.IsDBNull(reader[C_TotalPackedCount]))
                        intTotalPackedCount = Convert.ToInt32(reader[C_TotalPackedCount]);
                }
                // True means every conversion succeeded, not that any column matched. A result set
                // with none of these columns also returns true with no field changed.
                return true;
            }
            catch(Exception ex)
            {
                // The SystemError object is built from the connection string, a message and the
                // exception, and is not kept. Whatever it does with the error happens inside its
                // constructor, before ErrorException is stored.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_TransferVoucher", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Copy Du lieu tu DataRow vao cac thuoc tinh
        /// </summary>
        /// <param name="drw">Khong the null</param>
        /// <returns></returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, this indexes the row by name, so a table missing any
                // of these columns throws at that column. The catch then returns false, and fields
                // assigned before the missing column keep their new values.
                if (!Convert.IsDBNull(drw[C_TransferVoucherID]))
                    lngTransferVoucherID = Convert.ToInt64(drw[C_TransferVoucherID]);

                if (!Convert.IsDBNull(drw[C_TransferVoucherCode]))
                    strTransferVoucherCode = Convert.ToString(drw[C_TransferVoucherCode]);

                if (!Convert.IsDBNull(drw[C_TransferTypeID]))
                    intTransferTypeID = Convert.ToInt32(drw[C_TransferTypeID]);

                if (!Convert.IsDBNull(drw[C_TransferDate]))
                    dtmTransferDate = Convert.ToDateTime(drw[C_TransferDate]);

                if (!Convert.IsDBNull(drw[C_TransferUser]))
                    intTransferUser = Convert.ToInt32(drw[C_TransferUser]);

                if (!Convert.IsDBNull(drw[C_OutputStoreID]))
                    intOutputStoreID = Convert.ToInt32(drw[C_OutputStoreID]);

                if (!Convert.IsDBNull(drw[C_InputStoreID]))
                    intInputStoreID = Convert.ToInt32(drw[C_InputStoreID]);

                if (!Convert.IsDBNull(drw[C_InvoiceNo]))
                    strInvoiceNo = Convert.ToString(drw[C_InvoiceNo]);

                if (!Convert.IsDBNull(drw[C_InvoiceDate]))
                    dtmInvoiceDate = Convert.ToDateTime(drw[C_InvoiceDate]);

                if (!Convert.IsDBNull(drw[C_TotalQuantity]))
                    decTotalQuantity = Convert.ToDecimal(drw[C_TotalQuantity]);

                if (!Convert.IsDBNull(drw[C_TotalMoney]))
                    decTotalMoney = Convert.ToDecimal(drw[C_TotalMoney]);

                if (!Convert.IsDBNull(drw[C_TotalRealInputQuantity]))
                    decTotalRealInputQuantity = Convert.ToDecimal(drw[C_TotalRealInputQuantity]);

                if (!Convert.IsDBNull(drw[C_TotaRealInputMoney]))
                    decTotaRealInputMoney = Convert.ToDecimal(drw[C_TotaRealInputMoney]);

                if (!Convert.IsDBNull(drw[C_IsRealTransfer]))
                    bolIsRealTransfer = Convert.ToBoolean(drw[C_IsRealTransfer]);

                if (!Convert.IsDBNull(drw[C_IsRealImport]))
                    bolIsRealImport = Convert.ToBoolean(drw[C_IsRealImport]);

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

                if (!Convert.IsDBNull(drw[C_VehicleID]))
                    intVehicleID = Convert.ToInt32(drw[C_VehicleID]);

                if (!Convert.IsDBNull(drw[C_PlanOutputDate]))
                    dtmPlanOutputDate = Convert.ToDateTime(drw[C_PlanOutputDate]);

                if (!Convert.IsDBNull(drw[C_PlanInputDate]))
                    dtmPlanInputDate = Convert.ToDateTime(drw[C_PlanInputDate]);

                if (!Convert.IsDBNull(drw[C_Working]))
                    strWorking = Convert.ToString(drw[C_Working]);

                if (!Convert.IsDBNull(drw[C_ReceivedUser]))
                    lngReceivedUser = Convert.ToInt64(drw[C_ReceivedUser]);

                if (!Convert.IsDBNull(drw[C_MakeVoucherDate]))
                    dtmMakeVoucherDate = Convert.ToDateTime(drw[C_MakeVoucherDate]);

                if (!Convert.IsDBNull(drw[C_TotalPackedCount]))
                    intTotalPackedCount = Convert.ToInt32(drw[C_TotalPackedCount]);

                // Reaching here means all columns were present and converted; DBNull columns were
                // skipped without error.
                return true;
            }
            catch(Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_TransferVoucher", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion

        #region Exec Store
        /// <summary>
        /// Lay doi tuong theo khoa
        /// </summary>
        /// <returns></returns>
        public bool Get() {
            // No shared data object is flagged, so a private one is created here and the finally
            // block disconnects it.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            IDataReader reader = null;
            try{
                objIData.CreateNewStoredProcedure("SMS_TransferVoucher_GET");
 			    // Only the key is sent, so TransferVoucherID must be set first, through the
 			    // property, the keyed constructor or Get(long).
 			    objIData.AddParameter(P_TransferVoucherID, lngTransferVoucherID);
 			    // The reader returned here is closed by this method on both result paths below.
 			    reader = objIData.ExecStoreToDataReader();
                // Read is evaluated first, so when the procedure returns no row Parse is skipped
                // and false comes back without ErrorException being set. A false together with a
                // new ErrorException means a database or conversion error instead. Only the first
                // row is parsed.
                if (reader.Read() && Parse(reader))
                {
                    reader.Close();
                    return true;
                }
                else
                {
                    reader.Close();
                    return false;
                }
            }
            catch(Exception ex)
            {
                // Inside a shared transaction a failure ends that transaction for every user of
                // objIData. RollBackTransaction rolls back, disconnects and clears the flag, and
                // the finally block then sees the cleared flag too.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_TransferVoucher", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Shared data objects are left connected for their owner, who ends them through
                // CommitTransaction or RollBackTransaction.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lay doi tuong
        /// </summary>
        /// <returns></returns>
        public SMS_TransferVoucher Get(Nullable<long> lngTransferVoucherID)
        {
            // Loads into a new instance, so this object's own record fields are never overwritten.
            // Only its ErrorException and its flag can change.
            SMS_TransferVoucher objSMS_TransferVoucher = new SMS_TransferVoucher();
            // Checks the flag rather than objIData. A data object left over from an earlier
            // non-shared call is therefore not handed on.
            if (bolIsExistIData)
                objSMS_TransferVoucher.IDB = objIData;
            // Example: Get(15) builds a voucher with TransferVoucherID 15 and runs its Get. It
            // returns that voucher if SMS_TransferVoucher_GET yields a row that parses, and null
            // otherwise.
            objSMS_TransferVoucher.TransferVoucherID = lngTransferVoucherID;
            if (objSMS_TransferVoucher.Get())
                return objSMS_TransferVoucher;
            else
            {
                // Copies the inner error so callers of this overload can inspect it. On a
                // not-found result the fresh inner object never recorded one, so this sets
                // ErrorException to null.
                objErrorException = objSMS_TransferVoucher.ErrorException;
                // If the inner Get failed inside the shared transaction, its rollback cleared the
                // inner flag. Clearing this flag too stops the instance from reusing the
                // rolled-back, disconnected object. Without a shared object both flags were
                // already false, and a not-found result leaves a true flag unchanged.
                if (!objSMS_TransferVoucher.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }
        /// <summary>
        /// Thuc hien ExecStoreNonQuery
        /// </summary>
        /// <returns></returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // The caller supplies the procedure name. pars is handed to AddParameter as one
                // array, so its layout must match what that overload expects.
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // No affected-row count is returned, so true only means the procedure ran without
                // an exception.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_TransferVoucher", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lay du lieu vao DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // The table comes straight from the procedure. Null is returned only from the
                // catch, so callers must test for null before reading rows.
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_TransferVoucher", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lay danh sach
        /// </summary>
        /// <returns></returns>
        public DataTable GetAll() {
            // No criteria are given, so pars reaches GetDataTable as an empty array.
            return GetDataTable("SMS_TransferVoucher_GETALL");
        }
        /// <summary>
        /// Tim kiem SMS_TransferVoucher
        /// </summary>
        /// <returns></returns>
        public DataTable Search(params object[] pars) {
            // The criteria pass through unchanged, so their order and meaning are set by
            // SMS_TransferVoucher_SEARCH and AddParameter. Failure returns null, as in
            // GetDataTable.
            return GetDataTable("SMS_TransferVoucher_SEARCH", pars);
        }

        /// <summary>
        /// Them moi
        /// </summary>
        /// <returns></returns>
        public bool Add() {
            // Uses the same shared-or-private connection rule as Get; a failure inside a shared
            // transaction rolls that transaction back.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // TransferVoucherID is not sent; the procedure's scalar result, read as a string,
                // becomes the new key. CreatedUser is sent, while the created and updated dates
                // and the deletion fields are not.
                objIData.CreateNewStoredProcedure("SMS_TransferVoucher_ADD");
 			    objIData.AddParameter(P_TransferVoucherCode, strTransferVoucherCode);
 			    objIData.AddParameter(P_TransferTypeID, intTransferTypeID);
 			    objIData.AddParameter(P_TransferDate, dtmTransferDate);
 			    objIData.AddParameter(P_TransferUser, intTransferUser);
 			    objIData.AddParameter(P_OutputStoreID, intOutputStoreID);
 			    objIData.AddParameter(P_InputStoreID, intInputStoreID);
 			    objIData.AddParameter(P_InvoiceNo, strInvoiceNo);
 			    objIData.AddParameter(P_InvoiceDate, dtmInvoiceDate);
 			    objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
 			    objIData.AddParameter(P_TotalMoney, decTotalMoney);
 			    objIData.AddParameter(P_TotalRealInputQuantity, decTotalRealInputQuantity);
 			    objIData.AddParameter(P_TotaRealInputMoney, decTotaRealInputMoney);
 			    objIData.AddParameter(P_IsRealTransfer, bolIsRealTransfer);
 			    objIData.AddParameter(P_IsRealImport, bolIsRealImport);
 			    objIData.AddParameter(P_Description, strDescription);
 			    objIData.AddParameter(P_IsCanceled, bolIsCanceled);
 			    objIData.AddParameter(P_CancelReason, strCancelReason);
 			    objIData.AddParameter(P_IsReviewed, bolIsReviewed);
 			    objIData.AddParameter(P_ReviewComment, strReviewComment);
 			    objIData.AddParameter(P_ReviewUser, strReviewUser);
 			    objIData.AddParameter(P_ReviewDate, dtmReviewDate);
 			    objIData.AddParameter(P_CreatedUser, strCreatedUser);
 			    objIData.AddParameter(P_VehicleID, intVehicleID);
 			    objIData.AddParameter(P_PlanOutputDate, dtmPlanOutputDate);
 			    objIData.AddParameter(P_PlanInputDate, dtmPlanInputDate);
 			    objIData.AddParameter(P_Working, strWorking);
 			    objIData.AddParameter(P_ReceivedUser, lngReceivedUser);
 			    objIData.AddParameter(P_MakeVoucherDate, dtmMakeVoucherDate);
 			    objIData.AddParameter(P_TotalPackedCount, intTotalPackedCount);
 			    // The key field changes only after the procedure returns. A result that is not
 			    // numeric text makes Convert.ToInt64 throw, and the catch returns false with the
 			    // key left as before.
 			    lngTransferVoucherID = Convert.ToInt64(objIData.ExecStoreToString());
            return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_TransferVoucher", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật
        /// </summary>
        /// <returns></returns>
        public bool Update() {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Every editable field is sent with the key, so fields left at their defaults on
                // this instance are passed with those defaults. Load the voucher with Get first
                // when only some fields should change. UpdatedUser is sent here; CreatedUser is
                // not.
                objIData.CreateNewStoredProcedure("SMS_TransferVoucher_EDIT");
 			    objIData.AddParameter(P_TransferVoucherID, lngTransferVoucherID);
 			    objIData.AddParameter(P_TransferVoucherCode, strTransferVoucherCode);
 			    objIData.AddParameter(P_TransferTypeID, intTransferTypeID);
 			    objIData.AddParameter(P_TransferDate, dtmTransferDate);
 			    objIData.AddParameter(P_TransferUser, intTransferUser);
 			    objIData.AddParameter(P_OutputStoreID, intOutputStoreID);
 			    objIData.AddParameter(P_InputStoreID, intInputStoreID);
 			    objIData.AddParameter(P_InvoiceNo, strInvoiceNo);
 			    objIData.AddParameter(P_InvoiceDate, dtmInvoiceDate);
 			    objIData.AddParameter(P_TotalQuantity, decTotalQuantity);
 			    objIData.AddParameter(P_TotalMoney, decTotalMoney);
 			    objIData.AddParameter(P_TotalRealInputQuantity, decTotalRealInputQuantity);
 			    objIData.AddParameter(P_TotaRealInputMoney, decTotaRealInputMoney);
 			    objIData.AddParameter(P_IsRealTransfer, bolIsRealTransfer);
 			    objIData.AddParameter(P_IsRealImport, bolIsRealImport);
 			    objIData.AddParameter(P_Description, strDescription);
 			    objIData.AddParameter(P_IsCanceled, bolIsCanceled);
 			    objIData.AddParameter(P_CancelReason, strCancelReason);
 			    objIData.AddParameter(P_IsReviewed, bolIsReviewed);
 			    objIData.AddParameter(P_ReviewComment, strReviewComment);
 			    objIData.AddParameter(P_ReviewUser, strReviewUser);
 			    objIData.AddParameter(P_ReviewDate, dtmReviewDate);
 			    objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
 			    objIData.AddParameter(P_VehicleID, intVehicleID);
 			    objIData.AddParameter(P_PlanOutputDate, dtmPlanOutputDate);
 			    objIData.AddParameter(P_PlanInputDate, dtmPlanInputDate);
 			    objIData.AddParameter(P_Working, strWorking);
 			    objIData.AddParameter(P_ReceivedUser, lngReceivedUser);
 			    objIData.AddParameter(P_MakeVoucherDate, dtmMakeVoucherDate);
 			    objIData.AddParameter(P_TotalPackedCount, intTotalPackedCount);
 			    // Like ExecNonQuery, true only means no exception occurred, not that a row with
 			    // this key existed.
 			    objIData.ExecNonQuery();
            return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_TransferVoucher", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa
        /// </summary>
        /// <returns></returns>
        public bool Delete() {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Only the key and DeletedUser are sent. What deleting means for the row is
                // decided by SMS_TransferVoucher_DELETE.
                objIData.CreateNewStoredProcedure("SMS_TransferVoucher_DELETE");
 			    objIData.AddParameter(P_TransferVoucherID, lngTransferVoucherID);
 			    objIData.AddParameter(P_DeletedUser, strDeletedUser);
 			    objIData.ExecNonQuery();
            return true;
            }
            catch(Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_TransferVoucher", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa từ sát hàm khởi tạo
        /// </summary>
        /// <returns></returns>
        public bool Delete(Nullable<long> lngTransferVoucherID, string strDeletedUser)
        {
            // The this. prefix is needed because the parameters share the fields' names. Setting
            // both before Delete makes this overload equal to assigning the two properties and
            // calling Delete().
            this.lngTransferVoucherID = lngTransferVoucherID;
            this.strDeletedUser = strDeletedUser;
            return Delete();
        }
        #endregion

        #region Transactions
        /// <summary>
        /// Bat dau transaction
        /// </summary>
        /// <returns></returns>
        public bool BeginTransaction() {
            // A fresh data object is created every time, replacing any object assigned through
            // IDB. The flag is set only after both Connect and BeginTransaction succeed.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
            objIData.BeginTransaction();
                bolIsExistIData = true;
            return true;
            }
            catch(Exception ex)
            {
                // Unlike the other methods, no SystemError is created here. The failure shows only
                // through the false result and ErrorException, and the flag keeps its previous
                // value.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Thuc hien commit
        /// </summary>
        public void CommitTransaction() {
            // Requires objIData to be non-null, as it is after BeginTransaction or an IDB
            // assignment. Exceptions from the commit are not caught here; they reach the caller
            // and leave the flag set.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Thuc hien phuc hoi transaction
        /// </summary>
        public void RollBackTransaction() {
            // Also called from the catch blocks whenever the flag is set, so a failed call ends
            // the transaction begun here or owned through IDB. Afterwards, methods create their
            // own data objects again.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion


        #region Constructor
        /// <summary>
	    /// Contructor default
	    /// </summary>
	    public SMS_TransferVoucher() {
	    }
	    /// <summary>
	    /// khởi tạo và nạp thông tin theo khóa chính
	    /// </summary>
	    public SMS_TransferVoucher( Nullable<long> lngTransferVoucherID)
	    {
	    	// Get's result is discarded. After this constructor, a missing row shows only as
	    	// fields left at their defaults apart from the key, and an error additionally as a
	    	// non-null ErrorException.
	    	this.lngTransferVoucherID = lngTransferVoucherID;
	    	Get();
        }
        #endregion

        #region Tu them
        /// <summary>
        /// Runs through GetDataTable, so it uses the shared data object when one is flagged and a
        /// private one otherwise.
        /// </summary>
        public string CreateNewCode()
        {
            // GetDataTable returns null on failure, which the test below treats like a result with
            // no rows.
            DataTable tbl = GetDataTable("SMS_TransferVoucher_GetForAdd");
            if ((tbl != null) && (tbl.Rows.Count > 0))
            {
                DataRow r = tbl.Rows[0];
                // The first row's NewID column is also stored as this voucher's code, so a later
                // Add sends it. A table without that column throws here, outside any catch.
                strTransferVoucherCode = r["NewID"].ToString();
                return strTransferVoucherCode;
            }
            // No code was produced, either because the procedure failed or because it returned no
            // rows. The code field keeps its previous value in both cases.
            return "";
        }

        /// <summary>
        /// Sends only the key to SMS_TransferVoucher_DeleteDetail, so TransferVoucherID must be
        /// set. It follows the same connection and rollback rule as Delete.
        /// </summary>
        public bool DeleteDetail()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_TransferVoucher_DeleteDetail");
                objIData.AddParameter(P_TransferVoucherID, lngTransferVoucherID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // As in the other methods, a failure inside a shared transaction rolls it back and
                // clears the flag before the error is recorded.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_TransferVoucher_DeleteDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
    }
}
