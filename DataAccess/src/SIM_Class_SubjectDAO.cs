/*
 * Reads and writes class-subject rows through stored procedures, using a shared IDB object that is
 * inherited from DbBase and exposed as DbFactory. Each method starts a named procedure and adds
 * @-named parameters taken from its arguments or from a SIM_Class_Subject item. It then runs the
 * procedure and returns a scalar, a DataTable or a typed list. List-style queries pass their
 * arguments unchanged to base.Search, which takes a procedure name followed by alternating
 * parameter names and values. Every method ends by disconnecting DbFactory unless _isExtData is
 * set, so a caller-supplied IDB stays open across several calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Core;
using BO;
using Libs;

namespace DataAccess
{
    /// <summary>
    /// Implements both DORLANIA_Class_SubjectDAO and IDAL&lt;BO.SIM_Class_Subject&gt;. All database
    /// access goes through the DAO member inherited from DbBase, which is reached via the DbFactory
    /// property at the end of the class.
    /// </summary>
    public class SIM_Class_SubjectDAO : DbBase, DORLANIA_Class_SubjectDAO, IDAL<BO.SIM_Class_Subject>
    {
        /// <summary>
        /// Unlike the other search methods, this one builds its own parameter list instead of
        /// calling base.Search. Callers therefore pass typed values, not name/value pairs. Either
        /// argument may be null, and the null is handed to AddParameter as it is.
        /// </summary>
        public DataTable SearchForAutoDivision(int? yearID, int? semester)
        {
            try
            {
                // PrepairSP starts the command on the shared DbFactory before any parameter is
                // added. The AddParameter calls that follow belong to this procedure until the
                // next PrepairSP.
                DbFactory.PrepairSP("SIM_Class_Subject_SearchForAutoDivision");
                DbFactory.AddParameter("@Semester", semester);
                DbFactory.AddParameter("@YearID", yearID);
                // Returns the procedure's result set as a DataTable. No rows are filtered or
                // reshaped here.
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace. The
                // finally block below still runs as the exception leaves the method.
                throw;
            }
            finally
            {
                // The finally block runs on success and on failure alike, so a connection owned by
                // this object is closed even when the procedure throws. It is skipped only when
                // _isExtData marks the IDB as supplied from outside.
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Searches for plan detail.
        /// </summary>
        /// <param name="pars">The pars.</param>
        /// <returns></returns>
        public DataTable SearchForPlanDetail(params object[] pars)
        {
            try
            {
                // pars reaches base.Search unchanged, together with the procedure name. As GetRow
                // shows, callers pass alternating names and values, for example "@YearID", 5,
                // "@Semester", 1, which is four elements.
                return base.Search("SIM_Class_Subject_SearchForDetailPlan", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Searches for test plan detail.
        /// </summary>
        /// <param name="pars">The pars.</param>
        /// <returns></returns>
        public DataTable SearchForTestPlanDetail(params object[] pars)
        {
            try
            {
                // This has the same shape as SearchForPlanDetail; only the procedure name differs,
                // here the test detail plan procedure.
                return base.Search("SIM_Class_Subject_SearchForTestDetailPlan", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Updates the plan.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="isPracticeRow">if set to <c>true</c> [is practice row].</param>
        /// <returns></returns>
        public object UpdatePlan(SIM_Class_Subject item, bool isPracticeRow)
        {
            try
            {
                // Updates the planning fields of the single row identified by item.ClassSubjectID.
                // @IsPractice comes from the isPracticeRow argument, not from the item, so the
                // caller chooses that flag on each call.
                DbFactory.PrepairSP("SIM_Class_Subject_UpdatePlan");
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@TeachingBy", item.TeachingBy);
                DbFactory.AddParameter("@TeachingAtRoom", item.TeachingAtRoom);
                DbFactory.AddParameter("@Days", item.Days);
                DbFactory.AddParameter("@ClassSubjectSession", item.ClassSubjectSession);
                DbFactory.AddParameter("@MethodTestID", item.MethodTestID);
                DbFactory.AddParameter("@IsContractTeaching", item.IsContractTeaching);
                // @ReplaceTeacherID and @TeachingPrice are sent by no other method in this class.
                // Changing them therefore goes through UpdatePlan only.
                DbFactory.AddParameter("@ReplaceTeacherID", item.ReplaceTeacherID);
                DbFactory.AddParameter("@TeachingPrice", item.TeachingPrice);
                DbFactory.AddParameter("@IsPractice", isPracticeRow);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);

                // Whatever DbFactory.ExecScalar yields for this procedure is returned as an
                // untyped object. The caller is left to interpret it.
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }


        /// <summary>
        /// Updates the test plan.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public object UpdateTestPlan(SIM_Class_Subject item)
        {
            try
            {
                // Sends only the test-scheduling values (two week bounds, two teachers, two rooms)
                // plus @ModifiedBy, keyed by ClassSubjectID. No teaching or planning fields are
                // sent by this method.
                DbFactory.PrepairSP("SIM_Class_Subject_UpdateTestPlan");
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@StartTestWeek", item.StartTestWeek);
                DbFactory.AddParameter("@FinishTestWeek", item.FinishTestWeek);
                DbFactory.AddParameter("@TestTeacher1", item.TestTeacher1);
                DbFactory.AddParameter("@TestTeacher2", item.TestTeacher2);
                DbFactory.AddParameter("@TestAtRoom", item.TestAtRoom);
                DbFactory.AddParameter("@TestAtRoom2", item.TestAtRoom2);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);

                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Updates the teaching by.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public object UpdateTeachingBy(SIM_Class_Subject item)
        {
            try
            {
                // This is the narrowest update here: only the key, the teacher and the modifier
                // are sent. A caller changing just the teacher needs only those three properties
                // set on the item.
                DbFactory.PrepairSP("SIM_Class_Subject_UpdateTeachingBy");
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@TeachingBy", item.TeachingBy);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }    

        /// <summary>
        /// Searches for plan week detail plan.
        /// </summary>
        /// <param name="pars">The pars.</param>
        /// <returns></returns>
        public DataTable SearchForPlanWeekDetailPlan(params object[] pars)
        {
            try
            {
                // Week-level detail query. The conditions are forwarded as name/value pairs
                // exactly as the caller gives them.
                return base.Search("SIM_Class_Subject_SearchForWeekDetailPlan", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Searches for big class.
        /// </summary>
        /// <param name="conditions">The conditions.</param>
        /// <returns></returns>
        public DataTable SearchForBigClass(params object[] conditions)
        {
            try
            {
                // Passes conditions to the big-class search procedure. The DataTable is returned
                // without post-processing.
                return base.Search("SIM_Class_Subject_SearchForBigClass", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Deletes for big class.
        /// </summary>
        /// <param name="bigClassID">The big class ID.</param>
        /// <returns></returns>
        public object DeleteForBigClass(string bigClassID)
        {
            try
            {
                // The only key sent is @BigClassID, not a ClassSubjectID. bigClassID is passed as
                // given, including null or an empty string.
                DbFactory.PrepairSP("SIM_Class_Subject_DeleteForBigClass");
                DbFactory.AddParameter("@BigClassID", bigClassID);

                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Deletes the of class.
        /// </summary>
        /// <param name="classID">The class ID.</param>
        /// <returns></returns>
        public object DeleteOfClass(string classID)
        {
            try
            {
                // The only key sent is @ClassID. Like DeleteForBigClass, the procedure alone
                // decides which rows that value matches.
                DbFactory.PrepairSP("SIM_Class_Subject_DeleteOfClass");
                DbFactory.AddParameter("@ClassID", classID);

                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// More Delete
        /// </summary>
        /// <param name="yearID">The year ID.</param>
        /// <param name="semester">The semester.</param>
        /// <returns></returns>
        public object Delete(object yearID, object semester)
        {
            try
            {
                // Although named Delete, this runs SIM_Class_Subject_MoreDelete, keyed only by
                // year and semester. Both parameters are typed object, so any boxed value passes
                // through. A call with two arguments resolves here, while a single long or item
                // goes to the Delete overloads further down.
                DbFactory.PrepairSP("SIM_Class_Subject_MoreDelete");
                DbFactory.AddParameter("@YearID", yearID);
                DbFactory.AddParameter("@Semester", semester);

                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Searches for small class.
        /// </summary>
        /// <param name="conditions">The conditions.</param>
        /// <returns></returns>
        public DataTable SearchForSmallClass(params object[] conditions)
        {
            try
            {
                // Counterpart of SearchForBigClass for the small-class procedure, with the same
                // forwarding of name/value conditions.
                return base.Search("SIM_Class_Subject_SearchForSmallClass", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Deletes the list.
        /// </summary>
        /// <param name="listID">The list ID.</param>
        /// <returns></returns>
        public object DeleteList(string listID)
        {
            try
            {
                // The whole list goes to the procedure as one string in a single call. No
                // splitting or checking of listID happens in this method.
                DbFactory.PrepairSP("SIM_Class_Subject_DeleteList");
                DbFactory.AddParameter("@ListID", listID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Searches for auto scheduling.
        /// </summary>
        /// <param name="conditions">The conditions.</param>
        /// <returns></returns>
        public DataTable SearchForAutoScheduling(params object[] conditions)
        {
            try
            {
                // Forwards the conditions to the auto-scheduling search. The result is the raw
                // DataTable.
                return base.Search("SIM_Class_Subject_SearchForAutoScheduling", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Searches for auto test scheduling.
        /// </summary>
        /// <param name="conditions">The conditions.</param>
        /// <returns></returns>
        public DataTable SearchForAutoTestScheduling(params object[] conditions)
        {
            try
            {
                // Same as SearchForAutoScheduling, but against the test-scheduling procedure.
                return base.Search("SIM_Class_Subject_SearchForAutoTestScheduling", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Gets the status for class.
        /// </summary>
        /// <param name="conditions">The conditions.</param>
        /// <returns></returns>
        public DataTable GetStatusForClass(params object[] conditions)
        {
            try
            {
                // Status query for classes. The conditions and result pass straight through
                // base.Search.
                return base.Search("SIM_Class_Subject_Status", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }

        }

        /// <summary>
        /// Gets the class subject ID.
        /// </summary>
        /// <param name="yearID">The year ID.</param>
        /// <param name="semester">The semester.</param>
        /// <param name="classID">The class ID.</param>
        /// <param name="subjectID">The subject ID.</param>
        /// <returns></returns>
        public long? GetClassSubjectID(int? yearID, int? semester, string classID, string subjectID)
        {
            // The four-argument form passes null for bigClassID. The lookup still sends an
            // @BigClassID parameter, with the value null.
            return GetClassSubjectID(yearID, semester, classID, subjectID, null);
        }

        /// <summary>
        /// Returns the ClassSubjectID of the row GetRow picks, or null when GetRow finds no row.
        /// For example, if the search yields rows with ids 40 and 41 in that order, the result is
        /// 40.
        /// </summary>
        public long? GetClassSubjectID(int? yearID, int? semester, string classID, string subjectID, string bigClassID)
        {
            DataRow row = this.GetRow(yearID, semester, classID, subjectID, bigClassID);

            if (row != null)
            {
                // Convert.ToInt64 widens whatever numeric type the column holds to long. For
                // example, an int value 40 becomes 40L.
                return Convert.ToInt64(row["ClassSubjectID"]);
            }

            return null;
        }

        /// <summary>
        /// Gets the row.
        /// </summary>
        /// <param name="yearID">The year ID.</param>
        /// <param name="semester">The semester.</param>
        /// <param name="classID">The class ID.</param>
        /// <param name="subjectID">The subject ID.</param>
        /// <returns></returns>
        public DataRow GetRow(int? yearID, int? semester, string classID, string subjectID)
        {
            // Delegates to the five-argument GetRow with bigClassID null. The four-argument
            // GetClassSubjectID instead calls the five-argument forms directly.
            return GetRow(yearID, semester, classID, subjectID, null);
        }

        /// <summary>
        /// Looks the row up through this class's own Search, which runs SIM_Class_Subject_Search.
        /// It builds the conditions as five name/value pairs, ten elements in all. Only the first
        /// row is returned: further matches are dropped, and an empty table gives null.
        /// </summary>
        public DataRow GetRow(int? yearID, int? semester, string classID, string subjectID, string bigClassID)
        {
            try
            {
                // This calls the public Search of this class, not base.Search, so Search has its
                // own finally. With an owned connection, Disconnect runs there and then again in
                // this method's finally.
                DataTable dt = Search("@YearID", yearID,
                                    "@Semester", semester,
                                    "@ClassID", classID,
                                    "@SubjectID", subjectID,
                                    "@BigClassID", bigClassID);

                if (dt.Rows.Count > 0)
                {
                    // Rows[0] is the first row in the order the procedure returned them.
                    return dt.Rows[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

        /// <summary>
        /// Gets the not schedule.
        /// </summary>
        /// <param name="conditions">The conditions.</param>
        /// <returns></returns>
        public DataTable GetNotSchedule(params object[] conditions)
        {
            try
            {
                // Fetches class-subjects not yet scheduled, as defined by the procedure. The
                // conditions are forwarded unchanged.
                return base.Search("SIM_Class_Subject_GetNotScheduling", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }

        }

        /// <summary>
        /// Adds for web.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public object AddForWeb(SIM_Class_Subject item)
        {
            try
            {
                // Unlike Add, this sends item.ClassSubjectID. It also sends a shorter field set:
                // no mark counts or ratios, lock flags, order index, fee, test or done quantities,
                // training quantities, test method or contract flags.
                DbFactory.PrepairSP("SIM_Class_Subject_AddForWeb");
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@Semester", item.Semester);
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);
                DbFactory.AddParameter("@TheoryQuantity", item.TheoryQuantity);
                DbFactory.AddParameter("@PracticeQuantity", item.PracticeQuantity);
                DbFactory.AddParameter("@ClassSubjectStatus", item.ClassSubjectStatus);
                DbFactory.AddParameter("@ClassSubjectStatusType", item.ClassSubjectStatusType);
                DbFactory.AddParameter("@ClassSubjectSession", item.ClassSubjectSession);
                DbFactory.AddParameter("@ClassSubjectSessionOfPractice", item.ClassSubjectSessionOfPractice);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@UnitText", item.UnitText);
                DbFactory.AddParameter("@TeachingBy", item.TeachingBy);
                DbFactory.AddParameter("@TeachingAtRoom", item.TeachingAtRoom);
                DbFactory.AddParameter("@TeachingAtRoomPractice", item.TeachingAtRoomPractice);
                DbFactory.AddParameter("@BigClassID", item.BigClassID);
                DbFactory.AddParameter("@StartTestWeek", item.StartTestWeek);
                DbFactory.AddParameter("@FinishTestWeek", item.FinishTestWeek);
                DbFactory.AddParameter("@TestTeacher1", item.TestTeacher1);
                DbFactory.AddParameter("@TestTeacher2", item.TestTeacher2);
                DbFactory.AddParameter("@TestAtRoom", item.TestAtRoom);
                DbFactory.AddParameter("@TestAtRoom2", item.TestAtRoom2);
                DbFactory.AddParameter("@Days", item.Days);
                DbFactory.AddParameter("@DaysOfPractice", item.DaysOfPractice);

                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData)
                {
                    DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
                }
            }
        }

         #region Constructor
        /// <summary>
        /// true means the IDB came from outside, through the IDB constructor or the DbFactory
        /// setter, and no method here disconnects it. false means each method disconnects in its
        /// finally.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Stores the given IDB in DAO and marks it external. Because this class never disconnects
        /// it, closing that connection is left to the code that supplied it.
        /// </summary>
        public SIM_Class_SubjectDAO(IDB objDb)
        {
            DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Order matters here. The chained constructor runs first and sets _isExtData to true, then
        /// this body resets it to false. As a result, an IDB resolved by RuntimeHelper.GetInstance
        /// is treated as owned and disconnected after each call.
        /// </summary>
        public SIM_Class_SubjectDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            this._isExtData = false;
        }

        #endregion//Constructor

        #region Interface

        /// <summary>
        /// Reads only item.ClassSubjectID from the argument; every other field of the argument is
        /// ignored. The inherited Get&lt;T&gt; maps the result of the prepared procedure to
        /// BO.SIM_Class_Subject.
        /// </summary>
        public BO.SIM_Class_Subject Get(BO.SIM_Class_Subject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_Subject_Get");
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                return Get<BO.SIM_Class_Subject>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        /// <summary>
        /// Wraps the id in a new item and calls Get(item). With an owned connection, Disconnect
        /// runs in the inner finally and again in this one.
        /// </summary>
        public BO.SIM_Class_Subject Get(long lngClassSubjectID)
        {
            try
            {
                BO.SIM_Class_Subject item = new BO.SIM_Class_Subject();
                item.ClassSubjectID = lngClassSubjectID;
                return Get(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        public object Add(BO.SIM_Class_Subject item)
        {
            try
            {
                // Sends no @ClassSubjectID, unlike AddForWeb and Update, and records @CreatedBy
                // rather than @ModifiedBy. This is the only method here that sends
                // @IsContractTeachingOfPractice.
                DbFactory.PrepairSP("SIM_Class_Subject_Add");
                DbFactory.AddParameter("@Semester", item.Semester);
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);
                DbFactory.AddParameter("@TheoryQuantity", item.TheoryQuantity);
                DbFactory.AddParameter("@PracticeQuantity", item.PracticeQuantity);
                DbFactory.AddParameter("@ClassSubjectStatus", item.ClassSubjectStatus);
                DbFactory.AddParameter("@ClassSubjectStatusType", item.ClassSubjectStatusType);
                DbFactory.AddParameter("@ClassSubjectSession", item.ClassSubjectSession);
                DbFactory.AddParameter("@ClassSubjectSessionOfPractice", item.ClassSubjectSessionOfPractice);
                DbFactory.AddParameter("@Mark1Number", item.Mark1Number);
                DbFactory.AddParameter("@Mark2Number", item.Mark2Number);
                DbFactory.AddParameter("@OrderIndex", item.OrderIndex);
                DbFactory.AddParameter("@IsLockedMark", item.IsLockedMark);
                DbFactory.AddParameter("@IsLockedExam1", item.IsLockedExam1);
                DbFactory.AddParameter("@IsLocked", item.IsLocked);
                DbFactory.AddParameter("@IsOldData", item.IsOldData);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@TestQuantity", item.TestQuantity);
                DbFactory.AddParameter("@DoneQuantity", item.DoneQuantity);
                DbFactory.AddParameter("@UnitText", item.UnitText);
                DbFactory.AddParameter("@TeachingBy", item.TeachingBy);
                DbFactory.AddParameter("@TeachingAtRoom", item.TeachingAtRoom);
                DbFactory.AddParameter("@TeachingAtRoomPractice", item.TeachingAtRoomPractice);
                DbFactory.AddParameter("@BigClassID", item.BigClassID);
                DbFactory.AddParameter("@StartTestWeek", item.StartTestWeek);
                DbFactory.AddParameter("@FinishTestWeek", item.FinishTestWeek);
                DbFactory.AddParameter("@TestTeacher1", item.TestTeacher1);
                DbFactory.AddParameter("@TestTeacher2", item.TestTeacher2);
                DbFactory.AddParameter("@TestAtRoom", item.TestAtRoom);
                DbFactory.AddParameter("@TestAtRoom2", item.TestAtRoom2);
                DbFactory.AddParameter("@Days", item.Days);
                DbFactory.AddParameter("@DaysOfPractice", item.DaysOfPractice);
                DbFactory.AddParameter("@MarkRatio1", item.MarkRatio1);
                DbFactory.AddParameter("@MarkRatio2", item.MarkRatio2);
                DbFactory.AddParameter("@MarkRatio3", item.MarkRatio3);
                DbFactory.AddParameter("@MarkRatio4", item.MarkRatio4);
                DbFactory.AddParameter("@MarkRatio5", item.MarkRatio5);
                DbFactory.AddParameter("@TotalFee", item.TotalFee);
                DbFactory.AddParameter("@TheoryQuantityOfTraining", item.TheoryQuantityOfTraining);
                DbFactory.AddParameter("@PracticeQuantityOfTraining", item.PracticeQuantityOfTraining);
                DbFactory.AddParameter("@TestQuantityOfTraining", item.TestQuantityOfTraining);
                DbFactory.AddParameter("@MethodTestID", item.MethodTestID);
                DbFactory.AddParameter("@IsContractTeaching", item.IsContractTeaching);
                DbFactory.AddParameter("@IsContractTeachingOfPractice", item.IsContractTeachingOfPractice);
                // The caller gets back only the ExecScalar result. No field of item is changed by
                // this method.
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        public object Update(BO.SIM_Class_Subject item)
        {
            try
            {
                // Rewrites the row keyed by ClassSubjectID with nearly every field plus
                // @ModifiedBy. Compared with Add, it leaves out @CreatedBy and
                // @IsContractTeachingOfPractice.
                DbFactory.PrepairSP("SIM_Class_Subject_Update");
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@Semester", item.Semester);
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);
                DbFactory.AddParameter("@TheoryQuantity", item.TheoryQuantity);
                DbFactory.AddParameter("@PracticeQuantity", item.PracticeQuantity);
                DbFactory.AddParameter("@TestQuantity", item.TestQuantity);
                DbFactory.AddParameter("@DoneQuantity", item.DoneQuantity);
                DbFactory.AddParameter("@UnitText", item.UnitText);
                DbFactory.AddParameter("@TeachingBy", item.TeachingBy);
                DbFactory.AddParameter("@TeachingAtRoom", item.TeachingAtRoom);
                DbFactory.AddParameter("@TeachingAtRoomPractice", item.TeachingAtRoomPractice);
                DbFactory.AddParameter("@ClassSubjectStatus", item.ClassSubjectStatus);
                DbFactory.AddParameter("@ClassSubjectStatusType", item.ClassSubjectStatusType);
                DbFactory.AddParameter("@BigClassID", item.BigClassID);
                DbFactory.AddParameter("@StartTestWeek", item.StartTestWeek);
                DbFactory.AddParameter("@FinishTestWeek", item.FinishTestWeek);
                DbFactory.AddParameter("@TestTeacher1", item.TestTeacher1);
                DbFactory.AddParameter("@TestTeacher2", item.TestTeacher2);
                DbFactory.AddParameter("@TestAtRoom", item.TestAtRoom);
                DbFactory.AddParameter("@TestAtRoom2", item.TestAtRoom2);
                DbFactory.AddParameter("@Days", item.Days);
                DbFactory.AddParameter("@ClassSubjectSession", item.ClassSubjectSession);
                DbFactory.AddParameter("@DaysOfPractice", item.DaysOfPractice);
                DbFactory.AddParameter("@ClassSubjectSessionOfPractice", item.ClassSubjectSessionOfPractice);
                DbFactory.AddParameter("@MarkRatio1", item.MarkRatio1);
                DbFactory.AddParameter("@MarkRatio2", item.MarkRatio2);
                DbFactory.AddParameter("@MarkRatio3", item.MarkRatio3);
                DbFactory.AddParameter("@MarkRatio4", item.MarkRatio4);
                DbFactory.AddParameter("@MarkRatio5", item.MarkRatio5);
                DbFactory.AddParameter("@Mark1Number", item.Mark1Number);
                DbFactory.AddParameter("@Mark2Number", item.Mark2Number);
                DbFactory.AddParameter("@OrderIndex", item.OrderIndex);
                DbFactory.AddParameter("@TotalFee", item.TotalFee);
                DbFactory.AddParameter("@IsLockedMark", item.IsLockedMark);
                DbFactory.AddParameter("@IsLockedExam1", item.IsLockedExam1);
                DbFactory.AddParameter("@IsLocked", item.IsLocked);
                DbFactory.AddParameter("@IsOldData", item.IsOldData);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
                DbFactory.AddParameter("@TheoryQuantityOfTraining", item.TheoryQuantityOfTraining);
                DbFactory.AddParameter("@PracticeQuantityOfTraining", item.PracticeQuantityOfTraining);
                DbFactory.AddParameter("@TestQuantityOfTraining", item.TestQuantityOfTraining);
                DbFactory.AddParameter("@MethodTestID", item.MethodTestID);
                DbFactory.AddParameter("@IsContractTeaching", item.IsContractTeaching);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        public object Delete(BO.SIM_Class_Subject item)
        {
            try
            {
                // Only item.ClassSubjectID is read. An item whose key is unset sends whatever
                // default that property holds.
                DbFactory.PrepairSP("SIM_Class_Subject_Delete");
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        public object Delete(long lngClassSubjectID)
        {
            try
            {
                // Builds a throwaway item carrying just the key so it can reuse Delete(item). Both
                // finally blocks run, the inner one first.
                BO.SIM_Class_Subject item = new BO.SIM_Class_Subject();
                item.ClassSubjectID = lngClassSubjectID;
                return Delete(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        public DataTable GetAll()
        {
            try
            {
                // GetAll and GetAllList run the same procedure. This one returns the untyped
                // DataTable.
                DbFactory.PrepairSP("SIM_Class_Subject_GetAll");
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        public List<BO.SIM_Class_Subject> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_Subject_GetAll");
                // No procedure name is passed to GetAll<T>, so it runs the one prepared on the
                // line above and returns typed items.
                return GetAll<BO.SIM_Class_Subject>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        public DataTable Search(params object[] conditions)
        {
            try
            {
                // Search and SearchList send identical conditions to SIM_Class_Subject_Search.
                // This one returns raw columns, and GetRow builds on it.
                return base.Search("SIM_Class_Subject_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }

        public List<BO.SIM_Class_Subject> SearchList(params object[] conditions)
        {
            try
            {
                // Typed twin of Search: the same procedure and conditions, mapped by the inherited
                // Search<T> into a list of BO.SIM_Class_Subject.
                return base.Search<BO.SIM_Class_Subject>("SIM_Class_Subject_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect(); //If _isExtData is true, so we need to keep always opening.
            }
        }
     

        #endregion

        #region IDAL Members


        /// <summary>
        /// Reads and writes the inherited DAO. Assigning through the setter also sets _isExtData to
        /// true, so after a caller's IDB is swapped in, every method stops disconnecting. This
        /// holds even on an object built with the parameterless constructor, and nothing in this
        /// class resets the flag afterwards.
        /// </summary>
        public IDB DbFactory
        {
            get
            {
                return this.DAO;
            }
            set
            {
                this.DAO = value;
                _isExtData = true;
            }
        }

        #endregion
    }
}
