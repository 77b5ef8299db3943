/*
 * Maps one sanction-review record between stored procedures and an in-memory object. The Parse
 * overloads copy columns from a data reader or a data row into nullable fields, and Get, Add,
 * Update and Delete build stored-procedure calls from those same fields. Each database method
 * follows one pattern: without a shared JalvoZo.IData it creates one with JalvoZo.Data.CreateData
 * and calls Disconnect in finally, and with one (set through IDB or BeginTransaction) it reuses it
 * and leaves disconnecting to CommitTransaction or RollBackTransaction. Failures are logged
 * through JalvoZo.SystemError, stored in ErrorException and reported by a false or null return
 * rather than thrown, so callers must check what each call returns.
 */
using System;
using System.Data;

namespace SimsObject
{
    /// <summary>
    /// One instance holds one row's values, and the same instance also carries the data-access
    /// object and error state used by its database methods.
    /// </summary>
    public class SIM_SanctionReview
    {
        #region Constants

        /// <summary>
        /// Stored-procedure parameter names, each the matching column name with an @ prefix; Get,
        /// Add, Update and Delete bind values by these names, so each must equal the name the
        /// procedure declares.
        /// </summary>
        public const string P_SanctionReviewID = "@SanctionReviewID", P_StudentID = "@StudentID", P_YearID = "@YearID", P_Semester = "@Semester", P_Letter = "@Letter", P_LeaveLearning = "@LeaveLearning", P_MetParent = "@MetParent", P_ManagerTeacherNote = "@ManagerTeacherNote", P_StudentRoomNote = "@StudentRoomNote", P_CouncilNote = "@CouncilNote", P_Description = "@Description", P_CreatedDate = "@CreatedDate", P_CreatedUser = "@CreatedUser", P_UpdatedDate = "@UpdatedDate", P_UpdatedUser = "@UpdatedUser";
        /// <summary>
        /// Column names read by both Parse overloads; Parse(IDataReader) compares them with the
        /// reader's column names case-insensitively, while Parse(DataRow) indexes the row by them
        /// directly.
        /// </summary>
        public const string C_SanctionReviewID = "SanctionReviewID", C_StudentID = "StudentID", C_YearID = "YearID", C_Semester = "Semester", C_Letter = "Letter", C_LeaveLearning = "LeaveLearning", C_MetParent = "MetParent", C_ManagerTeacherNote = "ManagerTeacherNote", C_StudentRoomNote = "StudentRoomNote", C_CouncilNote = "CouncilNote", C_Description = "Description", C_CreatedDate = "CreatedDate", C_CreatedUser = "CreatedUser", C_UpdatedDate = "UpdatedDate", C_UpdatedUser = "UpdatedUser";

        #endregion

        #region Properties

        /// <summary>
        /// Every backing field starts as null, so on a fresh instance a column that is missing or
        /// DBNull during Parse leaves its property null, and Add and Update then pass that null to
        /// AddParameter.
        /// </summary>
        private long? lngSanctionReviewID = null;
        public long? SanctionReviewID
        {
            set { lngSanctionReviewID = value; }
            get { return lngSanctionReviewID; }
        }
        private long? lngStudentID = null;
        public long? StudentID
        {
            set { lngStudentID = value; }
            get { return lngStudentID; }
        }
        private int? intYearID = null;
        public int? YearID
        {
            set { intYearID = value; }
            get { return intYearID; }
        }
        private int? intSemester = null;
        public int? Semester
        {
            set { intSemester = value; }
            get { return intSemester; }
        }
        private string strLetter = null;
        public string Letter
        {
            set { strLetter = value; }
            get { return strLetter; }
        }
        private string strLeaveLearning = null;
        public string LeaveLearning
        {
            set { strLeaveLearning = value; }
            get { return strLeaveLearning; }
        }
        private string strMetParent = null;
        public string MetParent
        {
            set { strMetParent = value; }
            get { return strMetParent; }
        }
        private string strManagerTeacherNote = null;
        public string ManagerTeacherNote
        {
            set { strManagerTeacherNote = value; }
            get { return strManagerTeacherNote; }
        }
        private string strStudentRoomNote = null;
        public string StudentRoomNote
        {
            set { strStudentRoomNote = value; }
            get { return strStudentRoomNote; }
        }
        private string strCouncilNote = null;
        public string CouncilNote
        {
            set { strCouncilNote = value; }
            get { return strCouncilNote; }
        }
        private string strDescription = null;
        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }
        private DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }
        private string strCreatedUser = null;
        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }
        private DateTime? dtmUpdatedDate = null;
        public DateTime? UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }
        private string strUpdatedUser = null;
        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }
        /// <summary>
        /// Setting IDB to a non-null object sets bolIsExistIData, so the database methods reuse
        /// that object instead of creating their own and do not disconnect it, which lets several
        /// instances work on one connection or transaction; setting it to null clears the flag.
        /// </summary>
        private JalvoZo.IData objIData = null;
        public JalvoZo.IData IDB
        {
            get { return objIData; }
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
        }
        /// <summary>
        /// True while objIData comes from IDB or an open transaction; each database method checks
        /// it to decide whether to create, roll back and disconnect.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Set by each failing method and not reset by a succeeding one, so read it only right
        /// after a false or null return.
        /// </summary>
        private Exception objErrorException = null;
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Copies the current row of an already positioned reader into the fields. For each column
        /// index it upper-cases the column's name and compares it with every known column name,
        /// then reads the value by name; unknown columns are ignored and absent ones leave their
        /// field untouched. A DBNull value also leaves the field as it was rather than resetting it
        /// to null, so a reused instance can keep values from an earlier row.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    //Kiem tra neu ten column trong IDataReader khac DBNull thi gan gia tri tu IDataReader cho doi tuong
                    if (reader.GetName(i).ToUpper().Equals(C_SanctionReviewID.ToUpper()) && !(Convert.IsDBNull(reader[C_SanctionReviewID])))
                        lngSanctionReviewID = Convert.ToInt64(reader[C_SanctionReviewID]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !(Convert.IsDBNull(reader[C_StudentID])))
                        lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !(Convert.IsDBNull(reader[C_YearID])))
                        intYearID = Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !(Convert.IsDBNull(reader[C_Semester])))
                        intSemester = Convert.ToInt32(reader[C_Semester]);
                    if (reader.GetName(i).ToUpper().Equals(C_Letter.ToUpper()) && !(Convert.IsDBNull(reader[C_Letter])))
                        strLetter = Convert.ToString(reader[C_Letter]);
                    if (reader.GetName(i).ToUpper().Equals(C_LeaveLearning.ToUpper()) && !(Convert.IsDBNull(reader[C_LeaveLearning])))
                        strLeaveLearning = Convert.ToString(reader[C_LeaveLearning]);
                    if (reader.GetName(i).ToUpper().Equals(C_MetParent.ToUpper()) && !(Convert.IsDBNull(reader[C_MetParent])))
                        strMetParent = Convert.ToString(reader[C_MetParent]);
                    if (reader.GetName(i).ToUpper().Equals(C_ManagerTeacherNote.ToUpper()) && !(Convert.IsDBNull(reader[C_ManagerTeacherNote])))
                        strManagerTeacherNote = Convert.ToString(reader[C_ManagerTeacherNote]);
                    if (reader.GetName(i).ToUpper().Equals(C_StudentRoomNote.ToUpper()) && !(Convert.IsDBNull(reader[C_StudentRoomNote])))
                        strStudentRoomNote = Convert.ToString(reader[C_StudentRoomNote]);
                    if (reader.GetName(i).ToUpper().Equals(C_CouncilNote.ToUpper()) && !(Convert.IsDBNull(reader[C_CouncilNote])))
                        strCouncilNote = Convert.ToString(reader[C_CouncilNote]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !(Convert.IsDBNull(reader[C_Description])))
                        strDescription = Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !(Convert.IsDBNull(reader[C_CreatedDate])))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !(Convert.IsDBNull(reader[C_CreatedUser])))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !(Convert.IsDBNull(reader[C_UpdatedDate])))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !(Convert.IsDBNull(reader[C_UpdatedUser])))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }

                // Reached once every column has been examined; a conversion error on any column
                // jumps to the catch instead, with earlier columns already assigned.
                return true;
            }
            catch (Exception objErr)
            {
                // Writes the error through JalvoZo.SystemError with the configured connection
                // string; the constructed object is not kept.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_SanctionReview", objErr);
                objErrorException = objErr;
                return false;
            }
        }

        /// <summary>
        /// Same mapping for a DataRow, but each of the fifteen columns is read by name with no
        /// presence check, so the row's table must contain all of them; a missing one makes the
        /// DataRow indexer throw, which lands in the catch and returns false after the earlier
        /// fields have already been set.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!(Convert.IsDBNull(drw[C_SanctionReviewID]))) lngSanctionReviewID = Convert.ToInt64(drw[C_SanctionReviewID]);
                if (!(Convert.IsDBNull(drw[C_StudentID]))) lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                if (!(Convert.IsDBNull(drw[C_YearID]))) intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!(Convert.IsDBNull(drw[C_Semester]))) intSemester = Convert.ToInt32(drw[C_Semester]);
                if (!(Convert.IsDBNull(drw[C_Letter]))) strLetter = Convert.ToString(drw[C_Letter]);
                if (!(Convert.IsDBNull(drw[C_LeaveLearning]))) strLeaveLearning = Convert.ToString(drw[C_LeaveLearning]);
                if (!(Convert.IsDBNull(drw[C_MetParent]))) strMetParent = Convert.ToString(drw[C_MetParent]);
                if (!(Convert.IsDBNull(drw[C_ManagerTeacherNote]))) strManagerTeacherNote = Convert.ToString(drw[C_ManagerTeacherNote]);
                if (!(Convert.IsDBNull(drw[C_StudentRoomNote]))) strStudentRoomNote = Convert.ToString(drw[C_StudentRoomNote]);
                if (!(Convert.IsDBNull(drw[C_CouncilNote]))) strCouncilNote = Convert.ToString(drw[C_CouncilNote]);
                if (!(Convert.IsDBNull(drw[C_Description]))) strDescription = Convert.ToString(drw[C_Description]);
                // Convert.ToDateTime accepts a DateTime or a parsable string; any other value
                // throws and fails the whole parse.
                if (!(Convert.IsDBNull(drw[C_CreatedDate]))) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!(Convert.IsDBNull(drw[C_CreatedUser]))) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!(Convert.IsDBNull(drw[C_UpdatedDate]))) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                if (!(Convert.IsDBNull(drw[C_UpdatedUser]))) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

                return true;
            }
            catch (Exception objErr)
            {
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_SanctionReview", objErr);
                objErrorException = objErr;
                return false;
            }
        }

        /// <summary>
        /// Loads the record whose key is in SanctionReviewID through SIM_SanctionReview_GET, so set
        /// the ID first. Only the first returned row is parsed; no row returns false without
        /// touching the fields, and a failed Parse also returns false.
        /// </summary>
        public bool Get()
        {
            // Without a shared object a fresh one is created for this call alone, and the finally
            // block disconnects it, so nothing stays open between calls.
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_SanctionReview_GET");
                objIData.AddParameter(P_SanctionReviewID, lngSanctionReviewID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                if (reader.Read())
                {
                    if (Parse(reader))
                    {
                        // The reader is closed on both the found and the not-found paths before
                        // returning.
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objErr)
            {
                // With a shared object, a failure rolls back its whole transaction, which also
                // calls Disconnect and clears bolIsExistIData; the finally block then sees the
                // flag false and calls Disconnect on that object again. Only the rollback depends
                // on this if, so the error is logged in both cases.
                if (bolIsExistIData)
                    RollBackTransaction();
                    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_SanctionReview", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                // Evaluated after the catch may have cleared the flag, so it reflects the state at
                // the end of the call, not at its start.
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns a new instance loaded by ID and leaves this instance's fields unchanged; a
        /// shared data object, if present, is handed to it so the lookup runs on the same
        /// connection or transaction. On failure it returns null and copies the child's exception
        /// here.
        /// </summary>
        public SIM_SanctionReview Get(long? lngSanctionReviewID)
        {
            SIM_SanctionReview objSIM_SanctionReview = new SIM_SanctionReview();
            if (bolIsExistIData) objSIM_SanctionReview.IDB = objIData;
            objSIM_SanctionReview.SanctionReviewID = lngSanctionReviewID;
            // If the child's Get rolled back the shared transaction, the child's flag is false,
            // and the AND clears this instance's flag too, so it stops treating that object as
            // open.
            if (objSIM_SanctionReview.Get()) return objSIM_SanctionReview;
            else { objErrorException = objSIM_SanctionReview.ErrorException; bolIsExistIData = bolIsExistIData && objSIM_SanctionReview.bolIsExistIData; return null; }
        }

        /// <summary>
        /// Runs any stored procedure by name, handing pars unchanged to AddParameter, so their
        /// layout is whatever AddParameter(object[]) accepts; true means execution raised no
        /// exception, whatever the number of affected rows.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SanctionReview", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Same pattern as ExecNonQuery but returns the procedure's result as a DataTable, or null
        /// on failure, so callers must check for null before reading rows.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SanctionReview", objErr);
                objErrorException = objErr;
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
            // No parameters are given, so AddParameter receives an empty array.
            return GetDataTable("SIM_SanctionReview_GETALL");
        }

        public DataTable Search(params object[] pars)
        {
            // Search criteria are forwarded positionally as given; their order must match what
            // SIM_SanctionReview_SEARCH expects.
            return GetDataTable("SIM_SanctionReview_SEARCH", pars);
        }

        /// <summary>
        /// Inserts the current fields through SIM_SanctionReview_ADD. SanctionReviewID,
        /// CreatedDate, UpdatedDate and UpdatedUser are not sent; CreatedUser is the only audit
        /// value passed.
        /// </summary>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_SanctionReview_ADD");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_Letter, strLetter);
                objIData.AddParameter(P_LeaveLearning, strLeaveLearning);
                objIData.AddParameter(P_MetParent, strMetParent);
                objIData.AddParameter(P_ManagerTeacherNote, strManagerTeacherNote);
                objIData.AddParameter(P_StudentRoomNote, strStudentRoomNote);
                objIData.AddParameter(P_CouncilNote, strCouncilNote);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's scalar result is converted to the new key and stored, so after a
                // true return SanctionReviewID identifies the inserted row; a result that is not a
                // valid Int64 throws here, after the procedure has already executed, and Add
                // returns false.
                lngSanctionReviewID = Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_SanctionReview", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Rewrites the row keyed by SanctionReviewID with every editable field, and fields still
        /// null are sent as null too, so load the record with Get before changing a few properties.
        /// UpdatedUser is sent; CreatedUser and both dates are not.
        /// </summary>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_SanctionReview_EDIT");
                objIData.AddParameter(P_SanctionReviewID, lngSanctionReviewID);
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_Letter, strLetter);
                objIData.AddParameter(P_LeaveLearning, strLeaveLearning);
                objIData.AddParameter(P_MetParent, strMetParent);
                objIData.AddParameter(P_ManagerTeacherNote, strManagerTeacherNote);
                objIData.AddParameter(P_StudentRoomNote, strStudentRoomNote);
                objIData.AddParameter(P_CouncilNote, strCouncilNote);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SanctionReview", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by the current SanctionReviewID; true means no exception was raised, not that a
        /// row existed.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_SanctionReview_DELETE");
                objIData.AddParameter(P_SanctionReviewID, lngSanctionReviewID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                    new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_SanctionReview", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        public bool Delete(long? lngSanctionReviewID)
        {
            // Overwrites this instance's key before deleting, so SanctionReviewID keeps the
            // deleted ID afterwards.
            this.lngSanctionReviewID = lngSanctionReviewID;
            return Delete();
        }

        /// <summary>
        /// Replaces objIData with a new connected object and sets the flag, so later calls on this
        /// instance run inside the transaction until CommitTransaction or RollBackTransaction; an
        /// object set earlier through IDB is dropped. On failure the flag keeps its previous value
        /// and only the exception is stored.
        /// </summary>
        public bool BeginTransaction()
        {
            objIData = JalvoZo.Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objErr)
            {
                objErrorException = objErr;
                return false;
            }
        }
        /// <summary>
        /// Requires an open transaction, since objIData must be non-null, and catches nothing.
        /// Afterwards the flag is false, so methods again create and disconnect their own object
        /// per call.
        /// </summary>
        public void CommitTransaction()
        {
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        /// <summary>
        /// Also called by each failing database method while the flag is set, so one failure ends
        /// the transaction on the shared object; other instances holding that object through IDB
        /// keep their own flag set.
        /// </summary>
        public void RollBackTransaction()
        {
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion
        public SIM_SanctionReview() { }
        /// <summary>
        /// Calls Get at once and discards its result: a missing record leaves the other fields null
        /// without any error, while a database error sets ErrorException.
        /// </summary>
        public SIM_SanctionReview(long? lngSanctionReviewID)
        {
            this.lngSanctionReviewID = lngSanctionReviewID;
            Get();
        }
    }
}
