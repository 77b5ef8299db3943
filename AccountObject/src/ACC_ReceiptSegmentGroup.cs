/*
 * Maps one receipt segment group record to stored procedure calls and keeps its values in private
 * fields exposed through properties. Both Parse overloads fill the fields from query results, Get
 * loads one record by ID, and Add, Update and Delete send the fields back. Each database method
 * opens and disconnects its own IData connection unless a shared one is marked by bolIsExistIData,
 * which the IDB setter or BeginTransaction turns on. With a shared connection, a failing method
 * rolls the transaction back and drops the shared state, so later calls fall back to their own
 * connections. Failures are passed to SystemError and kept in ErrorException rather than thrown.
 */
using System;
using System.Data;
using JalvoZo;

namespace AccountObject
{
    /// <summary>
    /// Đây là class cho đối tượng ACC_ReceiptSegmentGroup
    /// </summary>
    public class ACC_ReceiptSegmentGroup
    {
        /// <summary>
        /// Parameter names passed to the stored procedures; Add, Update, Get and Delete each send
        /// only the subset they need.
        /// </summary>
        public const string P_ReceiptSegmentGroupID = "@ReceiptSegmentGroupID";
        public const string P_ReceiptSegmentGroupCode = "@ReceiptSegmentGroupCode";
        public const string P_ReceiptSegmentGroupName = "@ReceiptSegmentGroupName";
        public const string P_IsOtherReceipt = "@IsOtherReceipt";
        public const string P_IsSystem = "@IsSystem";
        public const string P_IsRequired = "@IsRequired";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";


        /// <summary>
        /// Column names that both Parse overloads look up in query results.
        /// </summary>
        public const string C_ReceiptSegmentGroupID = "ReceiptSegmentGroupID";
        public const string C_ReceiptSegmentGroupCode = "ReceiptSegmentGroupCode";
        public const string C_ReceiptSegmentGroupName = "ReceiptSegmentGroupName";
        public const string C_IsOtherReceipt = "IsOtherReceipt";
        public const string C_IsSystem = "IsSystem";
        public const string C_IsRequired = "IsRequired";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        
        
        /// <summary>
        /// Defaults stay in place when a column is NULL or absent from a reader, because Parse
        /// skips those values instead of writing null.
        /// </summary>
        private Int32? intReceiptSegmentGroupID = null;
        private String strReceiptSegmentGroupCode = null;
        private String strReceiptSegmentGroupName = null;
        /// <summary>
        /// The flags are not nullable, so a NULL column leaves the current value (false on a fresh
        /// object) unchanged.
        /// </summary>
        private Boolean bolIsOtherReceipt = false;
        private Boolean bolIsSystem = false;
        private Boolean bolIsRequired = false;
        private String strDescription = null;
        /// <summary>
        /// CreatedDate and UpdatedDate are never sent by Add or Update; they only arrive through
        /// Parse.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        private String strCreatedUser = null;

        private DateTime? dtmUpdatedDate = null;

        private String strUpdatedUser = null;
        
        

        // public int? property
        public Int32? ReceiptSegmentGroupID
        {
            set { intReceiptSegmentGroupID = value; }
            get { return intReceiptSegmentGroupID; }
        }
        // public string property
        public String ReceiptSegmentGroupCode
        {
            set { strReceiptSegmentGroupCode = value; }
            get { return strReceiptSegmentGroupCode; }
        }
        // public string property
        public String ReceiptSegmentGroupName
        {
            set { strReceiptSegmentGroupName = value; }
            get { return strReceiptSegmentGroupName; }
        }
        // public bool property
        public Boolean IsOtherReceipt
        {
            set { bolIsOtherReceipt = value; }
            get { return bolIsOtherReceipt; }
        }
        // public bool property
        public Boolean IsSystem
        {
            set { bolIsSystem = value; }
            get { return bolIsSystem; }
        }
        // public bool property
        public Boolean IsRequired
        {
            set { bolIsRequired = value; }
            get { return bolIsRequired; }
        }
        // public string property
        public String Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }
        // public DateTime? property
        public DateTime? CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }
        // public string property
        public String CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }
        // public DateTime? property
        public DateTime? UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }
        // public string property
        public String UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }
        
        /// <summary>
        /// Connection used by every database method; when bolIsExistIData is false, each method
        /// replaces it with a fresh one from Data.CreateData.
        /// </summary>
        IData objIData = null;
        bool bolIsExistIData = false;
        public IData IDB
        {
            // Assigning null clears the flag, so methods go back to opening and disconnecting
            // their own connections.
            set { objIData = value; bolIsExistIData = value != null; }
            get { return objIData; }
        }

        /// <summary>
        /// Holds the last failure; successful calls do not clear it, so it may describe an earlier
        /// call.
        /// </summary>
        private Exception objErrorException = null;
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }

        //contructors
        public ACC_ReceiptSegmentGroup() { }
        
             
        /// <summary>
        /// Loads the record at once; the bool from Get is discarded, so callers must check
        /// ErrorException or the fields to learn whether loading worked.
        /// </summary>
        public ACC_ReceiptSegmentGroup(Int32? intReceiptSegmentGroupID) 
        {
            this.intReceiptSegmentGroupID = intReceiptSegmentGroupID;
            Get(); 
        }
     
        /// <summary>
        /// Đọc data từ IDataReader
        /// </summary>
        /// <returns></returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the reader's columns and matches each name case-insensitively, so a column
                // named "receiptsegmentgroupid" still fills intReceiptSegmentGroupID; the value is
                // then read by name rather than by index i.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentGroupID.ToUpper())
                    && !Convert.IsDBNull(reader[C_ReceiptSegmentGroupID]))
                        intReceiptSegmentGroupID = Convert.ToInt32(reader[C_ReceiptSegmentGroupID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentGroupCode.ToUpper())
                    && !Convert.IsDBNull(reader[C_ReceiptSegmentGroupCode]))
                        strReceiptSegmentGroupCode = Convert.ToString(reader[C_ReceiptSegmentGroupCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_ReceiptSegmentGroupName.ToUpper())
                    && !Convert.IsDBNull(reader[C_ReceiptSegmentGroupName]))
                        strReceiptSegmentGroupName = Convert.ToString(reader[C_ReceiptSegmentGroupName]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsOtherReceipt.ToUpper())
                    && !Convert.IsDBNull(reader[C_IsOtherReceipt]))
                        bolIsOtherReceipt = Convert.ToBoolean(reader[C_IsOtherReceipt]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper())
                    && !Convert.IsDBNull(reader[C_IsSystem]))
                        bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsRequired.ToUpper())
                    && !Convert.IsDBNull(reader[C_IsRequired]))
                        bolIsRequired = Convert.ToBoolean(reader[C_IsRequired]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())
                    && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())
                    && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())
                    && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())
                    && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())
                    && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // Reaching here means every column present was either copied or skipped as NULL;
                // columns with no match are ignored.
                return true;
            }
            catch (Exception objException)
            {
                // The failure goes to SystemError with the configured connection string and is
                // also kept for callers in ErrorException.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_ReceiptSegmentGroup", objException);
                objErrorException = objException;
                return false;
            }
        }

        /// <summary>
        /// Đọc data từ 1 DataRow
        /// </summary>
        /// <returns></returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, the DataRow indexer throws when a column is missing,
                // so the row's table must contain all eleven columns or the parse fails.
                if (!Convert.IsDBNull(drw[C_ReceiptSegmentGroupID]))
                    intReceiptSegmentGroupID = Convert.ToInt32(drw[C_ReceiptSegmentGroupID]);
                if (!Convert.IsDBNull(drw[C_ReceiptSegmentGroupCode]))
                    strReceiptSegmentGroupCode = Convert.ToString(drw[C_ReceiptSegmentGroupCode]);
                if (!Convert.IsDBNull(drw[C_ReceiptSegmentGroupName]))
                    strReceiptSegmentGroupName = Convert.ToString(drw[C_ReceiptSegmentGroupName]);
                if (!Convert.IsDBNull(drw[C_IsOtherReceipt]))
                    bolIsOtherReceipt = Convert.ToBoolean(drw[C_IsOtherReceipt]);
                if (!Convert.IsDBNull(drw[C_IsSystem]))
                    bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
                if (!Convert.IsDBNull(drw[C_IsRequired]))
                    bolIsRequired = Convert.ToBoolean(drw[C_IsRequired]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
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
            catch (Exception objException)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_ReceiptSegmentGroup", objException);
                objErrorException = objException;
                return false;
            }
        }


        /// <summary>
        /// Nạp thông tin
        /// </summary>
        public bool Get()
        {
            // Shared-connection pattern used by every data method: create a private connection
            // only when no shared one is active.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Get runs ACC_ReceiptSegmentGroup_GET with the current ID, so the ID must be set
                // before the call.
                objIData.CreateNewStoredProcedure("ACC_ReceiptSegmentGroup_GET");
                objIData.AddParameter(P_ReceiptSegmentGroupID, intReceiptSegmentGroupID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed; an empty result returns false without setting
                // ErrorException.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        // The reader is closed before returning so the connection is free for the
                        // disconnect in finally or for the next command on a shared connection.
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objException)
            { 
                // On a shared connection a failure rolls back the whole transaction and
                // disconnects it, which also ends the caller's transaction.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_ReceiptSegmentGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                // The flag is checked again here, so an owned connection is disconnected on
                // success and on failure.
                if (!bolIsExistIData) 
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads a separate object instead of filling this one; it returns null on failure and
        /// copies the inner error into this object.
        /// </summary>
        public ACC_ReceiptSegmentGroup Get(Int32? intReceiptSegmentGroupID)
        {
            ACC_ReceiptSegmentGroup obj = new ACC_ReceiptSegmentGroup();
            // Only a shared connection is handed on; without one the new object opens and closes
            // its own.
            if (bolIsExistIData)
                obj.IDB = objIData;
            // The ID is assigned through the property before Get, because Get reads it from the
            // new object's field.
            obj.ReceiptSegmentGroupID = intReceiptSegmentGroupID;
            if (obj.Get()) return obj;
            
            objErrorException = obj.ErrorException;
            // If the inner Get rolled back the shared transaction, its flag is now false, and
            // copying it stops this object from using the closed connection.
            if (bolIsExistIData) bolIsExistIData = obj.bolIsExistIData;
            
            return null;
        }
     
        /// <summary>
        /// Thực hiện store
        /// </summary>
        /// <returns></returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Generic runner for any stored procedure that returns no rows; pars go to
            // AddParameter unchanged.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Each call starts a new command on the connection, so parameters from an earlier
                // call are not reused here.
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptSegmentGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thực hiện store lấy về DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Same connection handling as ExecNonQuery, but the result set comes back as a
            // DataTable; failure returns null instead of false.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is fetched before finally runs, so disconnecting an owned connection
                // afterwards does not affect the returned data.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptSegmentGroup", objException);
                objErrorException = objException;
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Lay tat ca ACC_ReceiptSegmentGroup
        /// </summary>
        /// <returns></returns>
        public DataTable GetAll()
        {
            // No parameters are sent; the result is null when the call fails.
            return GetDataTable("ACC_ReceiptSegmentGroup_GETALL");
        }
        /// <summary>
        /// Tim kiem ACC_ReceiptSegmentGroup
        /// </summary>
        /// <returns></returns>
		public DataTable Search(params object[] pars)
        {
            // The search arguments are forwarded unchanged to ACC_ReceiptSegmentGroup_SEARCH
            // through GetDataTable.
            return GetDataTable("ACC_ReceiptSegmentGroup_SEARCH", pars);
        }
        /// <summary>
        /// Thêm mới ACC_ReceiptSegmentGroup
        /// </summary>
        /// <returns></returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // The ID is not sent; Add relies on the procedure to return the new one.
                objIData.CreateNewStoredProcedure("ACC_ReceiptSegmentGroup_ADD");
                objIData.AddParameter(P_ReceiptSegmentGroupCode, strReceiptSegmentGroupCode);
                objIData.AddParameter(P_ReceiptSegmentGroupName, strReceiptSegmentGroupName);
                objIData.AddParameter(P_IsOtherReceipt, bolIsOtherReceipt);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                objIData.AddParameter(P_IsRequired, bolIsRequired);
                objIData.AddParameter(P_Description, strDescription);
                // Only CreatedUser is sent for auditing; CreatedDate and the update fields are
                // left out.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's single result is read as a string and converted, so a returned
                // "15" becomes ID 15; a non-numeric result throws and Add returns false.
                intReceiptSegmentGroupID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_ReceiptSegmentGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật ACC_ReceiptSegmentGroup
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Every editable field is written back for the current ID, so fields not loaded
                // first are sent as their defaults.
                objIData.CreateNewStoredProcedure("ACC_ReceiptSegmentGroup_EDIT");
                objIData.AddParameter(P_ReceiptSegmentGroupID, intReceiptSegmentGroupID);
                objIData.AddParameter(P_ReceiptSegmentGroupCode, strReceiptSegmentGroupCode);
                objIData.AddParameter(P_ReceiptSegmentGroupName, strReceiptSegmentGroupName);
                objIData.AddParameter(P_IsOtherReceipt, bolIsOtherReceipt);
                objIData.AddParameter(P_IsSystem, bolIsSystem);
                objIData.AddParameter(P_IsRequired, bolIsRequired);
                objIData.AddParameter(P_Description, strDescription);
                // UpdatedUser is sent but CreatedUser is not, so the creation audit values are not
                // part of the edit.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_ReceiptSegmentGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa ACC_ReceiptSegmentGroup
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Deletes by the current ID only; other fields are ignored.
                objIData.CreateNewStoredProcedure("ACC_ReceiptSegmentGroup_DELETE");
                objIData.AddParameter(P_ReceiptSegmentGroupID, intReceiptSegmentGroupID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptSegmentGroup", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        
        public bool Delete(Int32? intReceiptSegmentGroupID)
        {
            // Overwrites this object's ID before deleting, so the object afterwards refers to the
            // deleted record.
            this.intReceiptSegmentGroupID = intReceiptSegmentGroupID;
            return Delete();
        }
       
        /// <summary>
        /// Always creates a new connection, replacing any shared one, and marks it shared only
        /// after both Connect and BeginTransaction succeed.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            { 
                // Unlike the other methods, this failure is not passed to SystemError; it is only
                // stored in ErrorException.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Requires a connection from BeginTransaction or IDB; afterwards the flag is false, so
        /// later calls open their own connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Also called by the catch blocks of the data methods when a shared connection is active;
        /// it disconnects and clears the flag in the same way CommitTransaction does.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

    }
}
