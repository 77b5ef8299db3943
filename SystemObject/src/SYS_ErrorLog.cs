using System;
using System.Data;

namespace SystemObject
{
    // <summary>
    // Class SYS_ErrorLog
    // </summary>
    public class SYS_ErrorLog
    {
        /** Khai báo contructor **/
        public SYS_ErrorLog()
        {
        }

        /// <summary>
        /// Loads the record at once, so a failed or empty lookup leaves only the key set; the
        /// result of Get is dropped and shows only through ErrorException.
        /// </summary>
        public SYS_ErrorLog(int? intErrorLogID)
        {
            this.intErrorLogID = intErrorLogID;
            Get();
        }

        /** Khai báo biến **/
        private int? intErrorLogID = null;
        /// <summary>
        /// All fields start null so that a column that is absent or DBNull when parsed keeps its
        /// previous value rather than being reset.
        /// </summary>
        private String strErrorLogTitle = null;
        private String strErrorLogDetail = null;
        private int? intActionType = null;
        private int? intWarningLevel = null;
        private String strActionBy = null;
        private DateTime? dtmActionAt = null;

        /** Khai báo DB tương ứng với bảng SYS_ErrorLog **/
        private JalvoZo.IData objIData = null;
        /// <summary>
        /// True while objIData belongs to a caller or an open transaction; every data method then
        /// keeps the connection open and rolls back on failure instead of disconnecting.
        /// </summary>
        private bool bolIsExistIData = false;

        /** Khai báo biến ErrorException **/
        private Exception objErrorException = null;

        public int? ErrorLogID { set { intErrorLogID = value; } get { return intErrorLogID; } }
        public String ErrorLogTitle { set { strErrorLogTitle = value; } get { return strErrorLogTitle; } }
        public String ErrorLogDetail { set { strErrorLogDetail = value; } get { return strErrorLogDetail; } }
        public int? ActionType { set { intActionType = value; } get { return intActionType; } }
        public int? WarningLevel { set { intWarningLevel = value; } get { return intWarningLevel; } }
        public String ActionBy { set { strActionBy = value; } get { return strActionBy; } }
        public DateTime? ActionAt { set { dtmActionAt = value; } get { return dtmActionAt; } }


        /** Tên tham số của store **/
        public const string P_ErrorLogID = "@ErrorLogID";
        public const string P_ErrorLogTitle = "@ErrorLogTitle";
        public const string P_ErrorLogDetail = "@ErrorLogDetail";
        public const string P_ActionType = "@ActionType";
        public const string P_WarningLevel = "@WarningLevel";
        public const string P_ActionBy = "@ActionBy";
        public const string P_ActionAt = "@ActionAt";

        /** Tên cột trong table SYS_ErrorLog **/
        public const string C_ErrorLogID = "ErrorLogID";
        public const string C_ErrorLogTitle = "ErrorLogTitle";
        public const string C_ErrorLogDetail = "ErrorLogDetail";
        public const string C_ActionType = "ActionType";
        public const string C_WarningLevel = "WarningLevel";
        public const string C_ActionBy = "ActionBy";
        public const string C_ActionAt = "ActionAt";


        /// <summary>
        /// Setting a shared IData joins this object to the caller's connection and transaction;
        /// setting null makes each later call open and close its own connection.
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
                // Scans the reader's own columns so a procedure returning only some of the fields
                // still parses; unknown columns are ignored and names match without regard to
                // case.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // A value that cannot be converted throws, which the catch turns into a false
                    // result, leaving the fields before it already assigned.
                    if ((reader.GetName(i).ToUpper().Equals(C_ErrorLogID.ToUpper())) && (!System.Convert.IsDBNull(reader[C_ErrorLogID]))) intErrorLogID = System.Convert.ToInt32(reader[C_ErrorLogID]);
                    if ((reader.GetName(i).ToUpper().Equals(C_ErrorLogTitle.ToUpper())) && (!System.Convert.IsDBNull(reader[C_ErrorLogTitle]))) strErrorLogTitle = System.Convert.ToString(reader[C_ErrorLogTitle]);
                    if ((reader.GetName(i).ToUpper().Equals(C_ErrorLogDetail.ToUpper())) && (!System.Convert.IsDBNull(reader[C_ErrorLogDetail]))) strErrorLogDetail = System.Convert.ToString(reader[C_ErrorLogDetail]);
                    if ((reader.GetName(i).ToUpper().Equals(C_ActionType.ToUpper())) && (!System.Convert.IsDBNull(reader[C_ActionType]))) intActionType = System.Convert.ToInt32(reader[C_ActionType]);
                    if ((reader.GetName(i).ToUpper().Equals(C_WarningLevel.ToUpper())) && (!System.Convert.IsDBNull(reader[C_WarningLevel]))) intWarningLevel = System.Convert.ToInt32(reader[C_WarningLevel]);
                    if ((reader.GetName(i).ToUpper().Equals(C_ActionBy.ToUpper())) && (!System.Convert.IsDBNull(reader[C_ActionBy]))) strActionBy = System.Convert.ToString(reader[C_ActionBy]);
                    if ((reader.GetName(i).ToUpper().Equals(C_ActionAt.ToUpper())) && (!System.Convert.IsDBNull(reader[C_ActionAt]))) dtmActionAt = System.Convert.ToDateTime(reader[C_ActionAt]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is written through a fresh connection from the configured string,
                // outside any transaction this object holds.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_ErrorLog", ex);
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
                // Unlike the reader overload, every column must exist in the row, so a missing
                // column throws and makes Parse return false.
                if (!System.Convert.IsDBNull(drw[C_ErrorLogID])) intErrorLogID = System.Convert.ToInt32(drw[C_ErrorLogID]);
                if (!System.Convert.IsDBNull(drw[C_ErrorLogTitle])) strErrorLogTitle = System.Convert.ToString(drw[C_ErrorLogTitle]);
                if (!System.Convert.IsDBNull(drw[C_ErrorLogDetail])) strErrorLogDetail = System.Convert.ToString(drw[C_ErrorLogDetail]);
                if (!System.Convert.IsDBNull(drw[C_ActionType])) intActionType = System.Convert.ToInt32(drw[C_ActionType]);
                if (!System.Convert.IsDBNull(drw[C_WarningLevel])) intWarningLevel = System.Convert.ToInt32(drw[C_WarningLevel]);
                if (!System.Convert.IsDBNull(drw[C_ActionBy])) strActionBy = System.Convert.ToString(drw[C_ActionBy]);
                if (!System.Convert.IsDBNull(drw[C_ActionAt])) dtmActionAt = System.Convert.ToDateTime(drw[C_ActionAt]);
                return true;
            }
            catch (Exception ex)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_ErrorLog", ex);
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
            // With no shared IData, a new connection is made for this call only and closed in
            // finally.
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ErrorLog_GET");
                objIData.AddParameter(P_ErrorLogID, intErrorLogID);
                IDataReader reader = objIData.ExecStoreToDataReader();

                // Only the first row is read; no row means false with ErrorException left
                // unchanged, the same result as a parse failure.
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
                // Inside a shared transaction any failure rolls back the whole transaction and
                // clears the shared flag, so work done by other objects on the same IData is also
                // lost.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_ErrorLog", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Skipped when the IData is shared, because the caller owns that connection and
                // must commit or roll back.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Nạp thông tin class
        /// </summary>        
        /// <returns>Trả ra đối tượng SYS_ErrorLog nếu thực hiện thành công, ngược lại trả ra null</returns>
        public SYS_ErrorLog Get(int? intErrorLogID)
        {
            // A new object is filled so this instance keeps its own fields; only the error is
            // copied back on failure.
            SYS_ErrorLog objTmp = new SYS_ErrorLog();

            // Passes on the shared connection so the lookup runs inside any open transaction.
            if (bolIsExistIData) objTmp.IDB = objIData;

            objTmp.ErrorLogID = intErrorLogID;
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
                // The values are passed straight through; the layout of the array is set by
                // AddParameter, not checked here.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_ErrorLog", ex);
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
                // Returns null on failure, so callers must separate a failure from an empty table.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_ErrorLog", ex);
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
            return GetDataTable("SYS_ErrorLog_GETALL");
        }


        /// <summary>
        /// Tìm kiếm thông tin SYS_ErrorLog theo mảng tham số
        /// </summary>
        /// <returns>Trả ra một DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SYS_ErrorLog_SEARCH", pars);
        }


        /// <summary>
        /// Thêm thông tin vào bảng SYS_ErrorLog
        /// </summary>        
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ErrorLog_ADD");
                objIData.AddParameter(P_ErrorLogTitle, strErrorLogTitle);
                objIData.AddParameter(P_ErrorLogDetail, strErrorLogDetail);
                objIData.AddParameter(P_ActionType, intActionType);
                objIData.AddParameter(P_WarningLevel, intWarningLevel);
                objIData.AddParameter(P_ActionBy, strActionBy);
                objIData.AddParameter(P_ActionAt, dtmActionAt);
                // The ADD procedure is expected to return the new key as text; a null or
                // non-numeric result makes the conversion throw and Add returns false after the
                // row may already be inserted.
                intErrorLogID = System.Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_ErrorLog", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Cập nhật thông tin trong bảng SYS_ErrorLog
        /// </summary>        
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ErrorLog_EDIT");
                objIData.AddParameter(P_ErrorLogID, intErrorLogID);
                objIData.AddParameter(P_ErrorLogTitle, strErrorLogTitle);
                objIData.AddParameter(P_ErrorLogDetail, strErrorLogDetail);
                objIData.AddParameter(P_ActionType, intActionType);
                objIData.AddParameter(P_WarningLevel, intWarningLevel);
                objIData.AddParameter(P_ActionBy, strActionBy);
                objIData.AddParameter(P_ActionAt, dtmActionAt);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_ErrorLog", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Xóa một record trong bảng SYS_ErrorLog
        /// </summary>        
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SYS_ErrorLog_DELETE");
                objIData.AddParameter(P_ErrorLogID, intErrorLogID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_ErrorLog", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }


        /// <summary>
        /// Xóa một record trong bảng SYS_ErrorLog theo mã
        /// </summary>        
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool Delete(int? intErrorLogID)
        {
            // Overwrites this object's key before deleting, so the instance then refers to the
            // deleted record.
            this.intErrorLogID = intErrorLogID;
            return Delete();
        }


        /// <summary>
        /// Bắt đầu giao tác
        /// </summary>
        /// <returns>Trả ra giá trị true nếu thực hiện thành công, ngược lại trả ra false</returns>
        public bool BeginTransaction()
        {
            // Replaces any IData already set, whether shared or from an earlier transaction,
            // without closing it.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after the transaction has started, so a failed Connect or
                // BeginTransaction leaves the object in per-call mode.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, a failure here is not written to the error log.
                objErrorException = ex;
                return false;
            }
        }


        /// <summary>
        /// Hoàn thành giao tác
        /// </summary>
        public void CommitTransaction()
        {
            // Requires a prior successful BeginTransaction or shared IData; otherwise objIData may
            // be null and this throws.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }


        /// <summary>
        /// Dừng giao tác
        /// </summary>
        public void RollBackTransaction()
        {
            // Also called from every catch block when a transaction is shared, after which later
            // calls on this object run without a transaction.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
    }
}
