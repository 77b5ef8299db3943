/*
 * Maps one row of the HRS_SpecialTeaching table onto an object and runs the table's stored
 * procedures for reading, listing, searching, adding, editing and deleting. Each data method
 * checks bolIsExistIData. When it is false, the method creates its own connection through
 * Data.CreateData and disconnects it in finally; when it is true (set by IDB or BeginTransaction),
 * the method reuses objIData and leaves it open. Failures are caught, passed to a new SystemError
 * with the connection string, kept in ErrorException, and turned into a false or null result. On a
 * shared connection, a failure also rolls the transaction back. A transaction is BeginTransaction,
 * then the data calls, then CommitTransaction.
 */
using System;
using System.Data;

using JalvoZo;

namespace TalmeMex
{
    /// <summary>
    /// Đây là lớp hỗ trợ kết nối và xữ lý dữ liệu của bảng HRS_SpecialTeaching. Tạo (1/3/2012 11:15:30 AM)
    /// </summary>
    public class HRS_SpecialTeaching
    {
        #region Danh sách các biến của lớp

        // Danh sách tên các biến cơ sở dữ liệu được sử dụng
        public const string P_SpecialTeachingID = "@SpecialTeachingID";
        public const string P_SpecialTeachingName = "@SpecialTeachingName";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";

        // Danh sách tên các trường trong cơ sở dữ liệu
        public const string C_SpecialTeachingID = "SpecialTeachingID";
        public const string C_SpecialTeachingName = "SpecialTeachingName";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";

    
        /// <summary>
        /// Nullable fields stay null until set or parsed. Parse skips DBNull columns, so an object
        /// reused for another row keeps its earlier values for those columns.
        /// </summary>
        private Int32? intSpecialTeachingID = null;
        private String strSpecialTeachingName = null;
        private String strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private String strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private String strUpdatedUser = null;
        private Int32? intOrderIndex = null;
        /// <summary>
        /// The two flags are not nullable: a DBNull column leaves them at their current value,
        /// which is false on a new object.
        /// </summary>
        private Boolean bolIsDefault = false;
        private Boolean bolIsActived = false;

        #endregion

        #region Thuộc tính

        public Int32? SpecialTeachingID
        {
            get { return intSpecialTeachingID; }
            set { intSpecialTeachingID = value; }
        }

        public String SpecialTeachingName
        {
            get { return strSpecialTeachingName; }
            set { strSpecialTeachingName = value; }
        }

        public String Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }

        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        public String CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        public String UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }

        public Int32? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        public Boolean IsDefault
        {
            get { return bolIsDefault; }
            set { bolIsDefault = value; }
        }

        public Boolean IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }

        #endregion

        #region Khởi tạo lớp, mở, đóng kết nối

        private IData objIData = null; // Kết nối CSDL
        /// <summary>
        /// True means objIData belongs to the caller or to an open transaction, and data methods
        /// reuse it without disconnecting it. False means each data method creates and disconnects
        /// its own connection.
        /// </summary>
        private bool bolIsExistIData = false; // Xuất hiện kiểu kết nối

        public IData IDB
        {
            get
            {
                return objIData;
            }
            // A non-null value makes later data calls run on the given connection and leave it
            // open; null goes back to one connection per call.
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
        }

        private Exception objErrorException = null; // Biến lỗi để sử dụng nêu có lỗi
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #region Các hàm tạo kết nối tới cơ sở dữ liệu

        /// <summary>
        /// Chuyển dữ liệu từ kiểu IDataReader vào thuộc tính lớp
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            // Expects the reader already positioned on a row, as Get leaves it after Read. Each
            // column name is compared case-insensitively against the C_ names, and a matching
            // non-DBNull value is read by name and converted, so columns missing from the result
            // leave their fields untouched. If a conversion throws, fields set before it keep
            // their new values and false is returned.
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
	                if (reader.GetName(i).ToUpper().Equals(C_SpecialTeachingID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialTeachingID])) intSpecialTeachingID = Convert.ToInt32(reader[C_SpecialTeachingID]);                
	                if (reader.GetName(i).ToUpper().Equals(C_SpecialTeachingName.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialTeachingName])) strSpecialTeachingName = Convert.ToString(reader[C_SpecialTeachingName]);                
	                if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);                
	                if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);                
	                if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);                
	                if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);                
	                if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);                
	                if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);                
	                if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);                
	                if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);                
                
                }
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_SpecialTeaching", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Chuyển dữ liệu từ kiểu DataRow vào thuộc tính lớp
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
	                // Unlike the reader overload, every C_ column must exist in the row's table. A
	                // missing one makes the DataRow indexer throw, which lands in the catch and
	                // returns false, with the fields before it already assigned.
	                if (!Convert.IsDBNull(drw[C_SpecialTeachingID])) intSpecialTeachingID = Convert.ToInt32(drw[C_SpecialTeachingID]);                
	                if (!Convert.IsDBNull(drw[C_SpecialTeachingName])) strSpecialTeachingName = Convert.ToString(drw[C_SpecialTeachingName]);                
	                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);                
	                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);                
	                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);                
	                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);                
	                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);                
	                if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);                
	                if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);                
	                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);                
                
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_SpecialTeaching", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Lấy thông tin HRS_SpecialTeaching một đối tượng. HRS_SpecialTeaching được chỉ ra bởi các thuộc tính.
        /// </summary>
        /// <returns>Trả về true/false</returns>
        public bool Get()
        {
            // Kiểm tra kết nối
            if(!bolIsExistIData) objIData = Data.CreateData();

            IDataReader reader;
            try
            {
				// Tên của Store đưa dữ liệu đối tượng HRS_SpecialTeaching vào cơ sở dữ liệu
                objIData.CreateNewStoredProcedure("HRS_SpecialTeaching_GET");
                // The lookup key is the current SpecialTeachingID field, so it must be set before
                // the call.
                objIData.AddParameter(P_SpecialTeachingID, intSpecialTeachingID);
				
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. No row gives false with the fields unchanged, and a
                // row that fails to parse gives false with the fields possibly partly filled.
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
                // On a shared connection the error rolls back the whole transaction and clears
                // bolIsExistIData, so later calls on this object open their own connections.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_SpecialTeaching", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // A per-call connection is closed here on every path, including the early returns
                // above.
                if (!bolIsExistIData) objIData.Disconnect();
            }
            
        }

        /// <summary>
        /// Lấy thông tin HRS_SpecialTeaching một đối tượng. HRS_SpecialTeaching được chỉ ra bởi tham số truyền vào.
        /// </summary>
        /// <param name = "intSpecialTeachingID"> luôn là mã tương ứng với một đối tượng bằng cách trả về một đối tượng HRS_SpecialTeaching</param>
        public HRS_SpecialTeaching Get(Int32? intSpecialTeachingID)
        {
            // Fills and returns a separate instance; this object's own fields stay as they were,
            // and only its error and connection state can change.
            HRS_SpecialTeaching obj = new HRS_SpecialTeaching();
            // The new object reuses this object's shared connection, if any, so the read joins
            // any open transaction. On failure, the error is copied here and null is returned.
            if (bolIsExistIData) obj.IDB = objIData;
            
            obj.SpecialTeachingID = intSpecialTeachingID;
            if (obj.Get()) return obj;
            else
            {
                objErrorException = obj.ErrorException;
                // The child clears its flag when its failure rolled back the shared transaction;
                // this object then stops using that connection too. A plain missing row leaves the
                // child's flag set, and this object's state is kept.
                if (!obj.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }

        /// <summary>
        /// Thực hiện một Store không trả về bảng
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any stored procedure by name and hands pars unchanged to AddParameter. True
            // means only that no exception was thrown, not that any row changed.
            if(!bolIsExistIData) objIData = Data.CreateData();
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SpecialTeaching", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thực hiện một Store trả về một bảng
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Returns null when the call fails, with the exception kept in ErrorException.
            if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SpecialTeaching", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Lấy tất cả HRS_SpecialTeaching.
        /// </summary>
        public DataTable GetAll()
        {
            // Runs the list procedure with no parameters under the same connection and error rules
            // as GetDataTable.
            return GetDataTable("HRS_SpecialTeaching_GETALL");
        }

        /// <summary>
        /// Lấy tất cả HRS_SpecialTeaching cĩ phân trang và kiếm theo tiêu chí
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // The values go to the search procedure unchanged and in the given order; a failure
            // gives null as in GetDataTable.
            return GetDataTable("HRS_SpecialTeaching_SEARCH", pars);
        }

        /// <summary>
        /// Thêm HRS_SpecialTeaching
        /// </summary>
        public bool Add()
        {    
            if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // The ID, CreatedDate and update fields are not sent. The procedure's string
                // result is converted to Int32 and stored as SpecialTeachingID, so after a true
                // result this object holds the new key. A result that Convert cannot read as a
                // number throws, and the method returns false.
                objIData.CreateNewStoredProcedure("HRS_SpecialTeaching_ADD");
                
				objIData.AddParameter(P_SpecialTeachingName, strSpecialTeachingName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
                
                // Thực hiện câu lệnh SQL và trả đối tượng dữ liệu
                intSpecialTeachingID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_SpecialTeaching", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật dữ liệu vào cơ sở dữ liệu
        /// </summary>
        public bool Update()
        {
            if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // The row is chosen by SpecialTeachingID. UpdatedUser is sent, but UpdatedDate and
                // the Created fields are not.
                objIData.CreateNewStoredProcedure("HRS_SpecialTeaching_EDIT");
                
                objIData.AddParameter(P_SpecialTeachingID, intSpecialTeachingID);
				objIData.AddParameter(P_SpecialTeachingName, strSpecialTeachingName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
                
                // Thực hiện câu lệnh SQL
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_SpecialTeaching", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa HRS_SpecialTeaching
        /// </summary>
        public bool Delete()
        {
            if(!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Deletes by the current SpecialTeachingID field; the other fields are ignored.
                objIData.CreateNewStoredProcedure("HRS_SpecialTeaching_DELETE");
                objIData.AddParameter(P_SpecialTeachingID, intSpecialTeachingID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_SpecialTeaching", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if(!bolIsExistIData) objIData.Disconnect();
            }
        }

                /// <summary>
        /// Xóa HRS_SpecialTeaching cĩ mã tương ứng
        /// </summary>
        public bool Delete(Int32? intSpecialTeachingID)
        {
            // The given ID replaces this object's SpecialTeachingID before the delete and stays
            // there afterwards.
            this.intSpecialTeachingID = intSpecialTeachingID;
            return Delete();
        }
        #endregion

        #region Hàm sử dụng transaction

        /// <summary>
        /// Bắt đầu Transaction
        /// </summary>
        public bool BeginTransaction()
        {
            // Always opens a fresh connection, replacing any connection given through IDB. The
            // flag is set only after Connect and BeginTransaction both succeed. On failure, the
            // exception is stored without a SystemError and the flag keeps its old value.
            objIData =  Data.CreateData();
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
        /// Hàm thực hiện khi Commit Transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Uses objIData without a null check, so it belongs after a successful
            // BeginTransaction. Afterwards the connection is closed and data methods go back to
            // one connection per call.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Hàm thực hiện khi RollBack Transaction
        /// </summary>
        public void RollBackTransaction()
        {
            // Each data method that fails on a shared connection also calls this, so after such a
            // failure the transaction is already over and this object's flag is false.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

        #region Các hàm khởi tạo
        /// <summary>
        /// Hàm khởi tạo lớp
        /// </summary>
        public HRS_SpecialTeaching()
        {
        }

        /// <summary>
        /// Hàm khởi tạo lớp và tải thông tin
        /// </summary>
        public HRS_SpecialTeaching(Int32? intSpecialTeachingID)
        {
            // Loads the row at once through Get. A constructor cannot return the result, so a
            // missing row leaves the fields at their defaults with no error, while a failure shows
            // only through ErrorException.
            this.intSpecialTeachingID = intSpecialTeachingID;    
        
            Get();
        }
        #endregion
    }
}
