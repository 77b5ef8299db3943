/*
 * Maps one SMS_RealInStock record, a store and item pair with two quantities and audit fields, to
 * nullable fields, and moves it to and from the database through named stored procedures. Parse
 * fills the fields from a data reader or a DataRow; Get loads one record by RealInStockID; Add,
 * Update and Delete send the fields as procedure parameters; GetDataTable and ExecNonQuery run any
 * named procedure. Every database method shares one pattern: objIData and bolIsExistIData decide
 * whether the call opens and closes its own connection or reuses one set through IDB or opened by
 * BeginTransaction. To group calls in one transaction, a caller runs BeginTransaction, then the
 * methods, then CommitTransaction; a failing method rolls back and ends that transaction itself.
 * Failures are not thrown: methods return false or null and keep the exception in ErrorException.
 */
using System;
using System.Data;

namespace SMSObject
{
    /// <summary>
    /// Field values, the current data object and the transaction flag all live on the instance, and
    /// calls on one instance read and write them without locking.
    /// </summary>
    public class SMS_RealInStock
    {
        #region Properties

        /// <summary>
        /// All fields start null and stay null until Parse or a setter assigns them; Add and Update
        /// pass them unchanged to AddParameter, nulls included.
        /// </summary>
        private long? lngRealInStockID = null;
        private DateTime? dtmCheckedDate = null;
        private int? intStoreID = null;
        private long? lngItemID = null;
        private decimal? decInStockQuantity = null;
        private decimal? decRealInStockQuantity = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;

        //Dieu chinh ton
        public bool DieuChinhTon(string realInStockIDList, long? employeeID, string createdUser)
        {
            // With no supplied connection, this call creates its own data object and closes it in
            // finally; with one, it reuses the caller's object and leaves it open.
            Boolean bolIsClose = !bolIsExistIData;
            if (bolIsClose)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // realInStockIDList goes to the procedure as a single string; nothing here checks
                // its format.
                objIData.CreateNewStoredProcedure("SMS_RealInStock_DieuChinhTon");
                objIData.AddParameter("@RealInStockIDList", realInStockIDList);
                objIData.AddParameter("@EmployeeID", employeeID);
                // The user is sent under the shared P_CreatedUser name, so the procedure receives
                // it as @CreatedUser.
                objIData.AddParameter(P_CreatedUser, createdUser);

                objIData.ExecNonQuery();
                // True only means the procedure ran without an exception; no affected-row count is
                // checked.
                return true;
            }
            catch (Exception ex)
            {
                // Inside a shared connection, a failure rolls back the whole transaction,
                // including earlier successful calls, and RollBackTransaction clears
                // bolIsExistIData.
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi xử lý thông tin SMS_RealInStock_DieuChinhTon", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // The flag is read after the catch block has run, so after a rollback it is
                // already false and Disconnect is called here as well.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        //Danh sach properties 
        public const string P_RealInStockID = "@RealInStockID";
        public long? RealInStockID
        {
            set { lngRealInStockID = value; }
            get { return lngRealInStockID; }
        }
        public const string P_CheckedDate = "@CheckedDate";
        public DateTime? CheckedDate
        {
            set { dtmCheckedDate = value; }
            get { return dtmCheckedDate; }
        }
        public const string P_StoreID = "@StoreID";
        public int? StoreID
        {
            set { intStoreID = value; }
            get { return intStoreID; }
        }
        public const string P_ItemID = "@ItemID";
        public long? ItemID
        {
            set { lngItemID = value; }
            get { return lngItemID; }
        }
        public const string P_InStockQuantity = "@InStockQuantity";
        public decimal? InStockQuantity
        {
            set { decInStockQuantity = value; }
            get { return decInStockQuantity; }
        }
        public const string P_RealInStockQuantity = "@RealInStockQuantity";
        public decimal? RealInStockQuantity
        {
            set { decRealInStockQuantity = value; }
            get { return decRealInStockQuantity; }
        }
        public const string P_CreatedDate = "@CreatedDate";
        public DateTime? CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }
        public const string P_CreatedUser = "@CreatedUser";
        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }
        public const string P_UpdatedDate = "@UpdatedDate";
        public DateTime? UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }
        public const string P_UpdatedUser = "@UpdatedUser";
        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }
        public const string C_RealInStockID = "RealInStockID";
        public const string C_CheckedDate = "CheckedDate";
        public const string C_StoreID = "StoreID";
        public const string C_ItemID = "ItemID";
        public const string C_InStockQuantity = "InStockQuantity";
        public const string C_RealInStockQuantity = "RealInStockQuantity";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion

        #region Database Access & Error Exception

        private JalvoZo.IData objIData = null;
        private bool bolIsExistIData = false;
        /// <summary>
        /// A non-null value makes every later call reuse this object and skip Disconnect; null
        /// returns to per-call connections. The flag is set even when no transaction was begun, so
        /// a failure still calls RollBackTransaction on the supplied object.
        /// </summary>
        public JalvoZo.IData IDB { set { objIData = value; bolIsExistIData = (value != null); } get { return objIData; } }
        private Exception objErrorException = null;
        /// <summary>
        /// Not cleared on success, so it can still hold an earlier call's exception; read it only
        /// after a false or null result.
        /// </summary>
        public Exception ErrorException { set { objErrorException = value; } get { return objErrorException; } }
        #endregion

        //Nghiep vu
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks every column of the current row and compares its name case-insensitively
                // with the ten known names, so extra columns are ignored and absent ones leave
                // their fields untouched.
                int intIndex = 0;
                while (intIndex < reader.FieldCount)
                {
                    // The value is then read by name, not by index, and DBNull keeps the previous
                    // field value instead of setting null. Example: a row with REALINSTOCKID = 5
                    // and STOREID = DBNull sets RealInStockID to 5 and leaves StoreID as it was.
                    if (reader.GetName(intIndex).ToUpper().Equals(C_RealInStockID.ToUpper()) && !Convert.IsDBNull(reader[C_RealInStockID]))
                        lngRealInStockID = Convert.ToInt64(reader[C_RealInStockID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_CheckedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CheckedDate]))
                        dtmCheckedDate = Convert.ToDateTime(reader[C_CheckedDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_StoreID.ToUpper()) && !Convert.IsDBNull(reader[C_StoreID]))
                        intStoreID = Convert.ToInt32(reader[C_StoreID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ItemID.ToUpper()) && !Convert.IsDBNull(reader[C_ItemID]))
                        lngItemID = Convert.ToInt64(reader[C_ItemID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_InStockQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_InStockQuantity]))
                        decInStockQuantity = Convert.ToDecimal(reader[C_InStockQuantity]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_RealInStockQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_RealInStockQuantity]))
                        decRealInStockQuantity = Convert.ToDecimal(reader[C_RealInStockQuantity]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                        
                    intIndex++;
                }
                // A conversion failure, such as a non-numeric StoreID, lands in catch; fields
                // parsed before it keep their new values.
                return true;
            }
            catch (Exception objEx)
            {
                new JalvoZo.SystemError(
                    JalvoZo.SystemConfig.ConnectionString,
                    "Lỗi khi Parse(IDataReader) trong SMS_RealInStock",
                    objEx);
                objErrorException = objEx;
                return false;
            }
        }
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, this expects every one of the ten columns in the
                // row's table; a missing column makes the DataRow indexer throw, and the method
                // returns false with the fields before it already set.
                if (!Convert.IsDBNull(drw[C_RealInStockID]))
                    lngRealInStockID = Convert.ToInt64(drw[C_RealInStockID]);
                if (!Convert.IsDBNull(drw[C_CheckedDate]))
                    dtmCheckedDate = Convert.ToDateTime(drw[C_CheckedDate]);
                if (!Convert.IsDBNull(drw[C_StoreID]))
                    intStoreID = Convert.ToInt32(drw[C_StoreID]);
                if (!Convert.IsDBNull(drw[C_ItemID]))
                    lngItemID = Convert.ToInt64(drw[C_ItemID]);
                if (!Convert.IsDBNull(drw[C_InStockQuantity]))
                    decInStockQuantity = Convert.ToDecimal(drw[C_InStockQuantity]);
                if (!Convert.IsDBNull(drw[C_RealInStockQuantity]))
                    decRealInStockQuantity = Convert.ToDecimal(drw[C_RealInStockQuantity]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                    
                return true;
            }
            catch (Exception objEx)
            {
                new JalvoZo.SystemError(
                    JalvoZo.SystemConfig.ConnectionString,
                    "Lỗi khi Parse(DataRow) trong SMS_RealInStock",
                    objEx);
                objErrorException = objEx;
                return false;
            }
        }

        public bool Get()
        {
            Boolean bolIsClose = !bolIsExistIData;
            if (bolIsClose)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_RealInStock_GET");
                objIData.AddParameter(P_RealInStockID, lngRealInStockID);
                // Only the first row is used; any further rows are ignored.
                IDataReader objIDataReader = objIData.ExecStoreToDataReader();
                if (objIDataReader.Read())
                {
                    // False comes back both when no row was found and when Parse failed; in the
                    // no-row case ErrorException is not updated.
                    if (Parse(objIDataReader)) { objIDataReader.Close(); return true; }
                }
                objIDataReader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(
                    JalvoZo.SystemConfig.ConnectionString,
                    "Lỗi nạp thông tin SMS_RealInStock",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads into a new instance and leaves this one's fields unchanged; a shared connection is
        /// handed over so the load runs inside the open transaction.
        /// </summary>
        public SMS_RealInStock Get(long? lngRealInStockID)
        {
            SMS_RealInStock objReturn = new SMS_RealInStock();
            if (bolIsExistIData) objReturn.IDB = objIData;
            objReturn.RealInStockID = lngRealInStockID;
            if (objReturn.Get())
                return objReturn;
            else
            {
                objErrorException = objReturn.ErrorException;
                // If the load failed inside a shared transaction, the new instance's rollback has
                // already ended and disconnected it, so this instance also stops treating the
                // connection as open.
                if (!objReturn.bolIsExistIData) bolIsExistIData = false;
                // Null covers both not-found and error; the copied ErrorException is null when no
                // exception occurred.
                return null;
            }
        }

        /// <summary>
        /// Parameters are passed straight to JalvoZo's AddParameter as a params array. Their names
        /// and values must match the stored procedure's signature.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            Boolean bolIsClose = !bolIsExistIData;
            if (bolIsClose)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole array goes to a single AddParameter call, so how names and values are
                // paired is left entirely to that method.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                // With a shared connection nothing is committed here; the change becomes permanent
                // only on CommitTransaction.
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(
                    JalvoZo.SystemConfig.ConnectionString,
                    "Lỗi thực hiện store " + storeName + " trong SMS_RealInStock",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Null signals an error, so callers can tell a failed call apart from a table that came
        /// back.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            Boolean bolIsClose = !bolIsExistIData;
            if (bolIsClose)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is built before finally runs, so with a per-call connection Disconnect
                // happens only after the result is in memory.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(
                    JalvoZo.SystemConfig.ConnectionString,
                    "Lỗi thực hiện store " + storeName + " trong SMS_RealInStock",
                    objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // No parameters are given, so AddParameter receives an empty array.
            return GetDataTable("SMS_RealInStock_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            // Parameters go through unchanged; their names and values must match
            // SMS_RealInStock_SEARCH.
            return GetDataTable("SMS_RealInStock_SEARCH", pars);
        }

        public bool Add()
        {
            Boolean bolIsClose = !bolIsExistIData;
            if (bolIsClose)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // RealInStockID is not sent; the procedure's result becomes the new ID.
                // CreatedDate, UpdatedDate and UpdatedUser are not sent either, so values set on
                // them have no effect here.
                objIData.CreateNewStoredProcedure("SMS_RealInStock_ADD");
                objIData.AddParameter(P_CheckedDate, dtmCheckedDate);
                objIData.AddParameter(P_StoreID, intStoreID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_InStockQuantity, decInStockQuantity);
                objIData.AddParameter(P_RealInStockQuantity, decRealInStockQuantity);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);

                // The procedure's scalar result is read as a string and converted with ToInt64.
                // A non-numeric result throws a FormatException, and the method returns false,
                // even though the insert may already have run.
                lngRealInStockID = Convert.ToInt64(objIData.ExecStoreToString());
                // The instance now carries the returned ID, so Update or Delete can follow on the
                // same object without reloading.
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(
                    JalvoZo.SystemConfig.ConnectionString,
                    "Lỗi thêm thông tin SMS_RealInStock",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        public bool Update()
        {
            Boolean bolIsClose = !bolIsExistIData;
            if (bolIsClose)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // Sends the ID, the editable fields and UpdatedUser; CreatedUser and both dates
                // are not passed, so this method cannot change them.
                objIData.CreateNewStoredProcedure("SMS_RealInStock_EDIT");
                objIData.AddParameter(P_RealInStockID, lngRealInStockID);
                objIData.AddParameter(P_CheckedDate, dtmCheckedDate);
                objIData.AddParameter(P_StoreID, intStoreID);
                objIData.AddParameter(P_ItemID, lngItemID);
                objIData.AddParameter(P_InStockQuantity, decInStockQuantity);
                objIData.AddParameter(P_RealInStockQuantity, decRealInStockQuantity);
                
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);

                objIData.ExecNonQuery();
                // True does not confirm that a row with this ID existed.
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(
                    JalvoZo.SystemConfig.ConnectionString,
                    "Lỗi cập nhật thông tin SMS_RealInStock",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        public bool Delete()
        {
            Boolean bolIsClose = !bolIsExistIData;
            if (bolIsClose)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SMS_RealInStock_DELETE");
                // Only RealInStockID is sent; a null ID is passed unchanged to AddParameter and
                // the other fields are ignored.
                objIData.AddParameter(P_RealInStockID, lngRealInStockID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(
                    JalvoZo.SystemConfig.ConnectionString,
                    "Lỗi xóa thông tin SMS_RealInStock",
                    objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        public bool Delete(long? lngRealInStockID)
        {
            // Overwrites this instance's ID before deleting, so later Get or Update calls on the
            // object use the deleted ID.
            this.lngRealInStockID = lngRealInStockID;
            return Delete();
        }

        #region --mo dong Transaction--
        //Mo Transaction
        public bool BeginTransaction()
        {
            // Replaces the current data object without disconnecting it, then connects and begins.
            // The flag is set only after both steps succeed; on failure it keeps its earlier value
            // and objIData holds the new object.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                objErrorException = objEx;
                return false;
            }
        }
        //Commit
        public void CommitTransaction()
        {
            // Commits, disconnects and clears the flag, so the next call on this instance opens
            // its own connection again.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        //Rollback
        public void RollBackTransaction()
        {
            // The other methods' catch blocks call this when a shared connection is in use;
            // clearing the flag makes their finally blocks treat the connection as their own
            // again.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region Constructor

        public SMS_RealInStock()
        {
        }

        public SMS_RealInStock(long? lngRealInStockID)
        {
            this.lngRealInStockID = lngRealInStockID;
            // No connection is shared at this point, so Get opens its own; its result is
            // discarded, and a missing record shows only as null fields or a set ErrorException.
            this.Get();
        }

        #endregion
    }
}
