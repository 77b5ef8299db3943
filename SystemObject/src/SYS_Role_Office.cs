/*
 * Reads and writes one role-to-office link, a pair of nullable integer keys, through stored
 * procedures run on an IData object. Each data method either opens its own connection and
 * disconnects in finally, or reuses a shared objIData and leaves it open; bolIsExistIData decides
 * which. The shared mode starts after BeginTransaction or after a non-null IDB is assigned, and
 * ends on CommitTransaction or RollBackTransaction. The data methods catch their own failures,
 * store them in ErrorException and report them as false or null; most also log them through
 * SystemError, while BeginTransaction only stores the exception.
 */
using System;
using JalvoZo;
using System.Data;
namespace SystemObject
{
    public class SYS_Role_Office
    {
        public SYS_Role_Office()
        {

        }
        /// <summary>
        /// Loads at once with the given keys through Get on a connection of its own; a missing row
        /// or a failure is visible only through ErrorException or unchanged fields, since a
        /// constructor cannot return false.
        /// </summary>
        public SYS_Role_Office(int? intRoleID, int? intOfficeID)
        {
            this.intRoleID = intRoleID;
            this.intOfficeID = intOfficeID;
            Get();
        }

        #region Input and Ouput
        public int? RoleID
        {
            set
            {
                intRoleID = value;
            }
            get
            {
                return intRoleID;
            }
        }
        public int? OfficeID
        {
            set
            {
                intOfficeID = value;
            }
            get
            {
                return intOfficeID;
            }
        }
        #endregion

        #region Objects Exception
        /// <summary>
        /// Assigning a non-null IData makes every later call share it and skip Disconnect;
        /// assigning null returns to one connection per call.
        /// </summary>
        public IData IDB
        {
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
            get { return objIData; }
        }

        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Declare Variables
        private int? intRoleID = null;
        private int? intOfficeID = null;

        private IData objIData = null;
        private bool bolIsExistIData = false;

        private Exception objErrorException = null;
        #endregion

        #region Fields Name
        /// <summary>
        /// Name Contanst Field RoleID
        /// </summary>
        public const string P_RoleID = "@RoleID";
        /// <summary>
        /// Name Contanst Field OfficeID
        /// </summary>
        public const string P_OfficeID = "@OfficeID";

        /// <summary>
        /// Name Contanst Field RoleID
        /// </summary>
        public const string C_RoleID = "RoleID";
        /// <summary>
        /// Name Contanst Field OfficeID
        /// </summary>
        public const string C_OfficeID = "OfficeID";
        #endregion

        #region Data Access
        /// <summary>
        /// Checks each column name without regard to case, so a reader lacking a column leaves that
        /// field as it was; a DBNull value also leaves the field unchanged rather than clearing it.
        /// For example, columns "roleid" and "OFFICEID" both match.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_RoleID.ToUpper()) && !Convert.IsDBNull(reader[C_RoleID]))
                        intRoleID = Convert.ToInt32(reader[C_RoleID]);

                    if (reader.GetName(i).ToUpper().Equals(C_OfficeID.ToUpper()) && !Convert.IsDBNull(reader[C_OfficeID]))
                        intOfficeID = Convert.ToInt32(reader[C_OfficeID]);

                }
                return true;
            }
            catch (Exception objEx)
            {
				// The SystemError instance is built only for what its constructor does and is not
				// kept.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_Role_Office", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Unlike the reader overload, this indexes the columns directly, so a row missing either
        /// column throws ArgumentException, which is caught here and reported as false.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_RoleID]))
                    intRoleID = Convert.ToInt32(drw[C_RoleID]);

                if (!Convert.IsDBNull(drw[C_OfficeID]))
                    intOfficeID = Convert.ToInt32(drw[C_OfficeID]);

                return true;
            }
            catch (Exception objEx)
            {
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_Role_Office", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Sends the current keys and returns true only when a row is read and parsed; zero rows
        /// gives false without setting ErrorException.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            try
            {

                objIData.CreateNewStoredProcedure("SYS_Role_Office_GET");
				objIData.AddParameter(P_RoleID, intRoleID);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read() && Parse(reader))
                {
                    reader.Close();
                    return true;
                }

                reader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                // On a shared connection a failure rolls back the whole transaction and clears the
                // flag, so earlier work in that transaction is undone too.
                if (bolIsExistIData)
                    RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_Role_Office", objEx);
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
        /// Returns a new instance that shares this one's IData when one is set, leaving this
        /// instance's own keys untouched; null means not found or failed.
        /// </summary>
        public SYS_Role_Office Get(int? intRoleID, int? intOfficeID)
        {
            SYS_Role_Office objSYS_Role_Office = new SYS_Role_Office();
            if (bolIsExistIData) objSYS_Role_Office.IDB = objIData;
            objSYS_Role_Office.RoleID = intRoleID;
            objSYS_Role_Office.OfficeID = intOfficeID;
            if (objSYS_Role_Office.Get()) return objSYS_Role_Office;
            else
            {
                objErrorException = objSYS_Role_Office.ErrorException;
                // The inner object's flag is false here only if sharing never began or its failure
                // rolled back the shared transaction; in the second case this instance must also
                // stop using the ended transaction.
                if (!objSYS_Role_Office.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            try
            {

                objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_Office", objEx);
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
        /// Returns null on failure, which callers must tell apart from an empty table.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_Office", objEx);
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
            // No parameters are given, so pars arrives as an empty array.
            return GetDataTable("SYS_Role_Office_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SYS_Role_Office_SEARCH", pars);
        }

        /// <summary>
        /// Both keys are sent as they stand, nulls included.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            try
            {

                objIData.CreateNewStoredProcedure("SYS_Role_Office_ADD");
				objIData.AddParameter(P_RoleID, intRoleID);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_Role_Office", objEx);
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
        /// Sends the same two keys as Add and Delete.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            try
            {

                objIData.CreateNewStoredProcedure("SYS_Role_Office_EDIT");
				objIData.AddParameter(P_RoleID, intRoleID);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_Role_Office", objEx);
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
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();

            try
            {

                objIData.CreateNewStoredProcedure("SYS_Role_Office_DELETE");
				objIData.AddParameter(P_RoleID, intRoleID);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_Role_Office", objEx);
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
        /// Overwrites this instance's keys before deleting, so they stay changed afterwards.
        /// </summary>
        public bool Delete(int? intRoleID, int? intOfficeID)
        {
            this.intRoleID = intRoleID;
            this.intOfficeID = intOfficeID;
            return Delete();
        }

        /// <summary>
        /// Always creates a new IData, replacing one assigned through IDB; the flag is set only
        /// after both Connect and BeginTransaction succeed, so a failure leaves the instance in
        /// per-call mode.
        /// </summary>
        public bool BeginTransaction()
        {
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

        /// <summary>
        /// Needs a prior successful BeginTransaction or a set IDB; exceptions from commit or
        /// disconnect are not caught here. Clearing the flag sends later calls back to their own
        /// connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        public void RollBackTransaction()
        {
            // Also called from the catch blocks of the data methods whenever they run on the
            // shared connection.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        #region Other function
        public bool Add(int roleID, string strOfficeListID)
        {
            // Adds links for one role through a single call; the list string is passed as given
            // and read only by the stored procedure.
            return ExecNonQuery("Sys_Role_Office_AddList", P_RoleID, roleID, "OfficeListID", strOfficeListID);
        }

        public DataTable SelectTable(int roleID)
        {
            // Passes the role key as a name and value pair.
            return GetDataTable("SYS_Role_Office_SelectTable", P_RoleID, roleID);
        }
        #endregion
    }
}
