/*
 * Maps one row of the SIM_MonthEthicMark table, keyed by student ID and month, onto nullable
 * fields, and runs a stored procedure for each read, add, update, delete and search. Every
 * database call goes through the shared objIData and bolIsExistIData pair. When the flag is false,
 * a call creates its own connection and disconnects it in its finally block. When the flag is
 * true, set by IDB or BeginTransaction, calls reuse one connection, and a failure rolls back its
 * transaction and disconnects it. Errors are logged through SystemError, kept in ErrorException,
 * and reported as false or null.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Table name 	: SIM_MonthEthicMark
    /// </summary>
    public class SIM_MonthEthicMark
    {
        #region Member Variables
        /// <summary>
        /// The key pair: Get, Delete and the constructor send only these two values to identify a
        /// row.
        /// </summary>
        private long? lngStudentID = null;
        private DateTime? dtmMonth = null;
        private int? intYearID = null;
        private int? intSemester = null;
        private double? dblStudentEthicMark = null;
        /// <summary>
        /// Reference fields start as null like the nullable ones, so an unset value is sent to the
        /// procedures as null rather than a default.
        /// </summary>
        private string strStudentEthicLevel = null;
        private double? dblTeacherEthicMark = null;
        private string strTeacherEthicLevel = null;
        private double? dblClassEthicMark = null;
        private string strClassEthicLevel = null;
        private double? dblEthicMark = null;
        private string strEthicLevel = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        #endregion
        
        #region Variable Interface
        /// <summary>
        /// A connection that several calls share. It is replaced on each call when bolIsExistIData
        /// is false, so outside a transaction it only refers to the most recent per-call
        /// connection.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is owned by a transaction or by the caller. Each operation checks it
        /// to decide whether to create, roll back and disconnect the connection.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last exception caught by this instance. A successful call does not reset it,
        /// so check the return value before reading it.
        /// </summary>
        private Exception objErrorException = null;
        #endregion

        #region Contructor
        public SIM_MonthEthicMark()
        {
        }                

        /// <summary>
        /// Loads the row at once. IDB cannot be set before Get runs here, so this constructor
        /// always uses its own connection. Get's result is discarded, so a missing row only shows
        /// as properties left null and ErrorException.
        /// </summary>
        public SIM_MonthEthicMark(long? lngStudentID, DateTime? dtmMonth)
        {
            this.lngStudentID = lngStudentID;
            this.dtmMonth = dtmMonth;
            Get();
        }
        #endregion
        
        #region Params
        /// <summary>
        /// Parameter names that Get, Add, Update and Delete pass to the stored procedures. They
        /// must match the procedures' declared parameters.
        /// </summary>
        public const string P_StudentID = "@StudentID";
        public const string P_Month = "@Month";
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        public const string P_StudentEthicMark = "@StudentEthicMark";
        public const string P_StudentEthicLevel = "@StudentEthicLevel";
        public const string P_TeacherEthicMark = "@TeacherEthicMark";
        public const string P_TeacherEthicLevel = "@TeacherEthicLevel";
        public const string P_ClassEthicMark = "@ClassEthicMark";
        public const string P_ClassEthicLevel = "@ClassEthicLevel";
        public const string P_EthicMark = "@EthicMark";
        public const string P_EthicLevel = "@EthicLevel";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        #endregion
        
        #region Columns Name
        /// <summary>
        /// Column names that both Parse overloads look up in result rows.
        /// </summary>
        public const string C_StudentID = "StudentID";
        public const string C_Month = "Month";
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        public const string C_StudentEthicMark = "StudentEthicMark";
        public const string C_StudentEthicLevel = "StudentEthicLevel";
        public const string C_TeacherEthicMark = "TeacherEthicMark";
        public const string C_TeacherEthicLevel = "TeacherEthicLevel";
        public const string C_ClassEthicMark = "ClassEthicMark";
        public const string C_ClassEthicLevel = "ClassEthicLevel";
        public const string C_EthicMark = "EthicMark";
        public const string C_EthicLevel = "EthicLevel";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion
        
        #region Searching
        /// <summary>
        /// Forwards the conditions unchanged as the parameter list of the summary procedure. It
        /// returns GetDataTable's result, so a failure gives null rather than an empty table.
        /// </summary>
        public DataTable SearchSummary(params object[] conditions)
        {
            return GetDataTable("[SIM_MonthEthicMark_Summary]", conditions);
        }
        #endregion
        
        #region Properties
        public long? StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }

        public DateTime? Month
        {
            get { return dtmMonth; }
            set { dtmMonth = value; }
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

        public double? StudentEthicMark
        {
            get { return dblStudentEthicMark; }
            set { dblStudentEthicMark = value; }
        }

        public string StudentEthicLevel
        {
            get { return strStudentEthicLevel; }
            set { strStudentEthicLevel = value; }
        }

        public double? TeacherEthicMark
        {
            get { return dblTeacherEthicMark; }
            set { dblTeacherEthicMark = value; }
        }

        public string TeacherEthicLevel
        {
            get { return strTeacherEthicLevel; }
            set { strTeacherEthicLevel = value; }
        }

        public double? ClassEthicMark
        {
            get { return dblClassEthicMark; }
            set { dblClassEthicMark = value; }
        }

        public string ClassEthicLevel
        {
            get { return strClassEthicLevel; }
            set { strClassEthicLevel = value; }
        }

        public double? EthicMark
        {
            get { return dblEthicMark; }
            set { dblEthicMark = value; }
        }

        public string EthicLevel
        {
            get { return strEthicLevel; }
            set { strEthicLevel = value; }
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
        
        #region Public Properties
        
        public IData IDB
        {
            get { return objIData; }
            // A non-null value makes every operation use this connection without opening or
            // closing it, so the caller owns its lifetime. Setting null returns the object to
            // per-call connections.
            set
            {
                objIData = value;
                bolIsExistIData = value == null ? false : true;
            }
        }
 
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion
        
        #region Parse
        /// <summary>
        /// Fills fields only from columns the reader actually has. A missing column or a DBNull
        /// value leaves the field's earlier value in place rather than resetting it.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
               // Column names are compared in upper case, so a reader with columns studentid and
               // EthicMark sets just lngStudentID and dblEthicMark. Every other field stays as it
               // was.
               for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_StudentID]))
                            lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_Month.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_Month]))
                            dtmMonth = Convert.ToDateTime(reader[C_Month]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_YearID]))
                            intYearID = Convert.ToInt32(reader[C_YearID]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_Semester]))
                            intSemester = Convert.ToInt32(reader[C_Semester]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_StudentEthicMark.ToUpper()))
                    {
                        // A direct cast, unlike the Convert calls, unboxes only a value whose
                        // runtime type is exactly double. A column of another numeric type throws
                        // here, and Parse then returns false.
                        if (!Convert.IsDBNull(reader[C_StudentEthicMark]))
                            dblStudentEthicMark = (double)reader[C_StudentEthicMark];
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_StudentEthicLevel.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_StudentEthicLevel]))
                            strStudentEthicLevel = Convert.ToString(reader[C_StudentEthicLevel]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_TeacherEthicMark.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_TeacherEthicMark]))
                            dblTeacherEthicMark = (double)reader[C_TeacherEthicMark];
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_TeacherEthicLevel.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_TeacherEthicLevel]))
                            strTeacherEthicLevel = Convert.ToString(reader[C_TeacherEthicLevel]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_ClassEthicMark.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_ClassEthicMark]))
                            dblClassEthicMark = (double)reader[C_ClassEthicMark];
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_ClassEthicLevel.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_ClassEthicLevel]))
                            strClassEthicLevel = Convert.ToString(reader[C_ClassEthicLevel]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_EthicMark.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_EthicMark]))
                            dblEthicMark = (double)reader[C_EthicMark];
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_EthicLevel.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_EthicLevel]))
                            strEthicLevel = Convert.ToString(reader[C_EthicLevel]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_CreatedDate]))
                            dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_CreatedUser]))
                            strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_UpdatedDate]))
                            dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()))
                    {
                        if (!Convert.IsDBNull(reader[C_UpdatedUser]))
                            strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    }
                }
                return true;
            }
            catch (Exception objEx)
			{
                // The SystemError object is created only for its side effect of recording the
                // error with the configured connection string. Fields set before the failure keep
                // their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_MonthEthicMark", objEx);
                objErrorException = objEx;
				return false;
			}
        }

        /// <summary>
        /// Unlike the reader overload, this reads each column by name without checking that it
        /// exists. A row missing any of the sixteen columns makes the DataRow indexer throw, and
        /// Parse returns false with the earlier fields already overwritten.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                #region Parse Data Row
                if (!Convert.IsDBNull(drw[C_StudentID]))
                    lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if (!Convert.IsDBNull(drw[C_Month]))
                    dtmMonth = Convert.ToDateTime(drw[C_Month]);
                if (!Convert.IsDBNull(drw[C_YearID]))
                    intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                // The mark columns are unboxed with a direct cast, so the DataTable column type
                // must be double. Other fields go through Convert and accept any convertible type.
                if (!Convert.IsDBNull(drw[C_StudentEthicMark]))
                    dblStudentEthicMark = (double)drw[C_StudentEthicMark];
                if (!Convert.IsDBNull(drw[C_StudentEthicLevel]))
                    strStudentEthicLevel = Convert.ToString(drw[C_StudentEthicLevel]);
                if (!Convert.IsDBNull(drw[C_TeacherEthicMark]))
                    dblTeacherEthicMark = (double)drw[C_TeacherEthicMark];
                if (!Convert.IsDBNull(drw[C_TeacherEthicLevel]))
                    strTeacherEthicLevel = Convert.ToString(drw[C_TeacherEthicLevel]);
                if (!Convert.IsDBNull(drw[C_ClassEthicMark]))
                    dblClassEthicMark = (double)drw[C_ClassEthicMark];
                if (!Convert.IsDBNull(drw[C_ClassEthicLevel]))
                    strClassEthicLevel = Convert.ToString(drw[C_ClassEthicLevel]);
                if (!Convert.IsDBNull(drw[C_EthicMark]))
                    dblEthicMark = (double)drw[C_EthicMark];
                if (!Convert.IsDBNull(drw[C_EthicLevel]))
                    strEthicLevel = Convert.ToString(drw[C_EthicLevel]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
               
               return true;
                #endregion
				}
			catch(Exception objEx)
			{
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_MonthEthicMark", objEx);
                objErrorException = objEx;
				return false;
			}
        }
        #endregion
        
        #region Get information
        /// <summary>
        /// Looks up the row for the StudentID and Month already on this instance. It returns true
        /// only when a row is found and parses without error. No row gives false with
        /// ErrorException untouched.
        /// </summary>
        public bool Get()
        {
            // Per-call mode: a fresh connection is created here, outside the try, and is
            // disconnected in finally.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_MonthEthicMark_GET");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_Month, dtmMonth);
                IDataReader objIDataReader = objIData.ExecStoreToDataReader();

               // Only the first returned row is read. Any further rows for the same key are
               // ignored.
               if (objIDataReader.Read())
                {
                    if (Parse(objIDataReader))
                    {
                        objIDataReader.Close();
                        return true;
                    }
                }
                objIDataReader.Close();
                return false;
             }
            catch (Exception objEx)
			{
				// With a shared connection, the whole transaction is rolled back and disconnected,
				// and the flag is cleared. Later calls on this instance therefore open their own
				// connections.
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_MonthEthicMark", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
               if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Returns a separate, newly loaded instance and leaves this instance's fields unchanged.
        /// Null means either no row or a failure.
        /// </summary>
        public SIM_MonthEthicMark Get(long? lngStudentID, DateTime? dtmMonth)
        {
            SIM_MonthEthicMark objSIM_MonthEthicMark = new SIM_MonthEthicMark();
            if (bolIsExistIData)
               objSIM_MonthEthicMark.IDB = objIData;
            objSIM_MonthEthicMark.StudentID = lngStudentID;
            objSIM_MonthEthicMark.Month = dtmMonth;
            if (objSIM_MonthEthicMark.Get())
                return objSIM_MonthEthicMark;
            else
            {
                // When no row matched, the child's ErrorException is null and is copied as null.
                // This lets a caller tell a missing row apart from an exception.
                objErrorException = objSIM_MonthEthicMark.ErrorException;
                // A failed child Get may have rolled back and disconnected the shared connection,
                // clearing its own flag. This instance then drops its flag too, so it does not
                // keep using a closed connection.
                bolIsExistIData = bolIsExistIData && objSIM_MonthEthicMark.bolIsExistIData;
                return null;
            }
        }
        #endregion
        
        #region Nonquery store
        /// <summary>
        /// Runs any named procedure with the given parameters and discards any result. True only
        /// means no exception was thrown.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_MonthEthicMark", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        
        #region Return DataTable
        /// <summary>
        /// Returns the procedure's result set as a DataTable, or null on failure. Callers must
        /// check for null before reading rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_MonthEthicMark", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// The list procedure takes no parameters, so the params array is empty.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SIM_MonthEthicMark_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SIM_MonthEthicMark_SEARCH", pars);
        }
        #endregion
        
        #region Add
        /// <summary>
        /// Sends CreatedUser but not CreatedDate, UpdatedDate or UpdatedUser. Values set on those
        /// three are ignored by this call.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_MonthEthicMark_ADD");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_Month, dtmMonth);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_StudentEthicMark, dblStudentEthicMark);
                objIData.AddParameter(P_StudentEthicLevel, strStudentEthicLevel);
                objIData.AddParameter(P_TeacherEthicMark, dblTeacherEthicMark);
                objIData.AddParameter(P_TeacherEthicLevel, strTeacherEthicLevel);
                objIData.AddParameter(P_ClassEthicMark, dblClassEthicMark);
                objIData.AddParameter(P_ClassEthicLevel, strClassEthicLevel);
                objIData.AddParameter(P_EthicMark, dblEthicMark);
                objIData.AddParameter(P_EthicLevel, strEthicLevel);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);

                // No affected-row count is checked, so true means only that the procedure ran
                // without throwing.
                objIData.ExecNonQuery();

                return true;
            }
            catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_MonthEthicMark", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        
        #region Update
        /// <summary>
        /// Identifies the row by StudentID and Month and sends UpdatedUser. CreatedUser and both
        /// dates are not passed, so changes to them are not saved here.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_MonthEthicMark_EDIT");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_Month, dtmMonth);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_StudentEthicMark, dblStudentEthicMark);
                objIData.AddParameter(P_StudentEthicLevel, strStudentEthicLevel);
                objIData.AddParameter(P_TeacherEthicMark, dblTeacherEthicMark);
                objIData.AddParameter(P_TeacherEthicLevel, strTeacherEthicLevel);
                objIData.AddParameter(P_ClassEthicMark, dblClassEthicMark);
                objIData.AddParameter(P_ClassEthicLevel, strClassEthicLevel);
                objIData.AddParameter(P_EthicMark, dblEthicMark);
                objIData.AddParameter(P_EthicLevel, strEthicLevel);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_MonthEthicMark", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion
        
        #region Delete
        /// <summary>
        /// Deletes by the key fields currently on the instance. If either key is still null, null
        /// is what the procedure receives.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_MonthEthicMark_DELETE");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_Month, dtmMonth);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_MonthEthicMark", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this instance's key fields before deleting. A later Update or Get on the same
        /// object then targets these new keys.
        /// </summary>
        public bool Delete(long? lngStudentID, DateTime? dtmMonth)
        {
            this.lngStudentID = lngStudentID;
            this.dtmMonth = dtmMonth;
            return Delete();            
        }
        #endregion
        
        #region Transaction
        /// <summary>
        /// Always creates a new connection and replaces objIData, even if IDB was set before. The
        /// flag is set only after Connect and BeginTransaction both succeed, so every later call
        /// joins this transaction until it is committed or rolled back.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                // Unlike the other catch blocks, this one does not log through SystemError. The
                // error is only stored on the instance.
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Needs a prior successful BeginTransaction or a non-null IDB, because objIData is used
        /// directly. Clearing the flag afterwards returns the object to per-call connections.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Also called by every operation's catch block while a shared connection is in use. A
        /// single failed step therefore undoes all earlier work in the transaction.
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
