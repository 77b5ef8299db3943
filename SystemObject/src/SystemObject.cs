/*
 * Maps two link tables, role to subject group and role to permission, onto two classes of the same
 * shape: each instance holds one pair of keys and runs stored procedures named after its table.
 * Every data call either opens its own IData through Data.CreateData and disconnects it in
 * finally, or reuses one that is shared through IDB or started by BeginTransaction, which it then
 * leaves open. Errors never propagate: they are logged through SystemError, stored in
 * ErrorException, and reported as false or null. A caller that wants several writes in one unit
 * calls BeginTransaction, passes IDB to other objects, and ends with CommitTransaction; a failure
 * inside any call rolls back and closes the shared connection.
 */
using System;
using System.Data;
using JalvoZo;
namespace SystemObject
{
    /// <summary>
    /// Bảng mối quan hệ giữa vai trò và nhóm quyền hạn
    /// </summary>
    public class SYS_Role_SubjectGroup
    {
        #region/******	Khai báo PROPERTY 	******/

        /// <summary>
        /// Parameter names carry the "@" prefix and are bound by Get, Add, Update and Delete; the
        /// C_ names below are the result columns Parse reads.
        /// </summary>
        public const string P_RoleID = "@RoleID";
        public const string P_SubjectGroupID = "@SubjectGroupID";

        /// <summary>
        /// Parse compares these column names case-insensitively when reading a data reader, but
        /// looks them up exactly by name in a DataRow.
        /// </summary>
        public const string C_RoleID = "RoleID";
        public const string C_SubjectGroupID = "SubjectGroupID";

        public int? RoleID
        {
            get { return intRoleID; }
            set { intRoleID = value; }
        }
        public string SubjectGroupID
        {
            get { return strSubjectGroupID; }
            set { strSubjectGroupID = value; }
        }

        #endregion

        #region/******	Khai báo BIẾN, ĐỐI TƯỢNG	******/

        /// <summary>
        /// Both keys start null and are sent as they are, so a call made before they are set passes
        /// null values to the stored procedure.
        /// </summary>
        private int? intRoleID = null;
        private string strSubjectGroupID = null;

        /// <summary>
        /// Either a connection this object created for a single call or one handed in through IDB
        /// or BeginTransaction; bolIsExistIData tells which.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True means the connection belongs to an outer unit of work: calls then skip Disconnect
        /// in finally and call RollBackTransaction on error.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last caught exception; it is never cleared, so a later successful call still
        /// leaves an old error here.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        /// <summary>
        /// Setting a non-null IData marks it as shared, so this object will neither create nor
        /// disconnect a connection until a commit or rollback clears the flag; setting null
        /// switches back to per-call connections.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                bolIsExistIData = (value == null) ? false : true;
            }
        }
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        /// <summary>
        /// Walks every column of the current row and copies a value only when the column name
        /// matches; columns that are missing or DBNull leave the existing field unchanged. Example:
        /// a row with columns "roleid" and "SubjectGroupID" matches both, because the names are
        /// compared after ToUpper.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The value is read by name through reader[C_RoleID], not by index i, so the
                    // index only decides whether the column is present.
                    if (reader.GetName(i).ToUpper().Equals(C_RoleID.ToUpper()) && !Convert.IsDBNull(reader[C_RoleID]))
                        intRoleID = Convert.ToInt32(reader[C_RoleID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SubjectGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectGroupID]))
                        strSubjectGroupID = Convert.ToString(reader[C_SubjectGroupID]);
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_Role_SubjectGroup", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// The DataRow indexer throws when a column is absent, so a row lacking either column ends
        /// in the catch and returns false, possibly after RoleID has already been set.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // A DBNull cell keeps the previous field value instead of resetting it to null.
                if (!Convert.IsDBNull(drw[C_RoleID]))
                    intRoleID = Convert.ToInt32(drw[C_RoleID]);
                if (!Convert.IsDBNull(drw[C_SubjectGroupID]))
                    strSubjectGroupID = Convert.ToString(drw[C_SubjectGroupID]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_Role_SubjectGroup", ex);
                objErrorException = ex;
                return false;
            }

        }

        /// <summary>
        /// Loads the row matching the two current keys into this instance. Returns true only when a
        /// row exists and Parse succeeds; an empty result returns false without setting
        /// ErrorException, so a false with no new error means not found.
        /// </summary>
        public bool Get()
        {
            // Without a shared connection a fresh one is created for this call alone and is closed
            // in finally.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_SubjectGroup_GET");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_SubjectGroupID, strSubjectGroupID);
                // Only the first row is read; any further rows returned by the procedure are
                // ignored.
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                // Reached when no row exists or Parse failed; the reader is closed on both paths
                // before returning.
                reader.Close();
                return false;
            }
            catch (Exception ex)
            {
                // On a shared connection the failure ends the whole outer transaction:
                // RollBackTransaction undoes earlier work, disconnects and clears the flag, so
                // later calls from this object open their own connections.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_Role_SubjectGroup", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Because RollBackTransaction clears the flag, after a rollback this finally block
                // also calls Disconnect on the same IData.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Builds and loads a separate instance, letting it join this object's transaction when one
        /// is active. Returns null when the row is missing or loading failed, copying the child's
        /// error (which stays null for not found) into this object.
        /// </summary>
        public SYS_Role_SubjectGroup Get(int? intRoleID, string strSubjectGroupID)
        {
            SYS_Role_SubjectGroup SYS_Role_SubjectGroup = new SYS_Role_SubjectGroup();
            // Sharing the connection means a failure in the child rolls back this object's
            // transaction too.
            if (bolIsExistIData)
                SYS_Role_SubjectGroup.IDB = objIData;
            SYS_Role_SubjectGroup.RoleID = intRoleID;
            SYS_Role_SubjectGroup.SubjectGroupID = strSubjectGroupID;
            if (SYS_Role_SubjectGroup.Get())
                return SYS_Role_SubjectGroup;
            else
            {
                objErrorException = SYS_Role_SubjectGroup.ErrorException;
                // When the child's flag is cleared, for example because a failure rolled back and
                // disconnected the shared IData, this object also drops its flag so it stops using
                // that closed connection; without a shared connection the flag was already false.
                if (!SYS_Role_SubjectGroup.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Runs any stored procedure without reading results, with the same connection and rollback
        /// rules as Add; returns false on failure.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole params array is passed in one AddParameter call; callers in this file
                // supply alternating parameter names and values.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_SubjectGroup", ex);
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
        /// Returns the procedure's result set as a DataTable, or null on any failure, so callers
        /// must check for null before using the result.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_SubjectGroup", ex);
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
        /// No parameters are passed, so the params array is empty.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SYS_Role_SubjectGroup_GETALL");
        }

        /// <summary>
        /// Search criteria are forwarded unchanged as name/value pairs to the search procedure.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SYS_Role_SubjectGroup_SEARCH", pars);
        }

        /// <summary>
        /// Inserts the current key pair; inside a transaction a failure rolls back everything done
        /// so far in that transaction.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_SubjectGroup_ADD");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_SubjectGroupID, strSubjectGroupID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_Role_SubjectGroup", ex);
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
        /// Sends the same two key parameters as Add and Delete; which row changes and how is
        /// decided by the EDIT procedure.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_SubjectGroup_EDIT");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_SubjectGroupID, strSubjectGroupID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_Role_SubjectGroup", ex);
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
        /// Removes the row for the current keys; only exceptions count as failure, so deleting a
        /// pair that does not exist still returns true.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_SubjectGroup_DELETE");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_SubjectGroupID, strSubjectGroupID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_Role_SubjectGroup", ex);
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
        /// Overwrites this instance's keys with the arguments before deleting, so the object
        /// afterwards describes the deleted pair.
        /// </summary>
        public bool Delete(int? intRoleID, string strSubjectGroupID)
        {
            this.intRoleID = intRoleID;
            this.strSubjectGroupID = strSubjectGroupID;
            return Delete();
        }

        #region/***********	TRANSACTION	 ************/

        /// <summary>
        /// Always creates a new IData, replacing any connection held before. The shared flag is set
        /// only after connect and begin both succeed; on failure the error is stored but not
        /// logged, and the flag keeps its previous value.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // From here until CommitTransaction or RollBackTransaction, every data call reuses
                // this connection and leaves it open.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Requires a prior successful BeginTransaction or a shared IDB, since objIData is used
        /// without a null check; afterwards calls go back to opening their own connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by the data methods on failure while a connection is shared, and usable directly
        /// by callers to abandon their own changes.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region thêm mới nhiều
        /// <summary>
        /// Thêm nhiều quyền hạn cho vai trò (multiselect quyen han)
        /// </summary>
        public bool Add(int roleID, string strSubjectGroupListID)
        {
            // Adds several subject groups to one role in a single procedure call; the list is
            // passed as one string whose format is set by the procedure.
            return ExecNonQuery("Sys_Role_SubjectGroup_AddList", P_RoleID, roleID, "SubjectGroupListID", strSubjectGroupListID);
        }
        /// <summary>
        /// Chọn tất cả nhóm quyền hạn chưa có trong vai trò đã chọn
        /// </summary>
        public DataTable SelectTable(int roleID)
        {
            // Returns null instead of an empty table when the call fails.
            return GetDataTable("SYS_Role_SubjectGroup_SelectTable", P_RoleID, roleID);
        }
        #endregion

        public SYS_Role_SubjectGroup(){}

        /// <summary>
        /// Loads the row immediately and ignores Get's result: when the pair is not found the
        /// object keeps the given keys, and a failure shows only through ErrorException.
        /// </summary>
        public SYS_Role_SubjectGroup(int? intRoleID, string strSubjectGroupID)
        {
            this.intRoleID = intRoleID;
            this.strSubjectGroupID = strSubjectGroupID;
            this.Get();
        }
    }

    /// <summary>
    /// Bảng mối quan hệ giữa vai trò và quyền hạn
    /// </summary>
    public class SYS_Role_Permission
    {
        #region/******	Khai báo PROPERTY 	******/

        /// <summary>
        /// Same contract as in SYS_Role_SubjectGroup: "@" names go to the procedures, plain names
        /// are the columns Parse reads.
        /// </summary>
        public const string P_RoleID = "@RoleID";
        public const string P_PermissionID = "@PermissionID";

        public const string C_RoleID = "RoleID";
        public const string C_PermissionID = "PermissionID";

        public int? RoleID
        {
            get { return intRoleID; }
            set { intRoleID = value; }
        }
        public string PermissionID
        {
            get { return strPermissionID; }
            set { strPermissionID = value; }
        }

        #endregion

        #region/******	Khai báo BIẾN, ĐỐI TƯỢNG	******/

        /// <summary>
        /// Keys start null and are sent unchanged to each procedure, as in the subject group class.
        /// </summary>
        private int? intRoleID = null;
        private string strPermissionID = null;

        private IData objIData = null;
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;
        #endregion

        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                bolIsExistIData = (value == null) ? false : true;
            }
        }
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        /// <summary>
        /// Case-insensitive column match; missing or DBNull columns keep earlier values, and the
        /// value is read by name rather than by index.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_RoleID.ToUpper()) && !Convert.IsDBNull(reader[C_RoleID]))
                        intRoleID = Convert.ToInt32(reader[C_RoleID]);
                    if (reader.GetName(i).ToUpper().Equals(C_PermissionID.ToUpper()) && !Convert.IsDBNull(reader[C_PermissionID]))
                        strPermissionID = Convert.ToString(reader[C_PermissionID]);
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_Role_Permission", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// A missing column makes the indexer throw, so the method returns false and may leave
        /// RoleID already updated.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_RoleID]))
                    intRoleID = Convert.ToInt32(drw[C_RoleID]);
                if (!Convert.IsDBNull(drw[C_PermissionID]))
                    strPermissionID = Convert.ToString(drw[C_PermissionID]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_Role_Permission", ex);
                objErrorException = ex;
                return false;
            }

        }

        /// <summary>
        /// True only when a row is found and parsed; not found returns false with ErrorException
        /// untouched, and an exception on a shared connection rolls back and closes the outer
        /// transaction.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Permission_GET");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_PermissionID, strPermissionID);
                IDataReader reader = objIData.ExecStoreToDataReader();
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
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_Role_Permission", ex);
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
        /// Returns a newly loaded instance sharing any active transaction, or null after copying
        /// the child's error, which is null when no row was found.
        /// </summary>
        public SYS_Role_Permission Get(int? intRoleID, string strPermissionID)
        {
            SYS_Role_Permission SYS_Role_Permission = new SYS_Role_Permission();
            if (bolIsExistIData)
                SYS_Role_Permission.IDB = objIData;
            SYS_Role_Permission.RoleID = intRoleID;
            SYS_Role_Permission.PermissionID = strPermissionID;
            if (SYS_Role_Permission.Get())
                return SYS_Role_Permission;
            else
            {
                objErrorException = SYS_Role_Permission.ErrorException;
                // Follows the child: when a failure has rolled back and cleared the shared
                // connection, this object stops treating it as shared.
                if (!SYS_Role_Permission.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Forwards the name/value array unchanged; returns false and rolls back any shared
        /// transaction on failure.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_Permission", ex);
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
        /// Returns null on failure, which GetAll and Search pass straight to their callers.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_Permission", ex);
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
            return GetDataTable("SYS_Role_Permission_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SYS_Role_Permission_SEARCH", pars);
        }

        /// <summary>
        /// Insert of the current key pair; uses its own connection unless one is shared.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Permission_ADD");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_PermissionID, strPermissionID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_Role_Permission", ex);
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
        /// Sends both keys to the EDIT procedure, which decides what changes.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Permission_EDIT");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_PermissionID, strPermissionID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_Role_Permission", ex);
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
        /// Succeeds whenever no exception occurs, whether or not a matching row existed.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Permission_DELETE");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_PermissionID, strPermissionID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_Role_Permission", ex);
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
        /// Replaces this instance's keys with the arguments, then deletes that pair.
        /// </summary>
        public bool Delete(int? intRoleID, string strPermissionID)
        {
            this.intRoleID = intRoleID;
            this.strPermissionID = strPermissionID;
            return Delete();
        }

        #region/***********	TRANSACTION	 ************/

        /// <summary>
        /// Discards any previous IData and starts a new transaction; the shared flag turns on only
        /// after both steps succeed.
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
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Assumes an active connection; commits, disconnects and returns the object to per-call
        /// connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Undoes the shared transaction and closes it; data methods call this themselves when a
        /// shared call fails.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region Thêm mới trên trang quản lý liên kết
        /// <summary>
        /// Thêm mối liên hệ giữ vai trò và quyền hạn;
        /// Input: danh sách quyền;
        /// </summary>
        public bool Add(int roleID, string strPermissionListID)
        {
            // Sends all permissions for the role in one string through the AddList procedure;
            // failure gives false with the error in ErrorException.
            return ExecNonQuery("Sys_Role_Permission_AddList", P_RoleID, roleID, "PermissionListID", strPermissionListID);
        }
        #endregion

        public SYS_Role_Permission(){}

        /// <summary>
        /// Loads at construction and discards the result, so callers check ErrorException or the
        /// fields to tell whether the pair exists.
        /// </summary>
        public SYS_Role_Permission(int? intRoleID, string strPermissionID)
        {
            this.intRoleID = intRoleID;
            this.strPermissionID = strPermissionID;
            this.Get();
        }
    }
}
