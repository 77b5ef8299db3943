/*
 * Maps a link between a role and a special branch, keyed by an integer RoleID and a string
 * SpecialBranchID, to stored procedures named SYS_Role_SpecialBranch_*. Each database method
 * either reuses a connection shared through IDB or BeginTransaction and leaves it open, or creates
 * its own and disconnects it in finally. Add with a role and list, and SelectTable, pass
 * alternating parameter names and values through ExecNonQuery and GetDataTable. The parameterless
 * Add, Update, Delete and Get send the two key fields. Errors are logged through SystemError, kept
 * in ErrorException and reported as false or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
using JalvoZo.Provider.SqlProvider;

namespace SystemObject
{
    /// <summary>
    /// Class: SYS_Role_SpecialBranch
    /// </summary>
    public class SYS_Role_SpecialBranch
    {
        #region Constants
        /// <summary>
        /// Parameter names sent with the key fields; the list and handler parameter names are
        /// written inline where they are used.
        /// </summary>
        public const string P_RoleID = "@RoleID";
        public const string P_SpecialBranchID = "@SpecialBranchID";

        /// <summary>
        /// Column names that Parse reads; the reader overload matches them ignoring case.
        /// </summary>
        public const string C_RoleID = "RoleID";
        public const string C_SpecialBranchID = "SpecialBranchID";

        #endregion
        #region Store procedure method
        /// <param name="roleID"></param>
        /// <param name="strSpecialBranchListID"></param>
        /// <returns></returns>
        public bool Add(int roleID, string strSpecialBranchListID)
        {
            // Sends the role and one string carrying the branch list to the AddList procedure in a
            // single call; the params array is laid out as name, value, name, value. Returns
            // false, with ErrorException set, if the procedure throws.
            return ExecNonQuery("Sys_Role_SpecialBranch_AddList", P_RoleID, roleID, "@SpecialBranchListID", strSpecialBranchListID);
        }

        public DataTable SelectTable(int roleID, string handler = null)
        {
            return GetDataTable("SYS_Role_SpecialBranch_SelectTable", P_RoleID, roleID, "@Handler", handler);
        }
        #endregion
        #region Constructor
        public SYS_Role_SpecialBranch()
        {
        }

        /// <summary>
        /// Loads at once via Get and ignores its result; an unmatched pair leaves the two keys as
        /// given, with no error recorded.
        /// </summary>
        public SYS_Role_SpecialBranch(int? intRoleID, string strSpecialBranchID)
        {
            this.intRoleID = intRoleID;
            this.strSpecialBranchID = strSpecialBranchID;
            Get();
        }
        #endregion
        #region Properties
        private int? intRoleID = null;
        public int? RoleID
        {
            set { intRoleID = value; }
            get { return intRoleID; }
        }

        private string strSpecialBranchID = null;
        public string SpecialBranchID
        {
            set { strSpecialBranchID = value; }
            get { return strSpecialBranchID; }
        }

        /// <summary>
        /// Connection for all database methods; setting IDB to a non-null value marks it shared, so
        /// methods reuse it without disconnecting.
        /// </summary>
        private IData objIData = null;
        public IData IDB
        {
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
            get { return objIData; }
        }
        /// <summary>
        /// Chooses between a per-call connection the method owns (false) and the shared one (true);
        /// set by IDB and BeginTransaction, cleared by commit or rollback.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Holds the last caught exception and is not cleared when a later call succeeds.
        /// </summary>
        private Exception objErrorException = null;
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion
        #region Parse methods
        /// <summary>
        /// Nạp thông tin vào các thuộc tính từ một QueryResult và trả về kết quả
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Assigns only columns whose names match RoleID or SpecialBranchID ignoring case;
                // other columns are skipped, and DBNull keeps the existing value.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_RoleID.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_RoleID]))
                            intRoleID = Convert.ToInt32(reader[C_RoleID]);
                    }
                    else if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchID.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_SpecialBranchID]))
                            strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_Role_SpecialBranch", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Nạp thông tin vào các thuộc tính từ một DataRow và trả về kết quả
        /// </summary>
        /// <param name="drw"></param>
        /// <returns></returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Both columns must exist in the row's table, otherwise the indexer throws and the
                // method returns false; a RoleID already assigned stays assigned.
                if (!Convert.IsDBNull(drw[C_RoleID]))
                    intRoleID = Convert.ToInt32(drw[C_RoleID]);
                if (!Convert.IsDBNull(drw[C_SpecialBranchID]))
                    strSpecialBranchID = Convert.ToString(drw[C_SpecialBranchID]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_Role_SpecialBranch", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion
        #region Get and GetBy methods
        /// <summary>
        /// Looks up by both keys; true only when a row is read and parsed, and false without an
        /// error when no row matches.
        /// </summary>
        public bool Get()
        {
            bool bolCloseConnection = (bolIsExistIData == false);
            if (bolCloseConnection) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_SpecialBranch_GET");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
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
            catch (Exception objEx)
            {
                if (bolCloseConnection) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_Role_SpecialBranch", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolCloseConnection) objIData.Disconnect();
            }
        }

        /// <param name="intRoleID"></param>
        /// <param name="strSpecialBranchID"></param>
        /// <returns></returns>
        public SYS_Role_SpecialBranch Get(int? intRoleID, string strSpecialBranchID)
        {
            // Builds a separate instance that borrows this object's shared connection if there is
            // one, so it joins the current transaction; on failure its error is copied here and
            // null is returned.
            SYS_Role_SpecialBranch obj = new SYS_Role_SpecialBranch();
            if (bolIsExistIData)
                obj.IDB = objIData;
            obj.RoleID = intRoleID;
            obj.SpecialBranchID = strSpecialBranchID;
            if (obj.Get())
                return obj;
            else
            {
                objErrorException = obj.ErrorException;
                return null;
            }
        }
        #endregion
        #region ExecNonQuery, GetDataTable, GetAll, Search methods

        /// <summary>
        /// Generic runner for procedures without results; true means only that no exception was
        /// thrown, not that any row changed.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            bool bolCloseConnection = (bolIsExistIData == false);
            if (bolCloseConnection) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolCloseConnection) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_SpecialBranch", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolCloseConnection) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns the result set as a DataTable, or null on failure, so a null return and an empty
        /// table mean different things.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            bool bolCloseConnection = (bolIsExistIData == false);
            if (bolCloseConnection) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolCloseConnection) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_SpecialBranch", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (bolCloseConnection) objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            return GetDataTable("SYS_Role_SpecialBranch_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SYS_Role_SpecialBranch_SEARCH", pars);
        }
        #endregion
        #region Add, Update, Delete methods

        /// <summary>
        /// Inserts the current pair; nothing is read back, so the fields stay as set.
        /// </summary>
        public bool Add()
        {
            bool bolCloseConnection = (bolIsExistIData == false);
            if (bolCloseConnection) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_SpecialBranch_ADD");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolCloseConnection) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_Role_SpecialBranch", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolCloseConnection) objIData.Disconnect();
            }
        }

        public bool Update()
        {
            bool bolCloseConnection = (bolIsExistIData == false);
            if (bolCloseConnection) objIData = Data.CreateData();
            try
            {
                // Sends only the two key values, the same parameters as Add and Delete.
                objIData.CreateNewStoredProcedure("SYS_Role_SpecialBranch_EDIT");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolCloseConnection) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_Role_SpecialBranch", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolCloseConnection) objIData.Disconnect();
            }
        }

        public bool Delete()
        {
            bool bolCloseConnection = (bolIsExistIData == false);
            if (bolCloseConnection) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_SpecialBranch_DELETE");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolCloseConnection) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_Role_SpecialBranch", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolCloseConnection) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites both keys on this instance before deleting, so it still holds the deleted
        /// pair afterwards.
        /// </summary>
        public bool Delete(int? intRoleID, string strSpecialBranchID)
        {
            this.intRoleID = intRoleID;
            this.strSpecialBranchID = strSpecialBranchID;
            return Delete();
        }
        #endregion
        #region Transaction methods

        /// <summary>
        /// Replaces any current connection with a new one and marks it shared only after Connect
        /// and BeginTransaction succeed; a failure is stored in ErrorException but not logged.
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
        /// Commits, disconnects and clears the shared flag, so the next call opens its own
        /// connection; objIData must already be set.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by each method's catch block when that call created its connection; it
        /// disconnects and clears the shared flag like CommitTransaction.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
