/*
 * Maps one permission record between stored procedures and an object that holds one field per
 * column. Get runs SYS_Permission_GET for the current PermissionID and fills the fields through
 * Parse, while Add, Update and Delete send the fields out as named parameters. Each database
 * method either creates its own IData and disconnects it in finally, or reuses an IData supplied
 * through IDB or BeginTransaction and leaves it open. Errors are caught, stored in ErrorException,
 * passed to a new SystemError and returned as false or null instead of being thrown. A transaction
 * runs as BeginTransaction, then any calls, then CommitTransaction, and a failing database call in
 * between rolls it back on its own.
 */
using JalvoZo;
using System;
using System.Data;
namespace SystemObject
{
    public class SYS_Permission
    {
        #region Parameters
            /// <summary>
            /// Names of the stored procedure parameters that Get, Add, Update and Delete bind; they
            /// must match the parameter names the procedures declare.
            /// </summary>
            public const string P_PermissionID = "@PermissionID";
            public const string P_PermissionName = "@PermissionName";
            public const string P_PermissionGroupID = "@PermissionGroupID";
            public const string P_HaveInScience = "@HaveInScience";
            public const string P_HaveInSubjectGroup = "@HaveInSubjectGroup";
            public const string P_IsActived = "@IsActived";
            public const string P_IsDeleted = "@IsDeleted";
            public const string P_DeletedUser = "@DeletedUser";
            public const string P_DeletedDate = "@DeletedDate";
            public const string P_OrderIndex = "@OrderIndex";
        #endregion

        #region Filters
            /// <summary>
            /// Column names that both Parse overloads look up in a result, so renaming a column in
            /// the procedures requires changing the matching constant here.
            /// </summary>
            public const string C_PermissionID = "PermissionID";
            public const string C_PermissionName = "PermissionName";
            public const string C_PermissionGroupID = "PermissionGroupID";
            public const string C_HaveInScience = "HaveInScience";
            public const string C_HaveInSubjectGroup = "HaveInSubjectGroup";
            public const string C_IsActived = "IsActived";
            public const string C_IsDeleted = "IsDeleted";
            public const string C_DeletedUser = "DeletedUser";
            public const string C_DeletedDate = "DeletedDate";
            public const string C_OrderIndex = "OrderIndex";
        #endregion


        #region Properties 

            /// <summary>
            /// Backing fields start as null or false, and the Parse methods only overwrite a field
            /// when its column holds a non-null value, so a DBNull column keeps whatever the field
            /// held before.
            /// </summary>
            private string strPermissionID = null;
            private string strPermissionName = null;
            private string strPermissionGroupID = null;
            private bool bolHaveInScience = false;
            private bool bolHaveInSubjectGroup = false;
            private bool bolIsActived = false;
            private bool bolIsDeleted = false;
            private string strDeletedUser = null;
            private DateTime? dtmDeletedDate = null;
            private int? intOrderIndex = null;
             public string PermissionID
             {
                 get {return strPermissionID;}
                 set {strPermissionID = value;}
             }     
             public string PermissionName
             {
                 get {return strPermissionName;}
                 set { strPermissionName = value;}
             }     
             public string PermissionGroupID
             {
                 get {return strPermissionGroupID;}
                 set {strPermissionGroupID = value;}
             }     
             public bool HaveInScience
             {
                 get {return bolHaveInScience;}
                 set {bolHaveInScience = value;}
             }     
             public bool HaveInSubjectGroup
             {
                 get {return bolHaveInSubjectGroup;}
                 set {bolHaveInSubjectGroup = value;}
             }     
             public bool IsActived
             {
                 get {return bolIsActived;}
                 set {bolIsActived = value;}
             }     
             public bool IsDeleted
             {
                 get {return bolIsDeleted;}
                 set {bolIsDeleted = value;}
             }     
             public string DeletedUser
             {
                 get {return strDeletedUser;}
                 set {strDeletedUser = value;}
             }     
             public DateTime? DeletedDate
             {
                 get {return dtmDeletedDate;}
                 set {dtmDeletedDate = value;}
             }     
             public int? OrderIndex
             {
                 get {return intOrderIndex;}
                 set {intOrderIndex = value;}
             } 

            #region Extend
                /// <summary>
                /// Shared connection state: when bolIsExistIData is true every database method
                /// reuses objIData and skips Disconnect, leaving the connection's lifetime to
                /// whoever supplied it.
                /// </summary>
                private IData objIData = null;
                private bool bolIsExistIData = false;
                private Exception objErrorException = null;

                public IData IDB
                {
                    // Setting a non-null IData marks it as external, so later calls join its
                    // connection or transaction; setting null makes each call create and close its
                    // own IData again.
                    set
                    {
                        objIData = value;
                        bolIsExistIData = (value == null)?false:true;
                    }
                    get { return objIData; }

                }
                /// <summary>
                /// Holds the last caught exception; it is never cleared on success, so callers
                /// should read it only after a call returned false or null.
                /// </summary>
                public Exception ErrorException
                {
                    get { return objErrorException; }
                    set { objErrorException = value; }
                }
            #endregion

        #endregion

        #region Parse 
        /// <summary>
        /// Walks every column of the reader's current row; the caller must already have called
        /// Read, as Get does.
        /// </summary>
        public bool Parse(System.Data.IDataReader reader)
        {
            try
            {
                // Each column name is upper-cased and compared with every known column, so
                // matching ignores case and extra columns are skipped; a known column missing from
                // the result just leaves its field unchanged.
                for (int i = 0;i < reader.FieldCount; i ++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_PermissionID.ToUpper()) && !Convert.IsDBNull(reader[C_PermissionID])) strPermissionID = Convert.ToString(reader[C_PermissionID]);
                    if (reader.GetName(i).ToUpper().Equals(C_PermissionName.ToUpper()) && !Convert.IsDBNull(reader[C_PermissionName])) strPermissionName = Convert.ToString(reader[C_PermissionName]);
                    if (reader.GetName(i).ToUpper().Equals(C_PermissionGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_PermissionGroupID])) strPermissionGroupID = Convert.ToString(reader[C_PermissionGroupID]);
                    // Convert.ToBoolean accepts a bit, a bool or a number, for example 1 gives
                    // true and 0 gives false; a value it cannot convert throws and ends the parse
                    // with false.
                    if (reader.GetName(i).ToUpper().Equals(C_HaveInScience.ToUpper()) && !Convert.IsDBNull(reader[C_HaveInScience])) bolHaveInScience = Convert.ToBoolean(reader[C_HaveInScience]);
                    if (reader.GetName(i).ToUpper().Equals(C_HaveInSubjectGroup.ToUpper()) && !Convert.IsDBNull(reader[C_HaveInSubjectGroup])) bolHaveInSubjectGroup = Convert.ToBoolean(reader[C_HaveInSubjectGroup]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser])) strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                }
                return true;
            }
            catch (Exception objEx)
            {
                // On any conversion error the fields assigned before the failing column keep their
                // new values, so the object can be partly filled when false is returned.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_Permission", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload this indexes every column directly, so the row's table must
        /// contain all ten columns; a missing one makes the DataRow indexer throw.
        /// </summary>
        public bool Parse(System.Data.DataRow drw)
        {
            try
            {
				// For example, a row from a table holding only PermissionID and PermissionName
				// sets those two fields, then throws at PermissionGroupID and returns false.
				if (!Convert.IsDBNull(drw[C_PermissionID])) strPermissionID = Convert.ToString(drw[C_PermissionID]);
				if (!Convert.IsDBNull(drw[C_PermissionName])) strPermissionName = Convert.ToString(drw[C_PermissionName]);
				if (!Convert.IsDBNull(drw[C_PermissionGroupID])) strPermissionGroupID = Convert.ToString(drw[C_PermissionGroupID]);
				if (!Convert.IsDBNull(drw[C_HaveInScience])) bolHaveInScience = Convert.ToBoolean(drw[C_HaveInScience]);
				if (!Convert.IsDBNull(drw[C_HaveInSubjectGroup])) bolHaveInSubjectGroup = Convert.ToBoolean(drw[C_HaveInSubjectGroup]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_IsDeleted])) bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
				if (!Convert.IsDBNull(drw[C_DeletedUser])) strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
				if (!Convert.IsDBNull(drw[C_DeletedDate])) dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
				if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);

                return true;
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_Permission", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        #endregion

        #region Get 

        /// <summary>
        /// Loads the record whose id is in PermissionID; returns true only when the procedure
        /// yields at least one row and Parse of that first row succeeds.
        /// </summary>
        public bool Get()
        {
            // Without an external IData this call owns a fresh one, which the finally block
            // disconnects.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Permission_GET");
                objIData.AddParameter(P_PermissionID, strPermissionID);


                System.Data.IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read; an empty result falls through to return false with
                // ErrorException left unchanged, which lets callers tell a missing record from an
                // error only by checking ErrorException.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        // The reader is closed on both success and not-found paths; an exception
                        // thrown before either Close leaves closing to the catch and finally
                        // handling.
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                // Inside a transaction a failed read rolls back all work done so far and clears
                // the flag, so the finally block then also disconnects.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_Permission", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }

        }
        /// <summary>
        /// Builds a separate instance for the given id and shares this object's IData when one is
        /// set, so the lookup runs inside the same transaction.
        /// </summary>
        public SYS_Permission Get(string strPermissionID)
        {
            SYS_Permission obj = new SYS_Permission();
            if(bolIsExistIData) obj.IDB = objIData;

            obj.PermissionID = strPermissionID;
            // On success the new instance is returned and this object's own fields stay untouched;
            // on failure null is returned and the inner exception is copied here.
            if (obj.Get()) return obj;
            else
            {
                objErrorException = obj.ErrorException;
                if(!obj.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }
        #endregion

        #region ExecStore 
        /// <summary>
        /// Runs any stored procedure with the given values and returns true when it completes; the
        /// layout of pars is whatever IData.AddParameter expects.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Any result the procedure returns is discarded; only success or failure is
                // reported.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Permission", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns the procedure's result as a DataTable, or null on error, so callers must check
        /// for null before using rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Permission", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion

        #region GetAll
        public DataTable GetAll()
        {
            // Called with no extra values, so pars is an empty array and no parameters are bound.
            return GetDataTable("SYS_Permission_GETALL");
        }
        #endregion

        #region Search
        public DataTable Search(params object[] pars)
        {
            // Search values are passed through unchanged to SYS_Permission_SEARCH.
            return GetDataTable("SYS_Permission_SEARCH", pars);
        }
        #endregion

        #region Add

        /// <summary>
        /// Inserts a record from the current fields; IsDeleted, DeletedUser and DeletedDate are not
        /// sent, so only the seven bound fields reach the procedure.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Permission_ADD");
                objIData.AddParameter(P_PermissionID, strPermissionID);
                objIData.AddParameter(P_PermissionName, strPermissionName);
                objIData.AddParameter(P_PermissionGroupID, strPermissionGroupID);
                objIData.AddParameter(P_HaveInScience, bolHaveInScience);
                objIData.AddParameter(P_HaveInSubjectGroup, bolHaveInSubjectGroup);
                objIData.AddParameter(P_IsActived, bolIsActived);
                // OrderIndex is nullable, so a never-set value is passed to AddParameter as null.
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_Permission", objEx);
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
        /// Sends the same seven fields as Add, keyed by PermissionID, to SYS_Permission_EDIT.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Permission_EDIT");
                objIData.AddParameter(P_PermissionID, strPermissionID);
                objIData.AddParameter(P_PermissionName, strPermissionName);
                objIData.AddParameter(P_PermissionGroupID, strPermissionGroupID);
                objIData.AddParameter(P_HaveInScience, bolHaveInScience);
                objIData.AddParameter(P_HaveInSubjectGroup, bolHaveInSubjectGroup);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_Permission", objEx);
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
        /// Sends only PermissionID and DeletedUser; how the row is removed or flagged is up to
        /// SYS_Permission_DELETE.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Permission_DELETE");
                objIData.AddParameter(P_PermissionID, strPermissionID);
                objIData.AddParameter(P_DeletedUser, strDeletedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_Permission", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this object's id and deleted-user fields before deleting, so they keep the
        /// new values after the call.
        /// </summary>
        public bool Delete(string strPermissionID, string strDeletedUser)
        {
            this.strPermissionID = strPermissionID;
            this.strDeletedUser = strDeletedUser;
            return Delete();
        }
        #endregion
    
        #region Transaction

        /// <summary>
        /// Always creates a new IData, connects it and begins a transaction; the flag is set only
        /// after both succeed, so a failure leaves the object in its earlier state and returns
        /// false.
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
            catch (Exception objEx)
            {
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Must follow a successful BeginTransaction; it commits, disconnects and clears the flag
        /// so later calls go back to opening their own connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by every catch block while a transaction is active, so after a failed call the
        /// transaction is already rolled back and disconnected and the caller must not commit it.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Loads the record at construction and ignores Get's result; a failed or missing load
        /// shows only through ErrorException and the still-empty fields.
        /// </summary>
        public SYS_Permission(string strPermissionID)
        {
            this.strPermissionID = strPermissionID;
            Get();
        }
        public SYS_Permission()
        { }
        #endregion

    }
}
