/*
 * Holds the fields of one exam-schedule record and moves them to and from the database through the
 * SIM_ExamSchedule_GET, _GETALL, _SEARCH, _ADD, _EDIT and _DELETE procedures, or any procedure the
 * caller names. Each query method picks its connection from bolIsExistIData. When the flag is
 * false it creates an IData with Data.CreateData and disconnects it in finally. When it is true it
 * reuses the shared objIData, leaves it open and rolls it back on error. Shared mode starts with
 * BeginTransaction or the IDB setter and ends with CommitTransaction or RollBackTransaction.
 * Failures come back as false or null, with the exception kept in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
    public class SIM_ExamSchedule
    {
        public SIM_ExamSchedule()
        {
        }

        /// <summary>
        /// Loads the record at once by calling Get with the given key, and the bool result is
        /// dropped. A missing row leaves every property except ExamScheduleID null, and an
        /// exception shows only through ErrorException.
        /// </summary>
        public SIM_ExamSchedule(long? lngExamScheduleID)
        {
            this.lngExamScheduleID = lngExamScheduleID;
            Get();
        }
        #region Properties
        /// <summary>
        /// Parameter names, with the @ prefix, that Get, Add, Update and Delete pass to
        /// AddParameter.
        /// </summary>
        public const string P_ExamScheduleID = "@ExamScheduleID";
        public const string P_SubjectMarkID = "@SubjectMarkID";
        public const string P_TestScheduleID = "@TestScheduleID";
        public const string P_ExamCode = "@ExamCode";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_SameExamID = "@SameExamID";

        /// <summary>
        /// Result column names. The IDataReader overload of Parse matches them case-insensitively
        /// and skips absent ones, while the DataRow overload requires every one of them to exist.
        /// </summary>
        public const string C_ExamScheduleID = "ExamScheduleID";
        public const string C_SubjectMarkID = "SubjectMarkID";
        public const string C_TestScheduleID = "TestScheduleID";
        public const string C_ExamCode = "ExamCode";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_SameExamID = "SameExamID";

        /// <summary>
        /// Key of the record: Get and Delete send it, Update uses it to pick the row, and Add
        /// overwrites it with the key returned by the procedure.
        /// </summary>
        private long? lngExamScheduleID = null;
        public long? ExamScheduleID
        {
            get { return lngExamScheduleID; }
            set { lngExamScheduleID = value; }
        }

        private long? lngSubjectMarkID = null;
        public long? SubjectMarkID
        {
            get { return lngSubjectMarkID; }
            set { lngSubjectMarkID = value; }
        }

        private long? lngTestScheduleID = null;
        public long? TestScheduleID
        {
            get { return lngTestScheduleID; }
            set { lngTestScheduleID = value; }
        }

        private string strExamCode = null;
        public string ExamCode
        {
            get { return strExamCode; }
            set { strExamCode = value; }
        }

        private int? intOrderIndex = null;
        public int? OrderIndex
        {
            get { return intOrderIndex; }
            set { intOrderIndex = value; }
        }

        /// <summary>
        /// CreatedDate and UpdatedDate are only ever filled by Parse; neither Add nor Update sends
        /// them.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }

        /// <summary>
        /// Sent only by Add. Update sends UpdatedUser instead, so changing this property and
        /// calling Update does not pass it to the database.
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

        private long? lngSameExamID = null;
        public long? SameExamID
        {
            get { return lngSameExamID; }
            set { lngSameExamID = value; }
        }


        /// <summary>
        /// Connection object shared by the query methods. CommitTransaction and RollBackTransaction
        /// use it without a null check, so they need BeginTransaction or IDB to have set it first.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared: methods then reuse it without disconnecting and roll it
        /// back on error. False means each call creates and disconnects its own.
        /// </summary>
        private bool bolIsExistIData = false;
        public IData IDB
        {
            // A non-null value enters shared mode, and the caller then owns connecting, committing
            // and closing that object; null returns to per-call connections.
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
        /// Last exception recorded by Parse, a query method, BeginTransaction or a nested Get. A
        /// successful call does not reset it, so read it only after a false or null result.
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
                // Walks only the columns the reader actually returns, so a query with fewer
                // columns fills fewer fields. Each column name is upper-cased and compared with
                // every known name, e.g. a column named examcode matches C_ExamCode. DBNull values
                // are skipped and the field keeps its earlier value.
                for (int inti = 0; inti < reader.FieldCount; inti++)
                {
                    if ((reader.GetName(inti).ToUpper().Equals(C_ExamScheduleID.ToUpper())) && (!Convert.IsDBNull(reader[C_ExamScheduleID])))
                        lngExamScheduleID = Convert.ToInt64(reader[C_ExamScheduleID]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_SubjectMarkID.ToUpper())) && (!Convert.IsDBNull(reader[C_SubjectMarkID])))
                        lngSubjectMarkID = Convert.ToInt64(reader[C_SubjectMarkID]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_TestScheduleID.ToUpper())) && (!Convert.IsDBNull(reader[C_TestScheduleID])))
                        lngTestScheduleID = Convert.ToInt64(reader[C_TestScheduleID]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_ExamCode.ToUpper())) && (!Convert.IsDBNull(reader[C_ExamCode])))
                        strExamCode = Convert.ToString(reader[C_ExamCode]);
                    // OrderIndex goes through Convert.ToInt32, so a value outside the int range
                    // throws OverflowException. The parse then returns false, and fields already
                    // set by earlier columns keep their new values.
                    if ((reader.GetName(inti).ToUpper().Equals(C_OrderIndex.ToUpper())) && (!Convert.IsDBNull(reader[C_OrderIndex])))
                        intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_CreatedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedDate])))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_CreatedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_CreatedUser])))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_UpdatedDate.ToUpper())) && (!Convert.IsDBNull(reader[C_UpdatedDate])))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_UpdatedUser.ToUpper())) && (!Convert.IsDBNull(reader[C_UpdatedUser])))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if ((reader.GetName(inti).ToUpper().Equals(C_SameExamID.ToUpper())) && (!Convert.IsDBNull(reader[C_SameExamID])))
                        lngSameExamID = Convert.ToInt64(reader[C_SameExamID]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The exception is handed to a new SystemError together with
                // SystemConfig.ConnectionString and a message, and stored in ErrorException;
                // nothing is rethrown.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_ExamSchedule", ex);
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
                // Every column is read by name, so a DataRow whose table lacks any of the ten
                // columns throws ArgumentException. The method then returns false with the fields
                // before that column already set.
                if (!Convert.IsDBNull(drw[C_ExamScheduleID]))
                    lngExamScheduleID = Convert.ToInt64(drw[C_ExamScheduleID]);
                if (!Convert.IsDBNull(drw[C_SubjectMarkID]))
                    lngSubjectMarkID = Convert.ToInt64(drw[C_SubjectMarkID]);
                if (!Convert.IsDBNull(drw[C_TestScheduleID]))
                    lngTestScheduleID = Convert.ToInt64(drw[C_TestScheduleID]);
                if (!Convert.IsDBNull(drw[C_ExamCode]))
                    strExamCode = Convert.ToString(drw[C_ExamCode]);
                if (!Convert.IsDBNull(drw[C_OrderIndex]))
                    intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_SameExamID]))
                    lngSameExamID = Convert.ToInt64(drw[C_SameExamID]);
                return true;
            }
            catch (Exception ex)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_ExamSchedule", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Lấy thông tin dựa trên khóa Private hoặc Unique
        /// </summary>
        public bool Get()
        {
            // In shared mode the open objIData is reused; otherwise a fresh one is created for
            // this call alone.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ExamSchedule_GET");
                objIData.AddParameter(P_ExamScheduleID, lngExamScheduleID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. No row gives false without touching ErrorException,
                // which lets a missing key be told apart from an error.
                if (reader.Read())
                {
                    // A failed Parse has already stored its exception; the code falls through to
                    // close the reader and return false.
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
                // In shared mode any failure rolls back the whole shared transaction and clears
                // bolIsExistIData, so later calls on this instance open their own connections.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_ExamSchedule", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Disconnects only an IData this call created; a shared one stays open for its
                // owner.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads another record into a new instance and returns it, or null when that instance's
        /// Get returns false. In shared mode the new instance gets the same objIData, so the read
        /// runs inside the open transaction.
        /// </summary>
        public SIM_ExamSchedule Get(long? lngExamScheduleID)
        {
            SIM_ExamSchedule objSIM_ExamSchedule = new SIM_ExamSchedule();
            if (bolIsExistIData)
                objSIM_ExamSchedule.IDB = objIData;
            objSIM_ExamSchedule.ExamScheduleID = lngExamScheduleID;
            if (objSIM_ExamSchedule.Get())
                return objSIM_ExamSchedule;
            else
            {
                objErrorException = objSIM_ExamSchedule.ErrorException;
                // Picks up a rollback done inside the nested Get. If it threw, the child's flag is
                // false and true && false takes this instance out of shared mode too. If the row
                // was only missing, both flags stay true.
                bolIsExistIData = bolIsExistIData && objSIM_ExamSchedule.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Thực hiện 1 store bất kỳ
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any named procedure, handing pars to AddParameter as one array. True means
            // ExecNonQuery did not throw; it says nothing about rows affected.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ExamSchedule", ex);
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
            // Same connection handling as ExecNonQuery. Null is returned when an exception is
            // caught, which is distinct from an empty table.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ExamSchedule", ex);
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
            // No extra arguments are given, so pars is an empty array.
            return GetDataTable("SIM_ExamSchedule_GETALL");
        }

        /// <summary>
        /// Tìm kiếm
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // The arguments pass straight through; their order and meaning are set by the
            // SIM_ExamSchedule_SEARCH procedure.
            return GetDataTable("SIM_ExamSchedule_SEARCH", pars);
        }

        /// <summary>
        /// Thêm một đối tượng
        /// </summary>
        public bool Add()
        {
            // ExamScheduleID is not sent, because the procedure supplies the new key. CreatedDate
            // is not sent either.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ExamSchedule_ADD");
                objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
                objIData.AddParameter(P_TestScheduleID, lngTestScheduleID);
                objIData.AddParameter(P_ExamCode, strExamCode);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_SameExamID, lngSameExamID);
                // The new key comes back as a string from the procedure. It is converted with
                // ToInt64; a result that is not numeric throws here and the add reports failure
                // even though the row may already be inserted.
                lngExamScheduleID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_ExamSchedule", ex);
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
                // Every editable field is sent on each call, changed or not, and the row is chosen
                // by ExamScheduleID.
                objIData.CreateNewStoredProcedure("SIM_ExamSchedule_EDIT");
                objIData.AddParameter(P_ExamScheduleID, lngExamScheduleID);
                objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
                objIData.AddParameter(P_TestScheduleID, lngTestScheduleID);
                objIData.AddParameter(P_ExamCode, strExamCode);
                objIData.AddParameter(P_OrderIndex, intOrderIndex);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_SameExamID, lngSameExamID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ExamSchedule", ex);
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
                // Deletes by the current ExamScheduleID. True means the call did not throw, not
                // that a row existed.
                objIData.CreateNewStoredProcedure("SIM_ExamSchedule_DELETE");
                objIData.AddParameter(P_ExamScheduleID, lngExamScheduleID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ExamSchedule", ex);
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
        public bool Delete(long? lngExamScheduleID)
        {
            // Overwrites this instance's key before delegating, so the object keeps the deleted ID
            // afterwards.
            this.lngExamScheduleID = lngExamScheduleID;
            return Delete();
        }
        /// <summary>
        /// Khởi tạo trước khi shift qua CSDL
        /// </summary>
        public bool BeginTransaction()
        {
            // Always creates a new IData, replacing any shared one, then connects and opens a
            // transaction. bolIsExistIData turns true only after both steps succeed.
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
                // The failure is stored in ErrorException but not passed to SystemError, and the
                // flag keeps its previous value.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// There is no catch here: if the commit throws, the exception reaches the caller and
        /// bolIsExistIData stays true.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called from each query method's catch block in shared mode, and also callable directly.
        /// It ends shared mode, so the next call opens its own connection.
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
