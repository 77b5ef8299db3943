/*
 * Maps one row of the FAM_DeviceGroup table to an object and runs the table's get, list, search,
 * add, edit and delete stored procedures through the JalvoZo IData layer. A database method can
 * open its own IData with Data.CreateData and disconnect it in finally. When IDB has been set or
 * BeginTransaction has succeeded, it reuses that shared IData and leaves it open instead. For
 * shared work the order is BeginTransaction, then any database methods, then CommitTransaction; a
 * failure inside any of them has already rolled back, disconnected and dropped back to per-call
 * connections. Data methods do not throw: they log through SystemError, keep the exception in
 * ErrorException, and report false or null.
 */
using System;
using JalvoZo;
using System.Data;

namespace FamObject
{
    /// <summary>
    /// Created by Chương trình phát sinh tự động
    /// Table		: FAM_DeviceGroup
    /// Chức năng   : Các thao tác DML và abstract trên bảng FAM_DeviceGroup
    /// </summary>
    /// <TableInfo>
    ///     <Database>FAM</Database>
    ///     <Table>FAM_DeviceGroup</Table>
    /// </TableInfo>
    public class FAM_DeviceGroup
    {
        #region Defined declaration column names of table FAM_DeviceGroup
		/// <summary>
        /// Khai báo tên cột để sử dụng store procedure
        /// </summary>
        public const string P_DeviceGroupID = "@DeviceGroupID";
        public const string P_DeviceGroupCode = "@DeviceGroupCode";
        public const string P_DeviceGroupName = "@DeviceGroupName";
        public const string P_DeviceCategoryID = "@DeviceCategoryID";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        /// <summary>
        /// Khai báo tên cột để phục vụ nhu cầu parse từ reader ra đối tượng
        /// </summary>
        public const string C_DeviceGroupID = "DeviceGroupID";
        public const string C_DeviceGroupCode = "DeviceGroupCode";
        public const string C_DeviceGroupName = "DeviceGroupName";
        public const string C_DeviceCategoryID = "DeviceCategoryID";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
		#endregion

        #region Class members, properties
		/// <summary>
		/// Nullable fields start null and the bool flags start false. Parse writes a field only
		/// when its column is present and not DBNull, so a reused instance keeps earlier values
		/// wherever the new row has NULL or lacks the column. A DB NULL in IsDefault or IsActived
		/// leaves the flag as it was, which is false on a fresh object.
		/// </summary>
		private int? intDeviceGroupID = null;
		private string strDeviceGroupCode = null;
		private string strDeviceGroupName = null;
		private int? intDeviceCategoryID = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		
	
        public int? DeviceGroupID
        {
            get { return intDeviceGroupID; }
            set { intDeviceGroupID = value; }
        }
        public string DeviceGroupCode
        {
            get { return strDeviceGroupCode; }
            set { strDeviceGroupCode = value; }
        }
        public string DeviceGroupName
        {
            get { return strDeviceGroupName; }
            set { strDeviceGroupName = value; }
        }
        public int? DeviceCategoryID
        {
            get { return intDeviceCategoryID; }
            set { intDeviceCategoryID = value; }
        }
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        public bool IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }
        public long? OrderIndex
        {
            get { return lngOrderIndex; }
            set { lngOrderIndex = value; }
        }
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
		#endregion

        #region Public properties
        /// <summary>
        /// Shared data layer. It stays null until IDB is set, BeginTransaction runs, or a method
        /// without a shared one creates its own for a single call.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// Sử dụng kết nối cơ sở dữ liệu luôn mở, chuyền đối tượng IData thực hiện
        /// </summary>
        public IData IDB
        {
            get
            {
                return objIData;
            }
            set
            {
                this.objIData = value;
                // A non-null value makes every database method reuse this IData and leave it
                // connected on success. Setting null switches back to per-call connections.
                bolIsExistIData = (value != null);
            }
        }

        /// <summary>
        /// True while a caller-supplied or transaction IData is in use. CommitTransaction and
        /// RollBackTransaction clear it, and a failing database method clears it through
        /// RollBackTransaction.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last failure only. No method resets it to null on success, so read it after a
        /// false or null result and do not use it as a success test.
        /// </summary>
        private Exception objErrorException = null;
        /// <summary>
        /// Lỗi trả ra nếu có
        /// </summary>
        public Exception ErrorException
        {
            get
            {
                return objErrorException;
            }
            set
            {
                this.objErrorException = value;
            }
        }
        #endregion

        #region Public method
        /// <summary>
        /// Đổ dữ liệu reader vào thuộc tính đối tượng FAM_DeviceGroup
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>true/false</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
				// Walks the reader's columns and compares each name case-insensitively with every
				// C_ constant, so only columns the procedure returned are read. For example, a
				// result with just DEVICEGROUPID and DeviceGroupName sets those two fields and
				// leaves the other ten as they were. Values are then fetched by column name, not
				// by index i.
				for(int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_DeviceGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceGroupID]))
                        intDeviceGroupID = Convert.ToInt32(reader[C_DeviceGroupID]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeviceGroupCode.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceGroupCode]))
                        strDeviceGroupCode = Convert.ToString(reader[C_DeviceGroupCode]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeviceGroupName.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceGroupName]))
                        strDeviceGroupName = Convert.ToString(reader[C_DeviceGroupName]);
                    if (reader.GetName(i).ToUpper().Equals(C_DeviceCategoryID.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceCategoryID]))
                        intDeviceCategoryID = Convert.ToInt32(reader[C_DeviceCategoryID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
                        bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
                        lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
            catch (Exception objException)
            {
                // A conversion failure stops the loop partway through. Fields assigned before it
                // keep their new values, the error is logged and stored, and false is returned.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong FAM_DeviceGroup", objException);
                objErrorException = objException;
				return false;
			}
        }

        /// <summary>
        /// Đổ dữ liệu DataRow vào thuộc tính đối tượng FAM_DeviceGroup
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>true/false</returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every C_ column must exist in the row's table. A
                // missing one makes the DataRow indexer throw, which lands in the catch and
                // returns false after the earlier fields were already written.
                if (!Convert.IsDBNull(drw[C_DeviceGroupID]))
                    intDeviceGroupID = Convert.ToInt32(drw[C_DeviceGroupID]);
                if (!Convert.IsDBNull(drw[C_DeviceGroupCode]))
                    strDeviceGroupCode = Convert.ToString(drw[C_DeviceGroupCode]);
                if (!Convert.IsDBNull(drw[C_DeviceGroupName]))
                    strDeviceGroupName = Convert.ToString(drw[C_DeviceGroupName]);
                if (!Convert.IsDBNull(drw[C_DeviceCategoryID]))
                    intDeviceCategoryID = Convert.ToInt32(drw[C_DeviceCategoryID]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault]))
                    bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong FAM_DeviceGroup", objException);
                objErrorException = objException;
				return false;
			}
        }
        
        
        
        /// <summary>
        /// Lấy thông tin bảng FAM_DeviceGroup vào đối tượng FAM_DeviceGroup
        /// </summary>
        /// <returns>true/false</returns>
        public bool Get()
        {
            // Without a shared IData a fresh one is created here and disconnected in finally. With
            // one, the open connection and any transaction on it are used.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                IDataReader reader;
                objIData.CreateNewStoredProcedure("FAM_DeviceGroup_GET");
                // The key is taken from DeviceGroupID, which the caller, Get(int?) or the
                // constructor must set beforehand.
                objIData.AddParameter(P_DeviceGroupID, intDeviceGroupID);
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed. No row returns false without this call setting
                // ErrorException, so a missing record differs from an error only in that field.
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
            catch (Exception objException)
            {
                // On a shared IData any failure rolls back the whole transaction and disconnects
                // it. Earlier work in that transaction is lost, and later calls fall back to their
                // own connections.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin FAM_DeviceGroup", objException);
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
        /// Lấy thông tin bảng FAM_DeviceGroup vào đối tượng FAM_DeviceGroup
        /// </summary>
        /// <returns>Đối tượng FAM_DeviceGroup</returns>
        public FAM_DeviceGroup Get(int? intDeviceGroupID)
        {
            // A new object is loaded, so this instance keeps its own fields. It shares this
            // object's IData only when one is supplied or a transaction is open.
            FAM_DeviceGroup o = new FAM_DeviceGroup();
            if (bolIsExistIData)
                o.IDB = objIData;
            o.DeviceGroupID = intDeviceGroupID;
            if (o.Get())
                return o;
            else
            {
                // Copies the child's error and its shared-connection flag back. If the child's
                // failure rolled back the shared transaction, its flag is now false, so this
                // instance also stops reusing the IData that was just rolled back and
                // disconnected.
                objErrorException = o.ErrorException;
                bolIsExistIData = o.bolIsExistIData;
                return null;
            }
        }
        
        /// <summary>
        /// Thực hiện store procedure
        /// </summary>
        /// <param name="storeName">The store name</param>
        /// <param name="pars">The parameters arrays</param>
        /// <returns>true/false</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // Passes pars through as given. Their layout, names and values in turn, is up to
                // JalvoZo's AddParameter and must match the procedure.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                // True means only that the procedure ran without an exception; rows affected are
                // not checked.
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceGroup", objException);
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
        /// Thực hiện store procedure
        /// </summary>
        /// <param name="storeName">The store name</param>
        /// <param name="pars">The parameters arrays</param>
        /// <returns>Data Table or null</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The returned table is produced before finally disconnects a per-call IData. On
                // failure null is returned and ErrorException is set.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceGroup", objException);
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
        /// Lấy toàn bộ bảng FAM_DeviceGroup
        /// </summary>
        /// <returns>DataTable or null</returns>
        public DataTable GetAll()
        {
            // Runs the procedure with an empty parameter array.
            return GetDataTable("FAM_DeviceGroup_GETALL");            
        }

        /// <summary>
        /// Tìm kiếm bảng FAM_DeviceGroup
        /// </summary>
        /// <param name="pars">The parameters arrays</param>
        /// <returns>DataTable or null</returns>
        public DataTable Search(params object[] pars)
        {
            // pars is forwarded unchanged, in the same layout AddParameter takes in ExecNonQuery.
            return GetDataTable("FAM_DeviceGroup_SEARCH", pars);
        }

        /// <summary>
        /// Thêm FAM_DeviceGroup vào bảng
        /// </summary>
        /// <returns>true/false</returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_DeviceGroup_ADD");
                // DeviceGroupID, both dates and UpdatedUser are not sent; the procedure receives
                // only these eight values.
                objIData.AddParameter(P_DeviceGroupCode, strDeviceGroupCode);
                objIData.AddParameter(P_DeviceGroupName, strDeviceGroupName);
                objIData.AddParameter(P_DeviceCategoryID, intDeviceCategoryID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's single returned value, read as text, becomes the new
                // DeviceGroupID, so after true this object refers to the inserted row. Text that
                // is not a valid Int32 makes Convert throw after the procedure has already run,
                // and the method then returns false.
                intDeviceGroupID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin FAM_DeviceGroup", objException);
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
        /// Cập nhật thông tin FAM_DeviceGroup vào bảng
        /// </summary>
        /// <returns>true/false</returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_DeviceGroup_EDIT");
                // Sends DeviceGroupID to pick the row, then every editable field as it currently
                // stands, including nulls and false defaults of fields that were never loaded.
                // CreatedUser and both dates are not sent.
                objIData.AddParameter(P_DeviceGroupID, intDeviceGroupID);
                objIData.AddParameter(P_DeviceGroupCode, strDeviceGroupCode);
                objIData.AddParameter(P_DeviceGroupName, strDeviceGroupName);
                objIData.AddParameter(P_DeviceCategoryID, intDeviceCategoryID);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // The result is not checked against rows affected, so true means only that no
                // exception was raised.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin FAM_DeviceGroup", objException);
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
        /// Xóa đối tượng FAM_DeviceGroup khỏi bảng
        /// </summary>
        /// <returns>true/false</returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("FAM_DeviceGroup_DELETE");
                // Only DeviceGroupID is sent; every other field of this object is ignored.
                objIData.AddParameter(P_DeviceGroupID, intDeviceGroupID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin FAM_DeviceGroup", objException);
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
        /// Xóa đối tượng FAM_DeviceGroup theo mã
        /// </summary>
        public bool Delete(int? intDeviceGroupID)
        {
            // Overwrites this object's key before deleting, so the object keeps the given ID
            // afterwards whether or not the delete succeeded.
            this.intDeviceGroupID = intDeviceGroupID;
            return Delete();            
        }

        /// <summary>
        /// Khởi động transaction
        /// </summary>
        /// <returns>true/false</returns>
        public bool BeginTransaction()
        {
            // Always creates a new IData, replacing one set through IDB. The shared flag is set
            // only after Connect and BeginTransaction both succeed. A failure here stores the
            // error but, unlike the other methods, does not log it through SystemError.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objException)
            {
                objErrorException = objException;
                return false;
            }
        }
        /// <summary>
        /// Hoàn tất transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Needs a prior successful BeginTransaction or an IDB value, because with objIData
            // null the call throws, and no exception is caught here. Clearing the flag afterwards
            // sends later calls back to per-call connections.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Hủy bỏ transaction
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from the catch blocks whenever a shared IData is in use. Like a commit,
            // it disconnects and clears the flag, so BeginTransaction must run again before more
            // transactional work.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
		#endregion

        #region Constructor, Destructor
        /// <summary>
        /// Init BO object
        /// </summary>
        public FAM_DeviceGroup()
        {
        }

        /// <summary>
        /// Init object and get infomation FAM_DeviceGroup
        /// </summary>
        /// <param name="intDeviceGroupID"></param>
        public FAM_DeviceGroup(int? intDeviceGroupID)
        {
            // Loads at once, but a constructor cannot return Get's result, so callers check
            // ErrorException or whether the fields were filled. A missing row leaves every field
            // at its default apart from DeviceGroupID.
            this.intDeviceGroupID = intDeviceGroupID;
            Get();
        }
		#endregion
    }
}
