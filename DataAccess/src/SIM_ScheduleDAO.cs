/*
 * Wraps the schedule stored procedures: the usual get, add, update, delete, list and search set,
 * plus DataTable queries for reports, auto-scheduling and lesson checking, bulk deletes and a
 * static clash check. Instance methods follow the same pattern as the other DAOs: prepare the
 * procedure on DbFactory, bind named parameters, execute, and in finally disconnect only when
 * _isExtData is false. The static CheckFreeTime runs its checks in a fixed order (teacher, class,
 * school free date, the schedule list, room), each through a freshly built DAO, and returns the
 * first non-empty message, or an empty string when nothing clashes. Most report queries hand their
 * arguments straight to base.Search.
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
    /// Every instance method runs on the one IDB returned by DbFactory, which is the inherited DAO
    /// field.
    /// </summary>
    public class SIM_ScheduleDAO : DbBase, DORLANIA_ScheduleDAO
    {
        /// <summary>
        /// When false, each instance method disconnects in finally; when true, the supplier of the
        /// IDB keeps it connected and disconnects it.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Khởi tạo SIM_ScheduleDAO object từ IDB.
        /// </summary>
        /// <param name="objDb">IDB object.</param>
        public SIM_ScheduleDAO(IDB objDb)
        {
            // An IDB passed in counts as external, so no method here disconnects it.
            DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Khởi tạo SIM_ScheduleDAO object từ IDB mặc định (trong file webconfig).
        /// </summary>
        public SIM_ScheduleDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // The chained constructor sets the flag to true first; resetting it here makes the IDB
            // from RuntimeHelper owned and disconnected after each call.
            _isExtData = false;
        }

        /// <summary>
        /// Get one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>BO.</returns>
        public SIM_Schedule Get(SIM_Schedule item)
        {
            try
            {
                // Preparing comes before binding in every method of this class.
                DbFactory.PrepairSP("SIM_Schedule_Get");
                DbFactory.AddParameter("@ScheduleID", item.ScheduleID);
                // The base class's generic Get runs the procedure and returns a SIM_Schedule; only
                // ScheduleID is read from item.
                return Get<SIM_Schedule>();
            }
            catch (Exception)
            {
                // throw; keeps the original stack trace, and finally runs before the exception
                // leaves.
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Get one data.
        /// </summary>
        /// <param name="logScheduleID">execute BO.</param>
        /// <returns>BO.</returns>
        public SIM_Schedule Get(long logScheduleID)
        {
            try
            {
                // The schedule key is a long here, unlike the string keys of the branch, course
                // and office DAOs.
                var temp = new SIM_Schedule();
                temp.ScheduleID = logScheduleID;
                return Get(temp);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The forwarded Get has already run its own finally, so on an owned IDB Disconnect
                // runs twice.
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Add one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>the ID object.</returns>
        public object Add(SIM_Schedule item)
        {
            try
            {
                // The parameter names must match the stored procedure's declared names, because
                // values are bound by name and not by position.
                DbFactory.PrepairSP("SIM_Schedule_Add");
                // Add binds no ScheduleID; Update binds every field bound here plus ScheduleID,
                // with ModifiedBy absent and CreatedBy bound only here.
                DbFactory.AddParameter("@Day", item.Day);
                DbFactory.AddParameter("@Date", item.Date);
                DbFactory.AddParameter("@Week", item.Week);
                DbFactory.AddParameter("@LessionTime", item.LessionTime);
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@Semester", item.Semester);
                DbFactory.AddParameter("@IsPractice", item.IsPractice);
                DbFactory.AddParameter("@Done", item.Done);
                DbFactory.AddParameter("@AddLession", item.AddLession);
                DbFactory.AddParameter("@IsTemplate", item.IsTemplate);
                DbFactory.AddParameter("@IsOff", item.IsOff);
                DbFactory.AddParameter("@IsReplace", item.IsReplace);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                DbFactory.AddParameter("@RoomID", item.RoomID);
                DbFactory.AddParameter("@LearningSession", item.LearningSession);
                DbFactory.AddParameter("@ScheduleContent", item.ScheduleContent);
                DbFactory.AddParameter("@Description", item.Description);
                DbFactory.AddParameter("@RequestScheduleID", item.RequestScheduleID);


                // The add procedure's scalar is returned untyped for the caller to cast.
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Update one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>the ID object.</returns>
        public object Update(SIM_Schedule item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Schedule_Update");
                // ScheduleID selects the row to change; the remaining parameters are bound in a
                // different order than in Add, which is harmless because each is named.
                DbFactory.AddParameter("@ScheduleID", item.ScheduleID);
                DbFactory.AddParameter("@Day", item.Day);
                DbFactory.AddParameter("@Date", item.Date);
                DbFactory.AddParameter("@Week", item.Week);
                DbFactory.AddParameter("@LessionTime", item.LessionTime);
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@Semester", item.Semester);
                DbFactory.AddParameter("@TeacherID", item.TeacherID);
                DbFactory.AddParameter("@RoomID", item.RoomID);
                DbFactory.AddParameter("@IsPractice", item.IsPractice);
                DbFactory.AddParameter("@Done", item.Done);
                DbFactory.AddParameter("@LearningSession", item.LearningSession);
                DbFactory.AddParameter("@AddLession", item.AddLession);
                DbFactory.AddParameter("@IsTemplate", item.IsTemplate);
                DbFactory.AddParameter("@IsOff", item.IsOff);
                DbFactory.AddParameter("@IsReplace", item.IsReplace);
                DbFactory.AddParameter("@ScheduleContent", item.ScheduleContent);
                DbFactory.AddParameter("@Description", item.Description);
                DbFactory.AddParameter("@RequestScheduleID", item.RequestScheduleID);
                // The result is the update procedure's scalar, returned as an object.
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Delete one data.
        /// </summary>
        /// <param name="item">BO.</param>
        /// <returns>the ID object.</returns>
        public object Delete(SIM_Schedule item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Schedule_Delete");
                // Only the key is bound, so the other fields on item play no part in the delete.
                DbFactory.AddParameter("@ScheduleID", item.ScheduleID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Delete one data.
        /// </summary>
        /// <param name="logScheduleID">server params.</param>
        /// <returns>the ID object.</returns>
        public object Delete(long logScheduleID)
        {
            try
            {
                // The temporary item carries only ScheduleID, which is all Delete(SIM_Schedule)
                // reads.
                var temp = new SIM_Schedule();
                temp.ScheduleID = logScheduleID;
                return Delete(temp);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }


        /// <summary>
        /// GetAll data
        /// </summary>
        /// <returns>DataTable.</returns>
        public DataTable GetAll()
        {
            try
            {
                // GetAll and GetAllList run the same procedure; this one returns the DataTable
                // without mapping.
                DbFactory.PrepairSP("SIM_Schedule_GetAll");
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Get all data
        /// </summary>
        /// <returns>List of BO.</returns>
        public List<SIM_Schedule> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Schedule_GetAll");
                // The generic base GetAll turns each returned row into a SIM_Schedule.
                return GetAll<SIM_Schedule>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Search data by conditions.
        /// </summary>
        /// <param name="conditions">conditions.</param>
        /// <returns>DataTable.</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // The base qualifier is required: unqualified, this would bind to this class's own
                // Search(params object[]) in expanded form and recurse endlessly.
                return base.Search("SIM_Schedule_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Search data by conditions.
        /// </summary>
        /// <param name="conditions">conditions.</param>
        /// <returns>List of BO.</returns>
        public List<SIM_Schedule> SearchList(params object[] conditions)
        {
            try
            {
                // The conditions pass through unchanged; the generic base Search maps the matches
                // to SIM_Schedule objects.
                return Search<SIM_Schedule>("SIM_Schedule_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Set external server .
        /// </summary>
        /// <value>extenal server.</value>
        public IDB DbFactory
        {
            get
            {
                return DAO;
            }
            set
            {
                DAO = value;
                // A DAO given an IDB through this setter no longer disconnects it, so the IDB can
                // be shared.
                _isExtData = true;
            }
        }


        public DataTable SearchLimitTeacherForAutoScheduling(int? yearID, int? week, string listTeacherID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Schedule_SearchLimitTeacherForAutoScheduling");
                DbFactory.AddParameter("@YearID", yearID);
                DbFactory.AddParameter("@Week", week);
                DbFactory.AddParameter("@ListTeacherID", listTeacherID);
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// Like the previous method it binds year and week, but it takes no teacher list.
        /// </summary>
        public DataTable SearchForAutoScheduling(int? yearID, int? week)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Schedule_SearchForAutoScheduling");
                DbFactory.AddParameter("@YearID", yearID);
                DbFactory.AddParameter("@Week", week);
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }
        /// <summary>
        /// pars goes straight to base.Search, so the count and order of values depend on the
        /// procedure being called.
        /// </summary>
        public DataTable GetSameSchedule(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_GetSameData", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// The arguments are forwarded untouched; the procedure name is the only thing this method
        /// adds.
        /// </summary>
        public DataTable ScheduleOfTeacher(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_OfTeacher", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }





        /// <summary>
        /// This and the report queries that follow all use the same pass-through call and differ
        /// only in the procedure name.
        /// </summary>
        public DataTable SearchForDetailTeachingPlan_rpt(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_ForDetailTeachingPlan_rpt", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        public DataTable SearchForDetailTeachingPlan(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_SearchForDetailTeachingPlan", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// The result is the procedure's DataTable, returned without mapping.
        /// </summary>
        public DataTable SearchForTeachingTimeStatistic(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_TeachingTimeStatistic", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }
        public DataTable SearchForSubjectTeachingProcess(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_SubjectTeachingProcess", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }
        public DataTable SearchForTeachingProcessOfTeacher(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_TeachingProcessOfTeacher", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        /// <summary>
        /// The per-class, per-room and per-teacher summaries each use their own procedure with the
        /// same pass-through call.
        /// </summary>
        public DataTable SearchForSummaryScheduleOfClass(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_SearchForSummaryScheduleOfClass", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        public DataTable SearchForSummaryScheduleOfRoom(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_SearchForSummaryOfRoom", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        public DataTable SearchForSummaryScheduleOfTeacher(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_SearchForSummaryOfTeacher", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// The pars are forwarded untouched to base.Search.
        /// </summary>
        public DataTable MoreSearch(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_MoreSearch", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }
        public DataTable SearchForClass(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_SearchForClass", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

        public DataTable SearchForRoom(params object[] pars)
        {
            try
            {
                return base.Search("SIM_Schedule_SearchForRoom", pars);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        public object DeleteList(string listID)
        {

            try
            {
                DbFactory.PrepairSP("SIM_Schedule_DeleteList");
                DbFactory.AddParameter("@ListID", listID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        /// <summary>
        /// This overload uses ExecNonQuery rather than ExecScalar, so its return is whatever
        /// ExecNonQuery yields; all eight filters are untyped objects passed as given.
        /// </summary>
        public object Delete(object yearID, object semester, object scienceID, object courseID, object specialBranchID, object trainingLevelID, object trainingType, object classID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Schedule_MoreDelete");
                DbFactory.AddParameter("@YearID", yearID);
                DbFactory.AddParameter("@Semester", semester);
                DbFactory.AddParameter("@ScienceID", scienceID);
                DbFactory.AddParameter("@CourseID", courseID);
                DbFactory.AddParameter("@SpecialBranchID", specialBranchID);
                DbFactory.AddParameter("@TrainingLevelID", trainingLevelID);
                DbFactory.AddParameter("@TrainingType", trainingType);
                DbFactory.AddParameter("@ClassID", classID);
                return DbFactory.ExecNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// The scalar is converted with ToString, so a null scalar would throw here; the static
        /// overload treats an empty result as no clash.
        /// </summary>
        public string CheckFreeTime(string listScheduleID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Schedule_CheckFreeTime");
                DbFactory.AddParameter("@ListScheduleID", listScheduleID);
                return DbFactory.ExecScalar().ToString();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Runs outside any instance and builds a new DAO for each check, so none of them uses this
        /// object's IDB.
        /// </summary>
        public static string CheckFreeTime(DateTime date, int fromLessionTime, int toLessionTime, string listScheduleID, string listTestScheduleID, string teacherID, string teacherName, string roomID, string roomName, string classID, string className, out bool confirmDulicateRoom, bool isAllowDuplicateRoom, bool isCheckSchoolFreeDate)
        {
            // An out parameter must be assigned before any return. It is set to true only when a
            // clashing room allows duplicate scheduling.
            confirmDulicateRoom = false;

            // Each check returns an empty string when it finds no clash, and the first non-empty
            // message is returned at once.
            string msg = "";
            // A null teacherID skips the teacher check entirely.
            if (teacherID != null)
            {
                msg = new SIM_TeacherDAO().CheckFreeTime(teacherID, teacherName, date, fromLessionTime, toLessionTime, listScheduleID, listTestScheduleID);
                if (msg != "")
                    return msg;
            }

            // The class check always runs. For example, with teacherID null, isCheckSchoolFreeDate
            // false and roomID empty, only this check and the schedule-list check run, and ""
            // comes back if both pass.
            msg = new SIM_ClassDAO().CheckFreeTime(classID, className, date, fromLessionTime, toLessionTime, listScheduleID, listTestScheduleID);
            if (msg != "")
                return msg;
            if (isCheckSchoolFreeDate)
            {
                // The school free-date check looks only at the date, not the lesson range.
                msg = new SIM_SchoolFreeDateDAO().CheckFreeTime(date);
                if (msg != "")
                    return msg;
            }
            // This calls the instance overload on a new DAO built with the parameterless
            // constructor, so that DAO disconnects its own IDB after the call.
            msg = new SIM_ScheduleDAO().CheckFreeTime(listScheduleID);
            if (msg != "")
                return msg;
            // Both a null and an empty roomID skip the room check.
            if (roomID != null && roomID != "")
            {
                // When isAllowDuplicateRoom is true the room check is skipped and
                // confirmDulicateRoom stays false.
                if (!isAllowDuplicateRoom)
                {
                    string msgRoom = new SIM_RoomDAO().CheckFreeTime(roomID, roomName, date, fromLessionTime, toLessionTime, listScheduleID, listTestScheduleID);
                    if (msgRoom != "")
                    {
                        // .Value throws if the room is missing from the result or
                        // AllowDuplicateScheduling is null. Both branches below return msgRoom;
                        // a room that allows duplicates also sets confirmDulicateRoom.
                        bool allowed = new SIM_RoomDAO().Get(roomID).AllowDuplicateScheduling.Value;
                        if (!allowed)
                        {
                            return msgRoom;
                        }
                        else
                        {
                            confirmDulicateRoom = true;
                            return msgRoom;
                        }
                    }
                }
            }
            // Reaching this line means no check produced a message.
            return ""; 
        }

        /// <summary>
        /// The class and date range are bound as given; nullable dates are passed unchanged to
        /// AddParameter.
        /// </summary>
        public DataTable SearchForLessionChecking(string classID, DateTime? fromDate, DateTime? toDate)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Schedule_SearchForLessionChecking");
                DbFactory.AddParameter("@ClassID", classID);
                DbFactory.AddParameter("@FromDate", fromDate);
                DbFactory.AddParameter("@ToDate", toDate);
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        public object UpdateChecking(SIM_Schedule item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Schedule_UpdateChecking");
                // Only Done and Description are updated for the given ScheduleID; the other
                // schedule fields are not bound.
                DbFactory.AddParameter("@ScheduleID", item.ScheduleID);
                DbFactory.AddParameter("@Done", item.Done);
                DbFactory.AddParameter("@Description", item.Description);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }

        }

    }
}
