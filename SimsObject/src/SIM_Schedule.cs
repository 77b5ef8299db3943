/*
 * Loads, saves and deletes one schedule row through named stored procedures, and checks whether a
 * proposed lesson slot is free before it is booked. Every database method follows the same
 * pattern. If no shared connection is active, it creates its own IData and disconnects it in
 * finally. If one is active, it reuses objIData and leaves it open, and on an exception it calls
 * RollBackTransaction. That connection is shared after BeginTransaction or after assigning IDB,
 * which lets several calls, or several instances, run in one transaction that ends with
 * CommitTransaction or RollBackTransaction. Failures are reported through return values (false,
 * null or a message string), with the exception kept in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;
namespace SimsObject
{
    public class SIM_Schedule
    {
        /// <summary>
        /// Primary key of the row. Get, Update and Delete send it, and Add overwrites it with the
        /// value the insert procedure returns.
        /// </summary>
        private Nullable<long> lngScheduleID = default(Nullable<long>);
        private Nullable<int> intDay = default(Nullable<int>);
        private Nullable<DateTime> dtmDate = default(Nullable<DateTime>);
        private Nullable<int> intWeek = default(Nullable<int>);
        private Nullable<int> intLessionTime = default(Nullable<int>);
        private Nullable<long> lngClassSubjectID = default(Nullable<long>);
        private string strClassID = null;
        private string strSubjectID = null;
        private Nullable<int> intYearID = default(Nullable<int>);
        private Nullable<int> intSemester = default(Nullable<int>);
        private string strTeacherID = null;
        private string strRoomID = null;
        private bool bolIsPractice = false;
        private bool bolDone = false;
        private Nullable<int> intLearningSession = default(Nullable<int>);
        private bool bolIsTemplate = false;
        private Nullable<int> intAddLession = default(Nullable<int>);
        private bool bolIsReplace = false;
        private bool bolIsOff = false;
        private string strScheduleContent = null;
        private string strDescription = null;
        private string strCreatedBy = null;
        private Nullable<DateTime> dtmCreatedAt = default(Nullable<DateTime>);
        private Nullable<long> lngRequestScheduleID = default(Nullable<long>);
        /// <summary>
        /// Data-access object for the current call. It is either created per call, or shared and
        /// held open while bolIsExistIData is true.
        /// </summary>
        private IData objIData = null;
        /// <summary>
        /// True while objIData belongs to an open transaction or was supplied through IDB. It
        /// decides whether each method creates and disconnects its own connection (false) or reuses
        /// objIData and rolls back on error (true).
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the most recent exception caught by any method. Later successful calls do not
        /// clear it, so read it only right after a call has reported failure.
        /// </summary>
        private Exception objErrorException = null;

        public SIM_Schedule()
        {
        }

        /// <summary>
        /// Loads the row immediately. bolIsExistIData is still false at this point, so Get opens
        /// and closes its own connection, and a failed load leaves the properties at their defaults
        /// with ErrorException set.
        /// </summary>
        public SIM_Schedule(Nullable<long> lngScheduleID)
        {
            this.lngScheduleID = lngScheduleID;
            // The bool result of Get is discarded here, so callers must check ErrorException or a
            // loaded field to tell whether the row was found.
            Get();
        }

        #region Properties
        /// <summary>
        /// Stored procedure parameter names used by Add, Update, Get, Delete and GetListID. The
        /// free-time checks spell their parameter names inline instead.
        /// </summary>
        public const string P_ScheduleID = "@ScheduleID";
        public const string P_Day = "@Day";
        public const string P_Date = "@Date";
        public const string P_Week = "@Week";
        public const string P_LessionTime = "@LessionTime";
        public const string P_ClassSubjectID = "@ClassSubjectID";
        public const string P_ClassID = "@ClassID";
        public const string P_SubjectID = "@SubjectID";
        public const string P_YearID = "@YearID";
        public const string P_Semester = "@Semester";
        public const string P_TeacherID = "@TeacherID";
        public const string P_RoomID = "@RoomID";
        public const string P_IsPractice = "@IsPractice";
        public const string P_Done = "@Done";
        public const string P_LearningSession = "@LearningSession";
        public const string P_IsTemplate = "@IsTemplate";
        public const string P_AddLession = "@AddLession";
        public const string P_IsReplace = "@IsReplace";
        public const string P_IsOff = "@IsOff";
        public const string P_ScheduleContent = "@ScheduleContent";
        public const string P_Description = "@Description";
        public const string P_CreatedBy = "@CreatedBy";
        public const string P_CreatedAt = "@CreatedAt";
        public const string P_RequestScheduleID = "@RequestScheduleID";
        #endregion

        #region Column names
        /// <summary>
        /// Result-set column names. Both Parse overloads use them to map columns to fields by name,
        /// so they must match what the SELECT procedures return.
        /// </summary>
        public const string C_ScheduleID = "ScheduleID";
        public const string C_Day = "Day";
        public const string C_Date = "Date";
        public const string C_Week = "Week";
        public const string C_LessionTime = "LessionTime";
        public const string C_ClassSubjectID = "ClassSubjectID";
        public const string C_ClassID = "ClassID";
        public const string C_SubjectID = "SubjectID";
        public const string C_YearID = "YearID";
        public const string C_Semester = "Semester";
        public const string C_TeacherID = "TeacherID";
        public const string C_RoomID = "RoomID";
        public const string C_IsPractice = "IsPractice";
        public const string C_Done = "Done";
        public const string C_LearningSession = "LearningSession";
        public const string C_IsTemplate = "IsTemplate";
        public const string C_AddLession = "AddLession";
        public const string C_IsReplace = "IsReplace";
        public const string C_IsOff = "IsOff";
        public const string C_ScheduleContent = "ScheduleContent";
        public const string C_Description = "Description";
        public const string C_CreatedBy = "CreatedBy";
        public const string C_CreatedAt = "CreatedAt";
        public const string C_RequestScheduleID = "RequestScheduleID";
        #endregion

        #region Custom Function
        /// <summary>
        /// Runs the teacher conflict procedure for the date and the lesson range
        /// fromLessionTime..toLessionTime and returns its string result. The composite
        /// CheckFreeTime treats an empty string as free and any other text as a conflict message.
        /// The ID lists are passed through unchanged as strings.
        /// </summary>
        public string CheckFreeTime_Teacher(string teacherID, string teacherName, DateTime date, int fromLessionTime, int toLessionTime, string listScheduleID, string listTestScheduleID)
        {
            // Same connection rule as every method here: a private connection unless a shared one
            // is active.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Teacher_CheckFreeTime");
                objIData.AddParameter("@TeacherID", teacherID);
                objIData.AddParameter("@TeacherName", teacherName);
                objIData.AddParameter("@Date", date);
                objIData.AddParameter("@FromLessionTime", fromLessionTime);
                objIData.AddParameter("@ToLessionTime", toLessionTime);
                objIData.AddParameter("@ListScheduleID", listScheduleID);
                objIData.AddParameter("@ListTestScheduleID", listTestScheduleID);
                // The procedure's text result is returned as is, with no parsing. Its content
                // decides pass or fail in the composite check.
                return objIData.ExecStoreToString();
            }
            catch (Exception exc)
            {
                // Inside a shared transaction, any failure rolls back and disconnects the shared
                // connection. Because RollBackTransaction clears bolIsExistIData, the finally
                // block then also calls Disconnect on the same object.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Teacher_CheckFreeTime", exc);
                objErrorException = exc;
                // On failure the exception message is returned instead of an empty string, so the
                // composite check stops and reports it as if it were a conflict. It behaves this
                // way unless the message is empty.
                return exc.Message;
            }
            finally
            {
                // Skipped while a shared connection is active, so the caller's transaction stays
                // open for later steps.
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Room version of the teacher check, with the same parameters, result convention and error
        /// handling. The composite check calls it last, and only when a room is given and duplicate
        /// rooms are not allowed.
        /// </summary>
        public string CheckFreeTime_Room(string roomID, string roomName, DateTime date, int fromLessionTime, int toLessionTime, string listScheduleID, string listTestScheduleID)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Room_CheckFreeTime");
                objIData.AddParameter("@RoomID", roomID);
                objIData.AddParameter("@RoomName", roomName);
                objIData.AddParameter("@Date", date);
                objIData.AddParameter("@FromLessionTime", fromLessionTime);
                objIData.AddParameter("@ToLessionTime", toLessionTime);
                objIData.AddParameter("@ListScheduleID", listScheduleID);
                objIData.AddParameter("@ListTestScheduleID", listTestScheduleID);
                return objIData.ExecStoreToString();
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Room_CheckFreeTime", exc);
                objErrorException = exc;
                return exc.Message;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Class version of the teacher check. The composite check runs it every time, even when
        /// classID is null or empty.
        /// </summary>
        public string CheckFreeTime_Class(string classID, string className, DateTime date, int fromLessionTime, int toLessionTime, string listScheduleID, string listTestScheduleID)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Class_CheckFreeTime");
                objIData.AddParameter("@ClassID", classID);
                objIData.AddParameter("@ClassName", className);
                objIData.AddParameter("@Date", date);
                objIData.AddParameter("@FromLessionTime", fromLessionTime);
                objIData.AddParameter("@ToLessionTime", toLessionTime);
                objIData.AddParameter("@ListScheduleID", listScheduleID);
                objIData.AddParameter("@ListTestScheduleID", listTestScheduleID);
                return objIData.ExecStoreToString();
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Class_CheckFreeTime", exc);
                objErrorException = exc;
                return exc.Message;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Checks one date against the school free-date procedure. Only the date is sent, so the
        /// lesson range does not affect this result.
        /// </summary>
        public string CheckFreeTime_SchoolFreeDate(DateTime date)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_SchoolFreeDate_CheckFreeTime");
                objIData.AddParameter("@Date", date);
                return objIData.ExecStoreToString();
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_SchoolFreeDate_CheckFreeTime", exc);
                objErrorException = exc;
                return exc.Message;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Checks a weekday number and lesson range against the school time status procedure. It
        /// takes the day argument rather than deriving it from a date, so the caller must keep day
        /// consistent with the date it checks elsewhere.
        /// </summary>
        public string CheckFreeTime_SchoolTimeStatus(int day, int fromLessionTime, int toLessionTime)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SchoolTimeStatus_CheckFreeTime");
                objIData.AddParameter("@Day", day);
                objIData.AddParameter("@FromLessionTime", fromLessionTime);
                objIData.AddParameter("@ToLessionTime", toLessionTime);
                return objIData.ExecStoreToString();
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SchoolTimeStatus_CheckFreeTime", exc);
                objErrorException = exc;
                return exc.Message;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Runs the schedule-level check on the ID list alone, with no date or lesson range. The
        /// composite check calls it after the teacher, class and school-day checks.
        /// </summary>
        public string CheckFreeTime(string listScheduleID)
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Schedule_CheckFreeTime");
                objIData.AddParameter("@ListScheduleID", listScheduleID);
                return objIData.ExecStoreToString();
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Schedule_CheckFreeTime", exc);
                objErrorException = exc;
                return exc.Message;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Kiểm tra phòng trống hoặc GV bị trùng lịch
        /// </summary>
        /// <param name="date"></param>
        /// <param name="fromLessionTime"></param>
        /// <param name="toLessionTime"></param>
        /// <param name="listScheduleID">Danh sách ID phân lớp</param>
        /// <param name="listTestScheduleID">Danh sách ID kiểm tra</param>
        /// <param name="teacherID"></param>
        /// <param name="teacherName"></param>
        /// <param name="roomID"></param>
        /// <param name="roomName"></param>
        /// <param name="classID"></param>
        /// <param name="className"></param>
        /// <param name="confirmDulicateRoom"></param>
        /// <param name="isAllowDuplicateRoom">Cho phép xếp lịch trùng phòng</param>
        /// <param name="isCheckSchoolFreeDate">Kiểm tra ngày lễ và ngày nghỉ</param>
        /// <param name="day">Thứ - check lịch</param>
        /// <returns>null nếu ok, khác null nếu bị lỗi</returns>
        public string CheckFreeTime(DateTime date, int fromLessionTime, int toLessionTime,
            string listScheduleID, string listTestScheduleID,
            string teacherID, string teacherName, string roomID, string roomName, string classID, string className,
            out bool confirmDulicateRoom, bool isAllowDuplicateRoom, bool isCheckSchoolFreeDate, int day)
        {
            // An out parameter must be assigned before any return, so it is set first. The code
            // below does not set it again.
            confirmDulicateRoom = false;
            string rs = "";
            // The teacher check runs only for a non-empty teacherID. For example, teacherID ""
            // skips straight to the class check.
            if (teacherID != null && teacherID != "")
            {
                rs = CheckFreeTime_Teacher(teacherID, teacherName, date, fromLessionTime, toLessionTime, listScheduleID, listTestScheduleID);
                if (rs != "") return rs;
            }
            // Each step returns the first non-empty result at once, so later checks never run. For
            // example, a class conflict message hides any room conflict for the same slot.
            rs = CheckFreeTime_Class(classID, className, date, fromLessionTime, toLessionTime, listScheduleID, listTestScheduleID);
            if (rs != "") return rs;
            // Holiday and time-status checks are optional and run as a pair. A non-empty free-date
            // result stops before the time-status procedure is called.
            if (isCheckSchoolFreeDate)
            {
                rs = CheckFreeTime_SchoolFreeDate(date);
                if (rs != "") return rs;
                rs = CheckFreeTime_SchoolTimeStatus(day, fromLessionTime, toLessionTime);
                if (rs != "") return rs;
            }
            //De cuoi
            rs = CheckFreeTime(listScheduleID);
            // This schedule-list check runs whether or not isCheckSchoolFreeDate is set, and it
            // always runs before the room check.
            if (rs != "") return rs;
            // A null or empty roomID skips room checking entirely.
            if (roomID != null && roomID != "")
            {
                // When isAllowDuplicateRoom is true, the room procedure is never called, so a
                // double-booked room passes.
                if (!isAllowDuplicateRoom)
                {
                    rs = CheckFreeTime_Room(roomID, roomName, date, fromLessionTime, toLessionTime, listScheduleID, listTestScheduleID);
                    if (rs != "")
                    {

                        return rs;
                    }
                }
            }

            // An empty string means every check that ran returned an empty string.
            return "";
        }

        /// <summary>
        /// Lấy danh sách ID của các phân lớp theo ClassSubjectID, Date, FromLessionTime, ToLessionTime
        /// </summary>
        /// <param name="classSubjectID"></param>
        /// <param name="date"></param>
        /// <param name="fromLessionTime"></param>
        /// <param name="toLessionTime"></param>
        /// <returns></returns>
        public String GetListID(Nullable<long> classSubjectID, Nullable<DateTime> date, Nullable<int> fromLessionTime, Nullable<int> toLessionTime)
        {
            // Fetches the IDs of rows matching the class-subject, date and lesson range as a
            // single string from the procedure. Null arguments are passed to AddParameter as they
            // are.
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Schedule_GetListID");
                objIData.AddParameter(P_ClassSubjectID, classSubjectID);
                objIData.AddParameter(P_Date, date);
                objIData.AddParameter("@FromLessionTime", fromLessionTime);
                objIData.AddParameter("@ToLessionTime", toLessionTime);
                return objIData.ExecStoreToString();
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store: SIM_Schedule_GetListID", exc);
                objErrorException = exc;
                // Unlike the free-time checks, a failure here returns null rather than the
                // exception message. Callers can therefore tell an error (null) from a valid empty
                // result.
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        #endregion

        #region Public properties object data
        public Nullable<long> ScheduleID
        {
            get { return this.lngScheduleID; }
            set { this.lngScheduleID = value; }
        }

        public Nullable<int> Day
        {
            get { return this.intDay; }
            set { this.intDay = value; }
        }

        public Nullable<DateTime> Date
        {
            get { return this.dtmDate; }
            set { this.dtmDate = value; }
        }

        public Nullable<int> Week
        {
            get { return this.intWeek; }
            set { this.intWeek = value; }
        }

        public Nullable<int> LessionTime
        {
            get { return this.intLessionTime; }
            set { this.intLessionTime = value; }
        }

        public Nullable<long> ClassSubjectID
        {
            get { return this.lngClassSubjectID; }
            set { this.lngClassSubjectID = value; }
        }

        public string ClassID
        {
            get { return this.strClassID; }
            set { this.strClassID = value; }
        }

        public string SubjectID
        {
            get { return this.strSubjectID; }
            set { this.strSubjectID = value; }
        }

        public Nullable<int> YearID
        {
            get { return this.intYearID; }
            set { this.intYearID = value; }
        }

        public Nullable<int> Semester
        {
            get { return this.intSemester; }
            set { this.intSemester = value; }
        }

        public string TeacherID
        {
            get { return this.strTeacherID; }
            set { this.strTeacherID = value; }
        }

        public string RoomID
        {
            get { return this.strRoomID; }
            set { this.strRoomID = value; }
        }

        public bool IsPractice
        {
            get { return this.bolIsPractice; }
            set { this.bolIsPractice = value; }
        }

        public bool Done
        {
            get { return this.bolDone; }
            set { this.bolDone = value; }
        }

        public Nullable<int> LearningSession
        {
            get { return this.intLearningSession; }
            set { this.intLearningSession = value; }
        }

        public bool IsTemplate
        {
            get { return this.bolIsTemplate; }
            set { this.bolIsTemplate = value; }
        }

        public Nullable<int> AddLession
        {
            get { return this.intAddLession; }
            set { this.intAddLession = value; }
        }

        public bool IsReplace
        {
            get { return this.bolIsReplace; }
            set { this.bolIsReplace = value; }
        }

        public bool IsOff
        {
            get { return this.bolIsOff; }
            set { this.bolIsOff = value; }
        }

        public string ScheduleContent
        {
            get { return this.strScheduleContent; }
            set { this.strScheduleContent = value; }
        }

        public string Description
        {
            get { return this.strDescription; }
            set { this.strDescription = value; }
        }

        public string CreatedBy
        {
            get { return this.strCreatedBy; }
            set { this.strCreatedBy = value; }
        }

        public Nullable<DateTime> CreatedAt
        {
            get { return this.dtmCreatedAt; }
            set { this.dtmCreatedAt = value; }
        }

        public Nullable<long> RequestScheduleID
        {
            get { return this.lngRequestScheduleID; }
            set { this.lngRequestScheduleID = value; }
        }


        /// <summary>
        /// Setting a non-null IData makes this instance reuse it: no connect or disconnect per
        /// call, and an automatic rollback on error. Setting null returns to a private connection
        /// for each call. This is how Get(long) joins a child object to this instance's
        /// transaction.
        /// </summary>
        public IData IDB
        {
            get { return this.objIData; }
            set
            {
                this.objIData = value;
                // The flag is derived only from whether a value was supplied. The object's
                // connection or transaction state is not checked.
                this.bolIsExistIData = (value == null) ? false : true;
            }
        }

        /// <summary>
        /// Read this after a false or null result. It keeps the last failure until overwritten.
        /// </summary>
        public Exception ErrorException
        {
            get { return this.objErrorException; }
            set { this.objErrorException = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Gan gia tri tu IDataReader
        /// </summary>
        /// <param name="reader">reader</param>
        /// <returns>true neu thanh cong, false neu that bai</returns>
        public bool Parse(IDataReader reader)
        {
            try
            {
                // Walks the reader's columns and assigns a field only when a column name matches a
                // C_ constant, comparing in upper case. Columns the result does not contain leave
                // their fields untouched, so a partial SELECT still parses.
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The value is read by name rather than by index i. A DBNull value leaves the
                    // field's previous value in place, so parsing into a reused object can keep
                    // stale data from an earlier row.
                    if (reader.GetName(i).ToUpper().Equals(C_ScheduleID.ToUpper()) && !Convert.IsDBNull(reader[C_ScheduleID])) this.lngScheduleID = System.Convert.ToInt64(reader[C_ScheduleID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Day.ToUpper()) && !Convert.IsDBNull(reader[C_Day])) this.intDay = System.Convert.ToInt32(reader[C_Day]);
                    if (reader.GetName(i).ToUpper().Equals(C_Date.ToUpper()) && !Convert.IsDBNull(reader[C_Date])) this.dtmDate = System.Convert.ToDateTime(reader[C_Date]);
                    if (reader.GetName(i).ToUpper().Equals(C_Week.ToUpper()) && !Convert.IsDBNull(reader[C_Week])) this.intWeek = System.Convert.ToInt32(reader[C_Week]);
                    if (reader.GetName(i).ToUpper().Equals(C_LessionTime.ToUpper()) && !Convert.IsDBNull(reader[C_LessionTime])) this.intLessionTime = System.Convert.ToInt32(reader[C_LessionTime]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID])) this.lngClassSubjectID = System.Convert.ToInt64(reader[C_ClassSubjectID]);
                    if (reader.GetName(i).ToUpper().Equals(C_ClassID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassID])) this.strClassID = System.Convert.ToString(reader[C_ClassID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID])) this.strSubjectID = System.Convert.ToString(reader[C_SubjectID]);
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID])) this.intYearID = System.Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester])) this.intSemester = System.Convert.ToInt32(reader[C_Semester]);
                    if (reader.GetName(i).ToUpper().Equals(C_TeacherID.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherID])) this.strTeacherID = System.Convert.ToString(reader[C_TeacherID]);
                    if (reader.GetName(i).ToUpper().Equals(C_RoomID.ToUpper()) && !Convert.IsDBNull(reader[C_RoomID])) this.strRoomID = System.Convert.ToString(reader[C_RoomID]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsPractice.ToUpper()) && !Convert.IsDBNull(reader[C_IsPractice])) this.bolIsPractice = System.Convert.ToBoolean(reader[C_IsPractice]);
                    if (reader.GetName(i).ToUpper().Equals(C_Done.ToUpper()) && !Convert.IsDBNull(reader[C_Done])) this.bolDone = System.Convert.ToBoolean(reader[C_Done]);
                    if (reader.GetName(i).ToUpper().Equals(C_LearningSession.ToUpper()) && !Convert.IsDBNull(reader[C_LearningSession])) this.intLearningSession = System.Convert.ToInt32(reader[C_LearningSession]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsTemplate.ToUpper()) && !Convert.IsDBNull(reader[C_IsTemplate])) this.bolIsTemplate = System.Convert.ToBoolean(reader[C_IsTemplate]);
                    if (reader.GetName(i).ToUpper().Equals(C_AddLession.ToUpper()) && !Convert.IsDBNull(reader[C_AddLession])) this.intAddLession = System.Convert.ToInt32(reader[C_AddLession]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsReplace.ToUpper()) && !Convert.IsDBNull(reader[C_IsReplace])) this.bolIsReplace = System.Convert.ToBoolean(reader[C_IsReplace]);
                    if (reader.GetName(i).ToUpper().Equals(C_IsOff.ToUpper()) && !Convert.IsDBNull(reader[C_IsOff])) this.bolIsOff = System.Convert.ToBoolean(reader[C_IsOff]);
                    if (reader.GetName(i).ToUpper().Equals(C_ScheduleContent.ToUpper()) && !Convert.IsDBNull(reader[C_ScheduleContent])) this.strScheduleContent = System.Convert.ToString(reader[C_ScheduleContent]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) this.strDescription = System.Convert.ToString(reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedBy.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedBy])) this.strCreatedBy = System.Convert.ToString(reader[C_CreatedBy]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedAt.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedAt])) this.dtmCreatedAt = System.Convert.ToDateTime(reader[C_CreatedAt]);
                    if (reader.GetName(i).ToUpper().Equals(C_RequestScheduleID.ToUpper()) && !Convert.IsDBNull(reader[C_RequestScheduleID])) this.lngRequestScheduleID = System.Convert.ToInt64(reader[C_RequestScheduleID]);
                }
                // Reached only if every conversion succeeded. A failing conversion jumps to the
                // catch with the earlier fields already assigned.
                return true;
            }
            catch (Exception exc)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Schedule", exc);
                objErrorException = exc;
                // Parse does not roll back or disconnect. Get, its caller here, handles the
                // connection.
                return false;
            }
        }

        /// <summary>
        /// Gan gia tri tu DataRow cua DataTable nao do
        /// </summary>
        /// <param name="drw">drw</param>
        /// <returns>true neu thanh cong, false neu co loi</returns>
        public bool Parse(DataRow drw)
        {
            try
            {
                // Unlike the reader overload, this indexes every column unconditionally. A DataRow
                // missing any C_ column throws, which is caught below and reported as false, with
                // the fields before that column already assigned. As with the reader overload,
                // DBNull keeps the previous field value.
                if (!Convert.IsDBNull(drw[C_ScheduleID])) this.lngScheduleID = System.Convert.ToInt64(drw[C_ScheduleID]);
                if (!Convert.IsDBNull(drw[C_Day])) this.intDay = System.Convert.ToInt32(drw[C_Day]);
                if (!Convert.IsDBNull(drw[C_Date])) this.dtmDate = System.Convert.ToDateTime(drw[C_Date]);
                if (!Convert.IsDBNull(drw[C_Week])) this.intWeek = System.Convert.ToInt32(drw[C_Week]);
                if (!Convert.IsDBNull(drw[C_LessionTime])) this.intLessionTime = System.Convert.ToInt32(drw[C_LessionTime]);
                if (!Convert.IsDBNull(drw[C_ClassSubjectID])) this.lngClassSubjectID = System.Convert.ToInt64(drw[C_ClassSubjectID]);
                if (!Convert.IsDBNull(drw[C_ClassID])) this.strClassID = System.Convert.ToString(drw[C_ClassID]);
                if (!Convert.IsDBNull(drw[C_SubjectID])) this.strSubjectID = System.Convert.ToString(drw[C_SubjectID]);
                if (!Convert.IsDBNull(drw[C_YearID])) this.intYearID = System.Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester])) this.intSemester = System.Convert.ToInt32(drw[C_Semester]);
                if (!Convert.IsDBNull(drw[C_TeacherID])) this.strTeacherID = System.Convert.ToString(drw[C_TeacherID]);
                if (!Convert.IsDBNull(drw[C_RoomID])) this.strRoomID = System.Convert.ToString(drw[C_RoomID]);
                if (!Convert.IsDBNull(drw[C_IsPractice])) this.bolIsPractice = System.Convert.ToBoolean(drw[C_IsPractice]);
                if (!Convert.IsDBNull(drw[C_Done])) this.bolDone = System.Convert.ToBoolean(drw[C_Done]);
                if (!Convert.IsDBNull(drw[C_LearningSession])) this.intLearningSession = System.Convert.ToInt32(drw[C_LearningSession]);
                if (!Convert.IsDBNull(drw[C_IsTemplate])) this.bolIsTemplate = System.Convert.ToBoolean(drw[C_IsTemplate]);
                if (!Convert.IsDBNull(drw[C_AddLession])) this.intAddLession = System.Convert.ToInt32(drw[C_AddLession]);
                if (!Convert.IsDBNull(drw[C_IsReplace])) this.bolIsReplace = System.Convert.ToBoolean(drw[C_IsReplace]);
                if (!Convert.IsDBNull(drw[C_IsOff])) this.bolIsOff = System.Convert.ToBoolean(drw[C_IsOff]);
                if (!Convert.IsDBNull(drw[C_ScheduleContent])) this.strScheduleContent = System.Convert.ToString(drw[C_ScheduleContent]);
                if (!Convert.IsDBNull(drw[C_Description])) this.strDescription = System.Convert.ToString(drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedBy])) this.strCreatedBy = System.Convert.ToString(drw[C_CreatedBy]);
                if (!Convert.IsDBNull(drw[C_CreatedAt])) this.dtmCreatedAt = System.Convert.ToDateTime(drw[C_CreatedAt]);
                if (!Convert.IsDBNull(drw[C_RequestScheduleID])) this.lngRequestScheduleID = System.Convert.ToInt64(drw[C_RequestScheduleID]);
                // True means every column was present and converted.
                return true;
            }
            catch (Exception exc)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Schedule", exc);
                objErrorException = exc;
                return false;
            }
        }

        /// <summary>
        /// Lấy dữ liệu vào các thuộc tính
        /// </summary>
        /// <returns>
        /// true: nếu lấy thành công
        /// false: nếu có lỗi
        /// </returns>
        public bool Get()
        {
            // Loads the row whose key is already in lngScheduleID into this instance's fields.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Schedule_GET");
                // A null key is passed to the procedure as is. What it returns for a null key
                // decides whether a row is found.
                objIData.AddParameter(P_ScheduleID, this.lngScheduleID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. Extra rows are ignored.
                if (reader.Read())
                {
                    // A parse failure falls through to the false return below, with ErrorException
                    // already set by Parse.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                // No row found, or parse failed. Either way the reader is closed and false is
                // returned, and when no row was found ErrorException is not updated.
                reader.Close();
                return false;
            }
            catch (Exception exc)
            {
                // Only exceptions from the procedure call or reader reach here. Inside a shared
                // transaction this rolls the whole transaction back.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Schedule", exc);
                this.objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy dữ liệu theo khóa chính, trả về một record
        /// </summary>
        /// <returns>
        /// đối tượng: nếu thành công
        /// null: nếu thất bại</returns>
        public SIM_Schedule Get(Nullable<long> lngScheduleID)
        {
            // Returns a new instance instead of filling this one, so this object's own fields are
            // not changed by the lookup.
            SIM_Schedule objSIM_Schedule = new SIM_Schedule();
            // In a transaction, the child uses the same IData, so the read sees uncommitted
            // changes made through this instance.
            if (bolIsExistIData) objSIM_Schedule.IDB = objIData;
            objSIM_Schedule.ScheduleID = lngScheduleID;
            if (objSIM_Schedule.Get())
                return objSIM_Schedule;
            else
            {
                // Copies the child's error so the caller can read it from this instance. When no
                // row was found this is the child's null exception.
                objErrorException = objSIM_Schedule.ErrorException;
                // If the child hit an exception, its RollBackTransaction has already rolled back
                // and disconnected the shared IData and cleared its own flag. The AND makes this
                // instance drop the shared connection too. For example, true && false gives false.
                // A simple not-found leaves the child's flag true, so this instance stays in its
                // transaction.
                bolIsExistIData = bolIsExistIData && objSIM_Schedule.bolIsExistIData;
                return null;
            }
        }

        /// <summary>
        /// Thực thi Stored Procedure không trả về kết quả tập dòng
        /// </summary>
        /// <returns>
        /// true: nếu thành công
        /// false: nếu thất bại
        /// </returns>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            // Runs any named procedure with caller-supplied parameters and no result set. It
            // follows the same connection and rollback rules as the fixed CRUD methods.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                // The whole params array goes to IData in a single call. How its entries map to
                // procedure parameters is decided by AddParameter, not here.
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Schedule", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Thực thi Stored Procedure trả về kết quả tập dòng
        /// </summary>
        /// <returns>
        /// trả về DataTable
        /// </returns>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            // Result-set version of ExecNonQuery. It is used by GetAll and Search.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The result is returned straight from IData. No Parse is applied, so rows stay as
                // DataRows for the caller (for example, for Parse(DataRow)).
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Schedule", exc);
                objErrorException = exc;
                // Null signals failure. An empty result comes back as whatever IData returns, so
                // check for null before using the table.
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Lấy toàn bộ dữ liệu.
        /// </summary>
        public DataTable GetAll()
        {
            // Called with no params, so AddParameter receives an empty array.
            return GetDataTable("SIM_Schedule_GETALL");
        }

        /// <summary>
        /// Lấy dữ liệu có điều kiện.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
            // The caller's parameters are forwarded unchanged, so their order and form must match
            // what the search procedure expects.
            return GetDataTable("SIM_Schedule_SEARCH", pars);
        }

        /// <summary>
        /// Thêm mới 1 records
        /// </summary>
        /// <returns><c>true</c> nếu có thêm, <c>false</c> nếu không.</returns>
        public bool Add()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                // Sends every field except ScheduleID. The key comes back from the procedure as
                // its string result.
                objIData.CreateNewStoredProcedure("SIM_Schedule_ADD");
                objIData.AddParameter(P_Day, intDay);
                objIData.AddParameter(P_Date, dtmDate);
                objIData.AddParameter(P_Week, intWeek);
                objIData.AddParameter(P_LessionTime, intLessionTime);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_SubjectID, strSubjectID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_TeacherID, strTeacherID);
                objIData.AddParameter(P_RoomID, strRoomID);
                objIData.AddParameter(P_IsPractice, bolIsPractice);
                objIData.AddParameter(P_Done, bolDone);
                objIData.AddParameter(P_LearningSession, intLearningSession);
                objIData.AddParameter(P_IsTemplate, bolIsTemplate);
                objIData.AddParameter(P_AddLession, intAddLession);
                objIData.AddParameter(P_IsReplace, bolIsReplace);
                objIData.AddParameter(P_IsOff, bolIsOff);
                objIData.AddParameter(P_ScheduleContent, strScheduleContent);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedBy, strCreatedBy);
                objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
                objIData.AddParameter(P_RequestScheduleID, lngRequestScheduleID);
                // Converts the procedure's string result to the new key and stores it, so Update
                // or Delete can follow on the same object. A non-numeric result throws here and
                // makes Add return false, even though the insert procedure has already run.
                this.lngScheduleID = System.Convert.ToInt64(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception exc)
            {
                // When Add runs inside a shared transaction, rolling back here undoes the insert
                // along with every earlier step of that transaction.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Schedule", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Cập nhật dữ liệu vào table
        /// </summary>
        /// <returns>
        /// <c>true</c>: nếu cập nhật thành công,
        /// <c>false</c>: nếu có lỗi
        /// </returns>
        public bool Update()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Schedule_EDIT");
                // Sends the same fields as Add plus the key, so every column is rewritten from the
                // current field values, including ones never loaded.
                objIData.AddParameter(P_ScheduleID, lngScheduleID);
                objIData.AddParameter(P_Day, intDay);
                objIData.AddParameter(P_Date, dtmDate);
                objIData.AddParameter(P_Week, intWeek);
                objIData.AddParameter(P_LessionTime, intLessionTime);
                objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
                objIData.AddParameter(P_ClassID, strClassID);
                objIData.AddParameter(P_SubjectID, strSubjectID);
                objIData.AddParameter(P_YearID, intYearID);
                objIData.AddParameter(P_Semester, intSemester);
                objIData.AddParameter(P_TeacherID, strTeacherID);
                objIData.AddParameter(P_RoomID, strRoomID);
                objIData.AddParameter(P_IsPractice, bolIsPractice);
                objIData.AddParameter(P_Done, bolDone);
                objIData.AddParameter(P_LearningSession, intLearningSession);
                objIData.AddParameter(P_IsTemplate, bolIsTemplate);
                objIData.AddParameter(P_AddLession, intAddLession);
                objIData.AddParameter(P_IsReplace, bolIsReplace);
                objIData.AddParameter(P_IsOff, bolIsOff);
                objIData.AddParameter(P_ScheduleContent, strScheduleContent);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedBy, strCreatedBy);
                objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
                objIData.AddParameter(P_RequestScheduleID, lngRequestScheduleID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Schedule", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa dữ liệu trong table
        /// </summary>
        /// <returns>
        /// <c>true</c>: nếu xóa thành công,
        /// <c>false</c>: nếu có lỗi
        /// </returns>
        public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("SIM_Schedule_DELETE");
                // Deletes by whatever key is currently in lngScheduleID, whether it came from Get,
                // Add or Delete(long).
                objIData.AddParameter(P_ScheduleID, lngScheduleID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception exc)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Schedule", exc);
                objErrorException = exc;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Xóa dữ liệu theo khóa chính
        /// </summary>
        /// <returns>
        /// <c>true</c>: nếu xóa thành công,
        /// <c>false</c>: nếu có lỗi
        /// </returns>
        public bool Delete(Nullable<long> lngScheduleID)
        {
            // Overwrites this instance's key before deleting, so the object afterwards refers to
            // the deleted ID.
            this.lngScheduleID = lngScheduleID;
            return Delete();
        }
        #endregion

        #region Transaction
        /// <summary>
        /// Bắt đầu giao dịch.
        /// </summary>
        /// <returns>
        /// <c>true</c>: thành công,
        /// <c>false</c>: thất bại.
        /// </returns>
        public bool BeginTransaction()
        {
            // Always creates a new IData, replacing any object already held, even one supplied
            // through IDB.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed. On failure
                // it keeps its old value and false is returned.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception exc)
            {
                // No rollback or disconnect happens on this path, and the exception is not passed
                // to SystemError.
                objErrorException = exc;
                return false;
            }
        }
        /// <summary>
        /// Xác nhận thực hiện giao dịch.
        /// </summary>
        public void CommitTransaction()
        {
            // There is no try/catch, so an exception during commit or disconnect reaches the
            // caller and leaves bolIsExistIData true.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Cleared so later calls go back to private per-call connections.
            bolIsExistIData = false;
        }
        /// <summary>
        /// Hủy bỏ giao dịch.
        /// </summary>
        public void RollBackTransaction()
        {
            // Called by every data method on failure inside a transaction, and can also be called
            // directly. There is no try/catch, so its own exceptions propagate.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            // Clearing the flag makes each method's finally block call Disconnect, and makes the
            // next call create a new connection instead of reusing this one.
            bolIsExistIData = false;
        }
        #endregion
    }
}
