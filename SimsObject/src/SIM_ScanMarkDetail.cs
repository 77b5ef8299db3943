using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
	/// <summary>
	/// Holds one scanned mark entry and its data-access calls. If a connection is supplied through
	/// IDB or opened by BeginTransaction, every call runs on it and leaves it open. Otherwise each
	/// call opens its own connection and disconnects it in its finally block.
	/// </summary>
	public class SIM_ScanMarkDetail
    {
        #region "Constructor "
        public SIM_ScanMarkDetail()
        {
        }
        /// <summary>
        /// <para>Việc nạp đối tượng SIM_ScanMarkDetail được thực hiện trong phương thức khởi tạo này</para>
        /// <para>Trường hợp việc lấy thông tin thất bại, hàm này sẽ không có tác dụng</para>
        /// </summary>
        /// <param name="lngScanMarkDataID">Số thứ tự dữ liệu</param>
        public SIM_ScanMarkDetail(System.Nullable<System.Int64> lngScanMarkDataID)
        {
            // The ID is set before Get because Get sends only this field to the lookup procedure.
            this.lngScanMarkDataID = lngScanMarkDataID;
            // A failed load does not throw. The fields keep their defaults, apart from the ID set
            // above, and the cause is in ErrorException.
            Get();
        }
        #endregion
        #region "Public properties "
        #region "Properties and Parameters name "
        /// <summary>
        /// The P_ names are stored procedure parameter names and the C_ names are result column
        /// names. Renaming one breaks the match with the database.
        /// </summary>
        public const string P_ScanMarkDataID = "@ScanMarkDataID";
        public const string P_ScanMarkID = "@ScanMarkID";
        public const string P_ExamOrder = "@ExamOrder";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_SubjectMarkID = "@SubjectMarkID";
        public const string P_Mark = "@Mark";
        public const string P_Mark1 = "@Mark1";
        public const string P_Mark2 = "@Mark2";
        public const string P_Mark3 = "@Mark3";
        public const string P_Mark4 = "@Mark4";
        public const string P_ScanMarkFileID = "@ScanMarkFileID";
        public const string C_ScanMarkDataID = "ScanMarkDataID";
        public const string C_ScanMarkID = "ScanMarkID";
        public const string C_ExamOrder = "ExamOrder";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_SubjectMarkID = "SubjectMarkID";
        public const string C_Mark = "Mark";
        public const string C_Mark1 = "Mark1";
        public const string C_Mark2 = "Mark2";
        public const string C_Mark3 = "Mark3";
        public const string C_Mark4 = "Mark4";
        public const string C_ScanMarkFileID = "ScanMarkFileID";
        #endregion
        #region "Properties "
        /// <summary>
        /// Số thứ tự dữ liệu
        /// </summary>
        public System.Nullable<System.Int64> ScanMarkDataID
        {
            get { return lngScanMarkDataID; }
            set { lngScanMarkDataID = value; }
        }
        /// <summary>
        /// ID Scan mark file
        /// </summary>
        public System.Nullable<System.Int64> ScanMarkID
        {
            get { return lngScanMarkID; }
            set { lngScanMarkID = value; }
        }
        /// <summary>
        /// 0: Cuối kỳ 1: Giữa kỳ
        /// </summary>
        public System.Nullable<System.Int32> ExamOrder
        {
            get { return intExamOrder; }
            set { intExamOrder = value; }
        }
        /// <summary>
        /// Thứ tự trong file
        /// </summary>
        public System.Nullable<System.Int32> OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }
        /// <summary>
        /// ID cột
        /// </summary>
        public System.Nullable<System.Int64> SubjectMarkID
        {
            get { return lngSubjectMarkID; }
            set { lngSubjectMarkID = value; }
        }
        /// <summary>
        /// Điểm số
        /// </summary>
        public System.Nullable<System.Double> Mark
        {
            get { return dblMark; }
            set { dblMark = value; }
        }
        /// <summary>
        /// Điểm số bổ sung
        /// </summary>
        public System.Nullable<System.Double> Mark1
        {
            get { return dblMark1; }
            set { dblMark1 = value; }
        }
        /// <summary>
        /// Điểm số bổ sung
        /// </summary>
        public System.Nullable<System.Double> Mark2
        {
            get { return dblMark2; }
            set { dblMark2 = value; }
        }
        /// <summary>
        /// Điểm số bổ sung
        /// </summary>
        public System.Nullable<System.Double> Mark3
        {
            get { return dblMark3; }
            set { dblMark3 = value; }
        }
        /// <summary>
        /// Điểm số bổ sung
        /// </summary>
        public System.Nullable<System.Double> Mark4
        {
            get { return dblMark4; }
            set { dblMark4 = value; }
        }
        /// <summary>
        /// ID file
        /// </summary>
        public System.Nullable<System.Int64> ScanMarkFileID
        {
            get { return lngScanMarkFileID; }
            set { lngScanMarkFileID = value; }
        }
        #endregion
        #region "Properties of CORE "
        /// <summary>
        /// Thiết lập kết nối từ bên ngoài với đối tượng
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // Setting a non-null value makes all later calls share that connection and skip
            // disconnecting it. Setting null makes each call open its own connection again.
            set
            {
                objIData = value;
                bolIsExistIData = value != null;
            }
        }

        /// <summary>
        /// Lấy các lỗi xảy ra trong đối tượng
        /// </summary>
        public System.Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion
        #endregion
        #region "Private variable of class "
        private System.Nullable<System.Int64> lngScanMarkDataID = default(System.Nullable<System.Int64>);
        private System.Nullable<System.Int64> lngScanMarkID = default(System.Nullable<System.Int64>);
        private System.Nullable<System.Int32> intExamOrder = default(System.Nullable<System.Int32>);
        private System.Nullable<System.Int32> intOrderIndex = default(System.Nullable<System.Int32>);
        private System.Nullable<System.Int64> lngSubjectMarkID = default(System.Nullable<System.Int64>);
        private System.Nullable<System.Double> dblMark = default(System.Nullable<System.Double>);
        private System.Nullable<System.Double> dblMark1 = default(System.Nullable<System.Double>);
        private System.Nullable<System.Double> dblMark2 = default(System.Nullable<System.Double>);
        private System.Nullable<System.Double> dblMark3 = default(System.Nullable<System.Double>);
        private System.Nullable<System.Double> dblMark4 = default(System.Nullable<System.Double>);
        private System.Nullable<System.Int64> lngScanMarkFileID = default(System.Nullable<System.Int64>);
        #endregion
        #region "Variable of CORE "
        private IData objIData = null;
        // Biến cho biết có IData tham gia vào đới tượng hay không?
        bool bolIsExistIData = false;
        private System.Exception objErrorException = null;
        #endregion
        #region "Method of class "
        #region "Parse data "
        /// <summary>
        /// Parse dữ liệu vào các thuộc tính của đối tượng
        /// </summary>
        /// <param name="reader">Đối tượng IDataReader</param>
        /// <returns></returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Each column name is checked against every known name. An unknown column is
                // ignored.
                for (int intIndex = 0; intIndex < reader.FieldCount; intIndex++)
                {
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ScanMarkDataID.ToUpper()) && !Convert.IsDBNull(reader[C_ScanMarkDataID])) lngScanMarkDataID = System.Convert.ToInt64(reader[C_ScanMarkDataID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ScanMarkID.ToUpper()) && !Convert.IsDBNull(reader[C_ScanMarkID])) lngScanMarkID = System.Convert.ToInt64(reader[C_ScanMarkID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ExamOrder.ToUpper()) && !Convert.IsDBNull(reader[C_ExamOrder])) intExamOrder = System.Convert.ToInt32(reader[C_ExamOrder]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) intOrderIndex = System.Convert.ToInt32(reader[C_OrderIndex]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_SubjectMarkID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectMarkID])) lngSubjectMarkID = System.Convert.ToInt64(reader[C_SubjectMarkID]);
                    // The unboxing cast succeeds only if the column value is already a double. Any
                    // other numeric type throws, which makes Parse return false.
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Mark.ToUpper()) && !Convert.IsDBNull(reader[C_Mark])) dblMark = (double)reader[C_Mark];
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Mark1.ToUpper()) && !Convert.IsDBNull(reader[C_Mark1])) dblMark1 = (double)reader[C_Mark1];
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Mark2.ToUpper()) && !Convert.IsDBNull(reader[C_Mark2])) dblMark2 = (double)reader[C_Mark2];
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Mark3.ToUpper()) && !Convert.IsDBNull(reader[C_Mark3])) dblMark3 = (double)reader[C_Mark3];
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Mark4.ToUpper()) && !Convert.IsDBNull(reader[C_Mark4])) dblMark4 = (double)reader[C_Mark4];
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ScanMarkFileID.ToUpper()) && !Convert.IsDBNull(reader[C_ScanMarkFileID])) lngScanMarkFileID = System.Convert.ToInt64(reader[C_ScanMarkFileID]);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                // Errors are logged and stored, never thrown. Callers must check the return value.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return false;
            }
        }
        /// <summary>
        /// Parse dữ liệu vào các thuộc tính của đối tượng
        /// </summary>
        /// <param name="drw">dòng dữ liệu</param>
        /// <returns></returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_ScanMarkDataID])) lngScanMarkDataID = System.Convert.ToInt64(drw[C_ScanMarkDataID]);
                if (!Convert.IsDBNull(drw[C_ScanMarkID])) lngScanMarkID = System.Convert.ToInt64(drw[C_ScanMarkID]);
                if (!Convert.IsDBNull(drw[C_ExamOrder])) intExamOrder = System.Convert.ToInt32(drw[C_ExamOrder]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) intOrderIndex = System.Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_SubjectMarkID])) lngSubjectMarkID = System.Convert.ToInt64(drw[C_SubjectMarkID]);
                if (!Convert.IsDBNull(drw[C_Mark])) dblMark = (double)drw[C_Mark];
                if (!Convert.IsDBNull(drw[C_Mark1])) dblMark1 = (double)drw[C_Mark1];
                if (!Convert.IsDBNull(drw[C_Mark2])) dblMark2 = (double)drw[C_Mark2];
                if (!Convert.IsDBNull(drw[C_Mark3])) dblMark3 = (double)drw[C_Mark3];
                if (!Convert.IsDBNull(drw[C_Mark4])) dblMark4 = (double)drw[C_Mark4];
                if (!Convert.IsDBNull(drw[C_ScanMarkFileID])) lngScanMarkFileID = System.Convert.ToInt64(drw[C_ScanMarkFileID]);
                return true;
            }
            catch (System.Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return false;
            }
        }
        #endregion
        #region "Load object "
        /// <summary>
        /// Lấy thông tin đối tượng SIM_ScanMarkDetail từ các thuộc tính đã định nghĩa trong CSDL
        /// </summary>
        /// <returns>                True: Thành công</Returns>
        /// <returns>                False: Thất bại</Returns>
        public bool Get()
        {
            // Without an external connection, this call creates its own connection and disconnects
            // it in finally.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ScanMarkDetail_GET");
                // A null ID is still sent, so the result depends only on the procedure.
                objIData.AddParameter(P_ScanMarkDataID, lngScanMarkDataID);
                IDataReader objReader = objIData.ExecStoreToDataReader();
                // Only the first row is used. No row returns false with ErrorException left as it
                // was.
                if (objReader.Read())
                {
                    if (Parse(objReader) == true)
                    {
                        // The reader is closed before finally runs, so it is never left open when
                        // the owned connection disconnects.
                        objReader.Close();
                        return true;
                    }
                }
                objReader.Close();
                return false;
            }
            catch (System.Exception ex)
            {
                // Inside a transaction, any failure rolls back the whole transaction and clears
                // the shared-connection flag. Work done earlier in the transaction is undone, and
                // later calls open their own connections.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // The flag is read again here, so after a rollback in the catch block this line
                // also runs against the shared connection.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lấy thông tin đối tượng SIM_ScanMarkDetail từ các thuộc tính đã định nghĩa trong CSDL
        /// </summary>
        /// <param name="lngScanMarkDataID">Số thứ tự dữ liệu</param>
        /// <returns>                SIM_ScanMarkDetail nếu lấy thông tin thành công</Returns>
        /// <returns>                null nếu bị lỗi</Returns>
        public SIM_ScanMarkDetail Get(System.Nullable<System.Int64> lngScanMarkDataID)
        {
            SIM_ScanMarkDetail objSIM_ScanMarkDetail = new SIM_ScanMarkDetail();
            if (bolIsExistIData) objSIM_ScanMarkDetail.IDB = this.objIData;
            objSIM_ScanMarkDetail.ScanMarkDataID = lngScanMarkDataID;
            if (objSIM_ScanMarkDetail.Get()) return objSIM_ScanMarkDetail;
            else
            {
                // On failure the error is copied here, because the new instance is discarded.
                objErrorException = objSIM_ScanMarkDetail.ErrorException;
                bolIsExistIData = bolIsExistIData && objSIM_ScanMarkDetail.bolIsExistIData;
                return null;
            }
        }
        #endregion
        #region "ExecNonQuery "
        /// <summary>
        /// Thực hiện các stored procedure
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <returns>                True: nếu thông tin được thực hiện thành công</returns>
        /// <returns>                Flase: nếu thông tin thực hiện thất bại</returns>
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
            catch (System.Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region "GetDataTable "
        /// <summary>
        /// Thực hiện các stored procedure
        /// </summary>
        /// <param name="storeName">Tên store</param>
        /// <returns>                DataTable: trả về bảng lưu các kết quả</returns>
        /// <returns>                null: khi xuất hiện lỗi trong phương thức thực hiện store</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (System.Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region "GetAll "
        /// <summary>
        /// Lấy tất cả giá trị SIM_ScanMarkDetail trong CSDL
        /// </summary>
        /// <returns>                DataTable: trả về bảng lưu các kết quả</returns>
        /// <returns>                null: khi xuất hiện lỗi</returns>
        public DataTable GetAll()
        {
            // No parameters are passed, so the procedure returns every entry.
            return GetDataTable("SIM_ScanMarkDetail_GETALL");
        }
        /// <summary>
        /// Tìm SIM_ScanMarkDetail trong CSDL
        /// </summary>
        /// <returns>                DataTable: trả về bảng lưu các kết quả</returns>
        /// <returns>                null: khi xuất hiện lỗi</returns>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SIM_ScanMarkDetail_SEARCH", pars);
        }
        #endregion
        #region "Add object "
        /// <summary>
        /// Them đối tượng SIM_ScanMarkDetail vào cơ sở dữ liệu
        /// </summary>
        /// <returns>                True: Thành công</Returns>
        /// <returns>                False: Bị lỗi</Returns>
        public bool Add()
        {
            // ScanMarkDataID is not sent, because the new ID comes back as the procedure's scalar
            // result.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ScanMarkDetail_ADD");
                objIData.AddParameter(P_ScanMarkID, lngScanMarkID);
                objIData.AddParameter(P_ExamOrder, intExamOrder);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
                objIData.AddParameter(P_Mark, dblMark);
                objIData.AddParameter(P_Mark1, dblMark1);
                objIData.AddParameter(P_Mark2, dblMark2);
                objIData.AddParameter(P_Mark3, dblMark3);
                objIData.AddParameter(P_Mark4, dblMark4);
                objIData.AddParameter(P_ScanMarkFileID, lngScanMarkFileID);
                // The returned ID is written back to this instance, so a later Update or Delete
                // targets the new row.
                lngScanMarkDataID = System.Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (System.Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region "Update object "
        /// <summary>
        /// Cập nhật đối tượng SIM_ScanMarkDetail vào cơ sở dữ liệu
        /// </summary>
        /// <returns>                False: Bị lỗi</Returns>
        /// <returns>                True: Thành công</Returns>
        public bool Update()
        {
            // Every field is sent, including nulls. Fields never loaded or set are therefore
            // written as null rather than left as they were.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ScanMarkDetail_EDIT");
                objIData.AddParameter(P_ScanMarkDataID, lngScanMarkDataID);
                objIData.AddParameter(P_ScanMarkID, lngScanMarkID);
                objIData.AddParameter(P_ExamOrder, intExamOrder);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
                objIData.AddParameter(P_Mark, dblMark);
                objIData.AddParameter(P_Mark1, dblMark1);
                objIData.AddParameter(P_Mark2, dblMark2);
                objIData.AddParameter(P_Mark3, dblMark3);
                objIData.AddParameter(P_Mark4, dblMark4);
                objIData.AddParameter(P_ScanMarkFileID, lngScanMarkFileID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #region "Delete object "
        /// <summary>
        /// Xóa đối tượng SIM_ScanMarkDetail trong cơ sở dữ liệu thông qua đối tượng hiện hành
        /// </summary>
        /// <returns>                True: Thành công</Returns>
        /// <returns>                False: Không thành công</Returns>
        public bool Delete()
        {
            // Only ScanMarkDataID identifies the row to delete. A null or unknown ID still reports
            // success if the procedure raises no error.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ScanMarkDetail_DELETE");
                objIData.AddParameter(P_ScanMarkDataID, lngScanMarkDataID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa đối tượng SIM_ScanMarkDetail trong cơ sở dữ liệu thông qua tham số lngScanMarkDataID
        /// </summary>
        /// <param name="lngScanMarkDataID">Số thứ tự dữ liệu</param>
        /// <returns>                True: Thành công</Returns>
        /// <returns>                False: Không thành công</Returns>
        public bool Delete(System.Nullable<System.Int64> lngScanMarkDataID)
        {
            // The given ID replaces this instance's ID, so later calls on this object use it.
            this.lngScanMarkDataID = lngScanMarkDataID;
            return Delete();
        }
        #endregion
        #region "Transaction methods in CSDL "
        #region "BeginTransaction "
        /// <summary>
        /// Bắt đầu một giao dịch
        /// </summary>
        /// <returns>                True: Bắt đầu giao dịch thành công</returns>
        /// <returns>                False: Bắt đầu giao dịch xuất hiện lỗi</returns>
        public bool BeginTransaction()
        {
            // A new connection is created even if IDB already held one, and that earlier
            // connection is no longer used by this object.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both connecting and starting the transaction succeed.
                // If either fails, later calls still open their own connections.
                bolIsExistIData = true;
                return true;
            }
            catch (System.Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }
        #endregion
        #region "CommitTransaction "
        /// <summary>
        /// Chấp nhận một giao dịch
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        #region "RollBackTransaction "
        /// <summary>
        /// BỏQua một giao dịch
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        #endregion
        #region "Other method "
        /// <summary>
        /// Sends only the file ID. What "reset" changes is decided by
        /// SIM_ScanMarkDetail_ResetOfFile. Connection and rollback rules are the same as for
        /// Update.
        /// </summary>
        public bool ResetOfFile(System.Nullable<System.Int64> scanMarkFileID)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ScanMarkDetail_ResetOfFile");
                objIData.AddParameter(P_ScanMarkFileID, scanMarkFileID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi reset thông tin SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Unlike Update, this sends no ScanMarkDataID, ExamOrder or SubjectMarkID. The target
        /// entry is chosen by the procedure from ScanMarkID, OrderIndex and ScanMarkFileID. All
        /// five marks are sent, including nulls.
        /// </summary>
        public bool UpdateMark()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ScanMarkDetail_UpdateMark");
                objIData.AddParameter(P_ScanMarkID, lngScanMarkID);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_Mark, dblMark);
                objIData.AddParameter(P_Mark1, dblMark1);
                objIData.AddParameter(P_Mark2, dblMark2);
                objIData.AddParameter(P_Mark3, dblMark3);
                objIData.AddParameter(P_Mark4, dblMark4);
                objIData.AddParameter(P_ScanMarkFileID, lngScanMarkFileID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (System.Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ScanMarkDetail", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        #endregion
    }
}
