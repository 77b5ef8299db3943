/*
 * Maps one exam date record between in-memory fields and a database. It reads rows through two
 * Parse overloads and writes through stored procedures named SIM_ExamDate_GET, _GETALL, _SEARCH,
 * _ADD, _EDIT and _DELETE. Every database method follows one pattern: if no shared IData object is
 * present, it creates its own with JalvoZo.Data.CreateData and disconnects it in finally;
 * otherwise it reuses the shared one and leaves it connected. The shared object comes either from
 * the IDB setter or from BeginTransaction, and bolIsExistIData records which case applies. The
 * data methods catch their exceptions, log them through JalvoZo.SystemError, store them in
 * ErrorException and report false or null; when a shared object is in use, they also roll back and
 * end the transaction.
 */
using System;
using System.Data;

namespace SimsObject
{
    public class SIM_ExamDate
    {
        #region Khai bao thuoc tinh private
        /// <summary>
        /// Nullable fields start as null so the record can tell an unset value from zero or a
        /// default date. Parse only overwrites a field when the source value is not DBNull, so a
        /// null column leaves whatever the field held before.
        /// </summary>
        private int? intExamDateID = null;
        private DateTime? dtmExamDate = null;
        private string strExamDateName = null;
        private string strDescription = null;
        /// <summary>
        /// The flags are plain bool and start false, so after Parse a DBNull flag column cannot be
        /// told apart from a stored false.
        /// </summary>
        private bool bolIsDefault = false;
        private bool bolIsActived = false;
        private long? lngOrderIndex = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private int? intYearID = null;
        private int? intSemester = null;
        private DateTime? dtmStartAt = null;
        private DateTime? dtmFinishAt = null;
        private bool bolIsGraduation = false;
        #endregion
        /// <summary>
        /// Khai bao cac doi tuong dung chung
        /// </summary>
        private JalvoZo.IData objIData = null;
        /// <summary>
        /// True while objIData is a shared object owned outside the current call, set through IDB
        /// or BeginTransaction. While true, data methods neither create nor disconnect objIData,
        /// and they roll back on failure instead.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last exception caught by any method. It is not cleared on success, so a value
        /// here may come from an earlier call.
        /// </summary>
        private Exception objErrorException = null;


        #region Cac tham so phuc vu truyen tham so cho thu tuc
        /// <summary>
        /// Parameter names passed to AddParameter. Each must match a parameter of the stored
        /// procedure that receives it, since Add, Update, Get and Delete send values by these
        /// names.
        /// </summary>
        public const string P_ExamDateID = "@ExamDateID";
        public const string P_ExamDate = "@ExamDate";
        public const string P_ExamDateName = "@ExamDateName";
        public const string P_Description = "@Description";
        public const string P_IsDefault = "@IsDefault";
        public const string P_IsActived = "@IsActived";
        public const string P_OrderIndex = "@OrderIndex";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        public const string P_StartAt = "@StartAt";
        public const string P_FinishAt = "@FinishAt";
        public const string P_IsGraduation = "@IsGraduation";
        #endregion

        #region Cac hang cot, bien phuc vu viec truy van
        /// <summary>
        /// Column names looked up when parsing. Parse(IDataReader) compares them
        /// case-insensitively, while Parse(DataRow) indexes the row by them directly, so any rename
        /// must match the result sets the procedures return.
        /// </summary>
        public const string C_ExamDateID = "ExamDateID";
        public const string C_ExamDate = "ExamDate";
        public const string C_ExamDateName = "ExamDateName";
        public const string C_Description = "Description";
        public const string C_IsDefault = "IsDefault";
        public const string C_IsActived = "IsActived";
        public const string C_OrderIndex = "OrderIndex";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        public const string C_StartAt = "StartAt";
        public const string C_FinishAt = "FinishAt";
        public const string C_IsGraduation = "IsGraduation";
        #endregion

        #region Khai bao cac thuoc tinh public
        /// <summary>
        /// The properties are plain pass-throughs to the fields; nothing is validated or converted
        /// on set.
        /// </summary>
        public int? ExamDateID
        {
            get { return intExamDateID; }
            set { intExamDateID = value; }
        }
        public DateTime? ExamDate
        {
            get { return dtmExamDate; }
            set { dtmExamDate = value; }
        }
        public string ExamDateName
        {
            get { return strExamDateName; }
            set { strExamDateName = value; }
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
        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }
        public int? Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }
        public DateTime? StartAt
        {
            get { return dtmStartAt; }
            set { dtmStartAt = value; }
        }
        public DateTime? FinishAt
        {
            get { return dtmFinishAt; }
            set { dtmFinishAt = value; }
        }
        public bool IsGraduation
        {
            get { return bolIsGraduation; }
            set { bolIsGraduation = value; }
        }

        #endregion

        #region Cac property dung chung
        /// <summary>
        /// Khoi tao phuc vu Tran
        /// </summary>
        public JalvoZo.IData IDB
        {
            get { return objIData; }
            // Assigning a non-null object switches every data method onto it, so they stop
            // creating and disconnecting their own; assigning null returns to per-call
            // connections. Since the methods never disconnect a shared object, closing it stays
            // with whoever supplied it.
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
        }        
        /// <summary>
        /// Loi phat sinh
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion


        #region SimsDb.SIM_ExamDate(của lớp (SIM_ExamDate) 
        /// <summary>
        /// Doi tuong đối tượng SQLHelper thực hiện kết nối, truy vấn
        /// </summary>
        /// <param name="reader">DataReader</param>
        /// <returns>true or false</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the reader's own columns rather than the known names, so columns absent
                // from the result set are skipped and extra columns are ignored. For example, a
                // result with only EXAMDATEID and examdatename sets just those two fields, matched
                // after ToUpper on both sides.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Once a name matches, the value is read again by name through the indexer
                    // rather than by position i.
                    if (reader.GetName(i).ToUpper().Equals(C_ExamDateID.ToUpper())
                        && !Convert.IsDBNull(reader[C_ExamDateID])) intExamDateID = Convert.ToInt32(reader[C_ExamDateID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ExamDate.ToUpper())
                        && !Convert.IsDBNull(reader[C_ExamDate])) dtmExamDate = Convert.ToDateTime(reader[C_ExamDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_ExamDateName.ToUpper())
                        && !Convert.IsDBNull(reader[C_ExamDateName])) strExamDateName = Convert.ToString(reader[C_ExamDateName]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())
                        && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper())
                        && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper())
                        && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                    if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper())
                        && !Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())
                        && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())
                        && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())
                        && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())
                        && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper())
                        && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper())
                        && !Convert.IsDBNull(reader[C_Semester])) intSemester = Convert.ToInt32(reader[C_Semester]);
                    if (reader.GetName(i).ToUpper().Equals(C_StartAt.ToUpper())
                        && !Convert.IsDBNull(reader[C_StartAt])) dtmStartAt = Convert.ToDateTime(reader[C_StartAt]);
                    if (reader.GetName(i).ToUpper().Equals(C_FinishAt.ToUpper())
                        && !Convert.IsDBNull(reader[C_FinishAt])) dtmFinishAt = Convert.ToDateTime(reader[C_FinishAt]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsGraduation.ToUpper())
                        && !Convert.IsDBNull(reader[C_IsGraduation])) bolIsGraduation = Convert.ToBoolean(reader[C_IsGraduation]);
                }
                // Returns true even if no column matched. The caller must already have advanced
                // the reader to a row, as Get does with Read.
                return true;
            }
            catch (Exception objEx)
            {
                // A conversion failure stops parsing midway. Fields assigned before the failing
                // column keep their new values, while later ones keep their old values.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_ExamDate", objEx);
                objErrorException = objEx;
                return false;
            }
        }
        /// <summary>
        /// Doi tuong đối tượng DataRow thực hiện kết nối, truy vấn
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>true or false</returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, the row must contain all sixteen columns. Indexing a
                // DataRow by a missing column name throws, which lands in the catch and returns
                // false with earlier fields already set.
                if (!Convert.IsDBNull(drw[C_ExamDateID])) intExamDateID = Convert.ToInt32(drw[C_ExamDateID]);
                if (!Convert.IsDBNull(drw[C_ExamDate])) dtmExamDate = Convert.ToDateTime(drw[C_ExamDate]);
                if (!Convert.IsDBNull(drw[C_ExamDateName])) strExamDateName = Convert.ToString(drw[C_ExamDateName]);
                if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
                if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester])) intSemester = Convert.ToInt32(drw[C_Semester]);
                if (!Convert.IsDBNull(drw[C_StartAt])) dtmStartAt = Convert.ToDateTime(drw[C_StartAt]);
                if (!Convert.IsDBNull(drw[C_FinishAt])) dtmFinishAt = Convert.ToDateTime(drw[C_FinishAt]);
                if (!Convert.IsDBNull(drw[C_IsGraduation])) bolIsGraduation = Convert.ToBoolean(drw[C_IsGraduation]);
                return true;
            }
            catch (Exception objEx)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_ExamDate", objEx);
                objErrorException = objEx;
                return false;
            }
        }
        /// <summary>
        /// Doi tuong đối tượng (SQL hoặc Oracle) thực hiện kết nối, truy vấn
        /// </summary>
        /// <returns>true or false</returns>
        public bool Get()
        {
            // Without a shared object, a fresh one is created here and disconnected in finally, so
            // this call opens and closes its own connection.
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ExamDate_GET");
                // Looks the record up by the current ExamDateID, so that field must be set before
                // calling. Other fields are then overwritten from the returned row.
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed. If the procedure returns no row, the method
                // returns false without setting ErrorException, so a missing record and a failed
                // call both give false.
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
            catch (Exception objEx)
            {
                // On failure inside a shared transaction, the whole transaction is rolled back and
                // ended, so the caller must stop its unit of work when false comes back.
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_ExamDate", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Doi tuong đối tượng (SQL hoặc Oracle) thực hiện kết nối, truy vấn
        /// </summary>
        /// <param name="intExamDateID">ExamDateID</param>
        /// <returns>SIM_ExamDate</returns>
        public SIM_ExamDate Get(int? intExamDateID)
        {
            // Loads into a new instance, leaving this instance's fields untouched, and returns
            // null when nothing was found or an error occurred.
            SIM_ExamDate objSIM_ExamDate = new SIM_ExamDate();
            // Passing the shared object along lets the lookup run inside this instance's
            // transaction.
            if (bolIsExistIData)
                objSIM_ExamDate.IDB = objIData;
            objSIM_ExamDate.ExamDateID = intExamDateID;
            if (objSIM_ExamDate.Get())
                return objSIM_ExamDate;
            else
            {
                objErrorException = objSIM_ExamDate.ErrorException;
                // If the child's failure rolled back the shared transaction, its flag is now
                // false, so this instance drops its own flag too and later calls open their own
                // connections. When no row was found, the child's flag is still true and nothing
                // changes. Without a shared object, this stays false either way.
                bolIsExistIData = bolIsExistIData && objSIM_ExamDate.bolIsExistIData;
                return null;
            }
        }
        /// <summary>
        /// Doi tuong đối tượng DListHelper thực hiện kết nối, truy vấn
        /// </summary>
        /// <param name="storeName">Ten thu tuc</param>
        /// <param name="pars">Danh sach cac tham so</param>
        /// <returns>true or false</returns>
        public bool ExecNonQuery(string storeName,params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                // Runs any named procedure with caller-supplied parameters. The arguments in pars
                // are handed to AddParameter unchanged, so their expected layout is whatever that
                // overload requires.
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                // The procedure name goes into the logged message so a failure can be traced to
                // the procedure that raised it.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ExamDate", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Doi tuong đối tượng DListHelper thực hiện kết nối, truy vấn
        /// </summary>
        /// <param name="storeName">Ten thu tuc</param>
        /// <param name="pars">Danh sach cac tham so</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string storeName,params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned from inside try, and finally still disconnects a per-call
                // connection afterwards.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_ExamDate", objEx);
                objErrorException = objEx;
                // Returns null rather than an empty table on error, so callers must check for null
                // before reading rows.
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Doi tuong đối tượng (SQL hoặc Oracle) thực hiện kết nối, truy vấn
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAll()
        {
            // Passes no parameters, so pars arrives at GetDataTable as an empty array.
            return GetDataTable("SIM_ExamDate_GETALL");
        }
        /// <summary>
        /// Doi tuong đối tượng DListHelper thực hiện kết nối, truy vấn
        /// </summary>
        /// <param name="pars">Danh sach cac tham so</param>
        /// <returns>DataTable</returns>
        public DataTable Search(params object[] pars)
        {
            // Forwards the caller's parameters unchanged; filtering depends entirely on what
            // SIM_ExamDate_SEARCH does with them.
            return GetDataTable("SIM_ExamDate_SEARCH", pars);
        }
        /// <summary>
        /// Doi tuong đối tượng (SQL hoặc Oracle) thực hiện kết nối, truy vấn
        /// </summary>
        /// <returns>true or false</returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ExamDate_ADD");
                // ExamDateID is not sent, and of the audit fields only CreatedUser is;
                // CreatedDate, UpdatedDate and UpdatedUser on this instance are ignored here.
                objIData.AddParameter(P_ExamDate, dtmExamDate);
                objIData.AddParameter(P_ExamDateName, strExamDateName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_StartAt, dtmStartAt);
                objIData.AddParameter(P_FinishAt, dtmFinishAt);
                objIData.AddParameter(P_IsGraduation, bolIsGraduation);
                // The procedure's returned value is converted to an int and becomes this
                // instance's ExamDateID, so after a true result the object can go straight to
                // Update or Delete. A value that cannot be converted throws into the catch, which
                // returns false.
                intExamDateID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_ExamDate", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Doi tuong đối tượng (SQL hoặc Oracle) thực hiện kết nối, truy vấn
        /// </summary>
        /// <returns>true or false</returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ExamDate_EDIT");
                // Identifies the row by ExamDateID, which must already be set, for example by Add
                // or Get. UpdatedUser is sent instead of CreatedUser, and neither date audit field
                // is sent.
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                objIData.AddParameter(P_ExamDate, dtmExamDate);
                objIData.AddParameter(P_ExamDateName, strExamDateName);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_IsDefault, bolIsDefault);
                objIData.AddParameter(P_IsActived, bolIsActived);
                objIData.AddParameter(P_OrderIndex, lngOrderIndex);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_StartAt, dtmStartAt);
                objIData.AddParameter(P_FinishAt, dtmFinishAt);
                objIData.AddParameter(P_IsGraduation, bolIsGraduation);
                // The method does not inspect how many rows changed, so true means only that the
                // call did not throw.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_ExamDate", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Doi tuong đối tượng (SQL hoặc Oracle) thực hiện kết nối, truy vấn
        /// </summary>
        /// <returns>true or false</returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_ExamDate_DELETE");
                // Deletes by the current ExamDateID only; the other fields are not used.
                objIData.AddParameter(P_ExamDateID, intExamDateID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_ExamDate", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        public bool Delete(int? intExamDateID)
        {
            // Overwrites this instance's ExamDateID before deleting, so the object keeps the
            // deleted ID afterwards.
            this.intExamDateID = intExamDateID;
            return Delete();
        }
        #endregion

        #region Cac phuong thuc ho tro thao tac du lieu
        /// <summary>
        /// Xay dung Function BeginTransaction
        /// </summary>
        /// <returns>Result</returns>
        public bool BeginTransaction()
        {
            // Always creates a new object, replacing any earlier one held in objIData, and only
            // marks it shared once Connect and BeginTransaction both succeed.
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // The error is stored but not logged through SystemError, unlike the data methods.
                // On false, the flag keeps its previous value.
                objErrorException = ex;
                return false;
            }
        }
        public void CommitTransaction()
        {
            // Must follow a successful BeginTransaction or an IDB assignment; with objIData still
            // null this throws. Nothing here is caught, so exceptions reach the caller.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag returns the instance to per-call connections for later methods.
            bolIsExistIData = false;
        }
        public void RollBackTransaction()
        {
            // Also called from the catch blocks of the data methods, so after a failed call inside
            // a transaction it has already run and the transaction is over.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        /// <summary>
        /// Leaves every field at its default and connects nothing until a data method is called.
        /// </summary>
        public SIM_ExamDate() { }
        public SIM_ExamDate(int? intExamDateID)
        {
            this.intExamDateID = intExamDateID;
            // Loads the record at once on its own connection. The result of Get is discarded, so a
            // caller learns of a missing record or an error only by checking the fields or
            // ErrorException.
            Get();
        }
    }
}
