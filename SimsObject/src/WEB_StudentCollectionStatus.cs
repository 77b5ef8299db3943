/*
 * Holds the ten columns of one record and runs that record's stored procedures. Get reads a row
 * through a data reader and Parse, while Add, Update and Delete send selected fields as
 * parameters, and the GetDataTable helpers return whole result sets. Every database method picks
 * its connection the same way: an IData supplied through IDB or opened by BeginTransaction is
 * reused and left open, otherwise a fresh one is created and disconnected in the finally block. On
 * an exception a method logs a SystemError, stores the exception in ErrorException and returns
 * false or null instead of throwing, rolling back first if it was working on a shared connection.
 * A transactional sequence is BeginTransaction, several calls, then CommitTransaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Each instance carries both the record's field values and the connection state (objIData and
    /// bolIsExistIData). Every database method reads that state and may change it, so two
    /// operations on one instance affect each other's choice of connection.
    /// </summary>
    public class WEB_StudentCollectionStatus
    {
        #region Stored Procedure Parameters

        //Declare parameter name
        public const string P_StudentCollectionStatusID = "@StudentCollectionStatusID";
        public const string P_StudentCollectionStatusName = "@StudentCollectionStatusName";
        public const string P_IsDeleted = "@IsDeleted";
        public const string P_IsActived = "@IsActived";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_DeletedUser = "@DeletedUser";
        public const string P_DeletedDate = "@DeletedDate";

        #endregion

        #region Columns Name

        /// <summary>
        /// Column names that both Parse overloads look up. The reader overload compares them
        /// case-insensitively with the reader's column names, while the DataRow overload indexes
        /// the row by these names directly, so each must exist there.
        /// </summary>
        public const string C_StudentCollectionStatusID = "StudentCollectionStatusID";
        public const string C_StudentCollectionStatusName = "StudentCollectionStatusName";
        public const string C_IsDeleted = "IsDeleted";
        public const string C_IsActived = "IsActived";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_DeletedUser = "DeletedUser";
        public const string C_DeletedDate = "DeletedDate";

        #endregion

        #region Properties

        /// <summary>
        /// Nullable, so an object with no key set passes null as the id parameter to Get, Add,
        /// Update and Delete; what the procedures do with null is decided on the database side.
        /// </summary>
        private int? intStudentCollectionStatusID = null;
        public int? StudentCollectionStatusID
        {
            get { return intStudentCollectionStatusID; }
            set { intStudentCollectionStatusID = value; }
        }
        private string strStudentCollectionStatusName = null;
        public string StudentCollectionStatusName
        {
            get { return strStudentCollectionStatusName; }
            set { strStudentCollectionStatusName = value; }
        }
        /// <summary>
        /// On a fresh object both flags stay false when Parse finds their column missing or DBNull.
        /// </summary>
        private bool bolIsDeleted = false;
        public bool IsDeleted
        {
            get { return bolIsDeleted; }
            set { bolIsDeleted = value; }
        }
        private bool bolIsActived = false;
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }
        private string strCreatedUser = null;
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        private DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        private string strUpdatedUser = null;
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        private DateTime? dtmUpdatedDate = null;
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        private string strDeletedUser = null;
        public string DeletedUser
        {
            get { return strDeletedUser; }
            set { strDeletedUser = value; }
        }
        private DateTime? dtmDeletedDate = null;
        public DateTime? DeletedDate
        {
            get { return dtmDeletedDate; }
            set { dtmDeletedDate = value; }
        }

        #endregion

        #region Other Properties

        /// <summary>
        /// The shared connection, if any. bolIsExistIData records that it came from IDB or
        /// BeginTransaction, so the individual methods neither create it nor disconnect it.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        public IData IDB
        {
            get { return objIData; }
            set 
            { 
                objIData = value;
                // Assigning null through IDB turns sharing off, so the next database call creates
                // and disconnects its own connection.
                bolIsExistIData = value != null;
            }
        }

        /// <summary>
        /// The last exception caught by any method. Nothing in the class resets it, so it may still
        /// hold an older error after a successful call and is meaningful only after a false or null
        /// result.
        /// </summary>
        private Exception objErrorException = null;
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #region Constructor

        public WEB_StudentCollectionStatus()
        {
        }

        /// <summary>
        /// Loads immediately via Get on a connection of its own, because IDB cannot be set before
        /// the constructor runs. Get's result is dropped, so a failed load shows only as unchanged
        /// defaults and a non-null ErrorException.
        /// </summary>
        public WEB_StudentCollectionStatus(int? intStudentCollectionStatusID)
        {
	        this.intStudentCollectionStatusID = intStudentCollectionStatusID;
	        Get();
        }

        #endregion

        #region Method Load Data Into Object

        /// <summary>
        /// Load Data From IDataReader except BLOB Data
        /// </summary>
        /// <param name="reader">IDataReader need to load</param>
        /// <returns>true: successful; false: unsuccessful</returns>
        public bool Parse(IDataReader reader)
        {
            // Only columns present in the reader are read, so a procedure returning a subset still
            // parses. Fields whose column is missing or DBNull keep their current values rather
            // than being reset.
            try
            {
                // Each column index is compared with all ten names, and on a match the value is
                // fetched by name rather than by index i.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Example: a StudentCollectionStatusID of 5 and a DBNull
                    // StudentCollectionStatusName set the id to 5 and leave the name as it was. A
                    // conversion error, such as a non-numeric id, jumps to the catch and returns
                    // false, and fields converted before it stay assigned.
                    if (reader.GetName(i).ToUpper().Equals(C_StudentCollectionStatusID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentCollectionStatusID]))
                        intStudentCollectionStatusID = Convert.ToInt32(reader[C_StudentCollectionStatusID]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentCollectionStatusName.ToUpper()) && !Convert.IsDBNull(reader[C_StudentCollectionStatusName]))
                        strStudentCollectionStatusName = Convert.ToString(reader[C_StudentCollectionStatusName]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
                        bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
                        strDeletedUser = Convert.ToString(reader[C_DeletedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
                        dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The failure is logged through a SystemError built with the configured connection
                // string and kept in ErrorException; the caller sees only false.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong WEB_StudentCollectionStatus", ex);
                objErrorException = ex;

                return false;
            }
        }

        /// <summary>
        /// Load Data From DataRow except BLOB Data
        /// </summary>
        /// <param name="drw">DataRow need to load</param>
        /// <returns>true: successful; false: unsuccessful</returns>
        public bool Parse(DataRow drw)
        {
            // Unlike the reader overload, every one of the ten columns must exist in the row's
            // table. A missing column makes the indexer throw, which is caught here and returns
            // false after the earlier fields have been assigned.
            try
            {
                if (!Convert.IsDBNull(drw[C_StudentCollectionStatusID]))
                    intStudentCollectionStatusID = Convert.ToInt32(drw[C_StudentCollectionStatusID]);

                if (!Convert.IsDBNull(drw[C_StudentCollectionStatusName]))
                    strStudentCollectionStatusName = Convert.ToString(drw[C_StudentCollectionStatusName]);

                if (!Convert.IsDBNull(drw[C_IsDeleted]))
                    bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);

                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);

                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);

                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);

                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);

                if (!Convert.IsDBNull(drw[C_DeletedUser]))
                    strDeletedUser = Convert.ToString(drw[C_DeletedUser]);

                if (!Convert.IsDBNull(drw[C_DeletedDate]))
                    dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);

                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong WEB_StudentCollectionStatus", ex);
                objErrorException = ex;

                return false;
            }
        }

        #endregion
        
        #region "Select Query Method"
        /// <summary>
        /// Get All Data From Database Except BLOB
        /// </summary>
        /// <returns>true: successful; false: unsuccessful</returns>
        public bool Get()
        {
            // Without a shared connection a new one is created for this call alone and closed in
            // finally; with one, the call runs inside its open transaction.
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("WEB_StudentCollectionStatus_GET");

                // The key is the only parameter, so the id must be set by the constructor, the
                // property or Get(int?) before calling.
                objIData.AddParameter(P_StudentCollectionStatusID, this.intStudentCollectionStatusID);

                IDataReader reader = objIData.ExecStoreToDataReader();

                // Only the first row is read and any further rows are ignored. No row, or a failed
                // Parse, gives false; in the no-row case no new error is recorded in
                // ErrorException.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // On a shared connection the whole transaction is rolled back, not just this call,
                // and RollBackTransaction also disconnects and clears the sharing flag.
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin WEB_StudentCollectionStatus", ex);
                objErrorException = ex;

                return false;
            }
            finally
            {
                // The flag is read here, after any rollback in the catch has cleared it, so the
                // branch taken depends on that rollback as well as on the state at entry.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Get All Data From Database Except BLOB
        /// </summary>
        /// <returns>the loaded object; null: unsuccessful</returns>
        public WEB_StudentCollectionStatus Get(int? intStudentCollectionStatusID)
        {
            // Returns a new object instead of filling this one, so a load never changes this
            // instance's fields.
            WEB_StudentCollectionStatus objResultObject = new WEB_StudentCollectionStatus();
            // Handing over the shared connection lets the load run inside this instance's
            // transaction.
            if (this.bolIsExistIData) objResultObject.IDB = this.objIData;
            objResultObject.StudentCollectionStatusID = intStudentCollectionStatusID;
            if (objResultObject.Get())
                return objResultObject;
            else
            {
                objErrorException = objResultObject.ErrorException;
                // If the child's failure rolled back the shared transaction, the child cleared its
                // flag, and copying that back stops this instance treating the rolled-back
                // connection as still shared. Example: true && false gives false; without a shared
                // connection the flag stays false.
                bolIsExistIData = bolIsExistIData && objResultObject.bolIsExistIData;
                return null;
            }
        }
        #endregion
        
        #region "Method Execute Query Store Procedure"
        // Thực hiện một stored procedures truy vấn từ cơ sở dữ liệu
        // Với tham số là storeName & pars là tham số của store StoreName
        // Nếu pars = null tức nhiên store không có tham số nào
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole pars array goes to the IData overload in one call, and how its items
                // become named parameters is up to that implementation.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong WEB_StudentCollectionStatus", ex);
                objErrorException = ex;

                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region "Method Get DataTable"
        // Lấy một DataTable từ cơ sở dữ liệu
        // Với tham số là storeName & pars là tham số của store StoreName
        // Nếu pars = null tức nhiên store không có tham số nào
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);

                // The table is returned before finally runs, so an owned connection is still
                // disconnected afterwards; a caught exception also gives null.
                return objIData.ExecStoreToDataTable();
            }

            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong WEB_StudentCollectionStatus", ex);
                objErrorException = ex;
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
            // Called with no extra arguments, so pars arrives as an empty array rather than null.
            return GetDataTable("WEB_StudentCollectionStatus_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            // The arguments are passed through unchanged, so their number and order must match
            // what the search procedure expects.
            return GetDataTable("WEB_StudentCollectionStatus_SEARCH", pars);
        }
        #endregion

        #region Method Add
        //Add Object to Database
        /// <summary>
        /// Add a record to database
        /// </summary>
        /// <returns>true: successful; false: unsuccessful</returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("WEB_StudentCollectionStatus_ADD");
                
                // Only the id, name, active flag and creating user are sent; IsDeleted, the dates
                // and the other user fields are ignored here. Nothing returned by the procedure is
                // read back into the object.
                objIData.AddParameter(P_StudentCollectionStatusID, this.intStudentCollectionStatusID);
                objIData.AddParameter(P_StudentCollectionStatusName, this.strStudentCollectionStatusName);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                
                objIData.ExecNonQuery();

                return true;

            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin WEB_StudentCollectionStatus", ex);
                objErrorException = ex;

                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region Method Update
        //Update to Database
        /// <summary>
        /// Update a record to database with current data in object
        /// </summary>
        /// <returns>true: successful; false: unsuccessful</returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("WEB_StudentCollectionStatus_EDIT");
                
                // Update sends UpdatedUser rather than CreatedUser, so that property must be set
                // before calling; the id selects the row to change.
                objIData.AddParameter(P_StudentCollectionStatusID, this.intStudentCollectionStatusID);
                objIData.AddParameter(P_StudentCollectionStatusName, this.strStudentCollectionStatusName);
                objIData.AddParameter(P_IsActived, this.bolIsActived);
                objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                
                objIData.ExecNonQuery();
                
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin WEB_StudentCollectionStatus", ex);
                objErrorException = ex;

                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region Method Delete
        //Delete one record by key
        /// <summary>
        /// Delete one record by key
        /// </summary>
        /// <returns>true: successful; false: unsuccessful</returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("WEB_StudentCollectionStatus_DELETE");
                
                // Only the key and DeletedUser go to the procedure, which decides whether the row
                // is removed or just flagged.
                objIData.AddParameter(P_StudentCollectionStatusID, this.intStudentCollectionStatusID);
                objIData.AddParameter(P_DeletedUser, this.strDeletedUser);
                
                objIData.ExecNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin WEB_StudentCollectionStatus", ex);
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
        /// Delete a record from database
        /// </summary>
        /// <param name="intStudentCollectionStatusID">System auto generate. Primary Key</param>
        /// <param name="strDeletedUser">User delete object</param>
        /// <returns>true: successful; false: unsuccessful</returns>
        public bool Delete(int? intStudentCollectionStatusID, string strDeletedUser)
        {
            // Overwrites this object's key and DeletedUser before delegating, so afterwards the
            // instance refers to the deleted id.
            this.intStudentCollectionStatusID = intStudentCollectionStatusID;
            this.strDeletedUser = strDeletedUser;

            return Delete();
        }
        #endregion
        
        #region Method Begin-Commit-RollBack Tranaction
        //Method Begin-Commit-RollBack Tranaction
        /// <summary>
        /// Begin a transaction. If any thing error need call method RollBack();
        /// </summary>
        /// <returns>true: successful; false: unsuccessful</returns>
        public bool BeginTransaction()
        {
            // A new IData replaces whatever objIData held, even an existing shared one, which this
            // call neither commits nor disconnects.
            objIData = Data.CreateData();

            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Sharing is switched on only after both Connect and BeginTransaction have
                // succeeded.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this failure is not logged through SystemError; it is
                // only kept in ErrorException.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commit a transaction: store all action to database
        /// </summary>
        public void CommitTransaction()
        {
            // Requires objIData to have been set by BeginTransaction or IDB; on a fresh object it
            // is null and the call throws, since no try block guards it. After the commit the flag
            // is cleared, so later calls return to connections of their own.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// RollBack a transaction if record error for restore all action on database
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from the catch block of Get, ExecNonQuery, GetDataTable, Add, Update and
            // Delete whenever the sharing flag is set. So once one of those returns false inside a
            // transaction, the transaction is already rolled back and the connection disconnected,
            // and it must not be committed.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
