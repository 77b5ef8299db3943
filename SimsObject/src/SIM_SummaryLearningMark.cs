/*
 * Moves one yearly learning-result summary, keyed by student and year, between stored procedures
 * and the nullable fields of this object. The write methods read those fields into procedure
 * parameters, and Get reads one row back through Parse. The IData held in objIData and the
 * bolIsExistIData flag decide whether each call opens and closes its own data object or runs on a
 * shared transaction. For shared work, call BeginTransaction (or set IDB), then make the calls,
 * then end with CommitTransaction. A failing call in shared mode rolls the whole transaction back
 * and returns the object to per-call connections. Every failure is passed to SystemError and kept
 * in ErrorException, and the method returns false or null instead of throwing.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject {
    /// <summary>
    /// Data-access object for one yearly learning-result summary row, keyed by StudentID and
    /// YearID. Each database call either opens and closes its own connection, or runs on a shared
    /// IData when bolIsExistIData is true.
    /// </summary>
    public class SIM_SummaryLearningMark {

		#region Define field name in store

        public const string P_StudentID = "@StudentID";
        public const string P_YearID = "@YearID";
        public const string P_Summary = "@Summary";
        public const string P_LearningLevel = "@LearningLevel";
        public const string P_FailedSubjectCount = "@FailedSubjectCount";
        public const string P_FailedUnitTextSum = "@FailedUnitTextSum";
        public const string P_UnitTextSum = "@UnitTextSum";
        public const string P_Summary1 = "@Summary1";
        public const string P_LearningLevel1 = "@LearningLevel1";
        public const string P_FailedSubjectCount1 = "@FailedSubjectCount1";
        public const string P_FailedUnitTextSum1 = "@FailedUnitTextSum1";
        public const string P_UnitTextSum1 = "@UnitTextSum1";
        public const string P_StudentLevel1 = "@StudentLevel1";
        public const string P_Summary2 = "@Summary2";
        public const string P_LearningLevel2 = "@LearningLevel2";
        public const string P_FailedSubjectCount2 = "@FailedSubjectCount2";
        public const string P_FailedUnitTextSum2 = "@FailedUnitTextSum2";
        public const string P_UnitTextSum2 = "@UnitTextSum2";
        public const string P_StudentLevel2 = "@StudentLevel2";
        public const string P_CreatedDate = "@CreatedDate";
        public const string P_CreatedUser = "@CreatedUser";
        public const string P_UpdatedDate = "@UpdatedDate";
        public const string P_UpdatedUser = "@UpdatedUser";
        #endregion

		#region Define column name in store
        /// <summary>
        /// Result-column names matched by both Parse overloads. Parse(IDataReader) reads only those
        /// the reader returns. Parse(DataRow) indexes every one, so the row's table must contain
        /// all of them.
        /// </summary>
        public const string C_StudentID = "StudentID";
        public const string C_YearID = "YearID";
        public const string C_Summary = "Summary";
        public const string C_LearningLevel = "LearningLevel";
        public const string C_FailedSubjectCount = "FailedSubjectCount";
        public const string C_FailedUnitTextSum = "FailedUnitTextSum";
        public const string C_UnitTextSum = "UnitTextSum";
        public const string C_Summary1 = "Summary1";
        public const string C_LearningLevel1 = "LearningLevel1";
        public const string C_FailedSubjectCount1 = "FailedSubjectCount1";
        public const string C_FailedUnitTextSum1 = "FailedUnitTextSum1";
        public const string C_UnitTextSum1 = "UnitTextSum1";
        public const string C_StudentLevel1 = "StudentLevel1";
        public const string C_Summary2 = "Summary2";
        public const string C_LearningLevel2 = "LearningLevel2";
        public const string C_FailedSubjectCount2 = "FailedSubjectCount2";
        public const string C_FailedUnitTextSum2 = "FailedUnitTextSum2";
        public const string C_UnitTextSum2 = "UnitTextSum2";
        public const string C_StudentLevel2 = "StudentLevel2";
        public const string C_CreatedDate = "CreatedDate";
        public const string C_CreatedUser = "CreatedUser";
        public const string C_UpdatedDate = "UpdatedDate";
        public const string C_UpdatedUser = "UpdatedUser";
        #endregion

        #region Auto private in store

         
        /// <summary>
        /// thêm dữ liệu, nếu đã tồn tại thì update 
        /// </summary>
        /// <returns>return true if success</returns>
        public bool AddOrUpdate(int? semester)
        {
            // Without a shared IData, each call creates a fresh data object and disconnects it in
            // finally. With one, the connection stays open for the caller's transaction.
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                // The procedure decides whether to insert or to update. This method only sends the
                // values, and the same parameter set is used either way.
                objIData.CreateNewStoredProcedure("SIM_SummaryLearningMark_AddOrUpdate");
                // Only the keys, Summary, LearningLevel, UpdatedUser and the semester are sent.
                // The failed-count, unit and level fields set on this object are ignored by this
                // call.
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Summary, dblSummary);
                objIData.AddParameter(P_LearningLevel, strLearningLevel);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                // A null semester is passed through as is. How the procedure treats it is up to
                // the procedure.
                objIData.AddParameter("@Semester", semester);
                // The return value of ExecNonQuery is not read. True means only that no exception
                // was thrown, not that a row was inserted or changed.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                // On a shared connection, any failure rolls back the whole shared transaction, not
                // just this call. RollBackTransaction also clears bolIsExistIData, so later calls
                // on this object open their own connections.
                if (bolIsExistIData == true) RollBackTransaction();
                // The SystemError instance is created and not kept. In shared mode this runs after
                // the rollback. If RollBackTransaction itself throws, that exception leaves the
                // method before this line, and ErrorException is not set.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SummaryLearningMark", objEx);
                // Kept so the caller can inspect the cause after the false return.
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        } 
        
        /// <summary>
        /// AutoLearningSummary summary for student by YearID
        /// </summary>
        public bool AutoLearningSummary(params object[] pars)
        {
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                // Runs the year-level summary procedure. Nothing is read back into this object's
                // fields, so call Get afterwards to see the result.
                objIData.CreateNewStoredProcedure("SIM_SummaryLearningMark_AutoSummary");
                // Parameter names and order come from the caller. Nothing here checks them.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store SIM_SubjectMark_AutoSummary trong SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }


        /// <summary>
        /// AutoLearningSummary summary for student by YearID
        /// </summary>
        public bool AutoLearningSummary43(params object[] pars)
        {
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                // The same flow as AutoLearningSummary, except that it runs the procedure with the
                // 43 suffix, which has the same caller-supplied parameters.
                objIData.CreateNewStoredProcedure("SIM_SummaryLearningMark_AutoSummary43");
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store SIM_SubjectMark_AutoSummary trong SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }

        /// <summary>
        /// AutoLearningSummaryOfCourse summary by CourseID
        /// </summary>
        public bool AutoLearningSummaryOfCourse(params object[] pars)
        {
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                // Runs the course-level summary procedure. The parameters come straight from pars,
                // and this object's StudentID and YearID are not used.
                objIData.CreateNewStoredProcedure("SIM_SummaryLearningMark_AutoSummaryOfCourse");
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store SIM_SummaryLearningMark_AutoSummaryOfCourse trong SIM_Student", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }


        /// <summary>
        /// AutoLearningSummaryOfCourse summary by CourseID
        /// </summary>
        public bool AutoLearningSummaryOfCourse43(params object[] pars)
        {
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                // The same flow as AutoLearningSummaryOfCourse, except that it runs the procedure
                // with the 43 suffix.
                objIData.CreateNewStoredProcedure("SIM_SummaryLearningMark_AutoSummaryOfCourse43");
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store SIM_SummaryLearningMark_AutoSummaryOfCourse43 trong SIM_Student", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }
        #endregion

		#region Properties
        /// <summary>
        /// The two key fields used by Get, Add, Update, Delete and AddOrUpdate. A null key boxes to
        /// a null reference and is passed that way to AddParameter.
        /// </summary>
        private long? lngStudentID = null;
        public long? StudentID
        {
           get { return lngStudentID; }
           set { lngStudentID = value; }
        }

        private int? intYearID = null;
        public int? YearID
        {
           get { return intYearID; }
           set { intYearID = value; }
        }

        private double? dblSummary = null;
        public double? Summary
        {
           get { return dblSummary; }
           set { dblSummary = value; }
        }

        private string strLearningLevel = null;
        public string LearningLevel
        {
           get { return strLearningLevel; }
           set { strLearningLevel = value; }
        }

        /// <summary>
        /// The unsuffixed group of per-year counts. Add and Update send them, but AddOrUpdate does
        /// not. Unlike groups 1 and 2, this group has no StudentLevel field.
        /// </summary>
        private int? intFailedSubjectCount = null;
        public int? FailedSubjectCount
        {
           get { return intFailedSubjectCount; }
           set { intFailedSubjectCount = value; }
        }

        private int? intFailedUnitTextSum = null;
        public int? FailedUnitTextSum
        {
           get { return intFailedUnitTextSum; }
           set { intFailedUnitTextSum = value; }
        }

        private int? intUnitTextSum = null;
        public int? UnitTextSum
        {
           get { return intUnitTextSum; }
           set { intUnitTextSum = value; }
        }

        /// <summary>
        /// Group 1 of the parallel summary fields. It mirrors the unsuffixed group and adds
        /// StudentLevel1. Only Add, Update and the Parse overloads touch it.
        /// </summary>
        private double? dblSummary1 = null;
        public double? Summary1
        {
           get { return dblSummary1; }
           set { dblSummary1 = value; }
        }

        private string strLearningLevel1 = null;
        public string LearningLevel1
        {
           get { return strLearningLevel1; }
           set { strLearningLevel1 = value; }
        }

        private int? intFailedSubjectCount1 = null;
        public int? FailedSubjectCount1
        {
           get { return intFailedSubjectCount1; }
           set { intFailedSubjectCount1 = value; }
        }

        private int? intFailedUnitTextSum1 = null;
        public int? FailedUnitTextSum1
        {
           get { return intFailedUnitTextSum1; }
           set { intFailedUnitTextSum1 = value; }
        }

        private int? intUnitTextSum1 = null;
        public int? UnitTextSum1
        {
           get { return intUnitTextSum1; }
           set { intUnitTextSum1 = value; }
        }

        private string strStudentLevel1 = null;
        public string StudentLevel1
        {
           get { return strStudentLevel1; }
           set { strStudentLevel1 = value; }
        }

        /// <summary>
        /// Group 2 has the same shape as group 1, with StudentLevel2. Add and Update send it after
        /// group 1, in the order of the P_ constants.
        /// </summary>
        private double? dblSummary2 = null;
        public double? Summary2
        {
           get { return dblSummary2; }
           set { dblSummary2 = value; }
        }

        private string strLearningLevel2 = null;
        public string LearningLevel2
        {
           get { return strLearningLevel2; }
           set { strLearningLevel2 = value; }
        }

        private int? intFailedSubjectCount2 = null;
        public int? FailedSubjectCount2
        {
           get { return intFailedSubjectCount2; }
           set { intFailedSubjectCount2 = value; }
        }

        private int? intFailedUnitTextSum2 = null;
        public int? FailedUnitTextSum2
        {
           get { return intFailedUnitTextSum2; }
           set { intFailedUnitTextSum2 = value; }
        }

        private int? intUnitTextSum2 = null;
        public int? UnitTextSum2
        {
           get { return intUnitTextSum2; }
           set { intUnitTextSum2 = value; }
        }

        private string strStudentLevel2 = null;
        public string StudentLevel2
        {
           get { return strStudentLevel2; }
           set { strStudentLevel2 = value; }
        }

        /// <summary>
        /// Only the Parse overloads fill CreatedDate and UpdatedDate. No write method sends either
        /// one, so setting them here has no effect on the database.
        /// </summary>
        private DateTime? dtmCreatedDate = null;
        public DateTime? CreatedDate
        {
           get { return dtmCreatedDate; }
           set { dtmCreatedDate = value; }
        }

        /// <summary>
        /// Sent only by Add. Update and AddOrUpdate send UpdatedUser instead.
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
        /// Holds the data object of the last call or the shared transaction. It may still reference
        /// a disconnected object after a standalone call.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// Gets or sets IData Database Access
        /// </summary>
        public IData IDB
        {
           get { return objIData; }
           // Setting a non-null value marks it as shared, so later calls neither create nor
           // disconnect their own. Setting null returns to per-call connections.
           set
           {
               objIData = value;
               // Nothing here connects or begins a transaction, so the supplied object must
               // already be in the state the caller wants. A failing call or a CommitTransaction
               // on this object disconnects that shared data object for every holder.
               bolIsExistIData = (value == null) ? false : true;
           }
        }

        /// <summary>
        /// True only while a transaction started by BeginTransaction, or an IDB set from outside,
        /// is in use.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Set on every failure and never cleared by a later success, so read it only right after a
        /// call returns false or null.
        /// </summary>
        private System.Exception objErrorException = null;
        /// <summary>
        /// Gets or sets ErrorException
        /// </summary>
        public System.Exception ErrorException
        {
           // Setting this to null before Get lets the caller tell a missing row (still null
           // afterwards) from a failure (set afterwards).
           get { return objErrorException; }
           set { objErrorException = value; }
        }

        #endregion

        #region Functions
		/// <summary>
		/// Parse data from IDataReader to SIM_SummaryLearningMark object
		/// </summary>
		/// <returns>return true if success</returns>
        public bool Parse(IDataReader reader)
        {
            // Parse does not call reader.Read, so the caller must have already moved the reader
            // onto a row, as Get does before calling it.
            try
            {

                // Only columns the reader actually returns are read, so a procedure returning a
                // subset of columns still parses.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Names are compared after ToUpper, so column-name casing from the procedure
                    // does not matter.
                    if(reader.GetName(i).ToUpper() == C_StudentID.ToUpper() && !Convert.IsDBNull(reader[C_StudentID])) lngStudentID = Convert.ToInt64(reader[C_StudentID]);
                    // Each column index runs every comparison, but a value is read only when the
                    // name at i matches. For example, with columns "studentid" and "Summary" where
                    // Summary is DBNull, i=0 matches "STUDENTID" and sets lngStudentID, while at
                    // i=1 dblSummary keeps its earlier value.
                    if(reader.GetName(i).ToUpper() == C_YearID.ToUpper() && !Convert.IsDBNull(reader[C_YearID])) intYearID = Convert.ToInt32(reader[C_YearID]);
                    if(reader.GetName(i).ToUpper() == C_Summary.ToUpper() && !Convert.IsDBNull(reader[C_Summary])) dblSummary = Convert.ToDouble(reader[C_Summary]);
                    if(reader.GetName(i).ToUpper() == C_LearningLevel.ToUpper()) if (!Convert.IsDBNull(reader[C_LearningLevel])) strLearningLevel = Convert.ToString(reader[C_LearningLevel]);
                    if(reader.GetName(i).ToUpper() == C_FailedSubjectCount.ToUpper() && !Convert.IsDBNull(reader[C_FailedSubjectCount])) intFailedSubjectCount = Convert.ToInt32(reader[C_FailedSubjectCount]);
                    if(reader.GetName(i).ToUpper() == C_FailedUnitTextSum.ToUpper() && !Convert.IsDBNull(reader[C_FailedUnitTextSum])) intFailedUnitTextSum = Convert.ToInt32(reader[C_FailedUnitTextSum]);
                    if(reader.GetName(i).ToUpper() == C_UnitTextSum.ToUpper() && !Convert.IsDBNull(reader[C_UnitTextSum])) intUnitTextSum = Convert.ToInt32(reader[C_UnitTextSum]);
                    if(reader.GetName(i).ToUpper() == C_Summary1.ToUpper() && !Convert.IsDBNull(reader[C_Summary1])) dblSummary1 = Convert.ToDouble(reader[C_Summary1]);
                    if(reader.GetName(i).ToUpper() == C_LearningLevel1.ToUpper()) if (!Convert.IsDBNull(reader[C_LearningLevel1])) strLearningLevel1 = Convert.ToString(reader[C_LearningLevel1]);
                    if(reader.GetName(i).ToUpper() == C_FailedSubjectCount1.ToUpper() && !Convert.IsDBNull(reader[C_FailedSubjectCount1])) intFailedSubjectCount1 = Convert.ToInt32(reader[C_FailedSubjectCount1]);
                    if(reader.GetName(i).ToUpper() == C_FailedUnitTextSum1.ToUpper() && !Convert.IsDBNull(reader[C_FailedUnitTextSum1])) intFailedUnitTextSum1 = Convert.ToInt32(reader[C_FailedUnitTextSum1]);
                    if(reader.GetName(i).ToUpper() == C_UnitTextSum1.ToUpper() && !Convert.IsDBNull(reader[C_UnitTextSum1])) intUnitTextSum1 = Convert.ToInt32(reader[C_UnitTextSum1]);
                    if(reader.GetName(i).ToUpper() == C_StudentLevel1.ToUpper()) if (!Convert.IsDBNull(reader[C_StudentLevel1])) strStudentLevel1 = Convert.ToString(reader[C_StudentLevel1]);
                    if(reader.GetName(i).ToUpper() == C_Summary2.ToUpper() && !Convert.IsDBNull(reader[C_Summary2])) dblSummary2 = Convert.ToDouble(reader[C_Summary2]);
                    if(reader.GetName(i).ToUpper() == C_LearningLevel2.ToUpper()) if (!Convert.IsDBNull(reader[C_LearningLevel2])) strLearningLevel2 = Convert.ToString(reader[C_LearningLevel2]);
                    // Convert.ToInt32 throws OverflowException for a value outside the int range,
                    // such as a bigint of 3000000000. The catch then returns false, and fields
                    // already assigned in this pass keep their new values.
                    if(reader.GetName(i).ToUpper() == C_FailedSubjectCount2.ToUpper() && !Convert.IsDBNull(reader[C_FailedSubjectCount2])) intFailedSubjectCount2 = Convert.ToInt32(reader[C_FailedSubjectCount2]);
                    if(reader.GetName(i).ToUpper() == C_FailedUnitTextSum2.ToUpper() && !Convert.IsDBNull(reader[C_FailedUnitTextSum2])) intFailedUnitTextSum2 = Convert.ToInt32(reader[C_FailedUnitTextSum2]);
                    if(reader.GetName(i).ToUpper() == C_UnitTextSum2.ToUpper() && !Convert.IsDBNull(reader[C_UnitTextSum2])) intUnitTextSum2 = Convert.ToInt32(reader[C_UnitTextSum2]);
                    if(reader.GetName(i).ToUpper() == C_StudentLevel2.ToUpper()) if (!Convert.IsDBNull(reader[C_StudentLevel2])) strStudentLevel2 = Convert.ToString(reader[C_StudentLevel2]);
                    if(reader.GetName(i).ToUpper() == C_CreatedDate.ToUpper() && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if(reader.GetName(i).ToUpper() == C_CreatedUser.ToUpper()) if (!Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    if(reader.GetName(i).ToUpper() == C_UpdatedDate.ToUpper() && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                    if(reader.GetName(i).ToUpper() == C_UpdatedUser.ToUpper()) if (!Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                }
                // A reader with no matching columns changes no field and still returns true.
                return true;
            }
            catch (Exception objEx)
            {
                // Parse never rolls back a shared transaction, even when called on a shared
                // connection. It only logs and records the error.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return false;
            }
        }
		
		 /// <summary>
		/// Parse data from DataRow to SIM_SummaryLearningMark object
		/// </summary>
		/// <returns>return true if success</returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                    // A DBNull value keeps the field's previous value instead of resetting it to
                    // null.
                    if (!Convert.IsDBNull(drw[C_StudentID])) lngStudentID = Convert.ToInt64(drw[C_StudentID]);
                    if (!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);
                    if (!Convert.IsDBNull(drw[C_Summary])) dblSummary = Convert.ToDouble(drw[C_Summary]);
                    if (!Convert.IsDBNull(drw[C_LearningLevel])) strLearningLevel = Convert.ToString(drw[C_LearningLevel]);
                    if (!Convert.IsDBNull(drw[C_FailedSubjectCount])) intFailedSubjectCount = Convert.ToInt32(drw[C_FailedSubjectCount]);
                    if (!Convert.IsDBNull(drw[C_FailedUnitTextSum])) intFailedUnitTextSum = Convert.ToInt32(drw[C_FailedUnitTextSum]);
                    if (!Convert.IsDBNull(drw[C_UnitTextSum])) intUnitTextSum = Convert.ToInt32(drw[C_UnitTextSum]);
                    if (!Convert.IsDBNull(drw[C_Summary1])) dblSummary1 = Convert.ToDouble(drw[C_Summary1]);
                    if (!Convert.IsDBNull(drw[C_LearningLevel1])) strLearningLevel1 = Convert.ToString(drw[C_LearningLevel1]);
                    if (!Convert.IsDBNull(drw[C_FailedSubjectCount1])) intFailedSubjectCount1 = Convert.ToInt32(drw[C_FailedSubjectCount1]);
                    if (!Convert.IsDBNull(drw[C_FailedUnitTextSum1])) intFailedUnitTextSum1 = Convert.ToInt32(drw[C_FailedUnitTextSum1]);
                    if (!Convert.IsDBNull(drw[C_UnitTextSum1])) intUnitTextSum1 = Convert.ToInt32(drw[C_UnitTextSum1]);
                    if (!Convert.IsDBNull(drw[C_StudentLevel1])) strStudentLevel1 = Convert.ToString(drw[C_StudentLevel1]);
                    if (!Convert.IsDBNull(drw[C_Summary2])) dblSummary2 = Convert.ToDouble(drw[C_Summary2]);
                    if (!Convert.IsDBNull(drw[C_LearningLevel2])) strLearningLevel2 = Convert.ToString(drw[C_LearningLevel2]);
                    if (!Convert.IsDBNull(drw[C_FailedSubjectCount2])) intFailedSubjectCount2 = Convert.ToInt32(drw[C_FailedSubjectCount2]);
                    if (!Convert.IsDBNull(drw[C_FailedUnitTextSum2])) intFailedUnitTextSum2 = Convert.ToInt32(drw[C_FailedUnitTextSum2]);
                    if (!Convert.IsDBNull(drw[C_UnitTextSum2])) intUnitTextSum2 = Convert.ToInt32(drw[C_UnitTextSum2]);
                    if (!Convert.IsDBNull(drw[C_StudentLevel2])) strStudentLevel2 = Convert.ToString(drw[C_StudentLevel2]);
                    if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                    if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                    if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                    if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                // True means only that every column was found and converted. Fields that were
                // DBNull still hold whatever they held before the call.
                return true;
            }
            catch (Exception objEx)
            {
                // Like Parse(IDataReader), this catch never rolls back, so a conversion failure
                // leaves a shared transaction open.
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Get object data
        /// </summary>
        /// <returns>return true if success</returns>
        public bool Get()
        {
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                // Both keys come from the fields, so set StudentID and YearID first. With a null
                // key the row found depends on how the procedure treats the null.
                objIData.CreateNewStoredProcedure("SIM_SummaryLearningMark_GET");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                // Only the first row is read. Any further rows the procedure returns are ignored.
                IDataReader reader = objIData.ExecStoreToDataReader();
                // No matching row returns false without setting ErrorException. A false result
                // with an unchanged ErrorException therefore means "not found" rather than an
                // error.
                if (reader.Read())
                {
                    // A Parse failure returns false here without rolling back, even in shared
                    // mode. Only an exception thrown by the database calls reaches the catch that
                    // rolls back.
                    if (this.Parse(reader) == true)
                    {
                        // The reader is closed on each path before returning, because finally only
                        // disconnects when the connection is not shared.
                        reader.Close();
                        return true;
                    }
                    else
                    {
                        reader.Close();
                        return false;
                    }
                }
                else
                {
                    reader.Close();
                    return false;
                }

            }
            catch (Exception objEx)
            {
                // An exception from the procedure or from reader.Read in shared mode ends the
                // shared transaction here. This object then falls back to per-call connections.
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }
                                                                        
        /// <summary>
        /// Get object data
        /// </summary>
        /// <returns>return the object if success, otherwise null</returns>
        public SIM_SummaryLearningMark Get(long? lngStudentID, int? intYearID)
        {
            // The parameters shadow the fields, so this object's own keys and values stay
            // untouched. The loaded data goes into the new instance only.
            SIM_SummaryLearningMark obj = new SIM_SummaryLearningMark();
            // If this object shares a data object, the new instance shares it too. A failure
            // while loading then rolls back this object's connection.
            if (bolIsExistIData) obj.IDB = objIData;
            obj.StudentID = lngStudentID;
            obj.YearID = intYearID;
            // On success this object's ErrorException and flag are left as they were.
            if (obj.Get() == true)
                return obj;
            else
            {
                // Copies the inner error, which stays null when no row was found.
                objErrorException = obj.ErrorException;
                // The flag stays true only if the inner instance kept it. For example, when
                // obj.Get throws in shared mode, obj rolls back the shared data object and clears
                // its own flag, so this object clears its flag too. A missing row leaves both
                // flags true.
                bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
                return null;
            }
        }
        /// <summary>
        /// Execute non query by store name
        /// </summary>
        /// <returns>return true if success</returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // A general helper for any procedure. Since this object's fields are not sent, all
            // parameters must be in pars.
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                // The procedure name is used as given and is also inserted into the logged message
                // text.
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Retrieve datatable 
        /// </summary>
        /// <returns>return the data table if success, otherwise null</returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // The same connection handling as ExecNonQuery, but the result is returned as a
            // DataTable, or null on failure.
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The return happens inside try, so in per-call mode the Disconnect in finally
                // runs after the table exists. The caller keeps the table as an in-memory object.
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return null;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }
                
        /// <summary>
        /// Retrieve all data in SIM_SummaryLearningMark table
        /// </summary>
        public DataTable GetAll()
        {
            // The procedure is called with no parameters.
            return GetDataTable("SIM_SummaryLearningMark_GETALL");
        } 
        
        
        /// <summary>
        /// Search data from SIM_SummaryLearningMark store SIM_SummaryLearningMark_SEARCH
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // Null means failure; check ErrorException. An empty table means the search ran and
            // matched nothing.
            return GetDataTable("SIM_SummaryLearningMark_SEARCH", pars);
        }

        /// <summary>
        /// Add new a object to database
        /// </summary>
        /// <returns>return true if success</returns>
        public bool Add()
        {
            // Every field group is sent, so any field not set goes as null. What the procedure
            // does with a null, or with a key pair that already exists, is up to it.
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_SummaryLearningMark_ADD");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Summary, dblSummary);
                objIData.AddParameter(P_LearningLevel, strLearningLevel);
                objIData.AddParameter(P_FailedSubjectCount, intFailedSubjectCount);
                objIData.AddParameter(P_FailedUnitTextSum, intFailedUnitTextSum);
                objIData.AddParameter(P_UnitTextSum, intUnitTextSum);
                objIData.AddParameter(P_Summary1, dblSummary1);
                objIData.AddParameter(P_LearningLevel1, strLearningLevel1);
                objIData.AddParameter(P_FailedSubjectCount1, intFailedSubjectCount1);
                objIData.AddParameter(P_FailedUnitTextSum1, intFailedUnitTextSum1);
                objIData.AddParameter(P_UnitTextSum1, intUnitTextSum1);
                objIData.AddParameter(P_StudentLevel1, strStudentLevel1);
                objIData.AddParameter(P_Summary2, dblSummary2);
                objIData.AddParameter(P_LearningLevel2, strLearningLevel2);
                objIData.AddParameter(P_FailedSubjectCount2, intFailedSubjectCount2);
                objIData.AddParameter(P_FailedUnitTextSum2, intFailedUnitTextSum2);
                objIData.AddParameter(P_UnitTextSum2, intUnitTextSum2);
                objIData.AddParameter(P_StudentLevel2, strStudentLevel2);
                // CreatedUser is the only audit value sent here. CreatedDate is not sent.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Update data to database
        /// </summary>
        /// <returns>return true if success</returns>
        public bool Update()
        {
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                // This overwrites with all three groups, so fields not set or not loaded are sent
                // as null. Load the row with Get first to send its current values for fields that
                // were not changed.
                objIData.CreateNewStoredProcedure("SIM_SummaryLearningMark_EDIT");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Summary, dblSummary);
                objIData.AddParameter(P_LearningLevel, strLearningLevel);
                objIData.AddParameter(P_FailedSubjectCount, intFailedSubjectCount);
                objIData.AddParameter(P_FailedUnitTextSum, intFailedUnitTextSum);
                objIData.AddParameter(P_UnitTextSum, intUnitTextSum);
                objIData.AddParameter(P_Summary1, dblSummary1);
                objIData.AddParameter(P_LearningLevel1, strLearningLevel1);
                objIData.AddParameter(P_FailedSubjectCount1, intFailedSubjectCount1);
                objIData.AddParameter(P_FailedUnitTextSum1, intFailedUnitTextSum1);
                objIData.AddParameter(P_UnitTextSum1, intUnitTextSum1);
                objIData.AddParameter(P_StudentLevel1, strStudentLevel1);
                objIData.AddParameter(P_Summary2, dblSummary2);
                objIData.AddParameter(P_LearningLevel2, strLearningLevel2);
                objIData.AddParameter(P_FailedSubjectCount2, intFailedSubjectCount2);
                objIData.AddParameter(P_FailedUnitTextSum2, intFailedUnitTextSum2);
                objIData.AddParameter(P_UnitTextSum2, intUnitTextSum2);
                objIData.AddParameter(P_StudentLevel2, strStudentLevel2);
                // UpdatedUser is sent. UpdatedDate is not.
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Delete data from database
        /// </summary>
        /// <returns>return true if success</returns>
        public bool Delete()
        {
            if (bolIsExistIData == false) objIData = Data.CreateData();
            try
            {
                // Only the two key fields are sent. Other fields are ignored, and they keep their
                // values after the delete.
                objIData.CreateNewStoredProcedure("SIM_SummaryLearningMark_DELETE");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objEx)
            {
                if (bolIsExistIData == true) RollBackTransaction();
                new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_SummaryLearningMark", objEx);
                this.objErrorException = objEx;
                return false;
            }
            finally
            {
                if (bolIsExistIData == false) objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Delete data from database
        /// </summary>
        /// <returns>return true if success</returns>
        public bool Delete(long? lngStudentID, int? intYearID)
        {
             // This overwrites this object's own keys, so later Get or Update calls use the
             // deleted row's keys.
             this.lngStudentID = lngStudentID; 
             this.intYearID = intYearID; 
             // In shared mode, a failure here rolls back everything done earlier in the shared
             // transaction.
             return Delete();
        }

        /// <summary>
        /// Begin new a transaction in database
        /// </summary>
        /// <returns>return true if success</returns>
        public bool BeginTransaction()
        {
            // This always creates a new data object and replaces any earlier one held here. Call
            // it only when no shared transaction is open on this object.
            objIData = Data.CreateData();
            try
            {
                // Connect must come before BeginTransaction, since the transaction needs an open
                // connection.
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after the connection and transaction both start. On
                // failure, calls keep using per-call connections.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objEx)
            {
                // This failure is not logged through SystemError, unlike the other methods.
                this.objErrorException = objEx;
                return false;
            }
        }

        /// <summary>
        /// Commit a begin transaction in database
        /// </summary>
        public void CommitTransaction()
        {
            // Call this only after BeginTransaction returned true or IDB was set. If objIData is
            // still null, this line throws NullReferenceException. Exceptions from Commit or
            // Disconnect are not caught here and reach the caller.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag makes the next call create its own data object. objIData still
            // references the disconnected one until then.
            bolIsExistIData = false;
        }

        /// <summary>
        /// RollBack a begin transaction in database
        /// </summary>
        public void RollBackTransaction()
        {
            // The catch blocks of the data methods also call this when the flag is true, so a
            // caller seeing false in shared mode should not call it a second time. Unlike those
            // methods, it does not catch its own exceptions.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        } 
        #endregion


        /// <summary>
        /// Starts in per-call mode with every field null. Set the keys or call Parse before using
        /// the data methods.
        /// </summary>
        public SIM_SummaryLearningMark()
        {
        }

        /// <summary>
        /// Loads the row at once, but the Get result is discarded. Check ErrorException, or whether
        /// fields are still null, to see whether the load worked.
        /// </summary>
        public SIM_SummaryLearningMark(long? lngStudentID, int? intYearID)
        {
            this.lngStudentID = lngStudentID;
            this.intYearID = intYearID;
            // A new instance has no shared IData, so this Get always opens and closes its own data
            // object, outside any transaction of the creator.
            this.Get();
        }
    } 

}
