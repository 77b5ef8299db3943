/*
 * Maps a role-to-science link, a row keyed by the pair RoleID and ScienceID, to an object and runs
 * its stored procedures. These cover reading one link, listing, searching, insert, update, delete,
 * a bulk insert from a list string and a per-role table. Database access follows one pattern: each
 * method creates its own IData and disconnects it afterwards, unless an IData was supplied through
 * IDB or opened by BeginTransaction. In that case every call reuses it, and a failing call rolls
 * the whole transaction back. Errors go to SystemError and ErrorException, and methods return
 * false or null rather than throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SystemObject
{
    public class SYS_Role_Science
    {
        #region Declarations
        /// <summary>
        /// Together with strScienceID this forms the key that Get, Update and Delete send; neither
        /// field alone identifies a row.
        /// </summary>
        private int? intRoleID = null;
        private String strScienceID = null;

        /// <summary>
        /// When bolIsExistIData is false, each method replaces this with a new Data.CreateData()
        /// result and disconnects it when done. When true, it is shared and left open.
        /// </summary>
        private IData objIData = null;
        private Boolean bolIsExistIData = false;
        /// <summary>
        /// Last caught exception; never cleared by a successful call.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region Constructors
        public SYS_Role_Science()
        {
        }

        /// <summary>
        /// Loads the link straight away; the Get result is ignored, so only ErrorException and the
        /// fields show whether it was found.
        /// </summary>
        public SYS_Role_Science(int? intRoleID, String strScienceID)
        {
            this.intRoleID = intRoleID;
            this.strScienceID = strScienceID;
            this.Get();
        }
        #endregion

        #region Constants for Parameters
        public const String P_RoleID = "@RoleID";
        public const String P_ScienceID = "@ScienceID";
        #endregion

        #region Constants for Columns Name 
        public const String C_RoleID = "RoleID";
        public const String C_ScienceID = "ScienceID";
        #endregion

        #region Properties
        public int? RoleID
        {
            set { intRoleID = value; }
            get { return intRoleID; }
        }

        public String ScienceID
        {
            set { strScienceID = value; }
            get { return strScienceID; }
        }
        public IData IDB
        {
            get { return objIData; }
            // A non-null value switches every method to reuse this IData without disconnecting it;
            // null switches back.
            set 
            { 
                objIData = value; 
                bolIsExistIData = (value != null); 
            }
        }

        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Copies each field whose name matches a known column, ignoring case. DBNull values and
        /// columns the result lacks leave the current values unchanged.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_RoleID.ToUpper()) && !Convert.IsDBNull(reader[C_RoleID]))
                        intRoleID = Convert.ToInt32(reader[C_RoleID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ScienceID.ToUpper()) && !Convert.IsDBNull(reader[C_ScienceID]))
                        strScienceID = Convert.ToString(reader[C_ScienceID]);
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_Role_Science", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Both columns must exist in the row; a missing one throws inside the try and the method
        /// returns false.
        /// </summary>
        public Boolean Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_RoleID])) intRoleID = Convert.ToInt32(drw[C_RoleID]);
                if (!Convert.IsDBNull(drw[C_ScienceID])) strScienceID = Convert.ToString(drw[C_ScienceID]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_Role_Science", ex);
                objErrorException = ex;
                return false;
            }

        }

        /// <summary>
        /// Looks the link up by both key fields and fills this object from the first row returned.
        /// The method returns false with no ErrorException change when nothing matches.
        /// </summary>
        public Boolean Get()
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Science_GET");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_ScienceID, strScienceID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    if (this.Parse(reader))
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
                // Rolling back also clears bolIsExistIData, so the finally block then disconnects
                // the IData as well.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_Role_Science", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads into a new instance that joins any open shared IData, and returns it or null.
        /// </summary>
        public SYS_Role_Science Get(int? intRoleID, String strScienceID)
        {
            SYS_Role_Science taget = new SYS_Role_Science();
            if (bolIsExistIData)
                taget.IDB = objIData;
            taget.RoleID = intRoleID;
            taget.ScienceID = strScienceID;
            if (taget.Get())
            {
                return taget;
            }
            else
            {
                objErrorException = taget.ErrorException;
                // Mirrors a rollback done inside the target: once the target has dropped the
                // shared IData, this object stops reusing it too.
                if (!taget.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        public Boolean ExecNonQuery(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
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
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_Science", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns null on failure, so callers of GetAll, Search and SelectTable must check for
        /// null.
        /// </summary>
        public DataTable GetDataTable(String storeName, params object[] pars)
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_Science", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        public DataTable GetAll()
        {
            return GetDataTable("SYS_Role_Science_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SYS_Role_Science_SEARCH", pars);
        }

        public Boolean Add()
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Science_ADD");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_ScienceID, strScienceID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_Role_Science", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public Boolean Update()
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                // Sends only the two key fields, the same values Delete and Add use.
                objIData.CreateNewStoredProcedure("SYS_Role_Science_EDIT");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_ScienceID, strScienceID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_Role_Science", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        public Boolean Delete()
        {
            if (!bolIsExistIData) //Nếu chưa tồn tại đối tượng IData
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Science_DELETE");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_ScienceID, strScienceID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_Role_Science", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Overwrites this object's key before deleting, so afterwards it names the deleted link.
        /// </summary>
        public Boolean Delete(int? intRoleID, String strScienceID)
        {
            this.intRoleID = intRoleID;
            this.strScienceID = strScienceID;
            return this.Delete();
        }
        #endregion

        #region Functions for Transaction
        public Boolean BeginTransaction()
        {
            // Always creates a fresh IData; the flag is set only after Connect and
            // BeginTransaction both succeed, and a failure is kept in ErrorException without going
            // to SystemError.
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
        /// Requires a prior successful BeginTransaction, since objIData is used unchecked.
        /// Afterwards calls go back to one IData per call.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Also triggered from every catch block while an IData is shared, ending the caller's
        /// transaction on the first failure.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region Own Methods
        /// <summary>
        /// Phan cong nganh cho Role
        /// </summary>
        /// <param name="roleID">ID của Role</param>
        /// <param name="strScienceListID">Cặp tách các loại ngành bằng dấu phẩy</param>
        public bool Add(int roleID,string strScienceListID)
        {
            
            // The parameters go to ExecNonQuery as one flat array in name, value order. For
            // example, roleID 5 with "1,2,3" gives {"@RoleID", 5, "ScienceListID", "1,2,3"}. This
            // overload leaves intRoleID and strScienceID unchanged.
            return this.ExecNonQuery("Sys_Role_Science_AddList",P_RoleID,roleID,"ScienceListID",strScienceListID);
        }

        public DataTable SelectTable(int roleID)
        {
            
            // Passes the role as a name and value pair to GetDataTable. The stored fields are not
            // used, so this works on an empty instance and returns null on failure.
            return this.GetDataTable("SYS_Role_Science_SelectTable", P_RoleID, roleID);
        }
        #endregion
    }
}
