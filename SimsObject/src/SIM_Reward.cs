/*
 * Maps rows of the SIM_Reward table, which pair a student with a decision number and its signing,
 * reason, form, year, semester and audit details, to an object, and runs the table's stored
 * procedures through IData. The student ID and decision number form the key for Get and Delete;
 * Add and Update send the descriptive fields, Add with the creating user and Update with the
 * updating user. Each data method opens and closes its own connection unless a shared one was set
 * via IDB or BeginTransaction, which stays open and is rolled back on failure. Errors are logged
 * with SystemError, kept in ErrorException and returned as false or null.
 */
using System;
using System.Data;
using System.Data.Common;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Table SIM_Reward
    /// </summary>
    public class SIM_Reward
    {
        #region Fields
      
        /// <summary>
        /// Row values; each stays null until set through a property, a constructor or Parse.
        /// CreatedDate and UpdatedDate are sent by no method here and only arrive through Parse or
        /// their setters.
        /// </summary>
        private Nullable<long> lngStudentID = null;
        private string strDecisionNo = null;
        private Nullable<System.DateTime> dtmSigningdate = null;
        private string strSigner = null;
        private string strReason = null;
        private string strRewardFormID = null;
        private Nullable<int> intYearID = null;
        private Nullable<int> intSemester = null;
        private string strDescription = null;
        private Nullable<System.DateTime> dtmCreatedDate = null;
        private string strCreatedUser = null;
        private Nullable<System.DateTime> dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        /// <summary>
        /// Connection used by the data methods; unless bolIsExistIData is true, each call replaces
        /// it with a new one from Data.CreateData and disconnects it when done.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// Marks objIData as shared; while true, methods leave the connection open and a failure
        /// rolls back the transaction and resets this to false.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Last caught exception; a later successful call does not clear it, so read it only right
        /// after a false or null result.
        /// </summary>
        private Exception objErrorException = null;


        #endregion
        #region Parameters constants

        /// <summary>
        /// Parameter names for the stored procedures; Get and Delete send StudentID and DecisionNo
        /// only, while Add and Update send ten values each.
        /// </summary>
        public const string P_StudentID = "@StudentID";
        public const string P_DecisionNo = "@DecisionNo";
        public const string P_Signingdate = "@Signingdate";
        public const string P_Signer = "@Signer";
        public const string P_Reason = "@Reason";
        public const string P_RewardFormID = "@RewardFormID";
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        public const string P_Description = "@Description";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";

        #endregion

        #region Columns constant

        /// <summary>
        /// Column names matched by Parse; the reader overload matches them ignoring case, the
        /// DataRow overload requires them to exist in the table.
        /// </summary>
        public const string C_StudentID = "StudentID";
        public const string C_DecisionNo = "DecisionNo";
        public const string C_Signingdate = "Signingdate";
        public const string C_Signer = "Signer";
        public const string C_Reason = "Reason";
        public const string C_RewardFormID = "RewardFormID";
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        public const string C_Description = "Description";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";

        #endregion
        #region Properties
        /// <summary>
        /// A long, so Parse converts this column with Convert.ToInt64 rather than ToInt32.
        /// </summary>
        public Nullable<long> StudentID
        {
            set { lngStudentID = value; }
            get { return lngStudentID; }
        }
        public string DecisionNo
        {
            set { strDecisionNo = value; }
            get { return strDecisionNo; }
        }
        public Nullable<System.DateTime> Signingdate
        {
            set { dtmSigningdate = value; }
            get { return dtmSigningdate; }
        }
        public string Signer
        {
            set { strSigner = value; }
            get { return strSigner; }
        }
        public string Reason
        {
            set { strReason = value; }
            get { return strReason; }
        }
        public string RewardFormID
        {
            set { strRewardFormID = value; }
            get { return strRewardFormID; }
        }
        public Nullable<int> YearID
        {
            set { intYearID = value; }
            get { return intYearID; }
        }
        public Nullable<int> Semester
        {
            set { intSemester = value; }
            get { return intSemester; }
        }
        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }
        public Nullable<System.DateTime> CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }
        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }
        public Nullable<System.DateTime> UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }
        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }
        /// <summary>
        /// Setting a non-null IData makes this object run inside that connection's transaction and
        /// stop disconnecting; setting null goes back to one connection per call.
        /// </summary>
        public IData IDB
        {
            set 
            { 
                objIData = value;
                bolIsExistIData = (value != null);
            }
            get { return objIData; }
        }
        /// <summary>
        /// Exception from the most recent failure of any method, or null if none has failed;
        /// Get(...) also overwrites it with the child's value.
        /// </summary>
        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Parse information from datareader to object
        /// </summary>
        /// <param name="reader"> Datareader </param>
        public bool Parse(IDataReader reader)
        {
            // Any exception inside the loop, such as an unconvertible value, ends parsing early
            // with false; fields assigned before it keep their new values.
            try
            {
                // Iterating over the reader's columns means a result set with fewer columns is
                // fine: a missing column just leaves its field untouched.
                for (int i = 0; i < reader.FieldCount; i ++)
                {
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()))
                    {
                        // Convert.ToInt64 rounds fractional values to the nearest even number, so
                        // 12.5 becomes 12 and 13.5 becomes 14.
                        if(!Convert.IsDBNull(reader[C_StudentID]))
                            lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_DecisionNo.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_DecisionNo]))
                            strDecisionNo = Convert.ToString(reader[C_DecisionNo]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_Signingdate.ToUpper()))
                    {
                        // A DBNull date is skipped, so the field keeps whatever value it had
                        // before this parse.
                        if(!Convert.IsDBNull(reader[C_Signingdate]))
                            dtmSigningdate = Convert.ToDateTime(reader[C_Signingdate]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_Signer.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_Signer]))
                            strSigner = Convert.ToString(reader[C_Signer]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_Reason.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_Reason]))
                            strReason = Convert.ToString(reader[C_Reason]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_RewardFormID.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_RewardFormID]))
                            strRewardFormID = Convert.ToString(reader[C_RewardFormID]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_YearID]))
                            intYearID = Convert.ToInt32(reader[C_YearID]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_Semester]))
                            intSemester = Convert.ToInt32(reader[C_Semester]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_Description]))
                            strDescription = Convert.ToString(reader[C_Description]);
                    }
                    // The audit columns are read like the others; a NULL in the row leaves the
                    // previous value in place instead of clearing it.
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_CreatedDate]))
                            dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_CreatedUser]))
                            strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_UpdatedDate]))
                            dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    }
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()))
                    {
                        if(!Convert.IsDBNull(reader[C_UpdatedUser]))
                            strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    }
                }
                return true;
            }
            catch(Exception objEx)
            {
                // Error SystemErorr                    
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Reward", objEx);
                objErrorException = objEx;
                // The false result carries no detail, so the exception is kept for the caller.
                return false;
            }
        }

        /// <summary>
        /// Parse DataRow to object
        /// </summary>
        /// <param name="drw"> DataRow </param>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Each column is indexed by name, so a DataTable lacking any one of these thirteen
                // columns throws here and the method returns false.
                if(!Convert.IsDBNull(drw[C_StudentID]))
                    lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if(!Convert.IsDBNull(drw[C_DecisionNo]))
                    strDecisionNo = Convert.ToString(drw[C_DecisionNo]);
                if(!Convert.IsDBNull(drw[C_Signingdate]))
                    dtmSigningdate = Convert.ToDateTime(drw[C_Signingdate]);
                if(!Convert.IsDBNull(drw[C_Signer]))
                    strSigner = Convert.ToString(drw[C_Signer]);
                if(!Convert.IsDBNull(drw[C_Reason]))
                    strReason = Convert.ToString(drw[C_Reason]);
                if(!Convert.IsDBNull(drw[C_RewardFormID]))
                    strRewardFormID = Convert.ToString(drw[C_RewardFormID]);
                if(!Convert.IsDBNull(drw[C_YearID]))
                    intYearID = Convert.ToInt32(drw[C_YearID]);
                if(!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                if(!Convert.IsDBNull(drw[C_Description]))
                    strDescription = Convert.ToString(drw[C_Description]);
                if(!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if(!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if(!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if(!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                // Reached only when all thirteen columns were present and converted.
                return true;
            }
            catch(Exception objEx)
            {
                // Error SystemErorr                    
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Reward", objEx);
                objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Get information from database
        /// </summary>
        public bool Get()
        {
            // Loads this object's fields from the row matched by StudentID and DecisionNo,
            // returning true only when a row was found and parsed.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {                
                this.objIData.CreateNewStoredProcedure("SIM_Reward_GET");   
				// Only the two key fields go to SIM_Reward_GET; every other field is filled from
				// the result.
				this.objIData.AddParameter(P_StudentID, lngStudentID);
				this.objIData.AddParameter(P_DecisionNo, strDecisionNo);
                
                IDataReader reader = this.objIData.ExecStoreToDataReader();

                // Only the first row is used; an empty result returns false with no exception
                // stored, which marks a missing row rather than an error.
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                // Reached when no row came back or Parse failed; the reader is closed either way
                // before returning.
                reader.Close();
                return false;
            }
            catch(Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Reward", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get information from database
        /// </summary>
        public SIM_Reward Get(Nullable<long> lngStudentID, string strDecisionNo)
        {
            // Returns a new object loaded for the given keys, or null on a miss or an error,
            // without changing this object's own fields.
            SIM_Reward objSIM_Reward = new SIM_Reward();
            // The child uses this object's connection only while it is shared, so its work joins
            // the same transaction.
            if (bolIsExistIData)
                objSIM_Reward.IDB = objIData;

            objSIM_Reward.StudentID = lngStudentID;
            objSIM_Reward.DecisionNo = strDecisionNo;

            if (objSIM_Reward.Get())
                return objSIM_Reward;
            
            // The child's exception is null when the row was only missing, letting the caller tell
            // a miss from a failure through ErrorException.
            objErrorException = objSIM_Reward.ErrorException;
            // If the child failed on the shared connection it already rolled back and cleared its
            // flag; this object follows so it stops using the ended transaction.
            bolIsExistIData = bolIsExistIData && objSIM_Reward.bolIsExistIData;
            return null;
        }

        /// <summary>
        /// Execute a store procedure
        /// </summary>
        /// <param name="storeName">store proceduce's name</param>
        /// <param name="pars">array data ship to store procedure</param>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any stored procedure that returns no result set, using this object's connection
            // rules and error handling.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The full array goes to IData.AddParameter in one call, so its layout is whatever
                // that overload expects.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();

                return true;
            }
            catch (Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Reward", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }

        }

        /// <summary>
        /// Get data table by execute a store procedure
        /// </summary>
        /// <param name="storeName">store proceduce's name</param>
        /// <param name="pars">array data ship to store procedure</param>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Runs any stored procedure and returns its result as a DataTable, which
            // Parse(DataRow) can turn back into objects row by row.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Reward", objEx);
                objErrorException = objEx;
                // Null marks a failure; the cause is in ErrorException.
                return null;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Get all data in table
        /// </summary>        
        public DataTable GetAll()
        {
            // Passes an empty parameter array, so the procedure runs with no arguments.
            return GetDataTable("SIM_Reward_GETALL");
        }

        /// <summary>
        /// Search data with a collection of condition
        /// </summary>
        /// <param name="pars">array data ship to store procedure</param>  
        public DataTable Search(params object[] pars)
        {
            // The conditions are forwarded unchanged to SIM_Reward_SEARCH.
            return GetDataTable("SIM_Reward_SEARCH", pars);
        }

       

        

        /// <summary>
        /// Add a row into table
        /// </summary>
        public bool Add()
        {
            // Inserts a row from the key, the descriptive fields and CreatedUser; fields still
            // null are handed to AddParameter as null.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {                
                this.objIData.CreateNewStoredProcedure("SIM_Reward_ADD");
                this.objIData.AddParameter(P_StudentID, lngStudentID);
				this.objIData.AddParameter(P_DecisionNo, strDecisionNo);
				this.objIData.AddParameter(P_Signingdate, dtmSigningdate);
				this.objIData.AddParameter(P_Signer, strSigner);
				this.objIData.AddParameter(P_Reason, strReason);
				this.objIData.AddParameter(P_RewardFormID, strRewardFormID);
				this.objIData.AddParameter(P_YearID, intYearID);
				this.objIData.AddParameter(P_Semester, intSemester);
				this.objIData.AddParameter(P_Description, strDescription);
				// CreatedUser is sent but CreatedDate is not, and neither UpdatedUser nor
				// UpdatedDate, so only the creating user's name comes from this object.
				this.objIData.AddParameter(P_CreatedUser, strCreatedUser);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Reward", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update a row in table
        /// </summary>
        public bool Update()
        {
            // Sends the key with every descriptive field, so a field left unset goes to
            // SIM_Reward_EDIT as null instead of being left out.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {
                this.objIData.CreateNewStoredProcedure("SIM_Reward_EDIT");
                this.objIData.AddParameter(P_StudentID, lngStudentID);
				this.objIData.AddParameter(P_DecisionNo, strDecisionNo);
				this.objIData.AddParameter(P_Signingdate, dtmSigningdate);
				this.objIData.AddParameter(P_Signer, strSigner);
				this.objIData.AddParameter(P_Reason, strReason);
				this.objIData.AddParameter(P_RewardFormID, strRewardFormID);
				this.objIData.AddParameter(P_YearID, intYearID);
				this.objIData.AddParameter(P_Semester, intSemester);
				this.objIData.AddParameter(P_Description, strDescription);
				// Only UpdatedUser is sent among the audit fields; CreatedUser and the two dates
				// are not passed on update.
				this.objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Reward", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete a row from table
        /// </summary>
        public bool Delete()
        {
            // Deletes by StudentID and DecisionNo only; the other fields have no effect.
            if (bolIsExistIData == false)
                objIData = Data.CreateData();
            try
            {                
                this.objIData.CreateNewStoredProcedure("SIM_Reward_DELETE");
                this.objIData.AddParameter(P_StudentID, lngStudentID);
				this.objIData.AddParameter(P_DecisionNo, strDecisionNo);
                this.objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objEx)
            {
                //Nếu tham số Data khác null thì RollBack
                if (bolIsExistIData)
                    RollBackTransaction();

                // Error SystemErorr
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Reward", objEx);
                objErrorException = objEx;
                return false;
            }
            finally
            {
                //Nếu tham số Data = DBNull thì Disconnect
                if (bolIsExistIData == false)
                    this.objIData.Disconnect();
            }
        }

        /// <summary>
        /// DELETE a row from table
        /// </summary>
        public bool Delete(Nullable<long> lngStudentID, string strDecisionNo)
        {
            // Overwrites this object's key fields before deleting, so afterwards it holds the
            // deleted row's keys.
            this.lngStudentID = lngStudentID;
            this.strDecisionNo = strDecisionNo;
            return Delete();
        }

      

        /// <summary>
        /// Constructor: an empty object created
        /// </summary>
        public SIM_Reward()
        {        
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SIM_Reward(Nullable<long> lngStudentID, string strDecisionNo)
        {
            this.lngStudentID = lngStudentID;
            this.strDecisionNo = strDecisionNo;
            // Loads the remaining fields at once; a failure or a miss is not thrown, so check
            // ErrorException or the fields afterwards. IDB is unset here, so the load always uses
            // its own connection.
            Get();
        }

        /// <summary>
        /// Begin transaction
        /// </summary>
        public bool BeginTransaction()
        {
            // Always replaces objIData with a new connection, even if one was already set, then
            // opens it and begins a transaction.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after Connect and BeginTransaction both succeed; if either throws, the
                // flag keeps its earlier value.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // The failure is kept in ErrorException but, unlike the data methods, not logged
                // through SystemError.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commit transaction
        /// </summary>
        public void CommitTransaction()
        {
            // Requires a connection from BeginTransaction or IDB; commit only after every step
            // returned true, because a failed step has already rolled back. Clearing the flag
            // sends later calls back to their own connections.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Rollback transaction
        /// </summary>

        public void RollBackTransaction()
        {
            // Called by every data method on failure while shared; it closes the connection and
            // clears the flag, so further calls no longer join that transaction.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        #endregion
    }
}
