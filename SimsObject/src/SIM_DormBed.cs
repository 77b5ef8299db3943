/*
 * Maps one bed record, keyed by its bed ID, between this object's fields and the database through
 * named stored procedures, and also returns lists as DataTables. Every data method works in one of
 * two modes, chosen by bolIsExistIData. In standalone mode it creates its own IData, runs one
 * procedure and disconnects in finally. In shared mode, entered by BeginTransaction or by setting
 * IDB, it reuses objIData and leaves it open until CommitTransaction or RollBackTransaction. Any
 * failure is logged through SystemError, stored in ErrorException and reported as false or null
 * rather than thrown.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    public class SIM_DormBed
    {
        public SIM_DormBed() { }

        /// <summary>
        /// Loads the record at once by calling Get(); its result is dropped, so a missing row or
        /// failure is only visible as unchanged fields and a set ErrorException.
        /// </summary>
        public SIM_DormBed(string strDormBedID)
        {
            this.strDormBedID = strDormBedID;
            Get();
        }

        #region Variables
        private string strDormBedID = null;
        private string strDormBedName = null;
        private string strDormID = null;
        private bool bolIsActived = false;
        private string strDescription = null;
        private string strCreatedUser = null;
        private Nullable<DateTime> dtmCreatedDate = null;
        private string strUpdatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;

        /// <summary>
        /// Either a connection created per call in standalone mode, or the shared connection that
        /// stays open across calls in transaction mode.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// Mode switch read by every data method. True means objIData is owned by an open
        /// transaction and must not be disconnected per call. Any failure in shared mode resets it
        /// to false through RollBackTransaction.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last caught exception. No method clears it on success, so a value here may
        /// come from an earlier call.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region Parameters
        /// <summary>
        /// Stored-procedure parameter names used by Get, Add, Update, Delete and Delete2.
        /// </summary>
        public const string P_DormBedID = "@DormBedID";
        public const string P_DormBedName = "@DormBedName";
        public const string P_DormID = "@DormID";
        public const string P_IsActived = "@IsActived";
        public const string P_Description = "@Description";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        #endregion

        #region Column_Names
        /// <summary>
        /// Result-set column names that both Parse overloads read.
        /// </summary>
        public const string C_DormBedID = "DormBedID";
        public const string C_DormBedName = "DormBedName";
        public const string C_DormID = "DormID";
        public const string C_IsActived = "IsActived";
        public const string C_Description = "Description";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        #endregion

        #region Methods
        /// <summary>
        /// Tìm kiếm thông tin giường hiện tại
        /// </summary>
        /// <param name="conditions">điều kiện</param>
        /// <returns>danh sách giường</returns>
        public DataTable SearchCurrentInfo(params object[] conditions)
        {
            // Goes through GetDataTable, so it takes the same connection mode and returns null on
            // failure.
            return this.GetDataTable("SIM_DormBed_SearchCurrentInfo", conditions);

        }

        /// <summary>
        /// Hàm xóa bed
        /// </summary>
        public bool Delete2()
        {
            // Standalone mode: a fresh IData replaces any previous one. In shared mode the open
            // transaction connection is reused.
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_DormBed_DELETE2");
                objIData.AddParameter(P_DormBedID, strDormBedID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // In shared mode the failure ends the whole transaction: it is rolled back,
                // disconnected and the flag cleared, so later calls run standalone.
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_DormBed", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                // Uses the flag as it stands after the catch. After a shared-mode rollback it is
                // already false, so Disconnect is called a second time on that same IData.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// ID mã bed
        /// </summary>
        public string DormBedID
        {
            get { return strDormBedID; }
            set { strDormBedID = value; }
        }
        /// <summary>
        /// tên bed
        /// </summary>
        public string DormBedName
        {
            get { return strDormBedName; }
            set { strDormBedName = value; }
        }
        /// <summary>
        /// ID phòng
        /// </summary>
        public string DormID
        {
            get { return strDormID; }
            set { strDormID = value; }
        }
        /// <summary>
        /// có kích hoạt ?
        /// </summary>
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }
        /// <summary>
        /// mô tả thêm
        /// </summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        /// <summary>
        /// người tạo
        /// </summary>
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        /// <summary>
        /// ngày tạo
        /// </summary>
        public Nullable<DateTime> CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        /// <summary>
        /// người cập nhật
        /// </summary>
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        /// <summary>
        /// ngày cập nhật gần nhất
        /// </summary>
        public Nullable<DateTime> UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        /// <summary>
        /// đối tượng JalvoZo.IData
        /// </summary>
        public IData IDB
        {
            set
            {
                // Lets a caller hand in an IData that already has an open connection or
                // transaction, so several objects can work in one transaction.
                objIData = value;
                // A non-null value switches to shared mode; null switches back to standalone. A
                // failure in any data method then rolls back and disconnects the supplied IData.
                bolIsExistIData = (value == null) ? false : true;
            }
            get { return objIData; }
        }
        /// <summary>
        /// Ngoại lệ lỗi
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Public_Methods
        /// <summary>
        /// Nạp dữ liệu vào đối tượng lấy từ IDataReader
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the reader's columns and sets only fields whose column is present. Names
                // are compared case-insensitively through ToUpper, so a column returned as
                // "dormbedid" still fills strDormBedID.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // A DBNull value leaves the field at its previous value rather than resetting
                    // it. For example, a row with DormBedName null keeps any name already held.
                    if (reader.GetName(i).ToUpper().Equals(C_DormBedID.ToUpper()) && !Convert.IsDBNull(reader[C_DormBedID]))
                        strDormBedID = Convert.ToString(reader[C_DormBedID]);
                    if (reader.GetName(i).ToUpper().Equals(C_DormBedName.ToUpper()) && !Convert.IsDBNull(reader[C_DormBedName]))
                        strDormBedName = Convert.ToString(reader[C_DormBedName]);
                    if (reader.GetName(i).ToUpper().Equals(C_DormID.ToUpper()) && !Convert.IsDBNull(reader[C_DormID]))
                        strDormID = Convert.ToString(reader[C_DormID]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                        bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                }
                // Columns the reader lacks are skipped rather than treated as errors. A reader
                // with only DormBedID and IsActived sets those two fields and returns true.
                return true;
            }
            catch (Exception objEx)
            {
                // Fields assigned before the failing column keep their new values, so the object
                // can be partly filled when false is returned.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_DormBed", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Nạp dữ liệu vào đối tượng lấy từ DataRow
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, every column is looked up by name. A DataRow without
                // one of these columns makes the indexer throw, and the catch returns false with
                // earlier fields already set.
                if (!Convert.IsDBNull(drw[C_DormBedID]))
                    strDormBedID = Convert.ToString(drw[C_DormBedID]);
                if (!Convert.IsDBNull(drw[C_DormBedName]))
                    strDormBedName = Convert.ToString(drw[C_DormBedName]);
                if (!Convert.IsDBNull(drw[C_DormID]))
                    strDormID = Convert.ToString(drw[C_DormID]);
                if (!Convert.IsDBNull(drw[C_IsActived]))
                    bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                // As in the reader overload, DBNull values leave the existing field values
                // unchanged.
                return true;
            }
            catch (Exception objEx)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_DormBed", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Lấy 1 dòng dữ liệu gán vào đối tượng
        /// </summary>
        public bool Get()
        {
            // Needs strDormBedID set first, through the constructor, the property or Get(string).
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_DormBed_GET");
                objIData.AddParameter(P_DormBedID, strDormBedID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read, and only if it exists.
                if (reader.Read())
                {
                    // Closes the reader before returning so the connection can run later commands.
                    // This matters most in shared mode, where the connection stays open.
                    if(Parse(reader)) { reader.Close(); return true;}
                }
                reader.Close();
                // Reached when no row matched or Parse failed. No exception is raised here, so
                // shared mode is kept and ErrorException is only set if Parse failed.
                return false;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_DormBed", objEx);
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
        /// Lấy 1 dòng dữ liệu gán vào object
        /// </summary>
        public SIM_DormBed Get(string strDormBedID)
        {
            // Fills a new object instead of this one, so this object's own fields stay as they
            // are.
            SIM_DormBed obj = new SIM_DormBed();
            // In shared mode the new object reuses this object's IData, so its Get runs inside the same
            // connection or transaction. A failure there rolls back that shared transaction.
            if (bolIsExistIData)
                obj.IDB = this.objIData;
            obj.DormBedID = strDormBedID;
            // On success the new object is returned and this object's mode is unchanged.
            if (obj.Get())
                return obj;
            else
            {
                // Copies the failure so callers can check this object's ErrorException after a
                // null result.
                objErrorException = obj.ErrorException;
                // If obj's Get threw in shared mode, obj rolled back and disconnected the shared
                // IData and cleared its own flag. This line clears this object's flag to match.
                // When no row matched and nothing threw, obj stays in shared mode and so does this
                // object.
                bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
                return null;
            }

        }

        /// <summary>
        /// Thực thi store NonQuery
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The parameter array goes straight to IData.AddParameter, which defines how the
                // values pair with names.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_DormBed", objEx);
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
        /// Thực thi store lấy về DataTable
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Every list method (GetAll, Search, SearchCurrentInfo) runs through here and shares
            // its connection handling.
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The finally block still runs after this return, so in standalone mode the table
                // is returned after Disconnect.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_DormBed", objEx);
                objErrorException = objEx;
                // Callers get null, not an empty table, on failure, and must check for it before
                // reading rows.
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy toàn bộ dữ liệu
        /// </summary>
        public DataTable GetAll()
        {
            // Passes no extra parameters to the procedure.
            return this.GetDataTable("SIM_DormBed_GETALL");
        }

        /// <summary>
        /// Tìm kiếm 
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return this.GetDataTable("SIM_DormBed_SEARCH", pars);
        }

        /// <summary>
        /// Thêm mới
        /// </summary>
        public bool Add()
        {
            // Same connection-mode handling as Get and Delete.
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_DormBed_ADD");
                objIData.AddParameter(P_DormBedID, strDormBedID);
                objIData.AddParameter(P_DormBedName, strDormBedName);
                objIData.AddParameter(P_DormID, strDormID);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_Description, strDescription);
                // Sends CreatedUser but not CreatedDate or either update field. The two date
                // fields are never sent by Add or Update.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_DormBed", objEx);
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
        /// Cập nhật
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_DormBed_EDIT");
                objIData.AddParameter(P_DormBedID, strDormBedID);
                objIData.AddParameter(P_DormBedName, strDormBedName);
                objIData.AddParameter(P_DormID, strDormID);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_Description, strDescription);
                // Sends UpdatedUser in place of CreatedUser, with the same key and data fields as
                // Add.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_DormBed", objEx);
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
        /// Xóa thông tin
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // Deletes by strDormBedID alone, so the key must be set first.
                objIData.CreateNewStoredProcedure("SIM_DormBed_DELETE");
                objIData.AddParameter(P_DormBedID, strDormBedID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_DormBed", objEx);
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
        /// Xóa thông tin
        /// </summary>
        public bool Delete(string strDormBedID)
        {
            // Overwrites this object's key, so later calls such as Get or Update also use this ID.
            this.strDormBedID = strDormBedID;
            return Delete();
        }
        #endregion

        #region Transaction_Methods
        /// <summary>
        /// Khởi tạo kết nối và hành động
        /// </summary>
        public bool BeginTransaction()
        {
            // Replaces objIData even if a transaction is already open on it; that earlier
            // connection is not committed or closed here.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after both Connect and BeginTransaction succeed. On failure the flag
                // stays false, so later calls run standalone and replace this IData.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                // The failure is not sent to SystemError, unlike data-method failures; it is only
                // stored here.
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Thoát kết nối và lưu lại hành động
        /// </summary>
        public void CommitTransaction()
        {
            // Has no try/catch and needs a successful BeginTransaction or an IDB value first;
            // errors from commit or disconnect reach the caller.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Returns the object to standalone mode, so the next data call opens its own
            // connection.
            bolIsExistIData = false;
        }

        /// <summary>
        /// Thoát khỏi hành động và kết nối
        /// </summary>
        public void RollBackTransaction()
        {
            // Called by each data method's catch in shared mode. It also disconnects and clears
            // the flag, so after one failure the transaction cannot be used again.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
    }
}
