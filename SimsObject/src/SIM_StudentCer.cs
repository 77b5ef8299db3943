using System;
using System.Data;
using JalvoZo;
/// <summary>
/// Class thể hiện chứng chỉ của học sinh.
/// </summary>
namespace SimsObject
{
	/// <summary>
    /// Class chứng chỉ của học sinh.
	/// </summary>
    public class SIM_StudentCer
    {
        #region Members
        /// <summary>
        /// Khai báo thuộc tính private cho lớp SIM_StudentCer
        /// </summary>
        private Nullable<long> lngStudentCerID = null;
        private Nullable<long> lngStudentID = null;
        private Nullable<int> intCerTypeID = null;
        private string strLimitation = null;
        private string strNumber = null;
        private Nullable<DateTime> dtmIssuedDate = null;
        private string strIssuedBy = null;
        private Nullable<DateTime> dtmExpiredDate = null;
        private string strRemark = null;
        private bool bolIsActived = false;
        private Nullable<DateTime> dtmCreatedDate = null;
        private string strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private IData objIData = null;
        private bool bolIsExistIData = false;
        private Exception objErrorException = null;
        #endregion
        #region Constant
        /// <summary>
        /// These names must match the parameter names declared by the SIM_StudentCer stored
        /// procedures.
        /// </summary>
        public const string P_StudentCerID = "@StudentCerID";
        public const string P_StudentID = "@StudentID";
        public const string P_CerTypeID = "@CerTypeID";
        public const string P_Limitation = "@Limitation";
        public const string P_Number = "@Number";
        public const string P_IssuedDate = "@IssuedDate";
        public const string P_IssuedBy = "@IssuedBy";
        public const string P_ExpiredDate = "@ExpiredDate";
        public const string P_Remark = "@Remark";
        public const string P_IsActived = "@IsActived";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// These names must match the result column names. The reader overload compares them
        /// ignoring case, while the DataRow overload looks them up by name directly.
        /// </summary>
        public const string C_StudentCerID = "StudentCerID";
        public const string C_StudentID = "StudentID";
        public const string C_CerTypeID = "CerTypeID";
        public const string C_Limitation = "Limitation";
        public const string C_Number = "Number";
        public const string C_IssuedDate = "IssuedDate";
        public const string C_IssuedBy = "IssuedBy";
        public const string C_ExpiredDate = "ExpiredDate";
        public const string C_Remark = "Remark";
        public const string C_IsActived = "IsActived";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion
        #region Operation in type
        /// <summary>
        /// Xoa SIM_StudentCer Het
        /// </summary>
        public bool DeleteOfStudent(Nullable<long> studentID)
        {
            // When an IData was supplied through IDB or BeginTransaction, the call joins that
            // connection and transaction. Otherwise it opens its own connection and closes it in
            // finally.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_StudentCer_DeleteOfStudent");
                objIData.AddParameter(P_StudentID, studentID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // On failure inside a shared transaction, the whole transaction is rolled back and
                // the flag is cleared. Steps already run by other objects on the same IData are
                // undone, and later calls on this object open their own connection.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_StudentCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // A shared IData is left open here because its owner commits or rolls it back.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region Properties
        /// <summary>
        /// Mã chứng chỉ SIM_StudentCer
        /// </summary>
        public Nullable<long> StudentCerID
        {
            set { lngStudentCerID = value; }
            get { return lngStudentCerID; }
        }
        /// <summary>
        /// Hồ sơ học sinh
        /// </summary>
        public Nullable<long> StudentID
        {
            set { lngStudentID = value; }
            get { return lngStudentID; }
        }
        /// <summary>
        /// Chứng chỉ
        /// </summary>
        public Nullable<int> CerTypeID
        {
            set { intCerTypeID = value; }
            get { return intCerTypeID; }
        }
        public string Limitation
        {
            set { strLimitation = value; }
            get { return strLimitation; }
        }
        /// <summary>
        /// Số hiệu cấp
        /// </summary>
        public string Number
        {
            set { strNumber = value; }
            get { return strNumber; }
        }
        /// <summary>
        /// Ngày cấp
        /// </summary>
        public Nullable<DateTime> IssuedDate
        {
            set { dtmIssuedDate = value; }
            get { return dtmIssuedDate; }
        }
        /// <summary>
        /// Cơ quan cấp
        /// </summary>
        public string IssuedBy
        {
            set { strIssuedBy = value; }
            get { return strIssuedBy; }
        }
        /// <summary>
        /// Ngày hết hạn
        /// </summary>
        public Nullable<DateTime> ExpiredDate
        {
            set { dtmExpiredDate = value; }
            get { return dtmExpiredDate; }
        }
        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Remark
        {
            set { strRemark = value; }
            get { return strRemark; }
        }
        /// <summary>
        /// Trạng thái
        /// </summary>
        public bool IsActived
        {
            set { bolIsActived = value; }
            get { return bolIsActived; }
        }
        /// <summary>
        /// Ngày tạo
        /// </summary>
        public Nullable<DateTime> CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }
        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }
        /// <summary>
        /// Ngày cập nhật
        /// </summary>
        public Nullable<DateTime> UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }
        /// <summary>
        /// Người cập nhật
        /// </summary>
        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }
        /// <summary>
        /// Đối tượng IData khởi tạo nếu có
        /// </summary>
        public IData IDB
        {
            set 
            { 
                // Assigning an IData marks it as externally owned. This object will then neither
                // create nor disconnect a connection. Assigning null returns it to opening a
                // connection per call.
                objIData = value;
                bolIsExistIData = (value == null)? false /*chưa có kết nối*/ : true /*Đã có kết nối*/;
            }
            get { return objIData; }
        }
        /// <summary>
        /// Thuộc tính chứa lỗi trả về.
        /// </summary>
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }
        #endregion
        #region Public method
        /// <summary>
        /// Parse dữ liệu từ IDataReader vào gán cho các thuộc tính trong class.
        /// </summary>
        /// <param name="reader">IDataReader trả về từ kết quả thực thi Stored.</param>
        /// <returns></returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each column is matched by name, ignoring case. Columns missing from the result
                // leave their fields unchanged, so the stored procedure may return any subset.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // A DBNull value does not reset the field; whatever it held before this call
                    // is kept.
                    if (reader.GetName(i).ToUpper().Equals(C_StudentCerID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentCerID])) lngStudentCerID = Convert.ToInt64(reader[C_StudentCerID]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID])) lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_CerTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_CerTypeID])) intCerTypeID = Convert.ToInt32(reader[C_CerTypeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Limitation.ToUpper()) && !Convert.IsDBNull(reader[C_Limitation])) strLimitation = Convert.ToString(reader[C_Limitation]);
                    if (reader.GetName(i).ToUpper().Equals(C_Number.ToUpper()) && !Convert.IsDBNull(reader[C_Number])) strNumber = Convert.ToString(reader[C_Number]);
                    if (reader.GetName(i).ToUpper().Equals(C_IssuedDate.ToUpper()) && !Convert.IsDBNull(reader[C_IssuedDate])) dtmIssuedDate = Convert.ToDateTime(reader[C_IssuedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_IssuedBy.ToUpper()) && !Convert.IsDBNull(reader[C_IssuedBy])) strIssuedBy = Convert.ToString(reader[C_IssuedBy]);
                    if (reader.GetName(i).ToUpper().Equals(C_ExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_ExpiredDate])) dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_Remark.ToUpper()) && !Convert.IsDBNull(reader[C_Remark])) strRemark = Convert.ToString(reader[C_Remark]);
                    // IsActived is a plain bool, so a DBNull here leaves the previous value, which
                    // is false on a fresh object.
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The failure is logged and stored in ErrorException. Fields assigned before the
                // failing column keep their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_StudentCer", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Parse dữ liệu từ DataRow vào gán cho các thuộc tính trong class.
        /// </summary>
        /// <param name="drw">DataRow lưu thông tin record SIM_StudentCer</param>
        /// <returns></returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Every column must exist in the row's table, or the indexer throws. That
                // exception is caught below and the method returns false, leaving earlier fields
                // already assigned.
                if (!Convert.IsDBNull(drw[C_StudentCerID])) lngStudentCerID = Convert.ToInt64(drw[C_StudentCerID]);
                if (!Convert.IsDBNull(drw[C_StudentID])) lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if (!Convert.IsDBNull(drw[C_CerTypeID])) intCerTypeID = Convert.ToInt32(drw[C_CerTypeID]);
                if (!Convert.IsDBNull(drw[C_Limitation])) strLimitation = Convert.ToString(drw[C_Limitation]);
                if (!Convert.IsDBNull(drw[C_Number])) strNumber = Convert.ToString(drw[C_Number]);
                if (!Convert.IsDBNull(drw[C_IssuedDate])) dtmIssuedDate = Convert.ToDateTime(drw[C_IssuedDate]);
                if (!Convert.IsDBNull(drw[C_IssuedBy])) strIssuedBy = Convert.ToString(drw[C_IssuedBy]);
                if (!Convert.IsDBNull(drw[C_ExpiredDate])) dtmExpiredDate = Convert.ToDateTime(drw[C_ExpiredDate]);
                if (!Convert.IsDBNull(drw[C_Remark])) strRemark = Convert.ToString(drw[C_Remark]);
                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_StudentCer", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Nạp thông tin của SIM_StudentCer. Gọi store SIM_StudentCer_GET thông qua thuộc tính ID của đối tượng.
        /// </summary>
        /// <returns>Thành công trả về TRUE, thất bại trả về FALSE</returns>
        public bool Get()
        {
            // Loads by the current StudentCerID. Only the first row is read; any further rows are
            // ignored.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_StudentCer_GET");
                objIData.AddParameter(P_StudentCerID, lngStudentCerID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // No matching row and a parse failure both return false. Only a parse failure sets
                // ErrorException, so a missing record leaves it unchanged.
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
                // An exception while loading also rolls back a shared transaction, not just a
                // failed write.
                if (bolIsExistIData) RollBackTransaction();                
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_StudentCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Nạp thông tin của SIM_StudentCer thông qua tham số
        /// </summary>
        /// <param name="lngStudentCerID">Mã chứng chỉ SIM_StudentCer</param>
        /// <returns>Trả về đối tượng SIM_StudentCer, null nếu có lỗi xảy ra</returns>
        public SIM_StudentCer Get(Nullable<long> lngStudentCerID)
        {
            // A fresh instance is loaded so this object's own fields are untouched. On failure its
            // error is copied into this object's ErrorException and null is returned.
            SIM_StudentCer objSIM_StudentCerInfo = new SIM_StudentCer();
            // Passing on the current IData lets the load run on the same connection and inside the
            // same transaction as this object.
            if (bolIsExistIData) objSIM_StudentCerInfo.IDB = objIData;
            objSIM_StudentCerInfo.StudentCerID = lngStudentCerID;
            if (objSIM_StudentCerInfo.Get())
                return objSIM_StudentCerInfo;
            else
            {
                objErrorException = objSIM_StudentCerInfo.ErrorException;
                bolIsExistIData = bolIsExistIData && objSIM_StudentCerInfo.bolIsExistIData;
                return null;
            }
        }
        /// <summary>
        /// Thực thi Store không select, thường là các store Add, Update, Delete và tham số được truyền vào là mảng.
        /// </summary>
        /// <param name="storeName">Tên Store</param>
        /// <param name="pars">Mảng tham số truyền vào Store</param>
        /// <returns>Thành công trả về TRUE, thất bại thì trả về FALSE</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // The parameters in pars go to the stored procedure as given. Their layout must follow
            // whatever IData.AddParameter(object[]) expects.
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
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_StudentCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lấy thông tin dưới dạng DataTable thông qua tham số truyền vào là mảng tham số.
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <param name="pars">Mảng tham số truyền vào store</param>
        /// <returns>DataTable thông tin SIM_StudentCer</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Returns null, never an empty table, when the procedure fails. Callers must check for
            // null before reading rows.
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
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_StudentCer", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lấy toàn bộ thông tin SIM_StudentCer qua store SIM_StudentCer_GETALL
        /// </summary>
        /// <returns>DataTable thông tin SIM_StudentCer</returns>
        public DataTable GetAll()
        {
            // No parameters are passed, so the procedure returns every record.
            return GetDataTable("SIM_StudentCer_GETALL");
        }
        /// <summary>
        /// Tìm kiếm thông tin chứng chỉ của học sinh theo mảng tham số truyền vào
        /// </summary>
        /// <param name="pars">Mảng tham số truyền vào store</param>
        /// <returns>DataTable thông tin SIM_StudentCer</returns>
        public DataTable Search(params object[] pars)
        {
            // The meaning and order of pars are set by SIM_StudentCer_SEARCH, not by this class.
            return GetDataTable("SIM_StudentCer_SEARCH", pars);
        }
        /// <summary>
        /// Thêm chứng chỉ của học sinh. Gọi store SIM_StudentCer_ADD.
        /// </summary>
        /// <returns>Thành công trả về TRUE, thất bại trả về FALSE</returns>
        public bool Add()
        {
            // StudentCerID is not sent; the new ID comes back from the stored procedure.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_StudentCer_ADD");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.AddParameter(P_Limitation, strLimitation);
                objIData.AddParameter(P_Number, strNumber);
                objIData.AddParameter(P_IssuedDate, dtmIssuedDate);
                objIData.AddParameter(P_IssuedBy, strIssuedBy);
                objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
                objIData.AddParameter(P_Remark, strRemark);
                objIData.AddParameter(P_IsActived, bolIsActived);
                // Only the creating user is sent. CreatedDate, UpdatedDate and UpdatedUser on this
                // object are not passed to the procedure.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's scalar result, read as a string, becomes this object's
                // StudentCerID after a successful insert.
                lngStudentCerID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();               
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_StudentCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật thông tin chứng chỉ của học sinh. Gọi store SIM_StudentCer_EDIT.
        /// </summary>
        /// <returns>Thành công trả về TRUE, thất bại trả về FALSE</returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Every editable field is sent, so null fields on this object are written as
                // given. Call Get or set all fields first to avoid overwriting stored values.
                objIData.CreateNewStoredProcedure("SIM_StudentCer_EDIT");
                objIData.AddParameter(P_StudentCerID, lngStudentCerID);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_CerTypeID, intCerTypeID);
                objIData.AddParameter(P_Limitation, strLimitation);
                objIData.AddParameter(P_Number, strNumber);
                objIData.AddParameter(P_IssuedDate, dtmIssuedDate);
                objIData.AddParameter(P_IssuedBy, strIssuedBy);
                objIData.AddParameter(P_ExpiredDate, dtmExpiredDate);
                objIData.AddParameter(P_Remark, strRemark);
                objIData.AddParameter(P_IsActived, bolIsActived);
                // Only the updating user is sent; CreatedDate, CreatedUser and UpdatedDate on this
                // object are not passed.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_StudentCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa chứng chỉ của học sinh
        /// </summary>
        /// <returns>Thành công trả về TRUE, thất bại trả về FALSE</returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Removes the single record identified by StudentCerID. DeleteOfStudent removes
                // all records of one student instead.
                objIData.CreateNewStoredProcedure("SIM_StudentCer_DELETE");
                objIData.AddParameter(P_StudentCerID, lngStudentCerID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_StudentCer", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa chứng chỉ của học sinh thông qua tham số truyền vào
        /// </summary>
        /// <param name="lngStudentCerID">Mã chứng chỉ SIM_StudentCer</param>
        /// <returns>Thành công trả về TRUE, thất bại trả về FALSE</returns>
        public bool Delete(Nullable<long> lngStudentCerID)
        {
            // This overwrites the object's own StudentCerID, so the object refers to the deleted
            // record afterwards.
            this.lngStudentCerID = lngStudentCerID;
            return Delete();
        }
        /// <summary>
        /// Khởi tạo đối tượng IData, kết nối và bắt đầu một transaction.
        /// </summary>
        /// <returns></returns>
        public bool BeginTransaction()
        {
            // A new IData always replaces whatever this object held before. A connection set
            // earlier through IDB is no longer referenced here.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both connecting and starting the transaction succeed.
                // If either fails, later calls still open their own connection.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, a failure here is not logged; it is only stored in
                // ErrorException.
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Chấp nhận các thay đổi trong phiên transaction.
        /// </summary>
        public void CommitTransaction()
        {
            // Assumes BeginTransaction succeeded or an IData was supplied; objIData must be
            // non-null. Clearing the flag afterwards makes later calls open their own connection
            // again.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Rollback các thay đổi trong phiên transaction.
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from the catch blocks of every operation while a transaction is shared.
            // After it runs, the IData is disconnected and no longer treated as shared.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        /// <summary>
        /// Contructor mặc định
        /// </summary>
        public SIM_StudentCer() { }
        /// <summary>
        /// Contructor khởi tạo có tham số.
        /// </summary>
        /// <param name="lngStudentCerID">Mã chứng chỉ SIM_StudentCer</param>
        public SIM_StudentCer(Nullable<long> lngStudentCerID)
        {
            // The constructor loads the record immediately. A failed or empty load is not thrown;
            // it shows only as unset fields and, on error, in ErrorException.
            this.lngStudentCerID = lngStudentCerID;
            Get();
        }
    }
}
