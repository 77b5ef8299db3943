using System;
using System.Data;

namespace SystemObject
{
    // <summary>
    // Class SYS_Role_Store
    // </summary>
    public class SYS_Role_Store
    {
        /** Khai báo contructor **/
        public SYS_Role_Store()
        {
        }

        /// <summary>
        /// Loads by the composite key at once; the Get result is dropped and a miss shows only
        /// through ErrorException.
        /// </summary>
        public SYS_Role_Store(int? intRoleID, int? intStoreID)
        {
            this.intRoleID = intRoleID;
            this.intStoreID = intStoreID;
            Get();
        }

        /** Khai báo biến **/
        private int? intRoleID = null;
        /// <summary>
        /// The two keys together identify a row; both are sent to GET, EDIT and DELETE.
        /// </summary>
        private int? intStoreID = null;

        /** Khai báo DB tương ứng với bảng SYS_Role_Store **/
        private JalvoZo.IData objIData = null;
        /// <summary>
        /// True while a caller's IData or an open transaction is in use; data methods then neither
        /// open nor close the connection and roll back on failure.
        /// </summary>
        private bool bolIsExistIData = false;

        /** Khai báo biến ErrorException **/
        private Exception objErrorException = null;

        public int? RoleID { set { intRoleID = value; } get { return intRoleID; } }
        public int? StoreID { set { intStoreID = value; } get { return intStoreID; } }


        /** Tên tham số của store **/
        public const string P_RoleID = "@RoleID";
        public const string P_StoreID = "@StoreID";

        /** Tên cột trong table SYS_Role_Store **/
        public const string C_RoleID = "RoleID";
        public const string C_StoreID = "StoreID";


        /// <summary>
        /// Assigning a shared IData enlists this object in that connection and transaction; null
        /// returns it to one connection per call.
        /// </summary>
        public JalvoZo.IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
        }
        public Exception ErrorException { get { return objErrorException; } set { objErrorException = value; } }

        /// <summary>
        /// Nạp thông tin từ IDataReader vào class
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Columns are matched by name without regard to case, so extra columns are ignored
                // and missing ones keep their prior value.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if ((reader.GetName(i).ToUpper().Equals(C_RoleID.ToUpper())) && (!System.Convert.IsDBNull(reader[C_RoleID]))) intRoleID = System.Convert.ToInt32(reader[C_RoleID]);
                    if ((reader.GetName(i).ToUpper().Equals(C_StoreID.ToUpper())) && (!System.Convert.IsDBNull(reader[C_StoreID]))) intStoreID = System.Convert.ToInt32(reader[C_StoreID]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Logged through its own connection from the configured string, not the shared
                // transaction.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_Role_Store", ex);
                objErrorException = ex;
                return false;
            }
        }


        /// <summary>
        /// Nạp thông tin từ DataRow vào class
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Both columns must exist in the row, or the indexer throws and Parse returns
                // false.
                if (!System.Convert.IsDBNull(drw[C_RoleID])) intRoleID = System.Convert.ToInt32(drw[C_RoleID]);
                if (!System.Convert.IsDBNull(drw[C_StoreID])) intStoreID = System.Convert.ToInt32(drw[C_StoreID]);
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_Role_Store", ex);
                objErrorException = ex;
                return false;
            }
        }


        /// <summary>
        /// Nạp thông tin class
        /// </summary>        
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Get()
        {
            // A private connection is made only when none is shared, and finally closes only that
            // one.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Store_GET");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_StoreID, intStoreID);
                IDataReader reader = objIData.ExecStoreToDataReader();

                // Only the first matching row is used; no row returns false without setting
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
                // A failure inside a shared transaction rolls back everything on that IData and
                // turns off shared mode for this object.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_Role_Store", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Nạp thông tin class
        /// </summary>        
        /// <returns>Trả ra đối tượng SYS_Role_Store nếu thực hiện thành công, ngược lại trả ra null</returns>
        public SYS_Role_Store Get(int? intRoleID, int? intStoreID)
        {
            // A separate object is loaded so this instance's keys are not changed; on failure its
            // error is copied here and null returned.
            SYS_Role_Store objTmp = new SYS_Role_Store();

            // Carries over the shared connection so the read sees uncommitted rows of the current
            // transaction.
            if (bolIsExistIData) objTmp.IDB = objIData;

            objTmp.RoleID = intRoleID;
            objTmp.StoreID = intStoreID;
            if (objTmp.Get()) return objTmp;

            objErrorException = objTmp.ErrorException;
            if (!objTmp.bolIsExistIData) bolIsExistIData = false;
            return null;
        }


        /// <summary>
        /// Thực hiện một proceduce 
        /// </summary>
        /// <param name="storeName">Tên store cần thực thi</param>
        /// <param name="pars">Danh sách các tham số truyền vào</param>
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Shared-mode failures roll back the caller's transaction before the error is
                // logged.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_Store", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Trả ra một DataTable
        /// </summary>
        /// <param name="storeName">Tên store cần thực thi</param>
        /// <param name="pars">Danh sách các tham số truyền vào</param>
        /// <returns>Trả ra một DataTable</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // Null means failure; an empty table means the procedure ran and found nothing.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_Role_Store", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Trả ra một DataTable
        /// </summary>
        /// <returns>Trả ra một DataTable</returns>
        public DataTable GetAll()
        {
            return GetDataTable("SYS_Role_Store_GETALL");
        }


        /// <summary>
        /// Tìm kiếm thông tin SYS_Role_Store theo mảng tham số
        /// </summary>
        /// <returns>Trả ra một DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SYS_Role_Store_SEARCH", pars);
        }


        /// <summary>
        /// Thêm thông tin vào bảng SYS_Role_Store
        /// </summary>        
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Store_ADD");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_StoreID, intStoreID);
                // Nothing is returned from the procedure, because the row is identified by the
                // keys the caller already set.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_Role_Store", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Cập nhật thông tin trong bảng SYS_Role_Store
        /// </summary>        
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Store_EDIT");
                // Both columns are the key, so EDIT receives no values beyond the identifying
                // pair.
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_StoreID, intStoreID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_Role_Store", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Xóa một record trong bảng SYS_Role_Store
        /// </summary>        
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_Role_Store_DELETE");
                objIData.AddParameter(P_RoleID, intRoleID);
                objIData.AddParameter(P_StoreID, intStoreID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_Role_Store", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Xóa một record trong bảng SYS_Role_Store theo mã
        /// </summary>        
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Delete(int? intRoleID, int? intStoreID)
        {
            // Overwrites this object's keys before deleting, so the instance then refers to the
            // removed row.
            this.intRoleID = intRoleID;
            this.intStoreID = intStoreID;
            return Delete();
        }


        /// <summary>
        /// Bắt đầu giao tác
        /// </summary>
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool BeginTransaction()
        {
            // Discards any IData set earlier without closing it and starts a new connection for
            // the transaction.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Shared mode begins only once the transaction is open, so a failed start leaves
                // calls opening their own connections.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // This failure is stored but not written to the error log, unlike the data
                // methods.
                objErrorException = ex;
                return false;
            }
        }


        /// <summary>
        /// Hoàn thành giao tác
        /// </summary>
        public void CommitTransaction()
        {
            // Ends shared mode; later calls open and close their own connections.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }


        /// <summary>
        /// Dừng giao tác
        /// </summary>
        public void RollBackTransaction()
        {
            // Clears shared mode, so calls after a failure no longer run in any transaction.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }



        // <summary>
        // AddList 
        // </summary>
        public bool Add(int roleID, string strStoreListID)
        {
            // Sends the store list as one string under a parameter name without the @ prefix; its
            // format is decided by the procedure, and the whole list is passed in a single call.
            return ExecNonQuery("Sys_Role_Store_AddList", 
                P_RoleID, roleID,               
                "StoreListID", strStoreListID);
        }

        // <summary>
        //  SelectTable 
        // </summary>
        public DataTable SelectTable(int roleID)
        {
            // Returns null if the procedure fails, and an empty table when the role has no rows.
            return GetDataTable("SYS_Role_Store_SelectTable",
                P_RoleID, roleID);
        }       
    }
}
