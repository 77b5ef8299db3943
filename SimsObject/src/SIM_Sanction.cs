/*
 * Maps one sanction record to a plain object and moves it to and from the database through named
 * stored procedures. Each data method either opens its own IData connection and disconnects it in
 * finally, or, when bolIsExistIData has been set by IDB or BeginTransaction, reuses the shared
 * connection and leaves it open for the next call. Failures are not thrown to the caller. They are
 * logged through SystemError, kept in ErrorException and reported as false or null, and on a
 * shared connection they also roll back and release it. Parse fills the fields from a reader or a
 * DataRow by the C_ column names, while Get, Add, Update and Delete send the fields under the P_
 * parameter names.
 */
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
    /// <summary>
    /// One instance holds the field values of a single record, the connection it is currently using
    /// and the last exception, so calls made in sequence on the same instance share that state.
    /// </summary>
    public class  SIM_Sanction
    {
        #region Paramater
        /// <summary>
        /// Parameter names handed to AddParameter by Get, Add, Update and Delete. Add leaves out
        /// P_SanctionID because the new key comes back as the procedure's result, and Update sends
        /// P_UpdatedUser where Add sends P_CreatedUser.
        /// </summary>
        public const String P_SanctionID = "@SanctionID";
        public const String P_StudentID = "@StudentID";
        public const String P_DecisionNo = "@DecisionNo";
        public const String P_Signingdate = "@Signingdate";
        public const String P_Signer = "@Signer";
        public const String P_Reason = "@Reason";
        public const String P_ViolationTypeID = "@ViolationTypeID";
        public const String P_SanctionFormID = "@SanctionFormID";
        public const String P_EffectiveDate = "@EffectiveDate";
        public const String P_ExpiredDate = "@ExpiredDate";
        public const String P_IsSuspended = "@IsSuspended";
        public const String P_YearID = "@YearID";
        public const String P_Semester = "@Semester";
        public const String P_Description = "@Description";
        public const String P_IsActived = "@IsActived";
        public const String P_CreatedDate = "@CreatedDate";
        public const String P_CreatedUser = "@CreatedUser";
        public const String P_UpdatedDate = "@UpdatedDate";
        public const String P_UpdatedUser = "@UpdatedUser";
        #endregion
	
        #region Column Name
        /// <summary>
        /// Column names read by both Parse overloads. Parse(DataRow) indexes every one of them, so
        /// the row's table must contain them all, while Parse(IDataReader) only reads those the
        /// reader actually returns.
        /// </summary>
        public const String C_SanctionID = "SanctionID";
        public const String C_StudentID = "StudentID";
        public const String C_DecisionNo = "DecisionNo";
        public const String C_Signingdate = "Signingdate";
        public const String C_Signer = "Signer";
        public const String C_Reason = "Reason";
        public const String C_ViolationTypeID = "ViolationTypeID";
        public const String C_SanctionFormID = "SanctionFormID";
        public const String C_EffectiveDate = "EffectiveDate";
        public const String C_ExpiredDate = "ExpiredDate";
        public const String C_IsSuspended = "IsSuspended";
        public const String C_YearID = "YearID";
        public const String C_Semester = "Semester";
        public const String C_Description = "Description";
        public const String C_IsActived = "IsActived";
        public const String C_CreatedDate = "CreatedDate";
        public const String C_CreatedUser = "CreatedUser";
        public const String C_UpdatedDate = "UpdatedDate";
        public const String C_UpdatedUser = "UpdatedUser";
        #endregion
        #region Custome DeleteList
        /// <summary>
        /// Runs SIM_Sanction_DeleteList through ExecNonQuery, so it shares that method's connection
        /// handling and returns false with ErrorException set when the procedure fails.
        /// </summary>
        public bool DeleteList(string listID)
        {
            string store = "SIM_Sanction_DeleteList";
            // The parameter name and its value are passed as consecutive entries of one array,
            // which ExecNonQuery forwards unchanged to AddParameter.
            object[] param = new object[]{
            
                "@ListID", listID 
            };
            return ExecNonQuery(store, param);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Every field starts as null, or false for the two bool flags, so a new object sends nulls
        /// and false for anything the caller has not set.
        /// </summary>
        private Int64? lngSanctionID = null;
        public Int64? SanctionID
        {
            get { return lngSanctionID; }
            set { lngSanctionID = value; }
        }
        private Int64? lngStudentID = null;
        public Int64? StudentID
        {
            get { return lngStudentID; }
            set { lngStudentID = value; }
        }
        private String strDecisionNo = null;
        public String DecisionNo
        {
            get { return strDecisionNo; }
            set { strDecisionNo = value; }
        }
        private DateTime? dtmSigningdate = null;
        public DateTime? Signingdate
        {
            get { return dtmSigningdate; }
            set { dtmSigningdate = value; }
        }
        private String strSigner = null;
        public String Signer
        {
            get { return strSigner; }
            set { strSigner = value; }
        }
        private String strReason = null;
        public String Reason
        {
            get { return strReason; }
            set { strReason = value; }
        }
        private String strViolationTypeID = null;
        public String ViolationTypeID
        {
            get { return strViolationTypeID; }
            set { strViolationTypeID = value; }
        }
        private String strSanctionFormID = null;
        public String SanctionFormID
        {
            get { return strSanctionFormID; }
            set { strSanctionFormID = value; }
        }
        private DateTime? dtmEffectiveDate = null;
        public DateTime? EffectiveDate
        {
            get { return dtmEffectiveDate; }
            set { dtmEffectiveDate = value; }
        }
        private DateTime? dtmExpiredDate = null;
        public DateTime? ExpiredDate
        {
            get { return dtmExpiredDate; }
            set { dtmExpiredDate = value; }
        }
        /// <summary>
        /// The two flags are plain bools, not nullable ones. A NULL column leaves them at their
        /// current value, because Parse skips DBNull, and a fresh object reads as false.
        /// </summary>
        private bool bolIsSuspended = false;
        public bool IsSuspended
        {
            get { return bolIsSuspended; }
            set { bolIsSuspended = value; }
        }
        private int? intYearID = null;
        public int? YearID
        {
            get { return intYearID; }
            set { intYearID = value; }
        }
        private int? intSemester = null;
        public int? Semester
        {
            get { return intSemester; }
            set { intSemester = value; }
        }
        private String strDescription = null;
        public String Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        private bool bolIsActived = false;
        public bool IsActived
        {
            get { return bolIsActived; }
            set { bolIsActived = value; }
        }
        private DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        private String strCreatedUser = null;
        public String CreatedUser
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
        private String strUpdatedUser = null;
        public String UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        #endregion
	
        #region IData
        /// <summary>
        /// The connection used by every data method. It is either created per call or supplied from
        /// outside and reused.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True means the connection belongs to a caller or a transaction, so methods neither
        /// create a new one nor disconnect it, and they roll it back on failure.
        /// </summary>
        private bool bolIsExistIData = false;

        /// <summary>
        /// Assigning a non-null IData makes this object join that connection, for example a
        /// transaction begun elsewhere. Assigning null returns it to creating and closing a
        /// connection per call.
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            set {
                objIData = value;
                bolIsExistIData = (value == null ? false : true);
            }
        }
        #endregion

        #region Exception
        /// <summary>
        /// Holds the last caught exception. It is never cleared on success, so check it only after
        /// a call has returned false or null.
        /// </summary>
        private Exception objErrorException = null;
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Parse Function
        /// <summary>
        /// Fills fields only for columns the reader actually contains. With a result set of just
        /// SanctionID and Reason, the loop runs twice and sets those two fields, and every other
        /// field keeps its earlier value.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // For each returned column, all nineteen names are compared in upper case, so
                // column-name casing in the result set does not matter for the match.
                for (int i = 0; i < reader.FieldCount;i++ )
                        {
                          // The value is fetched by the constant name, not by index i, and a
                          // DBNull value is skipped rather than stored as null.
                          if(reader.GetName(i).ToUpper().Equals(C_SanctionID.ToUpper()) && !Convert.IsDBNull(reader[C_SanctionID]))
                            lngSanctionID = Convert.ToInt64(reader[C_SanctionID]);
                          if(reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID]))
                            lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                          if(reader.GetName(i).ToUpper().Equals(C_DecisionNo.ToUpper()) && !Convert.IsDBNull(reader[C_DecisionNo]))
                            strDecisionNo = Convert.ToString(reader[C_DecisionNo]);
                          if(reader.GetName(i).ToUpper().Equals(C_Signingdate.ToUpper()) && !Convert.IsDBNull(reader[C_Signingdate]))
                            dtmSigningdate = Convert.ToDateTime(reader[C_Signingdate]);
                          if(reader.GetName(i).ToUpper().Equals(C_Signer.ToUpper()) && !Convert.IsDBNull(reader[C_Signer]))
                            strSigner = Convert.ToString(reader[C_Signer]);
                          if(reader.GetName(i).ToUpper().Equals(C_Reason.ToUpper()) && !Convert.IsDBNull(reader[C_Reason]))
                            strReason = Convert.ToString(reader[C_Reason]);
                          if(reader.GetName(i).ToUpper().Equals(C_ViolationTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_ViolationTypeID]))
                            strViolationTypeID = Convert.ToString(reader[C_ViolationTypeID]);
                          if(reader.GetName(i).ToUpper().Equals(C_SanctionFormID.ToUpper()) && !Convert.IsDBNull(reader[C_SanctionFormID]))
                            strSanctionFormID = Convert.ToString(reader[C_SanctionFormID]);
                          if(reader.GetName(i).ToUpper().Equals(C_EffectiveDate.ToUpper()) && !Convert.IsDBNull(reader[C_EffectiveDate]))
                            dtmEffectiveDate = Convert.ToDateTime(reader[C_EffectiveDate]);
                          if(reader.GetName(i).ToUpper().Equals(C_ExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_ExpiredDate]))
                            dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);
                          if(reader.GetName(i).ToUpper().Equals(C_IsSuspended.ToUpper()) && !Convert.IsDBNull(reader[C_IsSuspended]))
                            bolIsSuspended = Convert.ToBoolean(reader[C_IsSuspended]);
                          if(reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID]))
                            intYearID = Convert.ToInt32(reader[C_YearID]);
                          if(reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester]))
                            intSemester = Convert.ToInt32(reader[C_Semester]);
                          if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                            strDescription = Convert.ToString(reader[C_Description]);
                          if(reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
                            bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
                          if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                            dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                          if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                            strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                          if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                            dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                          if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                            strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                        }
                        // Reaching here means every present column converted. The reader is not
                        // advanced or closed; the caller owns it.
                        return true;
            }
            catch (Exception ex)
            {
                // A conversion failure, such as a non-date in a date column, is logged, and the
                // fields assigned before the failing column keep their new values.
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Sanction", ex);
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Reads all nineteen columns by name in a fixed order. A row whose table lacks any of them
        /// throws at that column, so Parse returns false with the earlier fields already
        /// overwritten.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                                                    // DBNull is skipped, so a NULL column leaves the
                                                    // field's previous value in place instead of
                                                    // resetting it to null.
                                                    if (!Convert.IsDBNull(drw[C_SanctionID]))
                            lngSanctionID = Convert.ToInt64(drw[C_SanctionID]);
                                                                    if (!Convert.IsDBNull(drw[C_StudentID]))
                            lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                                                                    if (!Convert.IsDBNull(drw[C_DecisionNo]))
                            strDecisionNo = Convert.ToString(drw[C_DecisionNo]);
                                                                    if (!Convert.IsDBNull(drw[C_Signingdate]))
                            dtmSigningdate = Convert.ToDateTime(drw[C_Signingdate]);
                                                                    if (!Convert.IsDBNull(drw[C_Signer]))
                            strSigner = Convert.ToString(drw[C_Signer]);
                                                                    if (!Convert.IsDBNull(drw[C_Reason]))
                            strReason = Convert.ToString(drw[C_Reason]);
                                                                    if (!Convert.IsDBNull(drw[C_ViolationTypeID]))
                            strViolationTypeID = Convert.ToString(drw[C_ViolationTypeID]);
                                                                    if (!Convert.IsDBNull(drw[C_SanctionFormID]))
                            strSanctionFormID = Convert.ToString(drw[C_SanctionFormID]);
                                                                    if (!Convert.IsDBNull(drw[C_EffectiveDate]))
                            dtmEffectiveDate = Convert.ToDateTime(drw[C_EffectiveDate]);
                                                                    if (!Convert.IsDBNull(drw[C_ExpiredDate]))
                            dtmExpiredDate = Convert.ToDateTime(drw[C_ExpiredDate]);
                                                                    if (!Convert.IsDBNull(drw[C_IsSuspended]))
                            bolIsSuspended = Convert.ToBoolean(drw[C_IsSuspended]);
                                                                    if (!Convert.IsDBNull(drw[C_YearID]))
                            intYearID = Convert.ToInt32(drw[C_YearID]);
                                                                    if (!Convert.IsDBNull(drw[C_Semester]))
                            intSemester = Convert.ToInt32(drw[C_Semester]);
                                                                    if (!Convert.IsDBNull(drw[C_Description]))
                            strDescription = Convert.ToString(drw[C_Description]);
                                                                    if (!Convert.IsDBNull(drw[C_IsActived]))
                            bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
                                                                    if (!Convert.IsDBNull(drw[C_CreatedDate]))
                            dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                                                                    if (!Convert.IsDBNull(drw[C_CreatedUser]))
                            strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                                                                    if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                            dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                                                                    if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                            strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                        // Success means all nineteen columns were present and converted.
                        return true;
                }
                catch (Exception ex)
                {
                    // Only the error is logged and stored; no connection is involved here, so
                    // there is nothing to roll back.
                    new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Sanction", ex);
                    objErrorException = ex;
                    return false;
                }
        }

        #endregion
	
        #region Get
        /// <summary>
        /// Loads the record whose key is already in SanctionID. It returns true only when the
        /// procedure yields a row and Parse succeeds. When no row comes back it returns false
        /// without touching ErrorException, which tells an empty result apart from a failure.
        /// </summary>
        public bool Get()
        {
            // Without a shared connection a new one is created here and released in finally.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Sanction_GET");
				// A null SanctionID is passed through as-is; what the procedure returns for it
				// depends on SIM_Sanction_GET.
				objIData.AddParameter(P_SanctionID,lngSanctionID);

                IDataReader returnValue = objIData.ExecStoreToDataReader();
                // Only the first row is parsed; any further rows are ignored.
                if (returnValue.Read())
                {
                    if (Parse(returnValue))
                    {
                        returnValue.Close();
                        return true;
                    }
                }
                // Reached when there was no row or Parse failed. The reader is closed in both
                // cases before returning false.
                returnValue.Close();
                return false;
            }
            catch (Exception ex)
            {
                // On a shared connection a failure rolls back the whole transaction and releases
                // it. RollBackTransaction clears bolIsExistIData, so the finally block then
                // disconnects as well.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError (SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Sanction",ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                // Only a connection created by this call is disconnected; a shared one stays open
                // for the caller's next step.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Loads a record into a new object and leaves this object's fields untouched. It returns
        /// null when nothing is found or loading fails, with the error copied here.
        /// </summary>
        public SIM_Sanction Get(Int64? lngSanctionID)
        {
            SIM_Sanction obj = new SIM_Sanction();
            // Passing the shared connection lets the lookup run inside this object's transaction.
            if (bolIsExistIData)
                obj.IDB = objIData;
            obj.SanctionID = lngSanctionID;
            if (obj.Get())
                return obj;
            else
            {
                // Copied even when null, since a missing row does not set the child's
                // ErrorException; a null result with a null ErrorException therefore means no row
                // was found.
                objErrorException = obj.ErrorException;
                // If the child rolled back the shared transaction, its flag was cleared. Clearing
                // ours too stops this object from reusing a connection that is already closed.
                bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
                return null;
            }
        }
        #endregion

        #region Store Command
        /// <summary>
        /// Runs any stored procedure that returns no rows, with the same create, roll-back and
        /// disconnect rules as Get, and returns true once the procedure executes without throwing.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole params array is handed to AddParameter in one call, so callers pass
                // name and value entries in the order DeleteList uses.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // A failing procedure on a shared connection aborts the entire transaction, not
                // just this call.
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Sanction", ex);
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
        /// Runs a stored procedure and returns its rows as a DataTable, or null on failure, so
        /// callers must test for null before using the result.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned from inside try; the finally block still disconnects a
                // per-call connection afterwards.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Sanction", ex);
                objErrorException = ex;
                // Null, not an empty table, signals failure; an empty table means the procedure
                // ran and returned no rows.
                return null;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        #endregion
	
        #region GetAll
        /// <summary>
        /// Calls SIM_Sanction_GETALL with no parameters through GetDataTable.
        /// </summary>
        public DataTable GetAll()
        {
            return GetDataTable("SIM_Sanction_GETALL");
        }
        #endregion
        #region Search
	
        /// <summary>
        /// The caller's arguments are forwarded unchanged to SIM_Sanction_SEARCH, so they must
        /// match the parameters that procedure expects.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            return GetDataTable("SIM_Sanction_SEARCH", pars);
        }
        #endregion
	
        #region Add
        /// <summary>
        /// Inserts the current field values and, on success, stores the procedure's scalar result
        /// in SanctionID so the same object can then be updated or deleted.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("SIM_Sanction_ADD");
				// SanctionID is not sent; the key is taken from the procedure's result below.
				objIData.AddParameter (P_StudentID,lngStudentID);
				objIData.AddParameter (P_DecisionNo,strDecisionNo);
				objIData.AddParameter (P_Signingdate,dtmSigningdate);
				objIData.AddParameter (P_Signer,strSigner);
				objIData.AddParameter (P_Reason,strReason);
				objIData.AddParameter (P_ViolationTypeID,strViolationTypeID);
				objIData.AddParameter (P_SanctionFormID,strSanctionFormID);
				objIData.AddParameter (P_EffectiveDate,dtmEffectiveDate);
				objIData.AddParameter (P_ExpiredDate,dtmExpiredDate);
				objIData.AddParameter (P_IsSuspended,bolIsSuspended);
				objIData.AddParameter (P_YearID,intYearID);
				objIData.AddParameter (P_Semester,intSemester);
				objIData.AddParameter (P_Description,strDescription);
				objIData.AddParameter (P_IsActived,bolIsActived);
				// Only the creating user is sent. CreatedDate, UpdatedDate and UpdatedUser on this
				// object are not passed and are filled only by Parse.
				objIData.AddParameter (P_CreatedUser,strCreatedUser);


                // The returned text must convert to a 64-bit integer. A non-numeric value throws,
                // and Add reports failure even though the procedure has already run. In that case
                // SanctionID keeps its previous value.
                lngSanctionID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Sanction", ex);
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

        #region Update
        /// <summary>
        /// Writes every editable field back for the record identified by SanctionID. Success means
        /// the procedure ran without error, not that a row matched the key.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("SIM_Sanction_EDIT");
				// The key selects the row, so SanctionID must be set, either by Get, Parse or a
				// successful Add, before calling this.
				objIData.AddParameter (P_SanctionID,lngSanctionID);
				objIData.AddParameter (P_StudentID,lngStudentID);
				objIData.AddParameter (P_DecisionNo,strDecisionNo);
				objIData.AddParameter (P_Signingdate,dtmSigningdate);
				objIData.AddParameter (P_Signer,strSigner);
				objIData.AddParameter (P_Reason,strReason);
				objIData.AddParameter (P_ViolationTypeID,strViolationTypeID);
				objIData.AddParameter (P_SanctionFormID,strSanctionFormID);
				objIData.AddParameter (P_EffectiveDate,dtmEffectiveDate);
				objIData.AddParameter (P_ExpiredDate,dtmExpiredDate);
				objIData.AddParameter (P_IsSuspended,bolIsSuspended);
				objIData.AddParameter (P_YearID,intYearID);
				objIData.AddParameter (P_Semester,intSemester);
				objIData.AddParameter (P_Description,strDescription);
				objIData.AddParameter (P_IsActived,bolIsActived);
				// The updating user is sent in place of CreatedUser; the creation fields on this
				// object are not written back.
				objIData.AddParameter (P_UpdatedUser,strUpdatedUser);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Sanction", ex);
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
        #region Delete
	
        /// <summary>
        /// Deletes the record whose key is currently in SanctionID. It returns true whenever the
        /// procedure runs without error, whether or not a row existed.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("SIM_Sanction_DELETE");
				// A null key is passed through unchanged.
				objIData.AddParameter (P_SanctionID,lngSanctionID);

                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Sanction", ex);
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
        /// Overwrites this object's SanctionID with the given key before deleting, so the object
        /// keeps that key afterwards.
        /// </summary>
        public bool Delete(Int64? lngSanctionID)
        {
            this.lngSanctionID =lngSanctionID;
            return Delete();
        }
        #endregion
	
        #region Contructor
        /// <summary>
        /// Creates an empty object with all fields at their defaults and no connection; nothing
        /// touches the database until a method is called.
        /// </summary>
        public SIM_Sanction()
        {
        }

        /// <summary>
        /// Sets the key and immediately loads the record on a connection of its own, since no IDB
        /// can have been assigned yet.
        /// </summary>
        public SIM_Sanction(Int64? lngSanctionID)
        {
            this.lngSanctionID =lngSanctionID;
            // The result of Get is discarded. A missing row leaves the other fields at their
            // defaults, and a failure shows only through ErrorException.
            Get();
        }
        #endregion
	
        #region Transaction
        /// <summary>
        /// Opens a new connection and starts a transaction on it. Later Get, Add, Update, Delete
        /// and store calls on this object then reuse it until CommitTransaction or
        /// RollBackTransaction.
        /// </summary>
        public bool BeginTransaction()
        {
            // A new IData replaces whatever objIData held before, even if a transaction was
            // already open.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // Set only after both steps succeed, so a failed begin leaves the flag as it was.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the data methods, a failure here is not logged through SystemError; it is
                // only stored and reported as false.
                objErrorException = ex;
                return false;
            }
        }

        /// <summary>
        /// Commits and then closes the shared connection. Clearing the flag makes the next data
        /// call create its own connection again. This needs an earlier BeginTransaction or IDB
        /// assignment, because with objIData still null the call throws.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Cleared after Disconnect, so any later call starts a new connection instead of
            // reusing the closed one.
            bolIsExistIData = false;
        }

        /// <summary>
        /// Undoes the shared transaction and closes its connection. The data methods call this
        /// themselves when they fail on a shared connection, so a caller that then rolls back again
        /// uses an IData that is already disconnected.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // Clearing the flag here is what makes the calling data method's finally block
            // disconnect too, and what Get(Int64?) reads from the child object.
            bolIsExistIData = false;
        }
        #endregion
	
    }
}
