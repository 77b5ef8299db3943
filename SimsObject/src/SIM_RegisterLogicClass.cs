/*
 * Maps records of the SIM_RegisterLogicClass stored procedures onto fields and back. Get sends the
 * key and Parse copies the returned row into the fields, while Add, Update and Delete send fields
 * as named parameters. Every method that uses objIData follows one pattern around that object and
 * its flag: without a shared object it creates one, uses it and disconnects in finally; with one
 * it reuses it and rolls the shared transaction back on an exception. A caller groups writes by
 * calling BeginTransaction, then the writes, then CommitTransaction, or hands one IData to several
 * objects through IDB. Failures return false or null and leave the exception in ErrorException.
 */
namespace SimsObject
{
    using System;
    using JalvoZo;
    using System.Data;
    public class SIM_RegisterLogicClass
    {
        #region Sim_RegisterLogicClass
        /// <summary>
        /// The key is sent by Get, Update and Delete, and is overwritten from the procedure result
        /// after a successful Add.
        /// </summary>
        private Nullable<long> lngRegisterLogicClassID = null;
        private Nullable<int> intYearID = null;
        private Nullable<int> intSemester = null;
        private string strClassID = null;
        private Nullable<long> lngStudentID = null;
        private Nullable<int> intGroupSmallClassRegister = null;
        private Nullable<DateTime> dtmCreatedDate = null;
        private string strCreatedUser = null;
        private Nullable<DateTime> dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// The data object used by the database methods, either created per call or shared, as
        /// bolIsExistIData says.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is shared, set by a non-null IDB or a successful BeginTransaction;
        /// methods then leave the connection open. CommitTransaction and RollBackTransaction clear
        /// it, after which each method creates and disconnects its own object again.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// No method resets this on success, so it can still hold an earlier exception after a
        /// later call returns true.
        /// </summary>
        private Exception objErrorException = null;
        public SIM_RegisterLogicClass() {}
        /// <summary>
        /// Loads the record at once through Get with a connection of its own. The result of Get is
        /// dropped: when no row matches, the fields stay null and ErrorException stays null, so the
        /// caller has to check a field such as YearID to know whether the load worked.
        /// </summary>
        public SIM_RegisterLogicClass(Nullable<long> lngRegisterLogicClassID)
        {
            this.lngRegisterLogicClassID = lngRegisterLogicClassID;
            Get();
        }
        #region Constants
        /// <summary>
        /// Parameter names used when calling the stored procedures.
        /// </summary>
        public const string P_RegisterLogicClassID = "@RegisterLogicClassID";
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        public const string P_ClassID = "@ClassID";
        public const string P_StudentID = "@StudentID";
        public const string P_GroupSmallClassRegister = "@GroupSmallClassRegister";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        /// <summary>
        /// Column names matched by both Parse overloads.
        /// </summary>
        public const string C_RegisterLogicClassID = "RegisterLogicClassID";
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        public const string C_ClassID = "ClassID";
        public const string C_StudentID = "StudentID";
        public const string C_GroupSmallClassRegister = "GroupSmallClassRegister";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion
        #region Properties
        public Nullable<long> RegisterLogicClassID { get { return lngRegisterLogicClassID; } set { lngRegisterLogicClassID = value; } }
        public Nullable<int> YearID { get { return intYearID; } set { intYearID = value; } }
        public Nullable<int> Semester { get { return intSemester; } set { intSemester = value; } }
        public string ClassID { get { return strClassID; } set { strClassID = value; } }
        public Nullable<long> StudentID { get { return lngStudentID; } set { lngStudentID = value; } }
        public Nullable<int> GroupSmallClassRegister { get { return intGroupSmallClassRegister; } set { intGroupSmallClassRegister = value; } }
        public Nullable<DateTime> CreatedDate { get { return dtmCreatedDate; } set { dtmCreatedDate = value; } }
        public string CreatedUser { get { return strCreatedUser; } set { strCreatedUser = value; } }
        public Nullable<DateTime> UpdatedDate { get { return dtmUpdatedDate; } set { dtmUpdatedDate = value; } }
        public string UpdatedUser { get { return strUpdatedUser; } set { strUpdatedUser = value; } }
        public IData IDB
        {
            get { return objIData; }
            // Assigning another object's IData shares one connection or transaction; assigning
            // null returns this object to creating its own per call.
            set
            {
                objIData = value;
                bolIsExistIData = value != null;
            }
        }
        public Exception ErrorException { get { return objErrorException; } set { objErrorException = value; } }
        #endregion
        #region Methods
        /// <summary>
        /// Reads the current row of a reader the caller has already advanced. Each column name is
        /// compared in upper case with every C_ constant, so the match ignores case, and the value
        /// is then read by the constant's spelling. Columns the reader lacks and DBNull values are
        /// skipped, leaving those fields with their earlier values rather than null. A conversion
        /// failure stops the loop with the fields set so far kept, stores the exception and returns
        /// false.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_RegisterLogicClassID.ToUpper()) && !Convert.IsDBNull(reader[C_RegisterLogicClassID])) lngRegisterLogicClassID = Convert.ToInt64(reader[C_RegisterLogicClassID]);
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester])) intSemester = Convert.ToInt32(reader[C_Semester]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassID])) strClassID = Convert.ToString(reader[C_ClassID]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID])) lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_GroupSmallClassRegister.ToUpper()) && !Convert.IsDBNull(reader[C_GroupSmallClassRegister])) intGroupSmallClassRegister = Convert.ToInt32(reader[C_GroupSmallClassRegister]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                return true;
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_RegisterLogicClass", objEx);
                objErrorException = objEx;
                return false;
            }

        }
        /// <summary>
        /// Unlike the reader overload, every column is read by name without a presence check, so a
        /// DataRow lacking any of the ten columns throws. Fields before that column are already
        /// set, the exception is stored and false is returned. DBNull values leave fields
        /// unchanged.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_RegisterLogicClassID])) lngRegisterLogicClassID = Convert.ToInt64(drw[C_RegisterLogicClassID]);
                if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester])) intSemester = Convert.ToInt32(drw[C_Semester]);
                if (!Convert.IsDBNull(drw[C_ClassID])) strClassID = Convert.ToString(drw[C_ClassID]);
                if (!Convert.IsDBNull(drw[C_StudentID])) lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if (!Convert.IsDBNull(drw[C_GroupSmallClassRegister])) intGroupSmallClassRegister = Convert.ToInt32(drw[C_GroupSmallClassRegister]);
                if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_RegisterLogicClass", objEx);
                objErrorException = objEx;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Runs the _GET procedure with the current key and parses only the first returned row. It
        /// returns false without setting ErrorException when no row comes back, and false with
        /// ErrorException set by Parse when the row cannot be converted; the reader is closed on
        /// both paths before returning.
        /// </summary>
        public bool Get()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_RegisterLogicClass_GET");
                objIData.AddParameter(P_RegisterLogicClassID, lngRegisterLogicClassID);
                IDataReader reader = objIData.ExecStoreToDataReader();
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
                // With a shared object, this rolls back the whole shared transaction, not only
                // this call, and clears the flag.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_RegisterLogicClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                // Only a connection this call created is closed; a shared one stays open for the
                // caller's later steps.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Loads a separate instance and leaves this one's fields untouched. A shared IData is
        /// handed on so the read joins the same transaction.
        /// </summary>
        public SIM_RegisterLogicClass Get(Nullable<long> lngRegisterLogicClassID)
        {
            SIM_RegisterLogicClass obj = new SIM_RegisterLogicClass();
            if (bolIsExistIData) obj.IDB = objIData;
            obj.RegisterLogicClassID = lngRegisterLogicClassID;
            if (obj.Get()) return obj;
            else
            {
                objErrorException = obj.ErrorException;
                // If the inner Get failed on a shared object, its RollBackTransaction has already
                // cleared its flag, and this line clears ours too, so later calls do not reuse the
                // rolled-back object. A plain no-row result leaves both flags as they were.
                bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
                return null;
            }
        }
        /// <summary>
        /// Runs any named procedure for its side effects only, with the same connection and
        /// rollback handling as the typed methods.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The caller's values are passed on as one array. Their order and pairing must
                // match what AddParameter in JalvoZo expects for the named procedure.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_RegisterLogicClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Returns the procedure's rows as a table. On failure it returns null rather than an empty
        /// table, so callers must tell the two apart.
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
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_RegisterLogicClass", objEx);
                objErrorException = objEx;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        public DataTable GetAll()
        {
            // No parameters are passed; pars is an empty array here.
            return GetDataTable("SIM_RegisterLogicClass_GETALL");
        }
        /// <summary>
        /// A null return means the search failed, not that nothing matched.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SIM_RegisterLogicClass_SEARCH", pars);
        }
        /// <summary>
        /// Sends six fields to the _ADD procedure. The key, both dates and UpdatedUser are not
        /// sent, so CreatedDate on this object is not filled in by the call. On success the new key
        /// is stored, so Update or Delete can follow on the same object.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_RegisterLogicClass_ADD");
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_GroupSmallClassRegister, intGroupSmallClassRegister);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's result is read as text and converted to Int64 before it is
                // stored in the long key. An empty or non-numeric result throws and ends in the
                // catch block. The key is then left as it was.
                lngRegisterLogicClassID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_RegisterLogicClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Sends the key, the five editable fields and UpdatedUser. CreatedUser and both dates are
        /// not sent, and UpdatedDate on this object is not refreshed.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_RegisterLogicClass_EDIT");
                objIData.AddParameter(P_RegisterLogicClassID, lngRegisterLogicClassID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_GroupSmallClassRegister, intGroupSmallClassRegister);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_RegisterLogicClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Deletes by the current key only; the other fields stay in memory unchanged.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_RegisterLogicClass_DELETE");
                objIData.AddParameter(P_RegisterLogicClassID, lngRegisterLogicClassID);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_RegisterLogicClass", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Overwrites this object's key before deleting, so later Get, Update or Delete calls on it
        /// use the given value.
        /// </summary>
        public bool Delete(Nullable<long> lngRegisterLogicClassID)
        {
            this.lngRegisterLogicClassID = lngRegisterLogicClassID;
            return Delete();
        }
        #endregion
        #region Transaction
        /// <summary>
        /// Always replaces objIData with a new object, even if one was shared through IDB. The flag
        /// is set only after Connect and BeginTransaction both succeed. On failure the exception is
        /// stored, no SystemError is created and the flag keeps its earlier value.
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
                objErrorException = objEx;
                return false;
            }
        }
        /// <summary>
        /// Must follow a successful BeginTransaction or an IDB assignment, since objIData starts as
        /// null. Commits, disconnects and clears the flag, so the next call on this object opens
        /// its own connection.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Called from the catch block of each method that uses objIData while the flag is set, and
        /// also open to callers. Like CommitTransaction, it disconnects and clears the flag.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        #endregion
    }
}
