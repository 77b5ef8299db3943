/*
 * Maps one receipt-plan record between stored procedures and a plain object. Nullable fields hold
 * a row's values, Parse fills them from a data reader or DataRow, and the Get, Add, Update and
 * Delete methods send them to named procedures through an IData accessor. Each data method either
 * creates its own accessor and disconnects it in finally, or reuses the shared one and leaves it
 * open when bolIsExistIData is true after BeginTransaction or an IDB assignment. On failure the
 * data methods hand the exception to SystemError, store it in ErrorException and return false,
 * null or an empty string, and with a shared accessor they also roll back. Transactional callers
 * call BeginTransaction first and CommitTransaction last.
 */
using System;
using System.Data;
using JalvoZo;

namespace AccountObject
{
    public class ACC_ReceiptPlan
    {
        #region Stored procedure parameter constants
        /// <summary>
        /// Names of the stored procedure parameters; each is the matching column name with an @
        /// prefix, and the methods pass these as the first argument of AddParameter.
        /// </summary>
        public const string P_ReceiptPlanID = "@ReceiptPlanID";
        public const string P_ReceiptSegmentID = "@ReceiptSegmentID";
        public const string P_CourseID = "@CourseID";
        public const string P_TrainingLevelID = "@TrainingLevelID";
        public const string P_TrainingType = "@TrainingType";
        public const string P_SpecialBranchID = "@SpecialBranchID";
        public const string P_Money = "@Money";
        public const string P_BeginDate = "@BeginDate";
        public const string P_EndDate = "@EndDate";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        #endregion

        #region Column name constants
        /// <summary>
        /// Column names that both Parse overloads read by name, so the procedures' result sets must
        /// use exactly these names.
        /// </summary>
        public const string C_ReceiptPlanID = "ReceiptPlanID";
        public const string C_ReceiptSegmentID = "ReceiptSegmentID";
        public const string C_CourseID = "CourseID";
        public const string C_TrainingLevelID = "TrainingLevelID";
        public const string C_TrainingType = "TrainingType";
        public const string C_SpecialBranchID = "SpecialBranchID";
        public const string C_Money = "Money";
        public const string C_BeginDate = "BeginDate";
        public const string C_EndDate = "EndDate";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        #endregion


        #region Khai báo các thuộc tính
        /// <summary>
        /// Backing fields for the properties; each is nullable or a string so that null can mean
        /// not loaded or not set. Parse leaves a field unchanged when its column is DBNull or
        /// absent, so an earlier value survives.
        /// </summary>
        private int? intReceiptPlanID = null;
        private string strReceiptSegmentID = null;
        private string strCourseID = null;
        private string strTrainingLevelID = null;
        private string strTrainingType = null;
        private string strSpecialBranchID = null;
        private decimal? decMoney = null;
        private DateTime? dtmBeginDate = null;
        private DateTime? dtmEndDate = null;
        private string strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        private int? intYearID = null;
        private int? intSemester = null;
        #endregion
        
        #region IDataBase Members
        /// <summary>
        /// Shared accessor, plus the flag telling every method whether the accessor belongs to a
        /// caller; when the flag is false, a method creates its own accessor with Data.CreateData
        /// and disconnects it in finally.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        
        public IData IDB
        {
            get { return objIData; }
            // Assigning a non-null accessor lets this object join work already opened on it, for
            // example another object's transaction; assigning null makes the object create its own
            // accessor per call again.
            set
            {
                objIData = value;
                bolIsExistIData = value == null ? false : true;
            }
        }
        #endregion

        #region Error Exception
        /// <summary>
        /// Holds the exception from the most recent failed call; a later successful call does not
        /// clear it, so read it only right after a method reports failure.
        /// </summary>
        private Exception objErrorException = null;
        
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }

        #endregion

        #region Properties
        public int? ReceiptPlanID
        {
            get { return intReceiptPlanID; }
            set { intReceiptPlanID = value; }
        }
        public string ReceiptSegmentID
        {
            get { return strReceiptSegmentID; }
            set { strReceiptSegmentID = value; }
        }
        public string CourseID
        {
            get { return strCourseID; }
            set { strCourseID = value; }
        }
        public string TrainingLevelID
        {
            get { return strTrainingLevelID; }
            set { strTrainingLevelID = value; }
        }
        public string TrainingType
        {
            get { return strTrainingType; }
            set { strTrainingType = value; }
        }
        public string SpecialBranchID
        {
            get { return strSpecialBranchID; }
            set { strSpecialBranchID = value; }
        }
        public decimal? Money
        {
            get { return decMoney; }
            set { decMoney = value; }
        }
        public DateTime? BeginDate
        {
            get { return dtmBeginDate; }
            set { dtmBeginDate = value; }
        }
        public DateTime? EndDate
        {
            get { return dtmEndDate; }
            set { dtmEndDate = value; }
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
        #endregion

        #region Parse
         /// <summary>
         /// Fills the fields from the current row of an open reader, which the caller must already
         /// have advanced with Read; returns true on success, or false after recording the
         /// exception.
         /// </summary>
         public bool Parse(IDataReader reader)
         {
             try
             {
                 // Walks every column the reader returns and compares its uppercased name with
                 // each known column, so a result set may carry extra columns or lack some. For
                 // example, a reader with only ReceiptPlanID and Money sets just those two fields.
                 for (int intIndex = 0; intIndex < reader.FieldCount; intIndex++)
                 {
                    // The name match only confirms that the column exists; the value itself is
                    // then read by name through the reader's indexer.
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ReceiptPlanID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptPlanID]))
                        intReceiptPlanID = Convert.ToInt32(reader[C_ReceiptPlanID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_ReceiptSegmentID.ToUpper()) && !Convert.IsDBNull(reader[C_ReceiptSegmentID]))
                        strReceiptSegmentID = Convert.ToString(reader[C_ReceiptSegmentID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_CourseID.ToUpper()) && !Convert.IsDBNull(reader[C_CourseID]))
                        strCourseID = Convert.ToString(reader[C_CourseID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_TrainingLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLevelID]))
                        strTrainingLevelID = Convert.ToString(reader[C_TrainingLevelID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_TrainingType.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingType]))
                        strTrainingType = Convert.ToString(reader[C_TrainingType]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_SpecialBranchID.ToUpper()) && !Convert.IsDBNull(reader[C_SpecialBranchID]))
                        strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]);
                    // Money goes through Convert.ToDecimal, so a numeric column of another type is
                    // converted here; a non-numeric value throws and ends the parse in the catch,
                    // keeping any fields already set.
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money]))
                        decMoney = Convert.ToDecimal(reader[C_Money]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_BeginDate.ToUpper()) && !Convert.IsDBNull(reader[C_BeginDate]))
                        dtmBeginDate = Convert.ToDateTime(reader[C_BeginDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_EndDate.ToUpper()) && !Convert.IsDBNull(reader[C_EndDate]))
                        dtmEndDate = Convert.ToDateTime(reader[C_EndDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID]))
                        intYearID = Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(intIndex).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester]))
                        intSemester = Convert.ToInt32(reader[C_Semester]);
                }
                return true;
             }
             catch (Exception ex)
             {
                 // The exception is passed to SystemError with the connection string and a
                 // message, then stored for the caller; fields assigned before the failing column
                 // keep their new values.
                 new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong ACC_ReceiptPlan", ex);
                 objErrorException = ex;
                 return false;
             }
        }
        
        /// <summary>
        /// Fills the fields from a DataRow, such as one from GetAll or Search. Unlike the reader
        /// overload, it reads all sixteen columns by name, so the row's table must have each of
        /// them; a missing column makes the DataRow indexer throw, which lands in the catch and
        /// returns false.
        /// </summary>
        public bool Parse(DataRow drw)
        {
             try
             {
                // DBNull columns are skipped rather than cleared, so parsing into a reused object
                // keeps values from its previous row.
                if (!Convert.IsDBNull(drw[C_ReceiptPlanID]))
                    intReceiptPlanID = Convert.ToInt32(drw[C_ReceiptPlanID]);
                if (!Convert.IsDBNull(drw[C_ReceiptSegmentID]))
                    strReceiptSegmentID = Convert.ToString(drw[C_ReceiptSegmentID]);
                if (!Convert.IsDBNull(drw[C_CourseID]))
                    strCourseID = Convert.ToString(drw[C_CourseID]);
                if (!Convert.IsDBNull(drw[C_TrainingLevelID]))
                    strTrainingLevelID = Convert.ToString(drw[C_TrainingLevelID]);
                if (!Convert.IsDBNull(drw[C_TrainingType]))
                    strTrainingType = Convert.ToString(drw[C_TrainingType]);
                if (!Convert.IsDBNull(drw[C_SpecialBranchID]))
                    strSpecialBranchID = Convert.ToString(drw[C_SpecialBranchID]);
                if (!Convert.IsDBNull(drw[C_Money]))
                    decMoney = Convert.ToDecimal(drw[C_Money]);
                if (!Convert.IsDBNull(drw[C_BeginDate]))
                    dtmBeginDate = Convert.ToDateTime(drw[C_BeginDate]);
                if (!Convert.IsDBNull(drw[C_EndDate]))
                    dtmEndDate = Convert.ToDateTime(drw[C_EndDate]);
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
                if (!Convert.IsDBNull(drw[C_YearID]))
                    intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                return true;
             }
             catch (Exception ex)
             {
                 new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong ACC_ReceiptPlan", ex);
                 objErrorException = ex;
                 return false;
             }
        }
        
        #endregion

        #region Get Information of ACC_ReceiptPlan
        /// <summary>
        /// Loads the record whose ReceiptPlanID is already set in the field; returns true only when
        /// the procedure yields a row and Parse of that first row succeeds.
        /// </summary>
        public bool Get()
        {
            // Without a shared accessor, a private one is created here and closed in finally.
            if (!bolIsExistIData) 
                objIData = Data.CreateData();
            IDataReader reader;

            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptPlan_GET");
                objIData.AddParameter(P_ReceiptPlanID, intReceiptPlanID);
                
                // ExecStoreToDataReader hands back an open reader, which is closed on both the
                // found and not-found paths before returning.
                reader = objIData.ExecStoreToDataReader();
                // Only the first row is read; if the procedure returns none, the method returns
                // false without setting ErrorException.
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
                // With a shared accessor, the failure rolls back the caller's transaction;
                // RollBackTransaction also disconnects and clears the flag, so the finally block
                // then calls Disconnect on that accessor as well.
                if (bolIsExistIData) 
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin ACC_ReceiptPlan", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) 
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads a record into a new object and returns it, or returns null when nothing matches or
        /// the load fails. The new object shares this object's accessor when one exists, so the
        /// read runs inside the same transaction.
        /// </summary>
        public ACC_ReceiptPlan Get(int? intReceiptPlanID)
        {
            ACC_ReceiptPlan objObject = new ACC_ReceiptPlan();
            if (bolIsExistIData) 
                objObject.IDB = objIData;
            objObject.ReceiptPlanID = intReceiptPlanID;
            if (objObject.Get())
                return objObject;
            else
            {
                // Copies the failure back so callers of this instance see it in ErrorException.
                objErrorException = objObject.ErrorException;
                // If the inner Get rolled back the shared transaction, its flag is now false, and
                // this copy makes this object stop treating the accessor as open; when the load
                // simply found no row, the flag stays true.
                if (bolIsExistIData) bolIsExistIData = objObject.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Runs any stored procedure that returns nothing, passing the arguments unchanged to
        /// AddParameter; returns true whenever execution does not throw.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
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
                if (bolIsExistIData) 
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptPlan", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) 
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Runs any stored procedure and returns its result as a DataTable, or null on failure;
        /// GetAll and Search are thin calls into this method.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[]  pars)
        {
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
                if (bolIsExistIData) 
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong ACC_ReceiptPlan", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) 
                    objIData.Disconnect();
            }
        }

        public DataTable GetAll()
        {
            // Passes no extra arguments, so pars arrives as an empty array.
            return GetDataTable("ACC_ReceiptPlan_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            // The search arguments go straight through to the procedure, so their order and
            // meaning must match what ACC_ReceiptPlan_SEARCH expects.
            return GetDataTable("ACC_ReceiptPlan_SEARCH", pars);
        }

        #endregion

        #region Add ACC_ReceiptPlan
        /// <summary>
        /// Inserts the current field values and, on success, stores the procedure's returned value
        /// as the new ReceiptPlanID. ReceiptPlanID, both date stamps and UpdatedUser are not sent.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData) 
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptPlan_ADD");
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.AddParameter(P_CourseID, strCourseID);
                objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                objIData.AddParameter(P_TrainingType, strTrainingType);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_BeginDate, dtmBeginDate);
                objIData.AddParameter(P_EndDate, dtmEndDate);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);

                // The returned string goes through Convert.ToInt32: "42" sets the ID to 42, a null
                // string gives 0, and text that is not a number throws a FormatException, which
                // the catch turns into a false return.
                intReceiptPlanID = Convert.ToInt32(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) 
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin ACC_ReceiptPlan", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) 
                    objIData.Disconnect();
            }
        }

        #endregion

        #region Update ACC_ReceiptPlan
        /// <summary>
        /// Sends every editable field keyed by ReceiptPlanID, with UpdatedUser in place of
        /// CreatedUser. Fields still null are sent as well, so load the record with Get before
        /// changing only some of its values.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData) 
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptPlan_EDIT");
                objIData.AddParameter(P_ReceiptPlanID, intReceiptPlanID);
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.AddParameter(P_CourseID, strCourseID);
                objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                objIData.AddParameter(P_TrainingType, strTrainingType);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_BeginDate, dtmBeginDate);
                objIData.AddParameter(P_EndDate, dtmEndDate);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                // Nothing here checks how many rows changed, so an ID that matches no row still
                // returns true unless the procedure itself raises an error.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) 
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_ReceiptPlan", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) 
                    objIData.Disconnect();
            }
        }
        #endregion      

        #region Delete ACC_ReceiptPlan
        /// <summary>
        /// Deletes the record named by the ReceiptPlanID field; as with Update, success is reported
        /// whenever the procedure runs without an exception.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) 
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptPlan_DELETE");
                objIData.AddParameter(P_ReceiptPlanID, intReceiptPlanID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) 
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin ACC_ReceiptPlan", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) 
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this object's ReceiptPlanID before deleting, so the object keeps the new ID
        /// afterwards even when the delete fails.
        /// </summary>
        public bool Delete(int? intReceiptPlanID)
        {
            this.intReceiptPlanID = intReceiptPlanID;
            return Delete();
        }

        #endregion

        #region Constructor
        public ACC_ReceiptPlan() { }        

        /// <summary>
        /// Loading constructor: it sets the ID and calls Get with a private accessor, since IDB
        /// cannot be set yet. The result of Get is discarded, so check the other fields or
        /// ErrorException to learn whether the load worked.
        /// </summary>
        public ACC_ReceiptPlan(int? intReceiptPlanID)
        {
            this.intReceiptPlanID = intReceiptPlanID;
            Get();
        }
        #endregion

        #region Transaction Methods
        /// <summary>
        /// Opens a fresh accessor, connects and starts a transaction, then sets the flag so later
        /// calls reuse it; any accessor assigned earlier through IDB is replaced. On failure the
        /// flag is left as it was, and the exception is stored without being passed to SystemError.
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
            catch (Exception ex)
            {
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commits, disconnects and clears the flag, after which each method again opens its own
        /// accessor; objIData must be non-null here or this throws NullReferenceException.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Every data method's catch block calls this when a shared accessor exists, so one failed
        /// step undoes and closes the whole transaction; later calls on this object then run on
        /// their own connections.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }        
        #endregion

    

        public bool UpdateStudentReceiptPlan()
        {
            return UpdateStudentReceiptPlan(null);
        }

        /// <summary>
        /// Pushes this plan's segment, course, level, type, branch, amount and creating user to the
        /// procedure together with the given student ID; ReceiptPlanID and the dates are not sent.
        /// </summary>
        public bool UpdateStudentReceiptPlan(long? studentID)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptPlan_UpdateStudentReceiptPlan");
                objIData.AddParameter("@StudentID", studentID);
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.AddParameter(P_CourseID, strCourseID);
                objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                objIData.AddParameter(P_TrainingType, strTrainingType);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.AddParameter(P_Money, decMoney);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin ACC_ReceiptPlan_UpdateStudentReceiptPlan", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Identifies the rows to remove by the five key fields alone, not by ReceiptPlanID or a
        /// student, so those five fields must be set first.
        /// </summary>
        public bool DeleteStudentReceiptPlan()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptPlan_DeleteStudentReceiptPlan");
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.AddParameter(P_CourseID, strCourseID);
                objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                objIData.AddParameter(P_TrainingType, strTrainingType);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi xóa thông tin ACC_ReceiptPlan_DeleteStudentReceiptPlan", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Uses the same five key fields as DeleteStudentReceiptPlan and returns one text line per
        /// row of the procedure's result, built from its ClassID and ClassName columns.
        /// </summary>
        public string ExistStudentReceiptPlan()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("ACC_ReceiptPlan_ExistStudentReceiptPlan");
                objIData.AddParameter(P_ReceiptSegmentID, strReceiptSegmentID);
                objIData.AddParameter(P_CourseID, strCourseID);
                objIData.AddParameter(P_TrainingLevelID, strTrainingLevelID);
                objIData.AddParameter(P_TrainingType, strTrainingType);
                objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
                DataTable dt = objIData.ExecStoreToDataTable();
                string strClass = "";
                // With rows for class C1 named A and class C2 named B, the result is the lines "C1
                // - A" and "C2 - B", each followed by CR LF; no rows give an empty string.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Columns are read by name, so the result must contain ClassID and
                        // ClassName; a missing column throws and the method returns an empty
                        // string.
                        strClass += dr["ClassID"].ToString() + " - " + dr["ClassName"].ToString() + "\r\n";
                    }
                }
                return strClass;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi kiểm tra thông tin ACC_ReceiptPlan_ExistStudentReceiptPlan", ex);
                objErrorException = ex;
                // Failure also returns an empty string, so an empty result alone does not
                // distinguish no match from an error; in the failing case ErrorException holds the
                // exception.
                return "";
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
    }
}
