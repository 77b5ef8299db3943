/*
 * Holds one scan-mark record (page key, exam order, page number and audit fields) and reads or
 * writes it through the SIM_ScanMark_GET, _GETALL, _SEARCH, _ADD, _EDIT and _DELETE procedures, or
 * any procedure the caller names. Each query method picks its connection from bolIsExistIData.
 * When the flag is false it creates an IData with Data.CreateData and disconnects it in finally;
 * when it is true it uses the shared objIData, leaves it open and rolls it back on error. Shared
 * mode is entered by BeginTransaction or the IDB setter and left by CommitTransaction or
 * RollBackTransaction.
 */
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
    public class SIM_ScanMark
    {
        public SIM_ScanMark()
        {
        }

        /// <summary>
        /// Runs Get straight away and discards its result. A missing row leaves all properties but
        /// ScanMarkID null, and an exception is visible only in ErrorException.
        /// </summary>
        public SIM_ScanMark(long? lngScanMarkID)
        {
            this.lngScanMarkID = lngScanMarkID;
            Get();
        }
        #region Properties
        /// <summary>
        /// Names passed to AddParameter by Get, Add, Update and Delete.
        /// </summary>
        public const string P_ScanMarkID = "@ScanMarkID";
        public const string P_PageID = "@PageID";
        public const string P_ExamOrder = "@ExamOrder";
        public const string P_PageNo = "@PageNo";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        /// <summary>
        /// Column names read by both Parse overloads, compared case-insensitively only in the
        /// IDataReader one.
        /// </summary>
        public const string C_ScanMarkID = "ScanMarkID";
        public const string C_PageID = "PageID";
        public const string C_ExamOrder = "ExamOrder";
        public const string C_PageNo = "PageNo";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        /// <summary>
        /// Key of the record: sent by Get, Update and Delete, and replaced by Add with the key the
        /// procedure returns.
        /// </summary>
        private long? lngScanMarkID = null;
        public long? ScanMarkID
        {
            get { return lngScanMarkID; }
            set { lngScanMarkID = value; }
        }

        private long? lngPageID = null;
        public long? PageID
        {
            get { return lngPageID; }
            set { lngPageID = value; }
        }

        /// <summary>
        /// ExamOrder and PageNo are read with Convert.ToInt32, so a stored value beyond the int
        /// range makes Parse fail.
        /// </summary>
        private int? intExamOrder = null;
        public int? ExamOrder
        {
            get { return intExamOrder; }
            set { intExamOrder = value; }
        }

        private int? intPageNo = null;
        public int? PageNo
        {
            get { return intPageNo; }
            set { intPageNo = value; }
        }

        /// <summary>
        /// The two dates are only set by Parse; Add and Update never send them.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        /// <summary>
        /// Sent only by Add; Update sends UpdatedUser instead.
        /// </summary>
        private string strCreatedUser = null;
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }

        private DateTime? dtmUpdatedDate = null;
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }

        private string strUpdatedUser = null;
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }


        /// <summary>
        /// Shared connection object; CommitTransaction and RollBackTransaction call it without a
        /// null check.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// When true, query methods reuse objIData, never disconnect it and roll it back on
        /// failure; when false each call manages its own.
        /// </summary>
        private bool bolIsExistIData = false;
        public IData IDB
        {
            // Setting a non-null IData makes the caller responsible for its connection and
            // transaction; setting null goes back to per-call connections.
            set
            {
                objIData = value;
                if (value != null)
                    bolIsExistIData = true;
                else
                    bolIsExistIData = false;
            }
            get { return objIData; }
        }

        /// <summary>
        /// Holds the most recent caught exception; successful calls leave an old one in place.
        /// </summary>
        private System.Exception objErrorException = null;
        public System.Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion
        #region Insert, Update, Delete, Load
        /// <summary>
        /// Truyền tham số cho cấu trúc dữ liệu
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Only columns present in the reader are visited, so a partial result fills only
                // matching fields, and DBNull columns keep the field's earlier value.
                for (int inti = 0; inti < reader.FieldCount; inti++)
                {
                    if ((reader.GetName(inti).ToUpper().Equals(C_ScanMarkID.ToUpper())) && (!Convert.IsDBNull(reader[C_ScanMarkID])))
                        lngScanMarkID = Convert.ToInt64(reader[C_ScanMarkID]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_PageID.ToUpper())) && (!Convert.IsDBNull(reader[C_PageID])))
                        lngPageID = Convert.ToInt64(reader[C_PageID]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_ExamOrder.ToUpper())) && (!Convert.IsDBNull(reader[C_ExamOrder])))
                        intExamOrder = Convert.ToInt32(reader[C_ExamOrder]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_PageNo.ToUpper())) && (!Convert.IsDBNull(reader[C_PageNo])))
                        intPageNo = Convert.ToInt32(reader[C_PageNo]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_CreatedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedDate])))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_CreatedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedUser])))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_UpdatedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_UpdatedDate])))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_UpdatedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_UpdatedUser])))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors go to a new SystemError with SystemConfig.ConnectionString and into
                // ErrorException; the caller sees only false.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_ScanMark", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Truyền tham số cho cấu trúc dữ liệu
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Each of the eight columns is looked up by name, so a DataRow from a table
                // missing one throws ArgumentException. The result is false with the earlier
                // fields already assigned.
                if (!Convert.IsDBNull(drw[C_ScanMarkID]))
                    lngScanMarkID = Convert.ToInt64(drw[C_ScanMarkID]);
                if (!Convert.IsDBNull(drw[C_PageID]))
                    lngPageID = Convert.ToInt64(drw[C_PageID]);
                if (!Convert.IsDBNull(drw[C_ExamOrder]))
                    intExamOrder = Convert.ToInt32(drw[C_ExamOrder]);
                if (!Convert.IsDBNull(drw[C_PageNo]))
                    intPageNo = Convert.ToInt32(drw[C_PageNo]);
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
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_ScanMark", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Lấy thông tin dựa trên khóa Private hoặc Unique
        /// </summary>
        public bool Get()
        {
            // Per-call IData unless shared mode is on.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ScanMark_GET");
                objIData.AddParameter(P_ScanMarkID, lngScanMarkID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // The first row alone is parsed. An empty result returns false and leaves
                // ErrorException as it was.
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
                // An exception in shared mode rolls back the caller's transaction and leaves
                // shared mode.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_ScanMark", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // A shared connection is left open; only a per-call one is closed.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Builds and loads a separate instance, sharing objIData when in shared mode, and returns
        /// null if its Get fails.
        /// </summary>
        public SIM_ScanMark Get(long? lngScanMarkID)
        {
            SIM_ScanMark objSIM_ScanMark = new SIM_ScanMark();
            if (bolIsExistIData)
                objSIM_ScanMark.IDB = objIData;
            objSIM_ScanMark.ScanMarkID = lngScanMarkID;
            if (objSIM_ScanMark.Get())
                return objSIM_ScanMark;
            else
            {
                objErrorException = objSIM_ScanMark.ErrorException;
                // Stays in shared mode only if the nested call did not roll back. For example, a
                // missing row keeps true && true, while an exception gives true && false.
                bolIsExistIData = bolIsExistIData && objSIM_ScanMark.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Thực hiện 1 store bất kỳ
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any named procedure; pars go to AddParameter as one array, and true only means
            // no exception was thrown.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ScanMark", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lấy DataTable thực hiện 1 store bất kỳ
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Returns the procedure's table, or null when an exception was caught.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ScanMark", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy tất cả
        /// </summary>
        public DataTable GetAll()
        {
            // Called with no arguments, so pars is an empty array.
            return GetDataTable("SIM_ScanMark_GETALL");
        }

        /// <summary>
        /// Tìm kiếm
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // Arguments are forwarded as given; the SIM_ScanMark_SEARCH procedure defines what
            // they mean.
            return GetDataTable("SIM_ScanMark_SEARCH", pars);
        }

        /// <summary>
        /// Thêm một đối tượng
        /// </summary>
        public bool Add()
        {
            // The key is not sent; the procedure's returned value becomes ScanMarkID.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ScanMark_ADD");
                objIData.AddParameter(P_PageID, lngPageID);
                objIData.AddParameter(P_ExamOrder, intExamOrder);
                objIData.AddParameter(P_PageNo, intPageNo);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The returned key is converted with ToInt64; a result that is not numeric throws
                // after the insert has run and the add reports failure.
                lngScanMarkID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_ScanMark", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Cập nhật lại một đối tượng
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Sends all editable fields on every call and targets the row by ScanMarkID.
                objIData.CreateNewStoredProcedure("SIM_ScanMark_EDIT");
                objIData.AddParameter(P_ScanMarkID, lngScanMarkID);
                objIData.AddParameter(P_PageID, lngPageID);
                objIData.AddParameter(P_ExamOrder, intExamOrder);
                objIData.AddParameter(P_PageNo, intPageNo);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ScanMark", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa một đối tượng
        /// </summary>

        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                // Deletes by the current ScanMarkID; true does not show that a row was removed.
                objIData.CreateNewStoredProcedure("SIM_ScanMark_DELETE");
                objIData.AddParameter(P_ScanMarkID, lngScanMarkID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ScanMark", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa một đối tượng
        /// </summary>
        public bool Delete(long? lngScanMarkID)
        {
            // Replaces this instance's key, then runs the parameterless Delete.
            this.lngScanMarkID = lngScanMarkID;
            return Delete();
        }
        /// <summary>
        /// Khởi tạo trước khi shift qua CSDL
        /// </summary>
        public bool BeginTransaction()
        {
            // Always replaces objIData with a new one before connecting and starting the
            // transaction. Shared mode starts only if both steps succeed.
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
                // The exception is stored but not sent to SystemError; the flag is not changed.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Exceptions from the commit are not caught, and in that case the flag stays true.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Used by the query methods' catch blocks in shared mode; afterwards every call opens its
        /// own connection again.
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
