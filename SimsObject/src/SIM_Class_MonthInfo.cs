/*
 * Maps one record, keyed by class ID and month, between database stored procedures and the fields
 * of this object. Get, Add, Update and Delete build stored-procedure calls from the fields, and
 * the two Parse overloads fill the fields from a reader or a DataRow. The flag bolIsExistIData
 * decides how each call reaches the database. When it is false, the call creates its own
 * connection and disconnects it in its finally block. When it is true, set through IDB or
 * BeginTransaction, the call uses the shared connection and rolls back on failure. Failures in the
 * data methods are logged through SystemError and kept in ErrorException, and the method returns
 * false or null rather than throwing.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Holds one record in nullable fields, so null means the value was never set or loaded, or
    /// that its column held DBNull.
    /// </summary>
    public class SIM_Class_MonthInfo
    {

        #region Parameters Names

        /// <summary>
        /// Stored-procedure parameter names. Get and Delete send only ClassID and Month; Add and
        /// Update send the fuller sets listed in those methods.
        /// </summary>
        public const string P_ClassID = "@ClassID";
        public const string P_Month = "@Month";
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        public const string P_StudentCountHead = "@StudentCountHead";
        public const string P_StudentCountDetail = "@StudentCountDetail";
        public const string P_LearningSessionGood = "@LearningSessionGood";
        public const string P_NoPermissionQuantity = "@NoPermissionQuantity";
        public const string P_LevelOrder = "@LevelOrder";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        #endregion

        #region Columns Names

        /// <summary>
        /// Result column names. Parse(IDataReader) compares them with each field name without
        /// regard to case; Parse(DataRow) indexes the row by them directly.
        /// </summary>
        public const string C_ClassID = "ClassID";
        public const string C_Month = "Month";
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        public const string C_StudentCountHead = "StudentCountHead";
        public const string C_StudentCountDetail = "StudentCountDetail";
        public const string C_LearningSessionGood = "LearningSessionGood";
        public const string C_NoPermissionQuantity = "NoPermissionQuantity";
        public const string C_LevelOrder = "LevelOrder";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion

        #region Properties

        public string ClassID
        {
            get { return strClassID; }
            set { strClassID = value; }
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
        public int? StudentCountHead
        {
            get { return intStudentCountHead; }
            set { intStudentCountHead = value; }
        }
        public int? StudentCountDetail
        {
            get { return intStudentCountDetail; }
            set { intStudentCountDetail = value; }
        }
        public int? LearningSessionGood
        {
            get { return intLearningSessionGood; }
            set { intLearningSessionGood = value; }
        }
        public int? NoPermissionQuantity
        {
            get { return intNoPermissionQuantity; }
            set { intNoPermissionQuantity = value; }
        }
        public int? LevelOrder
        {
            get { return intLevelOrder; }
            set { intLevelOrder = value; }
        }
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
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
        /// <summary>
        /// Setting a non-null connection sets bolIsExistIData, so later calls use it, do not
        /// disconnect it, and roll it back on failure. Setting null returns the object to one
        /// connection per call.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                bolIsExistIData = value != null;
            }
        }
        /// <summary>
        /// Holds the most recent exception caught by a data method or BeginTransaction. A later
        /// successful call does not clear it, so read it only right after a call that reported
        /// failure.
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #region Private variable

        /// <summary>
        /// All values start null. Both Parse overloads skip DBNull columns, so a field keeps any
        /// earlier value when its column is null in the new row.
        /// </summary>
        private String strClassID = null; private DateTime? dtmMonth = null; private int? intYearID = null; private int? intSemester = null; private int? intStudentCountHead = null; private int? intStudentCountDetail = null; private int? intLearningSessionGood = null; private int? intNoPermissionQuantity = null; private int? intLevelOrder = null; private String strDescription = null; private DateTime? dtmCreatedDate = null; private String strCreatedUser = null; private DateTime? dtmUpdatedDate = null; private String strUpdatedUser = null;
        /// <summary>
        /// The connection in use. It is either shared (flag true) or created per call by
        /// Data.CreateData and replaced on the next call.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData is owned outside the current method, either handed in through IDB or
        /// opened by BeginTransaction. Commit and rollback set it back to false.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Backing field for ErrorException, written in every catch block.
        /// </summary>
        private Exception objErrorException = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Sets the key and loads the record at once. IDB cannot be set yet, so Get opens and
        /// closes its own connection. Get's result is discarded, so callers must check
        /// ErrorException or the fields to know whether a row was found.
        /// </summary>
        public SIM_Class_MonthInfo(String strClassID, DateTime? dtmMonth)
        {
            this.strClassID = strClassID; this.dtmMonth = dtmMonth;
            Get();
        }

        /// <summary>
        /// Leaves every field null. Set the key or call Parse before using the data methods.
        /// </summary>
        public SIM_Class_MonthInfo()
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Parse from a Reader
        /// </summary>
        /// <param name="reader">IDataReader</param>
        /// <returns>true: parse successful, false: parse failure</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks every result field and tests it against each known column. A matching
                // field is then read again by column name, not by index i. For example, a field
                // named "classid" uppercases to "CLASSID" and matches C_ClassID.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The case-insensitive match means columns missing from the result are skipped
                    // quietly, unlike Parse(DataRow), where every column must exist.
                    if (reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassID]))
                        strClassID = Convert.ToString(reader[C_ClassID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Month.ToUpper()) && !Convert.IsDBNull(reader[C_Month]))
                        dtmMonth = Convert.ToDateTime(reader[C_Month]);
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID]))
                        intYearID = Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester]))
                        intSemester = Convert.ToInt32(reader[C_Semester]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentCountHead.ToUpper()) && !Convert.IsDBNull(reader[C_StudentCountHead]))
                        intStudentCountHead = Convert.ToInt32(reader[C_StudentCountHead]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentCountDetail.ToUpper()) && !Convert.IsDBNull(reader[C_StudentCountDetail]))
                        intStudentCountDetail = Convert.ToInt32(reader[C_StudentCountDetail]);
                    if (reader.GetName(i).ToUpper().Equals(C_LearningSessionGood.ToUpper()) && !Convert.IsDBNull(reader[C_LearningSessionGood]))
                        intLearningSessionGood = Convert.ToInt32(reader[C_LearningSessionGood]);
                    if (reader.GetName(i).ToUpper().Equals(C_NoPermissionQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_NoPermissionQuantity]))
                        intNoPermissionQuantity = Convert.ToInt32(reader[C_NoPermissionQuantity]);
                    if (reader.GetName(i).ToUpper().Equals(C_LevelOrder.ToUpper()) && !Convert.IsDBNull(reader[C_LevelOrder]))
                        intLevelOrder = Convert.ToInt32(reader[C_LevelOrder]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // Returns true even when no field name matched, in which case no field changed.
                return true;
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Class_MonthInfo", objEx);
                // Fields assigned before the failing column keep their new values, so a false
                // result can leave the object partly filled.
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Parse from a DataRow
        /// </summary>
        /// <param name="drw">DataRow</param>
        /// <returns>true: parse successful, false: parse failure</returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Every one of the fourteen columns must exist in the row's table. A missing
                // column makes the indexer throw, and the catch block turns that into a false
                // return.
                if (!Convert.IsDBNull(drw[C_ClassID]))
                    strClassID = Convert.ToString(drw[C_ClassID]);
                if (!Convert.IsDBNull(drw[C_Month]))
                    dtmMonth = Convert.ToDateTime(drw[C_Month]);
                if (!Convert.IsDBNull(drw[C_YearID]))
                    intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                if (!Convert.IsDBNull(drw[C_StudentCountHead]))
                    intStudentCountHead = Convert.ToInt32(drw[C_StudentCountHead]);
                if (!Convert.IsDBNull(drw[C_StudentCountDetail]))
                    intStudentCountDetail = Convert.ToInt32(drw[C_StudentCountDetail]);
                if (!Convert.IsDBNull(drw[C_LearningSessionGood]))
                    intLearningSessionGood = Convert.ToInt32(drw[C_LearningSessionGood]);
                if (!Convert.IsDBNull(drw[C_NoPermissionQuantity]))
                    intNoPermissionQuantity = Convert.ToInt32(drw[C_NoPermissionQuantity]);
                if (!Convert.IsDBNull(drw[C_LevelOrder]))
                    intLevelOrder = Convert.ToInt32(drw[C_LevelOrder]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                // A true result means every column was read; any non-null column has been copied
                // into its field.
                return true;
            }
            catch (Exception objEx)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Class_MonthInfo", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Load data to Class from database
        /// </summary>
        public bool Get()
        {
            // With no shared connection, this call creates its own, and the finally block
            // disconnects it.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // The lookup key is only ClassID plus Month, both taken from the current fields.
                objIData.CreateNewStoredProcedure("SIM_Class_MonthInfo_GET");
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_ClassID, strClassID);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_Month, dtmMonth);
                // The reader belongs to this method and is closed on both normal return paths
                // below.
                IDataReader objReader = objIData.ExecStoreToDataReader();
                // Only the first row is parsed. If there is no row, the method returns false and
                // leaves ErrorException unchanged, so a missing record is told apart from an error
                // only by that field.
                if (objReader.Read())
                {
                    // A Parse failure also falls through to the false return. Parse has already
                    // logged it and set ErrorException.
                    if (Parse(objReader))
                    {
                        objReader.Close();
                        return true;
                    }
                }
                objReader.Close();
                return false;
            }
            catch (Exception objEx)
            {
                // On a shared connection, RollBackTransaction ends the caller's transaction,
                // disconnects, and clears the flag. Later calls on this object then open their own
                // connections.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Class_MonthInfo", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Load a Class form database
        /// </summary>
        public SIM_Class_MonthInfo Get(String strClassID, DateTime? dtmMonth)
        {
            // Loads into a fresh instance, so this object's own fields are untouched. The shared
            // connection is passed on only when one exists.
            SIM_Class_MonthInfo objSIM_Class_MonthInfo = new SIM_Class_MonthInfo();
            if (bolIsExistIData)
                objSIM_Class_MonthInfo.IDB = objIData;
            objSIM_Class_MonthInfo.ClassID = strClassID; objSIM_Class_MonthInfo.Month = dtmMonth;

            // Returns the loaded instance on success; otherwise returns null and copies the error
            // state back.
            if (objSIM_Class_MonthInfo.Get())
                return objSIM_Class_MonthInfo;
            else
            {
                // The copied exception is null when Get failed only because no row was found.
                objErrorException = objSIM_Class_MonthInfo.ErrorException;
                // Mirrors a rollback done inside the child. Example: the parent flag is true, the
                // child's Get throws and rolls back, the child flag becomes false, and so the
                // parent flag becomes true && false = false. If the child just found no row, its
                // flag stays true and the parent keeps its transaction.
                bolIsExistIData = bolIsExistIData && objSIM_Class_MonthInfo.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Excute one of Insert, Update, Delete, Store procedure in SQL
        /// </summary>
        /// <param name="storeName">Store Name</param>
        /// <returns>true: Successful, false: Failure</returns>
        public bool ExecNonQuery(String storeName, params object[] pars)
        {
            // Runs any named procedure that returns no rows. It follows the same connection and
            // rollback rules as Add, Update and Delete.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole pars array is given to one AddParameter call, so its layout must be
                // whatever that IData overload expects.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Class_MonthInfo", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get DataTable from excuting one of Inserts, Updates, Store procedure
        /// </summary>
        /// <param name="storeName">Store Name</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(String storeName, params object[] pars)
        {
            // Same connection handling as ExecNonQuery, but the result rows come back as a table.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned before the finally block disconnects a per-call
                // connection, so the caller works with the table after the connection has closed.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Class_MonthInfo", objEx);
                objErrorException = objEx;
                // Null, not an empty table, signals failure. An empty result set still returns a
                // table.
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get DataTable of Class
        /// </summary>
        public DataTable GetAll()
        {
            // Calls the list procedure with no parameters, so it returns whatever that procedure
            // returns without filtering.
            return GetDataTable("SIM_Class_MonthInfo_GETALL");
        }

        /// <summary>
        /// Search on Class 
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // The search arguments go through unchanged, in the format GetDataTable's AddParameter
            // expects.
            return GetDataTable("SIM_Class_MonthInfo_SEARCH", pars);
        }

        /// <summary>
        /// Insert Class
        /// </summary>
        /// <returns>true: Insert Successful, false: Insert failure</returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Sends eleven values: the key, the nine data fields, and CreatedUser. Null fields
                // are passed as null, and what the database receives for them depends on IData.
                objIData.CreateNewStoredProcedure("SIM_Class_MonthInfo_ADD");
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_ClassID, strClassID);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_Month, dtmMonth);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_YearID, intYearID);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_Semester, intSemester);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_StudentCountHead, intStudentCountHead);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_StudentCountDetail, intStudentCountDetail);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_LearningSessionGood, intLearningSessionGood);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_NoPermissionQuantity, intNoPermissionQuantity);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_LevelOrder, intLevelOrder);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_Description, strDescription);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_CreatedUser, strCreatedUser);
                // Success means only that the procedure ran without throwing. No affected-row
                // count is checked.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Class_MonthInfo", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update Class 
        /// </summary>
        /// <returns>true: Update Successful, false: Update failure</returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Same values as Add except UpdatedUser instead of CreatedUser. The row to change
                // is picked by the ClassID and Month now in the fields, so changing those fields
                // targets a different row.
                objIData.CreateNewStoredProcedure("SIM_Class_MonthInfo_EDIT");
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_ClassID, strClassID);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_Month, dtmMonth);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_YearID, intYearID);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_Semester, intSemester);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_StudentCountHead, intStudentCountHead);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_StudentCountDetail, intStudentCountDetail);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_LearningSessionGood, intLearningSessionGood);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_NoPermissionQuantity, intNoPermissionQuantity);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_LevelOrder, intLevelOrder);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_Description, strDescription);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_UpdatedUser, strUpdatedUser);
                // As in Add, no affected-row count is checked, so updating a key that does not
                // exist still returns true.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Class_MonthInfo", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete Class
        /// </summary>
        /// <returns>true: Delete Successful, false: Delete failure</returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Deletes by ClassID and Month only. The other fields do not affect which row is
                // removed.
                objIData.CreateNewStoredProcedure("SIM_Class_MonthInfo_DELETE");
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_ClassID, strClassID);
                objIData.AddParameter(SimsObject.SIM_Class_MonthInfo.P_Month, dtmMonth);
                // True means the procedure ran without throwing, even if no row matched the key.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Class_MonthInfo", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete Class
        /// </summary>
        /// <returns>true: Delete Successful, false: Delete failure</returns>
        public bool Delete(String strClassID, DateTime? dtmMonth)
        {
            // Overwrites this object's key fields, and they keep the new values after the call, so
            // later Get, Update or Delete calls use them too.
            this.strClassID = strClassID; this.dtmMonth = dtmMonth;
            return Delete();
        }
        #endregion

        #region Transaction
        /// <summary>
        /// Opens a new connection and transaction and replaces objIData. The flag is set only after
        /// both Connect and BeginTransaction succeed, so on failure the flag keeps its old value
        /// and nothing is logged.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = Data.CreateData();
            try
            {
                // Connect is called explicitly here because the connection must stay open across
                // the calls that follow, until commit or rollback.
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
        /// Requires a shared connection from BeginTransaction or IDB; otherwise objIData may be
        /// null or already disconnected. Exceptions are not caught here and reach the caller.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag returns this object to one connection per call for any later
            // calls.
            bolIsExistIData = false;
        }

        /// <summary>
        /// Called by the catch block of every data method that was using a shared connection, as
        /// well as by callers. Like CommitTransaction, it catches nothing.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // After this, a Get(String, DateTime?) parent sees the cleared flag through its own
            // flag check.
            bolIsExistIData = false;
        }
        #endregion
    }
}
