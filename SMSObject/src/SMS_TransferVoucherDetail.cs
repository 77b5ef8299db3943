/*
 * Maps one row of the SMS_TransferVoucherDetail table to nullable fields and wraps the stored
 * procedures that read, insert, edit and delete such rows. Each database method either borrows a
 * shared IData connection or creates its own through Data.CreateData and disconnects it in its
 * finally block. The shared connection is supplied through IDB or opened by BeginTransaction, and
 * the flag bolIsExistIData decides which path is taken. When a method fails on a shared
 * connection, it rolls the whole transaction back, which also clears the flag, so later calls fall
 * back to private connections. Failures are passed to SystemError and kept in ErrorException
 * instead of being thrown, and the methods report them as false or null. To group several writes,
 * call BeginTransaction, run them, then call CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;
namespace SMSObject
{
    /// <summary>
    /// Class thông tin SMS_TransferVoucherDetail (Bảng chi tiết phiếu chuyển kho))
    /// </summary>
    public class SMS_TransferVoucherDetail
    {
        #region Declaration private variable

        /// <summary>
        /// Fields start null and stay null until they are set or parsed from a non-null column.
        /// Parse never resets a field to null, so an object reused for a second row keeps values
        /// from the first row wherever the second row holds NULL.
        /// </summary>
        private Int64? lngTransferVoucherDetailID = null;
        private Int64? lngTransferVoucherID = null;
        private Int64? lngItemID = null;
        private decimal? decQuantity = null;
        private decimal? decRealInputQuantity = null;
        private decimal? decPrice = null;
        private decimal? decRealInputPrice = null;
        private string strDescription = null;
        /// <summary>
        /// CreatedDate and UpdatedDate are filled only by Parse. Add and Update send neither, so a
        /// value assigned here is not written to the database.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        /// <summary>
        /// CreatedUser is sent only by Add, and UpdatedUser only by Update.
        /// </summary>
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private decimal? decPlanQuantity = null;
        private int? intPackedCount = null;

        //
        //Create IData object
        //
        private IData objIData = null;

        //
        //Check IData is argument of constructor
        //
        private bool bolIsExistIData = false;

        //
        //Last error exception
        //
        private Exception objErrorException = null;

        #endregion

        #region Public properties - returns parameters of Stored

        /// <summary>
        /// Names of the stored procedure parameters; the @ prefix is part of the name passed to
        /// AddParameter.
        /// </summary>
        public const string P_TransferVoucherDetailID = "@TransferVoucherDetailID";
        public const string P_TransferVoucherID = "@TransferVoucherID";
        public const string P_ItemID = "@ItemID";
        public const string P_Quantity = "@Quantity";
        public const string P_RealInputQuantity = "@RealInputQuantity";
        public const string P_Price = "@Price";
        public const string P_RealInputPrice = "@RealInputPrice";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_PlanQuantity = "@PlanQuantity";
        public const string P_PackedCount = "@PackedCount";
        #endregion

        #region Public const

        /// <summary>
        /// Column names read by both Parse overloads. Parse(IDataReader) compares them with reader
        /// column names ignoring case, and Parse(DataRow) uses them as row indexers.
        /// </summary>
        public const string C_TransferVoucherDetailID = "TransferVoucherDetailID";
        public const string C_TransferVoucherID = "TransferVoucherID";
        public const string C_ItemID = "ItemID";
        public const string C_Quantity = "Quantity";
        public const string C_RealInputQuantity = "RealInputQuantity";
        public const string C_Price = "Price";
        public const string C_RealInputPrice = "RealInputPrice";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_PlanQuantity = "PlanQuantity";
        public const string C_PackedCount = "PackedCount";
        #endregion

        #region Public properties - set, get values

        /// <summary>
        /// Gets or sets TransferVoucherDetailID
        /// <summary>
        public Int64? TransferVoucherDetailID
        {
            get { return lngTransferVoucherDetailID; }
            set { lngTransferVoucherDetailID = value; }
        }
        /// <summary>
        /// Gets or sets TransferVoucherID
        /// <summary>
        public Int64? TransferVoucherID
        {
            get { return lngTransferVoucherID; }
            set { lngTransferVoucherID = value; }
        }
        /// <summary>
        /// Gets or sets ItemID
        /// <summary>
        public Int64? ItemID
        {
            get { return lngItemID; }
            set { lngItemID = value; }
        }
        /// <summary>
        /// Gets or sets Quantity
        /// <summary>
        public decimal? Quantity
        {
            get { return decQuantity; }
            set { decQuantity = value; }
        }
        /// <summary>
        /// Gets or sets RealInputQuantity
        /// <summary>
        public decimal? RealInputQuantity
        {
            get { return decRealInputQuantity; }
            set { decRealInputQuantity = value; }
        }
        /// <summary>
        /// Gets or sets Price
        /// <summary>
        public decimal? Price
        {
            get { return decPrice; }
            set { decPrice = value; }
        }
        /// <summary>
        /// Gets or sets RealInputPrice
        /// <summary>
        public decimal? RealInputPrice
        {
            get { return decRealInputPrice; }
            set { decRealInputPrice = value; }
        }
        /// <summary>
        /// Gets or sets Description
        /// <summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        /// <summary>
        /// Gets or sets CreatedDate
        /// <summary>
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        /// <summary>
        /// Gets or sets CreatedUser
        /// <summary>
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        /// <summary>
        /// Gets or sets UpdatedDate
        /// <summary>
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        /// <summary>
        /// Gets or sets UpdatedUser
        /// <summary>
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        /// <summary>
        /// Gets or sets PlanQuantity
        /// <summary>
        public decimal? PlanQuantity
        {
            get { return decPlanQuantity; }
            set { decPlanQuantity = value; }
        }
        /// <summary>
        /// Gets or sets PackedCount
        /// <summary>
        public int? PackedCount
        {
            get { return intPackedCount; }
            set { intPackedCount = value; }
        }

        /// <summary>
        /// Set IData 
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // Assigning a connection marks it as shared, so later calls reuse it and leave it
            // open. Assigning null clears the flag, so the next call creates its own connection
            // again.
            set { objIData = value; bolIsExistIData = (value != null); }
        }

        /// <summary>
        /// Error Exception
        /// </summary>
        public Exception ErrorException
        {
            // Set by every catch block in this class, and copied from the temporary object inside
            // Get(Int64?).
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Public method
        /// <summary>
        /// Parse from IDataReader to SMS_TransferVoucherDetail information
        /// <summary>
        /// <param name="reader"> IDataReader </param>
        /// <returns> true/ false if parse successful/ error</returns> 
        public bool Parse(IDataReader reader)
        {
            // Errors are not rethrown: the exception goes to SystemError and ErrorException, false
            // is returned, and fields assigned before the failure keep their new values.
            try
            {
                // Walks the reader's own columns, so a constant with no matching column is simply
                // skipped. Each column name is compared with all fourteen constants, and on a
                // match the value is read again by name.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // ToUpper on both sides makes the match case-insensitive; for example, a
                    // column named "itemid" still fills ItemID. A NULL value leaves the field
                    // unchanged rather than setting it to null.
                    if (reader.GetName(i).ToUpper().Equals(C_TransferVoucherDetailID.ToUpper()) && !Convert.IsDBNull(reader[C_TransferVoucherDetailID]))
                        lngTransferVoucherDetailID = Convert.ToInt64(reader[C_TransferVoucherDetailID]);
                    if (reader.GetName(i).ToUpper().Equals(C_TransferVoucherID.ToUpper()) && !Convert.IsDBNull(reader[C_TransferVoucherID]))
                        lngTransferVoucherID = Convert.ToInt64(reader[C_TransferVoucherID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID]))
                        lngItemID = Convert.ToInt64(reader[C_ItemID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()) && !Convert.IsDBNull(reader[C_Quantity]))
                        decQuantity = Convert.ToDecimal(reader[C_Quantity]);
                    if (reader.GetName(i).ToUpper().Equals(C_RealInputQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_RealInputQuantity]))
                        decRealInputQuantity = Convert.ToDecimal(reader[C_RealInputQuantity]);
                    if (reader.GetName(i).ToUpper().Equals(C_Price.ToUpper()) && !Convert.IsDBNull(reader[C_Price]))
                        decPrice = Convert.ToDecimal(reader[C_Price]);
                    if (reader.GetName(i).ToUpper().Equals(C_RealInputPrice.ToUpper()) && !Convert.IsDBNull(reader[C_RealInputPrice]))
                        decRealInputPrice = Convert.ToDecimal(reader[C_RealInputPrice]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_PlanQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_PlanQuantity]))
                        decPlanQuantity = Convert.ToDecimal(reader[C_PlanQuantity]);
                    // Convert.ToInt32 throws OverflowException for a value outside the int range,
                    // and that exception lands in the catch below.
                    if (reader.GetName(i).ToUpper().Equals(C_PackedCount.ToUpper()) && !Convert.IsDBNull(reader[C_PackedCount]))
                        intPackedCount = Convert.ToInt32(reader[C_PackedCount]);
                }
                // Returns true even when no column matched, so a result set with unrelated columns
                // parses successfully with every field untouched.
                return true;
            }
            catch (Exception objEx)
            {
                // Constructs a SystemError from the configured connection string, a message and
                // the exception, and keeps no reference to it.
                new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SMS_TransferVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
        }
        ///<summary>
        /// Parse from DataRow to SMS_TransferVoucherDetail information
        ///</summary>
        /// <param name="drw"> DataRow </param>
        /// <returns> true/ false if parse successful/ error</returns> 
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every column must exist in the row. A missing column
                // makes the indexer throw ArgumentException, which is caught, so the method
                // returns false after setting only the fields above it. For example, a table
                // without a PackedCount column fills the first thirteen fields and then fails.
                if (!Convert.IsDBNull(drw[C_TransferVoucherDetailID])) lngTransferVoucherDetailID = Convert.ToInt64(drw[C_TransferVoucherDetailID]);
                if (!Convert.IsDBNull(drw[C_TransferVoucherID])) lngTransferVoucherID = Convert.ToInt64(drw[C_TransferVoucherID]);
                if (!Convert.IsDBNull(drw[C_ItemID])) lngItemID = Convert.ToInt64(drw[C_ItemID]);
                if (!Convert.IsDBNull(drw[C_Quantity])) decQuantity = Convert.ToDecimal(drw[C_Quantity]);
                if (!Convert.IsDBNull(drw[C_RealInputQuantity])) decRealInputQuantity = Convert.ToDecimal(drw[C_RealInputQuantity]);
                if (!Convert.IsDBNull(drw[C_Price])) decPrice = Convert.ToDecimal(drw[C_Price]);
                if (!Convert.IsDBNull(drw[C_RealInputPrice])) decRealInputPrice = Convert.ToDecimal(drw[C_RealInputPrice]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_PlanQuantity])) decPlanQuantity = Convert.ToDecimal(drw[C_PlanQuantity]);
                if (!Convert.IsDBNull(drw[C_PackedCount])) intPackedCount = Convert.ToInt32(drw[C_PackedCount]);
                return true;
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SMS_TransferVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Load information of SMS_TransferVoucherDetail
        /// <summary>
        /// <param name=> key of SMS_TransferVoucherDetail (Int64? lngTransferVoucherDetailID) </param>
        /// <returns> true/ false if load information successful/ error</returns> 
        public bool Get()
        {
            // Without a shared connection, a new one is created here and released in finally; with
            // one, the caller's connection and any open transaction on it are used.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_TransferVoucherDetail_GET");
                // Only the key is sent, so TransferVoucherDetailID must be set first; the
                // parameterless constructor leaves it null.
                objIData.AddParameter(P_TransferVoucherDetailID, lngTransferVoucherDetailID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. If the procedure returns no row, the method returns
                // false without setting ErrorException.
                if (reader.Read())
                {
                    // A failed Parse falls through to the Close and return false below, and Parse
                    // has already stored its exception.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                // A failure inside a shared transaction rolls back all work done in it, not only
                // this read, and RollBackTransaction clears bolIsExistIData.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin SMS_TransferVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Load information of SMS_TransferVoucherDetail
        /// <summary>
        /// <param name=> key of SMS_TransferVoucherDetail (Int64? lngTransferVoucherDetailID) </param>
        /// <returns> SMS_TransferVoucherDetail if load information seccessful/ null if error</returns> 
        public SMS_TransferVoucherDetail Get(Int64? lngTransferVoucherDetailID)
        {
            // Loads into a fresh object rather than this one, so this object's fields do not
            // change. The fresh object borrows this object's shared connection if there is one.
            SMS_TransferVoucherDetail objSMS_TransferVoucherDetail = new SMS_TransferVoucherDetail();
            if (bolIsExistIData) objSMS_TransferVoucherDetail.IDB = objIData;
            objSMS_TransferVoucherDetail.TransferVoucherDetailID = lngTransferVoucherDetailID;
            if (objSMS_TransferVoucherDetail.Get())
                return objSMS_TransferVoucherDetail;
            // On failure, the fresh object's error is copied here and null is returned. When the
            // row was simply not found, the copied value is null, which clears any earlier error
            // on this object.
            objErrorException = objSMS_TransferVoucherDetail.ErrorException;
            // If the fresh object rolled back the shared transaction, its flag is now false, and
            // this line clears this object's flag too so that it stops treating the disconnected
            // connection as shared. When no connection was shared, both flags are already false.
            if (!objSMS_TransferVoucherDetail.bolIsExistIData) bolIsExistIData = false;
            return null;
        }
        /// <summary>
        /// Excute Stored of SMS_TransferVoucherDetail
        /// <summary>
        /// <param name="storeName"> name of stored </param>
        /// <param name="pars"> list of parameters</param>
        /// <returns> true/ false if Excute successful/ error</returns> 
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Same connection pattern as Get: a private connection is created here only when none
            // is shared.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // pars is passed as one array. GetList shows the form used: parameter names, each
                // followed by its value, e.g. ("@TransferVoucherID", 5).
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                // Returns true whenever the call does not throw, however many rows the procedure
                // affects.
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SMS_TransferVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Excute Stored of SMS_TransferVoucherDetail And Query data from database
        /// <summary>
        /// <param name="storeName"> name of stored </param>
        /// <param name="pars"> list of parameters</param>
        /// <returns> result of data if Excute successful/ null if error</returns> 
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned from inside try, and finally still runs afterwards to
                // disconnect a private connection.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SMS_TransferVoucherDetail", objEx);
                objErrorException = objEx;
                // Callers must check for null before reading rows, because a failure is reported
                // only this way and through ErrorException.
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Query all information of SMS_TransferVoucherDetail from Database 
        /// <summary>
        /// <returns> DataTable if load information successful / null if error</returns> 
        public DataTable GetAll()
        {
            // Called with no extra arguments, so pars is an empty array and no parameters are
            // added.
            return GetDataTable("SMS_TransferVoucherDetail_GETALL");
        }
        /// <summary>
        /// Query information of SMS_TransferVoucherDetail from Database 
        /// <summary>
        /// <param name="pars"> list of search field and value </param>
        /// <returns> DataTable if load information successful / null if error</returns> 
        public DataTable Search(params object[] pars)
        {
            // The search names and values are forwarded unchanged, in the same name-then-value
            // form as GetList.
            return GetDataTable("SMS_TransferVoucherDetail_SEARCH",pars);
        }
        /// <summary>
        /// Create SMS_TransferVoucherDetail information in database 
        /// <summary>
        /// <returns> true/ false if information of SMS_TransferVoucherDetail were created successful/ else</returns> 
        public bool Add()
        {
            // Same connection pattern as Get; the key is not sent, because this call produces it.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_TransferVoucherDetail_ADD");
                objIData.AddParameter(P_TransferVoucherID, lngTransferVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_RealInputQuantity, decRealInputQuantity);
                objIData.AddParameter(P_Price, decPrice);
                objIData.AddParameter(P_RealInputPrice, decRealInputPrice);
                objIData.AddParameter(P_Description, strDescription);
                // CreatedUser is the only audit field sent; the created date is not passed.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_PlanQuantity, decPlanQuantity);
                objIData.AddParameter(P_PackedCount, intPackedCount);
                // The procedure's returned value, read as a string, is converted to Int64 and
                // stored as the new key. For example, a returned "1024" sets
                // TransferVoucherDetailID to 1024. A value that cannot be converted throws into
                // the catch, and the method returns false.
                lngTransferVoucherDetailID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin SMS_TransferVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }

        }
        /// <summary>
        /// Writes every editable field back by key, including fields left null. An object that was
        /// not loaded first therefore passes nulls for every column it has not set.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_TransferVoucherDetail_EDIT");
                objIData.AddParameter(P_TransferVoucherDetailID, lngTransferVoucherDetailID);
                objIData.AddParameter(P_TransferVoucherID, lngTransferVoucherID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_Quantity, decQuantity);
                objIData.AddParameter(P_RealInputQuantity, decRealInputQuantity);
                objIData.AddParameter(P_Price, decPrice);
                objIData.AddParameter(P_RealInputPrice, decRealInputPrice);
                objIData.AddParameter(P_Description, strDescription);
                // UpdatedUser is sent in place of CreatedUser, and neither date is passed.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_PlanQuantity, decPlanQuantity);
                objIData.AddParameter(P_PackedCount, intPackedCount);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SMS_TransferVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Delete information of SMS_TransferVoucherDetail
        /// <summary>
        /// <returns> true/ false if information of SMS_TransferVoucherDetail were deleted successful/ else</returns> 
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_TransferVoucherDetail_DELETE");
                // Deletes by key only; a null key is passed through as it stands.
                objIData.AddParameter(P_TransferVoucherDetailID, lngTransferVoucherDetailID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SMS_TransferVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Delete information of SMS_TransferVoucherDetail
        /// <summary>
        /// <param name=>key of SMS_TransferVoucherDetail (Int64? lngTransferVoucherDetailID)</param>
        /// <returns> true/ false if information of SMS_TransferVoucherDetail were deleted successful/ else</returns> 
        public bool Delete(Int64? lngTransferVoucherDetailID)
        {
            // Overwrites this object's key before deleting, so after the call the object refers to
            // the deleted id.
            this.lngTransferVoucherDetailID = lngTransferVoucherDetailID;
            return Delete();
        }
        /// <summary>
        /// Begin transaction of SMS_TransferVoucherDetail
        /// <summary>
        /// <returns> true/ false if begin succesful/ error </returns> 
        public bool BeginTransaction()
        {
            // Always replaces objIData with a new connection, even if one was already shared. The
            // previous connection is neither committed nor disconnected here.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed. On failure
                // it keeps its old value, and the error is stored in ErrorException but not passed
                // to SystemError.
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
        /// Commit transaction of SMS_TransferVoucherDetail
        /// <summary>
        public void CommitTransaction()
        {
            // There is no try/catch here, so an exception from the commit propagates to the
            // caller, and Disconnect and the flag reset below do not run. It needs a connection
            // from BeginTransaction or IDB; with objIData null it throws NullReferenceException.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Rollback transaction of SMS_TransferVoucherDetail
        /// <summary>
        public void RollBackTransaction()
        {
            // Called by callers and by the catch block of every database method that was using a
            // shared connection. It ends the transaction, disconnects, and clears the flag so the
            // next call opens its own connection.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion

        #region Constructor of SMS_TransferVoucherDetail

        /// <summary>
        /// Constructor of SMS_TransferVoucherDetail
        /// <summary>
        public SMS_TransferVoucherDetail() { }
        /// <summary>
        /// Constructor of SMS_TransferVoucherDetail
        /// <summary>
        public SMS_TransferVoucherDetail(Int64? lngTransferVoucherDetailID)
        {
            // Loads the row during construction, but the result of Get is discarded. A failed load
            // leaves the object with only the key set and, if an exception caused the failure, the
            // cause in ErrorException.
            this.lngTransferVoucherDetailID = lngTransferVoucherDetailID;
            Get();
        }
        #endregion
        #region Delete SMS_TransferVoucherDetail Of Transfer Voucher
        /// <summary>
        /// Xóa chi tiết phiếu chuyển kho theo phiếu chuyển kho
        /// </summary>
        /// <returns> true/ false if deleted successful/ error</returns>
        public bool DeleteOfTransferVoucher()
        {
            // Deletes by TransferVoucherID, not by the detail key, so every detail row the
            // procedure matches for that voucher goes in one call; set TransferVoucherID before
            // calling.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_TransferVoucherDetail_DeleteOfTransferVoucher");
                objIData.AddParameter(P_TransferVoucherID, lngTransferVoucherID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin SMS_TransferVoucherDetail", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region Get List of SMS_TransferVoucherDetail By InputVouchers
        /// <summary>
        /// Query list of SMS_TransferVoucherDetail by voucher
        /// </summary>
        /// <param name="inputVoucherID"> key of voucher </param>
        /// <returns> DataTable if load information successful / null if error</returns>
        public DataTable GetList(Int64? inputVoucherID)
        {
            // The argument is sent as @TransferVoucherID, so it is matched as a transfer voucher
            // key whatever its name suggests. The bracketed procedure name is passed to
            // CreateNewStoredProcedure as given.
            return GetDataTable("[SMS_TransferVoucherDetail_GetList]", P_TransferVoucherID, inputVoucherID);
        }
        #endregion
    }
}
