/*
 * Builds a timetable automatically for the chosen year, semester and weeks, optionally limited to
 * one class and its small classes, and saves it as one schedule record per lesson. Teachers,
 * classes and rooms each get a grid of 18 rows per member (six lessons in each of three sessions)
 * by one column per day; an empty cell is free, "N" is blocked, "ĐS" holds an existing lesson or
 * test and "OK" holds a lesson placed in this run. For each checked week, ReadDataForWeek loads
 * the plan and builds the grids, the Fill methods mark blocked and taken cells, and
 * CopySameSchedule repeats runs of lessons from a reference week; TryPosition then walks the
 * teacher grid, asking FindClassSubject for the first class-subject whose class, teacher and room
 * are free for each block. SetPeriod records each placement in the grids, the teacher counters,
 * the plan's progress and dtbNewbSchedule, which SaveData writes in one transaction, per week when
 * several weeks are checked and otherwise from the Save button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Libs;
using DataAccess;
using System.Diagnostics;
using Libs.Enums;
using System.Drawing;
using DevExpress.XtraGrid.Views.Layout;
using Global;
using Core;

namespace ScheduleManager.Scheduling
{
    public partial class frmAutoScheduling : FormBase, IForm
    {
        public const string PERMISSION = "SIM_AutoScheduling_View";

        #region Properties
        /// <summary>
        /// Creates the form on first access and returns that same instance on every later access;
        /// Run hands it to FormManager, passing isShowDialog through.
        /// </summary>
        public static frmAutoScheduling Instance
        {
            get
            {
                if (_instance == null) _instance = new frmAutoScheduling();
                return _instance;
            }
        }
        public void Run(bool isShowDialog) { FormManager.Run(Instance, isShowDialog); }
        static frmAutoScheduling _instance = null;

        /// <summary>
        /// Start date of the selected year, read from SIM_YearDAO; FillSchoolFreeDate finds the
        /// dates of a week by adding week × 7 days to it.
        /// </summary>
        DateTime dtmFromDate;
        /// <summary>
        /// Output of the run: one row per placed block of consecutive lessons, created by
        /// ModifyData, appended by SetPeriodSchedule, written by SaveData and cleared after each
        /// successful save.
        /// </summary>
        DataTable dtbNewbSchedule;
        /// <summary>
        /// Grid with 18 rows per teacher (lessons 0–17 of a day, six per session) and one column
        /// per day; a teacher's rows start at the TeacherIndex that ModifyTeacher writes, so row =
        /// TeacherIndex + lesson.
        /// </summary>
        DataTable dtbTeacher;   // Danh sách tất cả giảng viên có sắp lịch (tồn tại trên vùng nhớ đệm)
        DataTable dtbClass;     // Danh sách tất cả lớp học có sắp lịch (tồn tại trên vùng nhớ đệm)
        DataTable dtbRoom;      // Danh sách tất cả phòng có sắp lịch (tồn tại trên vùng nhớ đệm)
        /// <summary>
        /// RealQuantity, TeachingBy, DayScheduled, MainRoom and DataCopyQuantity are updated as
        /// lessons are placed, and the table is finally bound to the result grid.
        /// </summary>
        DataTable dtbClassSubject;  // Danh sách lớp-môn cần sắp lịch
        DataTable dtbTeacherSubject;// Danh sách giảng viên - môn
        DataTable dtbSubjectRoom;   // Danh sách môn - phòng
        DataTable dtbTeacherList;   // Danh sách tất cả giảng viên có sắp lịch (lưu trữ dữ liệu bên trên đĩa cứng)
        /// <summary>
        /// Per-teacher, per-day counters: lessons per day and per session, and which sessions are
        /// used. LimitedDayOfTeacher reads them, and SetPeriodTeacher updates them or adds a row.
        /// </summary>
        DataTable dtbLimitTeacher;  // Danh sách giảng viên có sắp lịch (tồn tại trên vùng nhớ đệm)
        DataTable dtbClassList;     // Danh sách tất cả lớp học có sắp lịch (lưu trữ dữ liệu bên trên đĩa cứng)
        DataTable dtbRoomList;      // Danh sách tất cả phòng có sắp lịch (lưu trữ dữ liệu bên trên đĩa cứng)
        DataTable dtbWeek;          // Danh sách các tuần có sắp lịch (tồn tại trên vùng nhớ đệm)
        DataTable dtbBigAndSmallClass;// Danh sách các lớp có liên quan lớp lớn - lớp nhỏ
        /// <summary>
        /// Filled lazily by IsFreeClass and emptied by ReadData at the start of each run; each
        /// value is itself a Hashtable whose values are class grid offsets.
        /// </summary>
        Hashtable hstGroupClassOfClass; // Danh sách các lớp học thuộc lớp lớn (key: ClassID, value: ClassIndex)
        DataTable dtbOldSchedule;   // Danh sách các tiết đã sắp trước đó và được cố định
        DataTable dtbSameSchedule;  // Danh sách các tiết đã sắp trước đó và có cho bộ rập khuôn
        DataTable dtbOldTestSchedule;
        /// <summary>
        /// Sum of the counts returned by CopySameSchedule and TryPosition over all weeks of a run;
        /// reset in ReadData.
        /// </summary>
        int intCost;
        string strListTeacherID;
        string strListClassID;
        int intYearID;
        int? intSemester;
        /// <summary>
        /// Session being filled by TryPosition: 0, 1 or 2. TryPeriod sets it to 1 while pairing a
        /// practice block with the afternoon, and FindClassSubject passes it to the plan and
        /// session checks.
        /// </summary>
        int intSession;
        /// <summary>
        /// Class-subject placed most recently; FindClassSubject uses it to avoid placing the same
        /// class-subject twice in a row, and TryPosition clears it whenever a new day or session
        /// begins.
        /// </summary>
        ClassSubject objClassSubject_Before;
        /// <summary>
        /// True only while CopySameSchedule calls SetPeriod, so that SetPeriodClassSubject also
        /// counts those lessons in DataCopyQuantity.
        /// </summary>
        bool bolIsCopying = false;
        /// <summary>
        /// Set when Process finishes; timer1_Tick then binds dtbClassSubject to the grid and clears
        /// the flag.
        /// </summary>
        bool bolIsSchedulingCommit = false;
        #endregion

        #region Constructor
        public frmAutoScheduling()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds strListClassID as IDs wrapped in commas: for a selected normal class X with small
        /// classes S1 and S2 it becomes ",S1,S2,X,"; with no class selected it stays empty.
        /// </summary>
        private void GetClassListID()
        {
            strListClassID = "";
            if (uClass.ClassIDEditValue != null)
            {   // Lấy danh sách các lớp thuộc về lớp lớn hiện hành
                // Only a class of the normal type pulls in the small classes whose OriginClassID
                // points to it; any other type contributes only its own ID.
                if (uClass.ClassType == (int)Global.ClassType.Normal)
                {
                    dtbBigAndSmallClass = new SIM_ClassDAO().SearchBigAndSmallForAutoScheduling("@YearID", uYearSemester1.YearIDEditValue);
                    DataRow[] arrDtrSmall = dtbBigAndSmallClass.Select("OriginClassID='" + uClass.ClassIDEditValue.ToString() + "'");
                    foreach (DataRow item in arrDtrSmall)
                    {
                        strListClassID += "," + item["ClassID"].ToString();
                    }
                }
                strListClassID += "," + uClass.ClassIDEditValue.ToString() + ",";
            }
        }
        #endregion

        #region Process Data for Schedule
        /// <summary>
        /// Copies runs of lessons from the reference week (dtbSameSchedule) into the current week
        /// at the same day and lesson times, when teacher and classes are still free, and returns
        /// the number of lessons copied. It first trims the copied rows so that no class-subject
        /// receives more than it still needs, then walks the rows, groups them into runs and places
        /// each run through SetPeriod.
        /// </summary>
        private int CopySameSchedule(int week)
        {
            if (dtbSameSchedule == null) return 0;
            int result = 0;
            // Xóa dữ liệu của tuần hiện tại trong dtbSameSchedule
            foreach (DataRow dtr in dtbClassSubject.Rows)
            {
                string strClassSubjectID = dtr["ClassSubjectID"].ToString();
                string strIsPractice = dtr["IsPractice"].ToString();
                // Copied rows of the same class-subject and the same theory or practice kind.
                DataRow[] arrDtrSameSchedule = dtbSameSchedule.Select("ClassSubjectID=" + strClassSubjectID + " and IsPractice = " + Convert.ToInt32(dtr["IsPractice"]).ToString());
                if (arrDtrSameSchedule.Length > 0)
                {
                    // Surplus of copied lessons over what the class-subject still needs (Quantity
                    // − RealQuantity): 5 copied rows with Quantity 4 and RealQuantity 0 give 1 row
                    // to drop; a result of zero or less drops nothing.
                    int intSubQuantity = arrDtrSameSchedule.Length - Convert.ToInt32(dtr["Quantity"]) + Convert.ToInt32(dtr["RealQuantity"]);
                    result = dtbSameSchedule.Rows.Count - 1;
                    int intCount = 0;
                    // Scans from the table's end, so the surplus is removed from the last matching
                    // rows and the earliest ones are kept.
                    while (result >= 0 && intCount < intSubQuantity)
                    {
                        if (dtbSameSchedule.Rows[result]["ClassSubjectID"].ToString() == strClassSubjectID && dtbSameSchedule.Rows[result]["IsPractice"].ToString() == strIsPractice)
                        {
                            dtbSameSchedule.Rows.RemoveAt(result);
                            intCount++;
                        }
                        result--;
                    }
                }
            }
            int intResult = 0;
            result = 0;
            // A run needs at least two rows, so a run starting on the last row could never be
            // copied. When the body ends, result always points at the first row of the next run,
            // which keeps each continue below from revisiting the same row.
            while (result < dtbSameSchedule.Rows.Count - 1)
            {
                DataRow dtmSchedule = dtbSameSchedule.Rows[result];
                ClassSubject classSubject = new ClassSubject();

                #region Get Information
                classSubject.ClassSubjectID = Convert.ToInt64(dtmSchedule["ClassSubjectID"]);
                classSubject.IsPractice = Convert.ToInt32(dtmSchedule["IsPractice"]);
                classSubject.ClassID = dtmSchedule["ClassID"].ToString();
                classSubject.ClassIndex = Convert.ToInt32(dtmSchedule["ClassIndex"]);
                classSubject.ClassType = Convert.ToInt32(dtmSchedule["ClassType"]);
                classSubject.SubjectID = dtmSchedule["SubjectID"].ToString();
                classSubject.TeachingAt = dtmSchedule["RoomID"].ToString();
                classSubject.TeachingBy = dtmSchedule["TeacherID"].ToString();
                // Position of the matching plan row in dtbClassSubject, set by ReadDataForWeek;
                // SetPeriodClassSubject updates that row.
                classSubject.intIndex = Convert.ToInt32(dtmSchedule["ClassSubjectIndex"]);
                int minute = Convert.ToInt32(dtmSchedule["MinuteOfLession"]);
                // RoomIndex is empty when ModifyRoom did not find the room in dtbRoomList; the run
                // is then copied without a room.
                if (dtmSchedule["RoomIndex"].ToString() != "")
                {
                    classSubject.strRoomIDSelected = dtmSchedule["RoomID"].ToString();
                    classSubject.intRoomIndexSelected = Convert.ToInt32(dtmSchedule["RoomIndex"]);
                }
                else
                {
                    classSubject.strRoomIDSelected = null;
                }
                int intDay = Convert.ToInt32(dtmSchedule["Day"]);
                int intLessionTime = Convert.ToInt32(dtmSchedule["LessionTime"]);
                int intLessionTempTime = intLessionTime;
                int index = result;
                // Extends the run while the next row has the same class-subject, kind and day, the
                // next lesson number and the same session (LessionTime / 6). Rows at lessons 3, 4,
                // 5 and 6 give a run of 3, since 6 / 6 = 1 differs from 3 / 6 = 0.
                while (result < dtbSameSchedule.Rows.Count)
                {
                    result++;
                    if (result == dtbSameSchedule.Rows.Count)
                        break;
                    DataRow dtmTemp = dtbSameSchedule.Rows[result];
                    if (Convert.ToInt64(dtmTemp["ClassSubjectID"]) != classSubject.ClassSubjectID
                            || Convert.ToInt32(dtmTemp["IsPractice"]) != classSubject.IsPractice
                            || Convert.ToInt32(dtmTemp["Day"]) != intDay
                            || Convert.ToInt32(dtmTemp["LessionTime"]) != intLessionTempTime + 1
                            || Convert.ToInt32(dtmTemp["LessionTime"]) / 6 != intLessionTime / 6)
                    {
                        break;
                    }
                    intLessionTempTime = Convert.ToInt32(dtmTemp["LessionTime"]);
                }
                // Number of rows in the run; result now indexes the row after it.
                int SchedulingLession = result - index;
                #endregion

                #region Update dtbTemp and dtbSchedule
                // Single-lesson runs are not copied.
                if (SchedulingLession > 1)
                {
                    int intTempSchedulingLession = SchedulingLession;
                    // For lessons that are not 45 minutes long, the grid span is scaled to
                    // 45-minute lessons: 3 lessons of 60 minutes give 180 / 45 = 4, then
                    // Truncate(4.5) = 4 grid lessons. The product is divided as integers before
                    // the 0.5 is added.
                    if (minute != 45)
                        intTempSchedulingLession = Convert.ToInt32(Math.Truncate(SchedulingLession * minute / 45 + 0.5));
                    int fromLession = intLessionTime;
                    int toLession = intLessionTime + intTempSchedulingLession - 1;
                    // Teacher
                    int minTemp = 0;
                    // Without a teacher the lesson numbers stay within the day (0–17), and
                    // SetPeriod skips the teacher grid because TeachingBy is empty.
                    if (dtmSchedule["TeacherID"].ToString() == "") minTemp = 0;
                    else
                    {
                        // A teacher whom ModifyTeacher left out of the teacher grid has no index,
                        // so the run is skipped.
                        if (dtmSchedule["TeacherIndex"].ToString() == "")
                            continue;
                        minTemp = Convert.ToInt32(dtmSchedule["TeacherIndex"]);
                        fromLession += minTemp;
                        toLession += minTemp;
                        // Shifts the lessons into the teacher's own block: TeacherIndex 36 with
                        // lessons 2–3 checks teacher rows 38–39.
                        if (!IsFreeTeacher(fromLession, toLession, intDay))
                        {
                            continue;
                        }
                    }
                    // Checks the class and every class of its group at the day's lesson numbers.
                    // The room is taken from the copied row without a free check here.
                    if (!this.IsFreeClass(classSubject, intLessionTime, intLessionTime + intTempSchedulingLession - 1, intDay))
                    {
                        continue;
                    }
                    bolIsCopying = true;
                    classSubject.SchedulingLession = SchedulingLession;
                    SetPeriod(fromLession, toLession, intDay, week, classSubject);
                    bolIsCopying = false;
                    // Counts the copied rows, not the scaled grid span.
                    intResult += SchedulingLession;
                }
                #endregion
            }
            return intResult;
        }
        /// <summary>
        /// Creates the empty output table; it must exist before DoScheduling because
        /// SetPeriodSchedule appends to it.
        /// </summary>
        private void ModifyData()
        {
            dtbNewbSchedule = new DataTable();
            dtbNewbSchedule.Columns.Add("Semester", typeof(int));
            dtbNewbSchedule.Columns.Add("Week", typeof(int));
            dtbNewbSchedule.Columns.Add("Day", typeof(int));
            dtbNewbSchedule.Columns.Add("FromLession", typeof(int));
            dtbNewbSchedule.Columns.Add("ToLession", typeof(int));
            dtbNewbSchedule.Columns.Add("AddLession", typeof(int));
            dtbNewbSchedule.Columns.Add("ClassSubjectID", typeof(long));
            dtbNewbSchedule.Columns.Add("ClassID", typeof(string));
            dtbNewbSchedule.Columns.Add("TeacherID", typeof(string));
            dtbNewbSchedule.Columns.Add("RoomID", typeof(string));
            dtbNewbSchedule.Columns.Add("SubjectID", typeof(string));
            dtbNewbSchedule.Columns.Add("IsPractice", typeof(bool));
        }
        /// <summary>
        /// Clears every cell except "N" in the three grids.
        /// </summary>
        private void ResetData()
        {
            int i = 0;
            int j = 0;
            for (i = 0; i < dtbTeacher.Rows.Count; i++)
            {
                for (j = 0; j < 7; j++)
                {
                    if (dtbTeacher.Rows[i][j].ToString() != "N") //Nếu giáo viên nghỉ
                        dtbTeacher.Rows[i][j] = "";
                }
            }
            for (i = 0; i < dtbClass.Rows.Count; i++)
            {
                for (j = 0; j < 7; j++)
                {
                    if (dtbClass.Rows[i][j].ToString() != "N") //Nếu lớp nghỉ
                        dtbClass.Rows[i][j] = "";
                }
            }
            for (i = 0; i < dtbRoom.Rows.Count; i++)
            {
                for (j = 0; j < 7; j++)
                {
                    if (dtbRoom.Rows[i][j].ToString() != "N") //Nếu phòng nghỉ
                        dtbRoom.Rows[i][j] = "";
                }
            }
        }
        /// <summary>
        /// Builds the teacher grid for the week with 18 rows per kept teacher, then writes each
        /// teacher's first-row offset into the old schedule, copy and old test tables. A teacher is
        /// kept when assigned to a class-subject of the plan, when there is no copy table, when
        /// named on a copied lesson, or when able to teach the subject of a class-subject that has
        /// no teacher yet.
        /// </summary>
        private void ModifyTeacher()
        {
            int i = 0, j = 0, k = 0;
            dtbTeacher = dtbTeacherList.Clone();
            for (i = 0; i < dtbTeacherList.Rows.Count; i++)
            {
                DataRow dtr = dtbTeacherList.Rows[i];
                DataRow dtrNew;
                string strTeacherID = dtr["TeacherID"].ToString();
                // Giảng viên không tồn tại trong dtbClassSubject (theo ClassSubject)
                if (dtbClassSubject.Select("TeachingBy = '" + strTeacherID + "'").Length == 0)
                {
                    // Nếu không phải giảng viên mặc định
                    if (dtbSameSchedule != null && dtbSameSchedule.Select("TeacherID = '" + strTeacherID + "'").Length == 0)
                    {
                        // Subjects this teacher may teach; with none, nothing is left for the
                        // teacher to take.
                        DataRow[] arrDtrTemp = dtbTeacherSubject.Select("TeacherID = '" + strTeacherID + "'");
                        if (arrDtrTemp.Length == 0)
                            continue;
                        string strFilter = "";
                        foreach (DataRow item in arrDtrTemp)
                        {
                            strFilter += "or SubjectID = '" + item["SubjectID"].ToString() + "' ";
                        }
                        // Drops the leading "or " of the joined filter: subjects A and B give
                        // "(SubjectID = 'A' or SubjectID = 'B' ) and TeachingBy =''".
                        strFilter = "(" + strFilter.Substring(3) + ") and TeachingBy =''";
                        if (dtbClassSubject.Select(strFilter).Length == 0)
                            continue;
                    }
                }
                // Session is 0 for lessons 0–5, 1 for lessons 6–11 and 2 for lessons 12–17;
                // TryPosition matches it against intSession.
                for (j = 0; j <= 17; j++)
                {
                    dtrNew = dtbTeacher.NewRow();
                    dtrNew["Session"] = j / 6;
                    dtrNew["TeacherID"] = dtr["TeacherID"];
                    dtrNew["MaxQuantityOfDay"] = dtr["MaxQuantityOfDay"];
                    dtrNew["MaxQuantityOfSession"] = dtr["MaxQuantityOfSession"];
                    dtrNew["MaxSessionOfDay"] = dtr["MaxSessionOfDay"];
                    dtrNew["IsMorning"] = dtr["IsMorning"];
                    dtrNew["IsEvening"] = dtr["IsEvening"];
                    dtrNew["IsNight"] = dtr["IsNight"];
                    dtbTeacher.Rows.Add(dtrNew);
                }
                // k counts only kept teachers, so the third kept teacher starts at row 36 whatever
                // its position in dtbTeacherList.
                int minTemp = k * 18;
                // Cập nhật dtbOldSchedule
                DataRow[] arrDtr = dtbOldSchedule.Select("TeacherID='" + dtr["TeacherID"].ToString() + "'");
                foreach (DataRow row in arrDtr)
                    row["TeacherIndex"] = minTemp;
                // Cập nhật dtbSameSchedule
                if (dtbSameSchedule != null)
                {
                    arrDtr = dtbSameSchedule.Select("TeacherID='" + dtr["TeacherID"].ToString() + "'");
                    foreach (DataRow row in arrDtr)
                        row["TeacherIndex"] = minTemp;
                }
                // Cập nhật dtbOldTestSchedule
                arrDtr = dtbOldTestSchedule.Select("TeacherID1='" + dtr["TeacherID"].ToString() + "'");
                foreach (DataRow row in arrDtr)
                    row["TeacherIndex1"] = minTemp;
                // A test can have a second teacher, whose offset goes into TeacherIndex2.
                arrDtr = dtbOldTestSchedule.Select("TeacherID2='" + dtr["TeacherID"].ToString() + "'");
                foreach (DataRow row in arrDtr)
                    row["TeacherIndex2"] = minTemp;

                k++;
            }
        }
        /// <summary>
        /// Builds the class grid with 18 rows per class of dtbClassList and writes the class's
        /// first-row offset into every table that refers to the class; unlike ModifyTeacher, it
        /// keeps every class.
        /// </summary>
        private void ModifyClass()
        {
            int i = 0, j = 0, k = 0;
            dtbClass = dtbClassList.Clone();
            for (i = 0; i < dtbClassList.Rows.Count; i++)
            {
                DataRow dtr = dtbClassList.Rows[i];

                for (j = 0; j <= 17; j++)
                {
                    DataRow dtrNew = dtbClass.NewRow();
                    dtrNew["ClassID"] = dtr["ClassID"];
                    dtrNew["MainSession"] = dtr["MainSession"];
                    dtrNew["MainRoom"] = dtr["MainRoom"];
                    dtrNew["ClassSize"] = dtr["ClassSize"];
                    dtrNew["BoQuaChieu67"] = dtr["BoQuaChieu67"];
                    dtbClass.Rows.Add(dtrNew);
                }
                int minTemp = k * 18;
                // Cập nhật dtbOldSchedule
                foreach (DataRow row in dtbOldSchedule.Select("ClassID='" + dtr["ClassID"].ToString() + "'"))
                    row["ClassIndex"] = minTemp;
                // Cập nhật dtbSameSchedule
                if (dtbSameSchedule != null)
                {
                    foreach (DataRow row in dtbSameSchedule.Select("ClassID='" + dtr["ClassID"].ToString() + "'"))
                        row["ClassIndex"] = minTemp;
                }
                // Cập nhật dtbOldTestSchedule
                foreach (DataRow row in dtbOldTestSchedule.Select("ClassID='" + dtr["ClassID"].ToString() + "'"))
                    row["ClassIndex"] = minTemp;
                // Cập nhật dtbClassSubject
                foreach (DataRow row in dtbClassSubject.Select("ClassID ='" + dtr["ClassID"].ToString() + "'"))
                    row["ClassIndex"] = minTemp;
                // Cập nhật dtbBigAndSmallClass
                foreach (DataRow row in dtbBigAndSmallClass.Rows)
                {
                    // A row names both a class and its origin class; whichever of the two is this
                    // class receives the offset.
                    if (row["ClassID"].ToString() == dtr["ClassID"].ToString())
                        row["ClassIndex"] = minTemp;
                    else if (row["OriginClassID"].ToString() == dtr["ClassID"].ToString())
                        row["OriginClassIndex"] = minTemp;
                }
                k++;
            }
        }
        /// <summary>
        /// Builds the room grid with 18 rows per room and writes each room's offset into the tables
        /// that refer to it, including dtbRoomList itself.
        /// </summary>
        private void ModifyRoom()
        {
            int i = 0, j = 0, k = 0;
            dtbRoom = dtbRoomList.Clone();
            for (i = 0; i < dtbRoomList.Rows.Count; i++)
            {
                DataRow dtr = dtbRoomList.Rows[i];
                // Stored on dtbRoomList because FindRoomForClass reads RoomIndex from there when
                // it searches for a room.
                dtr["RoomIndex"] = i * 18;
                for (j = 0; j <= 17; j++)
                {
                    DataRow dtrNew = dtbRoom.NewRow();
                    dtrNew["RoomID"] = dtr["RoomID"];
                    dtrNew["SizeForLearning"] = dtr["SizeForLearning"];
                    dtrNew["IsPracticeRoom"] = dtr["IsPracticeRoom"];
                    dtbRoom.Rows.Add(dtrNew);
                }
                int minTemp = k * 18;
                // Cập nhật dtbOldSchedule
                foreach (DataRow row in dtbOldSchedule.Select("RoomID='" + dtr["RoomID"].ToString() + "'"))
                    row["RoomIndex"] = minTemp;
                // Cập nhật dtbSameSchedule
                if (dtbSameSchedule != null)
                {
                    foreach (DataRow row in dtbSameSchedule.Select("RoomID='" + dtr["RoomID"].ToString() + "'"))
                        row["RoomIndex"] = minTemp;
                }
                // Cập nhật dtbOldTestSchedule
                foreach (DataRow row in dtbOldTestSchedule.Select("RoomID='" + dtr["RoomID"].ToString() + "'"))
                    row["RoomIndex"] = minTemp;
                // Second room of a test.
                foreach (DataRow row in dtbOldTestSchedule.Select("RoomID2='" + dtr["RoomID"].ToString() + "'"))
                    row["RoomIndex2"] = minTemp;
                // Cập nhật dtbClassSubject
                foreach (DataRow row in dtbClassSubject.Select("TeachingAt ='" + dtr["RoomID"].ToString() + "'"))
                    row["RoomIndex"] = minTemp;
                // MainRoomIndex stays unset for class-subjects whose MainRoom is not in the room
                // list; SetPeriodClassSubject fills in the main room once a room is chosen.
                foreach (DataRow row in dtbClassSubject.Select("MainRoom ='" + dtr["RoomID"].ToString() + "'"))
                    row["MainRoomIndex"] = minTemp;
                k++;
            }
        }
        /// <summary>
        /// Marks the week's existing lessons in the three grids as "ĐS" (for classes, "ĐS," plus
        /// the subject). Rows are grouped into runs of consecutive lessons of one class, subject
        /// and day; after each run, its AddLession count of further lessons is marked too.
        /// </summary>
        private void FillOldScheduleForWeek()
        {
            string strClassID = "";
            string strSubjectID = "";
            string strDay = "";
            int intLast = -1;

            int intTeacherIndex = -99999;
            int intClassIndex = -99999;
            int intRoomIndex = -99999;
            int intAdd = 0;

            foreach (DataRow row in dtbOldSchedule.Rows)
            {
                // strTeacherID holds the ClassID and strClassSubjectID holds the SubjectID; cells
                // are addressed by the column named "Day" followed by the row's Day.
                string strTeacherID = row["ClassID"].ToString();
                string strClassSubjectID = row["SubjectID"].ToString();
                string strDay2 = "Day" + row["Day"].ToString();
                int intLessionTime = Convert.ToInt32(row["LessionTime"]);
                // A new run begins unless this row follows the previous lesson for the same class,
                // subject and day.
                if (intLast != intLessionTime - 1 || strTeacherID != strClassID
                            || strClassSubjectID != strSubjectID || strDay2 != strDay)
                {
                    // Closes the previous run: rows at lessons 2 and 3 with AddLession 1 also mark
                    // lesson 4 for the teacher, the class and the room.
                    while (intAdd > 0)
                    {
                        if (intTeacherIndex >= 0)
                            dtbTeacher.Rows[++intTeacherIndex][strDay] = "ĐS";
                        if (intClassIndex >= 0)
                            dtbClass.Rows[++intClassIndex][strDay] = "ĐS," + strSubjectID;
                        if (intRoomIndex >= 0)
                            dtbRoom.Rows[++intRoomIndex][strDay] = "ĐS";
                        intAdd--;
                    }
                    intAdd = Convert.ToInt32(row["AddLession"]);
                    strClassID = strTeacherID;
                    strSubjectID = strClassSubjectID;
                    strDay = strDay2;

                    // −99999 marks an absent teacher, class or room; it stays negative through the
                    // increments of a run, so that grid is skipped for the whole run.
                    if (row["TeacherIndex"].ToString() != "") intTeacherIndex = Convert.ToInt32(row["TeacherIndex"]) + intLessionTime;
                    else intTeacherIndex = -99999;
                    if (row["ClassIndex"].ToString() != "") intClassIndex = Convert.ToInt32(row["ClassIndex"]) + intLessionTime;
                    else intClassIndex = -99999;
                    if (row["RoomIndex"].ToString() != "") intRoomIndex = Convert.ToInt32(row["RoomIndex"]) + intLessionTime;
                    else intRoomIndex = -99999;
                }
                else
                {
                    intTeacherIndex++;
                    intClassIndex++;
                    intRoomIndex++;
                }
                if (intTeacherIndex >= 0)
                    dtbTeacher.Rows[intTeacherIndex][strDay] = "ĐS";
                if (intClassIndex >= 0)
                    dtbClass.Rows[intClassIndex][strDay] = "ĐS," + strSubjectID;
                if (intRoomIndex >= 0)
                    dtbRoom.Rows[intRoomIndex][strDay] = "ĐS";
                intLast = intLessionTime;
            }
            // Closes the last run, which no following row ends inside the loop.
            while (intAdd > 0)
            {
                if (intTeacherIndex >= 0)
                    dtbTeacher.Rows[++intTeacherIndex][strDay] = "ĐS";
                if (intClassIndex >= 0)
                    dtbClass.Rows[++intClassIndex][strDay] = "ĐS," + strSubjectID;
                if (intRoomIndex >= 0)
                    dtbRoom.Rows[++intRoomIndex][strDay] = "ĐS";
                intAdd--;
            }
        }
        /// <summary>
        /// Marks every lesson from StartLession to FinishLession of each existing test as taken,
        /// for up to two teachers, two rooms and the class; −1 means that slot is absent.
        /// </summary>
        private void FillOldTestScheduleForWeek()
        {
            foreach (DataRow row in dtbOldTestSchedule.Rows)
            {
                int day = Convert.ToInt32(row["Day"]);
                int start = Convert.ToInt32(row["StartLession"]);
                int finish = Convert.ToInt32(row["FinishLession"]);
                string subjectName = row["SubjectID"].ToString();
                int tIndex1 = -1;
                int tIndex2 = -1;
                int rIndex1 = -1;
                int rIndex2 = -1;
                int cIndex = -1;
                if (row["TeacherIndex1"].ToString() != "")
                    tIndex1 = Convert.ToInt32(row["TeacherIndex1"]);
                if (row["TeacherIndex2"].ToString() != "")
                    tIndex2 = Convert.ToInt32(row["TeacherIndex2"]);
                if (row["RoomIndex"].ToString() != "")
                    rIndex1 = Convert.ToInt32(row["RoomIndex"]);
                if (row["RoomIndex2"].ToString() != "")
                    rIndex2 = Convert.ToInt32(row["RoomIndex2"]);
                if (row["ClassIndex"].ToString() != "")
                    cIndex = Convert.ToInt32(row["ClassIndex"]);

                for (int i = start; i <= finish; i++)
                {
                    if (tIndex1 >= 0)
                        dtbTeacher.Rows[tIndex1 + i][day] = "ĐS";
                    if (tIndex2 >= 0)
                        dtbTeacher.Rows[tIndex2 + i][day] = "ĐS";

                    if (rIndex1 >= 0)
                        dtbRoom.Rows[rIndex1 + i][day] = "ĐS";
                    if (rIndex2>=0)
                        dtbRoom.Rows[rIndex2 + i][day] = "ĐS";

                    if (cIndex >= 0)
                        dtbClass.Rows[cIndex + i][day] = "ĐS," + subjectName;
                }
            }            
        }
        /// <summary>
        /// Blocks with "N" each day and lesson listed in SIM_SchoolTimeStatus for every teacher and
        /// class block; room grids are not blocked here.
        /// </summary>
        private void FillSchoolTimeStatus()
        {
            DataTable dtb = new SIM_SchoolTimeStatusDAO().GetAll();
            foreach (DataRow dtr in dtb.Rows)
            {
                int intDay = Convert.ToInt32(dtr["Day"]);
                int intMin = Convert.ToInt32(dtr["LessionTime"]);
                for (int i = 0; i < dtbTeacher.Rows.Count; i += 18)
                    dtbTeacher.Rows[i + intMin][intDay] = "N";
                for (int i = 0; i < dtbClass.Rows.Count; i += 18)
                    dtbClass.Rows[i + intMin][intDay] = "N";
            }
        }
        /// <summary>
        /// Blocks with "N" every teacher and class lesson on a day of this week that matches a date
        /// in SIM_SchoolFreeDate.
        /// </summary>
        private void FillSchoolFreeDate(int week)
        {
            DataTable dtb = new SIM_SchoolFreeDateDAO().GetAll();
            DateTime date;
            foreach (DataRow dtr in dtb.Rows)
            {
                date = dtmFromDate;
                // Week 2 starts 14 days after dtmFromDate.
                date = date.AddDays(week * 7);
                DateTime date2 = Convert.ToDateTime(dtr["Date"]);
                // Only the first six days (columns 0–5) are compared.
                for (int d = 0; d < 6; d++)
                {
                    // Compared by month and day only, so a free date matches in any year.
                    if (date.Month == date2.Month && date.Day == date2.Day)
                    {
                        foreach (DataRow row in dtbTeacher.Rows)
                            row[d] = "N";
                        foreach (DataRow row in dtbClass.Rows)
                            row[d] = "N";
                        break;
                    }
                    date = date.AddDays(1);
                }
            }
        }
        /// <summary>
        /// For each class whose BoQuaChieu67 flag is set, blocks the afternoon lessons (rows 6–11
        /// of its block) in day columns 4 and 5. The flag is read on row 6 of each block, and
        /// ModifyClass copies it to all 18 rows.
        /// </summary>
        private void Fill_BoQuaChieu67()
        {
            for (int i = 6; i < dtbClass.Rows.Count; i += 18)
            {
                if (Convert.ToBoolean(dtbClass.Rows[i]["BoQuaChieu67"]))
                {
                    for (int j = 0; j < 6; j++)
                    {
                        dtbClass.Rows[i + j][4] = "N";
                        dtbClass.Rows[i + j][5] = "N";
                    }
                }
            }
        }
        #endregion

        #region Sắp lịch
        /// <summary>
        /// Runs one scheduling pass on the UI thread: constant data, output table, weeks, result
        /// figures. It then re-enables the buttons and flags the grid binding for timer1.
        /// </summary>
        private void Process()
        {
            ReadData();
            ModifyData();
            DoScheduling();
            ShowResultScheduling();
            EndProcess();
            bolIsSchedulingCommit = true;
        }
        /// <summary>
        /// Schedules each checked week in list order. The fill order matters: the grids are rebuilt
        /// first, then blocked and taken cells are marked, then lessons from the reference week are
        /// copied, and only then does Try search the remaining free cells.
        /// </summary>
        private void DoScheduling()
        {
            bool bolIsFirst = true;
            for (int i = 0; i < clbWeek.ItemCount; i++)
            {
                if (clbWeek.GetItemChecked(i))
                {
                    int week = Convert.ToInt32(clbWeek.GetItemValue(i));
                    lblResult.Text = "Đang sắp lịch tuần " + (week + 1).ToString() + " ...";
                    // The first week starts from freshly built grids.
                    if (!bolIsFirst)
                        ResetData();
                    bolIsFirst = false;

                    ReadDataForWeek(week);
                    Fill_BoQuaChieu67();
                    FillSchoolTimeStatus();
                    FillTeacherTimeStatus();
                    FillOldScheduleForWeek();
                    FillOldTestScheduleForWeek();
                    FillSchoolFreeDate(week);
                    //Copy lịch cũ cho tuần hiện tại
                    intCost += CopySameSchedule(week);
                    Try(week);
                    // With several weeks, each week is saved as soon as it is scheduled; with one
                    // week, the user reviews the grid and saves with btnSave.
                    if (clbWeek.CheckedItems.Count > 1)
                        ProcessSaveDataOfWeek(week);
                    else btnSave.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Starts the search at the first teacher row, on day 0, in the morning session.
        /// </summary>
        private void Try(int week)
        {
            intSession = 0;
            intCost += TryPosition(0, 0, week);
        }
        /// <summary>
        /// Walks the teacher grid with sessions outermost, then days 0–6, then teacher rows in
        /// table order, so teachers earlier in dtbTeacherList get first choice. Each row in the
        /// current session, for a teacher who works that session, is tried as the start of a block,
        /// longest block first; the walk ends after the night session.
        /// </summary>
        private int TryPosition(int i, int j, int week)
        {
            int result = 0;
            while (true)
            {
                // At the end of the rows, moves on to the next day, and after day 6 to the next
                // session from day 0.
                if (i == dtbTeacher.Rows.Count)
                {
                    i = 0;
                    j++;
                    if (j > 6)
                    {
                        intSession++;
                        j = 0;
                        if (intSession > 2)
                            return result;
                    }
                    // A new day or session may repeat the class-subject placed last.
                    objClassSubject_Before = null;
                }
                else if (dtbTeacher.Rows[i]["Session"].ToString() != intSession.ToString()
                        || !((intSession == 0 && Convert.ToBoolean(dtbTeacher.Rows[i]["IsMorning"]))
                        || (intSession == 1 && Convert.ToBoolean(dtbTeacher.Rows[i]["IsEvening"]))
                        || (intSession == 2 && Convert.ToBoolean(dtbTeacher.Rows[i]["IsNight"]))))
                {
                    i++;
                }
                else
                {
                    // Lessons left in the session after row i: at lesson 2 (i % 6 = 2), column is
                    // 3, so blocks of 4, 3, 2 and 1 lessons (rows i..i+3 down to i..i) are tried.
                    int column = 5 - (i % 6);
                    if (column != 0)
                    {
                        for (int dj = column; dj >= 0; dj--)
                        {
                            if (TryPeriod(i, i + dj, j, week) > 0)
                            {
                                // After a placed block, i moves past it and then one row more, so
                                // the lesson right after the block is not tried as a start in this
                                // pass.
                                i = i + dj + 1;
                                break;
                            }
                        }
                        i++;
                    }
                    else
                    {
                        // The last lesson of a session is never the start of a block.
                        i++;
                    }
                }
            }
        }
        /// <summary>
        /// Tries to place a block on teacher rows i1..i2 of day j. Unless teachers are ignored, it
        /// checks the teacher's day limits and free cells; it then finds a class-subject with
        /// FindClassSubject and places it. Returns 1 when placed and 0 otherwise.
        /// </summary>
        private int TryPeriod(int i1, int i2, int j, int week, ClassSubject objCS = null)
        {
            if (!chkIsNotUseTeacher.Checked &&
                (LimitedDayOfTeacher(i1, i2, j) || !IsFreeTeacher(i1, i2, j)))
                return 0;
            ClassSubject classSubject = FindClassSubject(i1, i2, j, objCS);
            if (classSubject != null)
            {
                SetPeriod(i1, i2, j, week, classSubject);
                // A practice block that starts at the first morning lesson is paired with the same
                // lessons in the afternoon for the same class-subject: rows 36–39 also try rows
                // 42–45. The result of the paired attempt is not checked.
                if (i1 % 18 == 0 && classSubject.IsPractice == 1)
                {
                    intSession = 1;
                    TryPeriod(i1 + 6, i2 + 6, j, week, classSubject);
                    intSession = 0;
                }
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// True when adding i2 − i1 + 1 lessons on day j would exceed the teacher's limit on
        /// sessions per day, lessons per day or lessons per session, using the counters in
        /// dtbLimitTeacher and the maxima in dtbTeacherList.
        /// </summary>
        private bool LimitedDayOfTeacher(int i1, int i2, int j)
        {
            int intSchedulingLession = i2 - i1 + 1;
            DataRow dtr = dtbTeacher.Rows[i1];
            string strTeacherID = Convert.ToString(dtr["TeacherID"]);
            DataRow[] arrDtr = dtbLimitTeacher.Select("TeacherID='" + strTeacherID + "' and Day = " + j.ToString());
            if (arrDtr.Length > 0)
            {
                DataRow[] arrDtrTemp = dtbTeacherList.Select("TeacherID='" + strTeacherID + "'");
                // Lesson within the day (0–17); this local hides the field of the same name.
                int intSession = i1 % 18;
                int intHaveMorning = Convert.ToInt32(arrDtr[0]["HaveMorning"]);
                int intHaveEvening = Convert.ToInt32(arrDtr[0]["HaveEvening"]);
                int intHaveNight = Convert.ToInt32(arrDtr[0]["HaveNight"]);
                // Counts this block's session as used: a teacher who already teaches the morning
                // and tries an afternoon block reaches 2, which is too many when MaxSessionOfDay
                // is 1.
                if (intSession < 6) intHaveMorning = 1;
                else if (intSession < 12) intHaveEvening = 1;
                else intHaveNight = 1;
                if (intHaveMorning + intHaveEvening + intHaveNight > Convert.ToInt32(arrDtrTemp[0]["MaxSessionOfDay"]))
                    return true;
                if (Convert.ToInt32(arrDtr[0]["QuantityOfDay"]) + intSchedulingLession > Convert.ToInt32(arrDtrTemp[0]["MaxQuantityOfDay"]))
                    return true;
                if (intSession < 6 && Convert.ToInt32(arrDtr[0]["QuantityOfMorning"]) + intSchedulingLession > Convert.ToInt32(arrDtrTemp[0]["MaxQuantityOfSession"]))
                    return true;
                if (intSession >= 6 && intSession < 12 && Convert.ToInt32(arrDtr[0]["QuantityOfEvening"]) + intSchedulingLession > Convert.ToInt32(arrDtrTemp[0]["MaxQuantityOfSession"]))
                    return true;
                if (intSession >= 12 && Convert.ToInt32(arrDtr[0]["QuantityOfNight"]) + intSchedulingLession > Convert.ToInt32(arrDtrTemp[0]["MaxQuantityOfSession"]))
                    return true;
            }
            else
            {
                // No lessons yet on this day, so only the block's own length is compared with the
                // maxima.
                DataRow[] arrDtrTemp = dtbTeacherList.Select("TeacherID='" + strTeacherID + "'");
                if (intSchedulingLession > Convert.ToInt32(arrDtrTemp[0]["MaxQuantityOfDay"]))
                    return true;
                if (intSchedulingLession > Convert.ToInt32(arrDtrTemp[0]["MaxQuantityOfSession"]))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// True when adding intGroup lessons would push the teacher's practice or theory total for
        /// the semester above its maximum; SetPeriodTeacher keeps those totals in dtbTeacherList.
        /// </summary>
        private bool LimitedSemesterOfTeacher(string strTeacherID, int intGroup, ClassSubject classSubject)
        {
            DataRow[] arrDtrTemp = dtbTeacherList.Select("TeacherID='" + strTeacherID + "'");
            if (classSubject.IsPractice == 1)
            {
                if (Convert.ToInt32(arrDtrTemp[0]["PracticeQuantityOfSemester"]) + intGroup > Convert.ToInt32(arrDtrTemp[0]["MaxPracticeQuantityOfSemester"]))
                    return true;
            }
            else
            {
                if (Convert.ToInt32(arrDtrTemp[0]["TheoryQuantityOfSemester"]) + intGroup > Convert.ToInt32(arrDtrTemp[0]["MaxTheoryQuantityOfSemester"]))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// True when rows i1..i2 are empty on day j. With session pacing, a block that starts on a
        /// session's first lesson also needs the previous session's last lesson free, and a block
        /// that ends on a session's last lesson needs the next session's first lesson free: i1 = 42
        /// (lesson 6) checks row 41. Only values longer than one character count, so an "N" there
        /// does not.
        /// </summary>
        private bool IsFreeTeacher(int i1, int i2, int j)
        {
            for (int i = i1; i <= i2; i++)
            {
                if (dtbTeacher.Rows[i][j].ToString() != "")
                    return false;
            }
            if (chkIsPacingSession.Checked)
            {
                if (i1 % 6 == 0 && i1 % 18 != 0)
                {
                    if (dtbTeacher.Rows[i1 - 1][j].ToString().Length > 1)
                        return false;
                }
                if (i2 % 6 == 5 && i2 % 18 != 17)
                {
                    if (dtbTeacher.Rows[i2 + 1][j].ToString().Length > 1)
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// A class is free only when every class of its group, as returned by
        /// SIM_ClassService.GetGroupClass, is free at lessons t1..t2.
        /// </summary>
        private bool IsFreeClass(ClassSubject obj, int t1, int t2, int j)
        {
            Hashtable hstListClass = new Hashtable();
            // Each ClassID's group is computed once per run and then cached.
            if (hstGroupClassOfClass.ContainsKey(obj.ClassID))
                hstListClass = hstGroupClassOfClass[obj.ClassID] as Hashtable;
            else
            {
                hstListClass = Service.SIM_ClassService.GetGroupClass(dtbBigAndSmallClass, obj.ClassID, obj.ClassIndex, obj.ClassType);
                hstGroupClassOfClass.Add(obj.ClassID, hstListClass);
            }
            foreach (int item in hstListClass.Values)
            {
                if (!IsFreeClass(obj.SubjectID, item + t1, item + t2, j))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Same rule as IsFreeTeacher, applied to class grid rows i1..i2.
        /// </summary>
        private bool IsFreeClass(string subjectID, int i1, int i2, int j)
        {
            for (int i = i1; i <= i2; i++)
            {
                DataRow dtr = dtbClass.Rows[i];
                if (dtbClass.Rows[i][j].ToString() != "")
                    return false;
            }
            if (chkIsPacingSession.Checked)
            {
                if (i1 % 6 == 0 && i1 % 18 != 0)
                {
                    if (dtbClass.Rows[i1 - 1][j].ToString().Length > 1)
                        return false;
                }
                if (i2 % 6 == 5 && i2 % 18 != 17)
                {
                    if (dtbClass.Rows[i2 + 1][j].ToString().Length > 1)
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// No pacing rule applies to rooms.
        /// </summary>
        private bool IsFreeRoom(int i1, int i2, int j)
        {
            for (int i = i1; i <= i2; i++)
            {
                if (dtbRoom.Rows[i][j].ToString() != "")
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the first row of dtbClassSubject, in table order, that can fill teacher rows
        /// i1..i2 on day j, with its room chosen, or null if none can. When objCS is given, only
        /// the row of that class-subject and kind is considered.
        /// </summary>
        private ClassSubject FindClassSubject(int i1, int i2, int j, ClassSubject objCS = null)
        {
            // session and session2 are lessons within the day (0–17) and address the class and
            // room grids.
            int session = i1 % 18;
            int session2 = i2 % 18;
            int intSchedulingLession = i2 - i1 + 1;
            ClassSubject objResult = new ClassSubject();
            DataRow dtr = dtbTeacher.Rows[i1];
            string strTeacherID = Convert.ToString(dtr["TeacherID"]);
            // A null teacher turns off every teacher test below.
            if (chkIsNotUseTeacher.Checked) strTeacherID = null;
            for (int index = 0; index < dtbClassSubject.Rows.Count; index++)
            {
                DataRow dtrTemp = dtbClassSubject.Rows[index];

                // Nếu là hàm try() gọi một lớp con, tương ứng với dtmTeacher là TH và dtmStudy là LT,
                // Tìm theo đúng subject đã sắp trước đó
                if (objCS != null && !(Convert.ToInt64(dtrTemp["ClassSubjectID"]) == objCS.ClassSubjectID && Convert.ToInt32(dtrTemp["IsPractice"]) == objCS.IsPractice))
                    continue;

                // The plan must allow this day and session; chkRandomSession relaxes the session
                // part.
                if (!ClassSubject.AllowDayAndSessionWithPlan(dtrTemp, j, intSession, chkRandomSession.Checked))
                    continue;

                // không được xếp ngày cách tiết, đã vượt ngày thì bỏ qua
                if (Convert.ToBoolean(dtrTemp["IsPacingDay"]) && j - 1 <= Convert.ToInt32(dtrTemp["DayScheduled"]))
                    continue;

                string strTeachingBy = dtrTemp["TeachingBy"].ToString();
                // The row must be assigned to this teacher, or be unassigned with a subject the
                // teacher may teach.
                if (strTeacherID != null && !(strTeacherID == strTeachingBy || (strTeachingBy == "" && CanTeaching(strTeacherID, dtrTemp["SubjectID"].ToString()))))
                    continue;

                objResult = ClassSubject.TryParse(dtrTemp);
                // The block length must be an allowed lesson group for the class-subject.
                if (!objResult.AllowGroupQuantity(intSchedulingLession))
                    continue;

                if (strTeacherID != null && LimitedSemesterOfTeacher(strTeacherID, intSchedulingLession, objResult))
                    continue;

                // Skips the class-subject placed just before unless both it and this one are
                // practice.
                if (objClassSubject_Before != null && objResult.ClassSubjectID == objClassSubject_Before.ClassSubjectID
                        && (objResult.ClassSubjectID != objClassSubject_Before.ClassSubjectID
                        || objResult.IsPractice != 1 || objClassSubject_Before.IsPractice != 1))
                    continue;

                if (!objResult.AllowSession(intSession, chkRandomSession.Checked))
                    continue;

                #region Find Class
                if (!IsFreeClass(objResult, session, session2, j))
                        continue;
                string strTeachingAt = "";
                int intTeachingAtIndex = 0;
                // With rooms ignored, the result stays empty, meaning no room; null means no room
                // fits and the candidate is dropped.
                if (!chkIsNotUseRoom.Checked)
                    strTeachingAt = FindRoomForClass(session, session2, j, objResult, ref intTeachingAtIndex);
                if (strTeachingAt == null)
                    continue;
                if (strTeachingAt != "")
                {
                    objResult.strRoomIDSelected = strTeachingAt;
                    objResult.intRoomIndexSelected = intTeachingAtIndex;
                }
                else
                {
                    objResult.strRoomIDSelected = null;
                }
                #endregion

                // Null when teachers are ignored; SetPeriod then skips the teacher grid.
                objResult.TeachingBy = strTeacherID;
                // Row position, which SetPeriodClassSubject uses to update progress.
                objResult.intIndex = index;
                return objResult;
            }
            return null;
        }
        /// <summary>
        /// Returns the room ID, with its grid offset in roomIndex; returns "" when the
        /// class-subject needs no room and null when no room fits. A planned room is used when it
        /// allows duplicate scheduling or is free; if it is taken, other rooms are searched only
        /// with chkRandomRoom. A planned room missing from the room grid fails at once.
        /// </summary>
        private string FindRoomForClass(int t1, int t2, int j, ClassSubject classSubject, ref int roomIndex)
        {
            if (classSubject.RoomType == 0)
                return "";
            // Tìm lịch đã cố định xuất hiện ở dtgOldSchedule
            if (classSubject.RoomIndex >= 0)
            {
                // A room that allows duplicates is returned without checking its cells.
                if (classSubject.AllowDuplicateScheduling)
                {
                    roomIndex = classSubject.RoomIndex;
                    return classSubject.TeachingAt;
                }
                else if (IsFreeRoom(classSubject.RoomIndex + t1, classSubject.RoomIndex + t2, j))
                {
                    roomIndex = classSubject.RoomIndex;
                    return classSubject.TeachingAt;
                }
                else if (!chkRandomRoom.Checked)
                    return null;
            }
            else if (classSubject.TeachingAt != "")
            {
                // A planned room outside the room list cannot be placed.
                return null;
            }
            string roomID;
            int index;
            // Tìm lịch lý thuyết + xuất hiện ở dtcClassSubject và dtgOldSchedule
            foreach (DataRow dtr in dtbRoomList.Rows)
            {
                roomID = dtr["RoomID"].ToString();
                // Rooms are tried in dtbRoomList order; the first allowed room that either allows
                // duplicates or is free at t1..t2 is chosen.
                if (CanTeachingAt(roomID, classSubject.SubjectID))
                {
                    if (Convert.ToBoolean(dtr["AllowDuplicateScheduling"]))
                    {
                        roomIndex = Convert.ToInt32(dtr["RoomIndex"]);
                        return roomID;
                    }

                    index = Convert.ToInt32(dtr["RoomIndex"]);
                    if (IsFreeRoom(index + t1, index + t2, j))
                    {
                        roomIndex = index;
                        return roomID;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// True when dtbTeacherSubject pairs the teacher with the subject.
        /// </summary>
        private bool CanTeaching(string teacherID, string subjectID)
        {
            return dtbTeacherSubject.Select("TeacherID = '" + teacherID + "' and SubjectID='" + subjectID + "'").Length > 0;
        }
        /// <summary>
        /// True when dtbSubjectRoom pairs the room with the subject.
        /// </summary>
        private bool CanTeachingAt(string roomID, string subjectID)
        {
            return dtbSubjectRoom.Select("RoomID = '" + roomID + "' and SubjectID='" + subjectID + "'").Length > 0;
        }
        /// <summary>
        /// Records a placed block everywhere it matters: the output row, the teacher grid when a
        /// teacher is set, the class and room grids, the class-subject's progress and the
        /// last-placed marker.
        /// </summary>
        private void SetPeriod(int i1, int i2, int j, int week, ClassSubject classSubject)
        {
            SetPeriodSchedule(i1, i2, j, week, classSubject);
            // Gán tên giảng viên + gán hiện tại + ngày buổi tiết
            if (classSubject.TeachingBy != null && classSubject.TeachingBy != "")
                SetPeriodTeacher(i1, i2, j, classSubject);
            // Gán tên lớp + gán hiện tại + ngày buổi tiết
            int t1 = i1 % 18;
            // i1 and i2 are teacher rows, and % 18 turns them into lessons of the day: rows 38–39
            // give lessons 2–3.
            int t2 = i2 % 18;
            SetPeriodClass(t1, t2, j, classSubject);
            // Gán tên phòng + gán hiện tại + ngày buổi tiết

            if (classSubject.strRoomIDSelected != null)
                SetPeriodRoom(t1, t2, j, classSubject);

            // From here on, FindClassSubject requires the same teacher for every row of this
            // class-subject.
            SetPeriodClassSubject(j, classSubject);
            objClassSubject_Before = classSubject;
        }
        /// <summary>
        /// Appends the output row: lessons start at i1 % 18 and span SchedulingLession, and
        /// AddLession is SIM_SubjectService.QuantityToLession for that length minus the length.
        /// </summary>
        private void SetPeriodSchedule(int i1, int i2, int j, int week, ClassSubject classSubject)
        {
            int l1 = i1 % 18;
            int l2 = l1 + classSubject.SchedulingLession - 1;
            DataRow dtr = dtbNewbSchedule.NewRow();
            dtr["Week"] = week;
            dtr["Day"] = j;
            dtr["FromLession"] = l1;
            dtr["ToLession"] = l2;
            dtr["AddLession"] = Service.SIM_SubjectService.QuantityToLession(classSubject.SchedulingLession, classSubject.SubjectID) - classSubject.SchedulingLession;
            dtr["ClassSubjectID"] = classSubject.ClassSubjectID;
            dtr["ClassID"] = classSubject.ClassID;
            dtr["TeacherID"] = classSubject.TeachingBy;
            dtr["RoomID"] = classSubject.strRoomIDSelected;
            dtr["SubjectID"] = classSubject.SubjectID;
            dtr["IsPractice"] = classSubject.IsPractice;
            dtr["Semester"] = classSubject.Semester;
            dtbNewbSchedule.Rows.Add(dtr);
        }
        /// <summary>
        /// Writes every row of dtbNewbSchedule in one transaction, one schedule record per lesson.
        /// On any exception all records are rolled back, the error is reported and logged, and
        /// false is returned; the connection is closed in every case.
        /// </summary>
        private bool SaveData()
        {
            DataFactory dataFactory = new DataFactory();
            SIM_ScheduleDAO dao = new SIM_ScheduleDAO(dataFactory);
            BO.SIM_Schedule objSchedule = new BO.SIM_Schedule();
            DateTime startAt = new SIM_YearDAO().Get(intYearID).StartAt.Value;
            objSchedule.YearID = intYearID;
            objSchedule.CreatedBy = UserSession.Username;
            objSchedule.IsTemplate = false;
            objSchedule.IsReplace = false;
            objSchedule.IsOff = false;

            try
            {
                dataFactory.Connect();
                dataFactory.BeginTransaction();

                foreach (DataRow dtr in dtbNewbSchedule.Rows)
                {
                    // Cập nhật thông tin mới để lưu dtbCheck lại DB
                    objSchedule.Semester = Convert.ToInt32(dtr["Semester"]);
                    objSchedule.Day = Convert.ToInt32(dtr["Day"]);
                    objSchedule.Week = Convert.ToInt32(dtr["Week"]);
                    // Date = year start + Week × 7 + Day: week 2, day 3 falls 17 days after the
                    // start.
                    int intTempDate = (int)objSchedule.Day;
                    intTempDate += (int)objSchedule.Week * 7;
                    objSchedule.Date = startAt.AddDays(intTempDate);
                    objSchedule.ClassID = dtr["ClassID"].ToString();
                    objSchedule.ClassSubjectID = Convert.ToInt64(dtr["ClassSubjectID"]);
                    objSchedule.Done = false;
                    objSchedule.IsPractice = Convert.ToBoolean(dtr["IsPractice"]);
                    objSchedule.RoomID = dtr["RoomID"].ToString();
                    objSchedule.SubjectID = dtr["SubjectID"].ToString();
                    objSchedule.TeacherID = dtr["TeacherID"].ToString();
                    objSchedule.AddLession = Convert.ToInt16(dtr["AddLession"]);
                    // One record per lesson from FromLession to ToLession, reusing the same object
                    // with only LessionTime changed.
                    for (int l = Convert.ToInt32(dtr["FromLession"]); l <= Convert.ToInt32(dtr["ToLession"]); l++)
                    {
                        objSchedule.LessionTime = l;
                        dao.Add(objSchedule);
                    }
                }
                dataFactory.CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                dataFactory.RollbackTransaction();
                ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(ActionType.SYSTEM, "frmAutoScheduling->SaveData", ex);
                return false;
            }
            finally
            {
                dataFactory.Disconnect();
            }
        }
        /// <summary>
        /// Saves the week's rows. Clearing them on success keeps them out of the next week's save;
        /// on failure they stay in the table.
        /// </summary>
        private void ProcessSaveDataOfWeek(int week)
        {
            lblResult.Text = "Đang cập nhật lịch tuần " + (week + 1).ToString() + "...";
            if (SaveData())
            {
                dtbNewbSchedule.Clear();
                lblResult.Text = "Đã cập nhật lịch tuần " + (week + 1).ToString() + "!";
            }
            else
                lblResult.Text = "Việc cập nhật lịch tuần " + (week + 1).ToString() + " bị lỗi!";
        }
        /// <summary>
        /// Path for the Save button: on success it disables btnSave and clears the rows so they
        /// cannot be saved twice.
        /// </summary>
        private void ProcessSaveData()
        {
            if (SaveData())
            {
                btnSave.Enabled = false;
                dtbNewbSchedule.Clear();
                lblResult.Text = "Đã cập nhật lịch thành công!";
            }
            else
                lblResult.Text = "Việc cập nhật lịch bị lỗi!";
            EndProcess();
        }
        /// <summary>
        /// Marks teacher rows i1..i2 as "OK". It then adds the block's lessons to the teacher's day
        /// counters in dtbLimitTeacher, creating the day row when missing, and to the teacher's
        /// practice or theory total for the semester in dtbTeacherList.
        /// </summary>
        private void SetPeriodTeacher(int i1, int i2, int j, ClassSubject classSubject)
        {
            // Vẽ
            for (int i = i1; i <= i2; i++)
            {
                dtbTeacher.Rows[i][j] = "OK";
            }
            DataRow[] arrDtr = dtbLimitTeacher.Select("TeacherID='" + classSubject.TeachingBy + "' and Day = " + j.ToString());
            DataRow dtr;
            if (arrDtr.Length == 0)
            {
                dtr = dtbLimitTeacher.NewRow();
                dtr["TeacherID"] = classSubject.TeachingBy;
                dtr["Day"] = j;
                dtr["QuantityOfDay"] = 0;
                dtr["QuantityOfMorning"] = 0;
                dtr["QuantityOfEvening"] = 0;
                dtr["QuantityOfNight"] = 0;
                dtr["HaveMorning"] = false;
                dtr["HaveEvening"] = false;
                dtr["HaveNight"] = false;
                dtbLimitTeacher.Rows.Add(dtr);
            }
            else
                dtr = arrDtr[0];
            // The session is chosen by the block's first lesson: lesson 8 counts as afternoon.
            int intSession = i1 % 18;
            // Number of lessons in the block.
            int intMinute = i2 - i1 + 1;
            if (intSession < 6)
            {
                dtr["HaveMorning"] = true;
                dtr["QuantityOfMorning"] = Convert.ToInt32(dtr["QuantityOfMorning"]) + intMinute;
            }
            else if (intSession < 12)
            {
                dtr["HaveEvening"] = true;
                dtr["QuantityOfEvening"] = Convert.ToInt32(dtr["QuantityOfEvening"]) + intMinute;
            }
            else
            {
                dtr["HaveNight"] = true;
                dtr["QuantityOfNight"] = Convert.ToInt32(dtr["QuantityOfNight"]) + intMinute;
            }
            dtr["QuantityOfDay"] = Convert.ToInt32(dtr["QuantityOfDay"]) + intMinute;
            arrDtr = dtbTeacherList.Select("TeacherID='" + classSubject.TeachingBy + "'");
            if (classSubject.IsPractice == 1)
            {
                arrDtr[0]["PracticeQuantityOfSemester"] = Convert.ToInt32(arrDtr[0]["PracticeQuantityOfSemester"]) + intMinute;
            }
            else
            {
                arrDtr[0]["TheoryQuantityOfSemester"] = Convert.ToInt32(arrDtr[0]["TheoryQuantityOfSemester"]) + intMinute;
            }
        }
        /// <summary>
        /// Marks "OK," plus the subject on the class's own rows only, lessons t1..t2; the group
        /// classes that IsFreeClass checks are not marked here.
        /// </summary>
        private void SetPeriodClass(int t1, int t2, int j, ClassSubject classSubject)
        {
            // Vẽ
            for (int i = classSubject.ClassIndex + t1; i <= classSubject.ClassIndex + t2; i++)
            {
                dtbClass.Rows[i][j] = "OK," + classSubject.SubjectID;
            }
        }
        /// <summary>
        /// Marks lessons t1..t2 of the chosen room.
        /// </summary>
        private void SetPeriodRoom(int t1, int t2, int j, ClassSubject classSubject)
        {
            // Vẽ
            for (int i = classSubject.intRoomIndexSelected + t1; i <= classSubject.intRoomIndexSelected + t2; i++)
            {
                dtbRoom.Rows[i][j] = "OK";
            }
        }
        /// <summary>
        /// Updates the plan after a placement. The teacher is stored on every row of the
        /// class-subject, progress and last day go on its own row, and the room becomes the class's
        /// main room when none is set.
        /// </summary>
        private void SetPeriodClassSubject(int j, ClassSubject classSubject)
        {
            #region Update dtbClassSubject (for all subjects in the classSubject)
            // Matches theory and practice rows alike.
            string filter = "ClassSubjectID = '" + classSubject.ClassSubjectID + "' ";
            DataRow[] arrDtr = dtbClassSubject.Select(filter);
            foreach (DataRow row in arrDtr)
                row["TeachingBy"] = classSubject.TeachingBy;
            #endregion

            #region Update dtbClassSubject
            dtbClassSubject.Rows[classSubject.intIndex]["RealQuantity"] = Convert.ToInt32(dtbClassSubject.Rows[classSubject.intIndex]["RealQuantity"]) + classSubject.SchedulingLession;
            // FindClassSubject skips a pacing-day class-subject while j − 1 ≤ DayScheduled: once
            // placed on day 2, it can next go on day 4.
            dtbClassSubject.Rows[classSubject.intIndex]["DayScheduled"] = j;
            if (bolIsCopying)
                dtbClassSubject.Rows[classSubject.intIndex]["DataCopyQuantity"] = Convert.ToInt32(dtbClassSubject.Rows[classSubject.intIndex]["DataCopyQuantity"]) + classSubject.SchedulingLession;

            // Chọn được phòng và chưa được cập nhật vào lớp cả lớp học này
            if (classSubject.MainRoomIndex < 0 && classSubject.strRoomIDSelected != null)
            {
                // Every class-subject of the class gets this room as its MainRoom.
                arrDtr = dtbClassSubject.Select("ClassID='" + classSubject.ClassID + "'");
                foreach (DataRow item in arrDtr)
                {
                    item["MainRoom"] = classSubject.strRoomIDSelected;
                    item["MainRoomIndex"] = classSubject.intRoomIndexSelected;
                }
            }
            #endregion
        }
        /// <summary>
        /// Sums planned and placed lessons and rewrites the rows for display: Quantity 4,
        /// RealQuantity 3 and DataCopyQuantity 2 give SubQuantity 1 and a shown RealQuantity of 1.
        /// Week is shown 1-based. Only the last week's plan remains in dtbClassSubject.
        /// </summary>
        private void ShowResultScheduling()
        {
            int countPeriod = 0;
            DataTable dtgDataView = dtbClass;
            int count = 0;
            for (int i = 0; i < dtbClassSubject.Rows.Count; i++)
            {
                DataRow dtr = dtbClassSubject.Rows[i];
                int intQuantity = Convert.ToInt32(dtr["Quantity"]);
                int RealIntPeriod = Convert.ToInt32(dtr["RealQuantity"]);
                countPeriod += intQuantity;
                count += RealIntPeriod;
                dtr["SubQuantity"] = intQuantity - RealIntPeriod;
                dtr["RealQuantity"] = RealIntPeriod - Convert.ToInt32(dtr["DataCopyQuantity"]);
                dtr["Week"] = Convert.ToInt32(dtr["Week"]) + 1;
                if (dtr["RoomSize"].ToString() == "") dtr["RoomSize"] = dtr["MaxRoomSize"];
            }
            lblResult.Text = "Kết quả phân lịch: " + count + "/" + countPeriod;
        }
        #endregion
        #region Others
        /// <summary>
        /// Requires a valid year and at least one checked week.
        /// </summary>
        private bool IsValidData()
        {
            if (!uYearSemester1.IsValidYear()) return false;
            if(clbWeek.CheckedItems.Count<1)
            {
                MessageManager.Warning("Bạn chưa chọn tuần để sắp lịch!");
                clbWeek.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Disables the buttons and the grid menu while scheduling or saving; EndProcess re-enables
        /// all of them except btnSave.
        /// </summary>
        private void BeginProcess()
        {
            btnProcess.Enabled = btnSave.Enabled = btnClose.Enabled = false;
            mnuPopupGrid.Enabled = false;
            uProcessAnimal.Visible = true;
            lblResult.Text = "Đang xử lý ...";
        }
        private void EndProcess()
        {
            btnProcess.Enabled = btnClose.Enabled = true;
            mnuPopupGrid.Enabled = true;
            uProcessAnimal.Visible = false;
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Process runs synchronously, so the timer enabled first can only tick after Process
        /// returns and bolIsSchedulingCommit is set.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                timer1.Enabled = true;
                BeginProcess();
                Process();
            }
        }
        private void frmAutoScheduling_Load(object sender, EventArgs e)
        {
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            uYearSemester1.InitData(true);
            uClass.InitData();
            uClass.ClassFilter = "ClassType = 0";
        }
        #region Events
        /// <summary>
        /// A new year or semester reloads its week list into clbWeek and lookupWeek.
        /// </summary>
        private void uYearSemester1_EditValueChanged(object sender, EventArgs arg)
        {
            if (uYearSemester1.YearIDEditValue != null)
            {
                strListTeacherID = null;
                strListClassID = null;
                intYearID = (int)uYearSemester1.YearIDEditValueInt32;
                intSemester = uYearSemester1.SemesterEditValueInt32;
                dtmFromDate = (DateTime)new SIM_YearDAO().Get((int)uYearSemester1.YearIDEditValueInt32).StartAt;
                // strListClassID was just cleared, so the week list is not limited to a class.
                dtbWeek = new SIM_WeekDetailPlanDAO().GetListWeek(intYearID, intSemester, strListClassID);
                clbWeek.DataSource = dtbWeek;
                clbWeek.ValueMember = "Week";
                clbWeek.DisplayMember = "WeekTitle";
                lookupWeek.InitData(dtbWeek, "--Chọn--", "Week", "WeekTitle", "WeekTitle", "Tuần");
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            BeginProcess();
            ProcessSaveData();
        }
        /// <summary>
        /// Colours the result rows. A row with lessons left gets a khaki background, plus a red,
        /// orange, yellow or dark orange cell in each column whose rule fails. Rows with no lessons
        /// placed apart from copies get grey text. Rows not yet processed by ShowResultScheduling
        /// have no SubQuantity and keep the default look.
        /// </summary>
        private void gvData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DataRow dtr = gvData.GetDataRow(e.RowHandle);
            if (dtr == null || dtr["SubQuantity"].ToString() == "") return;
            if (Convert.ToInt32(dtr["SubQuantity"]) > 0)
            {
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.BackColor = Color.Khaki;

                bool bolTemp;

                switch (e.Column.FieldName)
                {
                    case "CountTeacher":
                        if (dtr["TeachingBy"].ToString() == "")
                            if (dtr["CountTeacher"].ToString() == "0")
                                e.Appearance.BackColor = Color.Red;
                        break;
                    case "AllowScheduling":
                        if (dtr["TeachingBy"].ToString() != "")
                            if (dtr["AllowScheduling"].ToString() == "False")
                                e.Appearance.BackColor = Color.Red;
                        break;
                    case "ClassSize":
                    case "RoomSize":
                        int? orderNum = TypeParse.ToInt32(dtr["ClassSize"]);
                        int? size = TypeParse.ToInt32(dtr["RoomSize"]);
                        // The lifted comparison is false when either size is null, so missing
                        // sizes are never coloured.
                        bolTemp = orderNum > size && orderNum != null && size != null;
                        if (bolTemp) e.Appearance.BackColor = Color.Orange;
                        break;
                    case "QuantityGroupForSession":
                        if (ClassSubject.CanGroupQuantity(Convert.ToInt32(dtr["Quantity"]), dtr["QuantityGroupForSession"].ToString()))
                        {
                            bolTemp = ClassSubject.CanGroupQuantity2(TypeParse.ToInt32(dtr["MaxQuantityOfSession"]), dtr["QuantityGroupForSession"].ToString());
                        }
                        else bolTemp = false;
                        if (!bolTemp) e.Appearance.BackColor = Color.Yellow;
                        break;
                    case "Quantity":
                        if (!ClassSubject.CanGroupQuantity(Convert.ToInt32(dtr["Quantity"]), dtr["QuantityGroupForSession"].ToString()))
                            e.Appearance.BackColor = Color.Yellow;
                        break;
                    case "MaxQuantityOfSession":
                        if (!ClassSubject.CanGroupQuantity2(TypeParse.ToInt32(dtr["MaxQuantityOfSession"]), dtr["QuantityGroupForSession"].ToString()))
                            e.Appearance.BackColor = Color.Yellow;
                        break;
                    case "TeacherStatus":
                        if (dtr["TeacherStatus"].ToString() == "Ngưng dạy")
                            e.Appearance.BackColor = Color.DarkOrange;
                        break;
                    case "RoomAllowScheduling":
                        // An empty cell counts as allowed.
                        bolTemp = e.CellValue == DBNull.Value || Convert.ToBoolean(e.CellValue);
                        if (!bolTemp) e.Appearance.BackColor = Color.Red;
                        break;
                }
            }
            else
            {
                if (Convert.ToInt32(dtr["RealQuantity"].ToString()) < 1)
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
        }
        /// <summary>
        /// Binds the result once Process has finished, then stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (bolIsSchedulingCommit)
            {
                gcData.DataSource = dtbClassSubject;
                gvData.BestFitColumns();
                bolIsSchedulingCommit = false;
                timer1.Enabled = false;
            }
        }
        private void mnuItemUsedScheduleOfTeacher_Click(object sender, EventArgs e)
        {
            FormManager.Load("ScheduleManager.frmUsedScheduleOfTeacher", false);
        }
        private void mnuItemUsedScheduleOfClass_Click(object sender, EventArgs e)
        {
            FormManager.Load("ScheduleManager.frmUsedScheduleOfClass", false);
        }
        private void mnuItemUsedScheduleOfRoom_Click(object sender, EventArgs e)
        {
            FormManager.Load("ScheduleManager.frmUsedScheduleOfRoom", false);
        }
        /// <summary>
        /// The two reference-week options exclude each other; lookupWeek is enabled only with the
        /// week option.
        /// </summary>
        private void chkIsKeepOldScheduleWithWeek_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsKeepOldScheduleWithWeek.Checked)
                chkIsKeepOldSchedule.Checked = false;
            lookupWeek.Enabled = chkIsKeepOldScheduleWithWeek.Checked;
        }
        private void chkIsKeepOldSchedule_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsKeepOldSchedule.Checked)
                chkIsKeepOldScheduleWithWeek.Checked = false;
            lookupWeek.Enabled = chkIsKeepOldScheduleWithWeek.Checked;
        }
        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }
        private void uScienceCourseTypeLevel_ScienceEditValueChanged(object sender, EventArgs arg)
        {
        }
        /// <summary>
        /// Rebuilds the class list whenever the selected class changes.
        /// </summary>
        private void uClass_EditValueChanged(object sender, EventArgs arg)
        {
            GetClassListID();
        }
        private void frmAutoScheduling_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// F5 reloads the class and year selectors.
        /// </summary>
        private void frmAutoScheduling_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                uClass.RefrehData();
                uYearSemester1.RefrehData();
            }
        }
        #endregion
        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup: btnSave starts disabled, chkIsKeepOldSchedule starts checked, lookupWeek
        /// starts disabled, and timer1 ticks every 2000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoScheduling));
            this.uYearSemester1 = new DeclarationManager.Education.UYearSemester();
            this.btnProcess = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.clbWeek = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.dgLabel1 = new Control.DgLabel();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnSave = new Control.DgButton();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemUsedScheduleOfTeacher = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUsedScheduleOfClass = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemUsedScheduleOfRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolClassSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMaxQuantityOfSession = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTeacherStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMyMemoEdit1 = new Control.RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit2 = new Control.RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit3 = new Control.RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit4 = new Control.RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit5 = new Control.RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit6 = new Control.RepositoryItemMyMemoEdit();
            this.repositoryItemMyMemoEdit7 = new Control.RepositoryItemMyMemoEdit();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.chkIsKeepOldSchedule = new Control.DgCheckEdit();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkIsIgnoreBasicScience = new Control.DgCheckEdit();
            this.uClass = new TrainingPlan.FramePlan.UClass1();
            this.chkRandomSession = new Control.DgCheckEdit();
            this.chkIsPacingSession = new Control.DgCheckEdit();
            this.chkRandomRoom = new Control.DgCheckEdit();
            this.chkIsNotUseTeacher = new Control.DgCheckEdit();
            this.chkIsNotUseRoom = new Control.DgCheckEdit();
            this.uProcessAnimal = new Control.UProcessAnimal();
            this.chkIsKeepOldScheduleWithWeek = new Control.DgCheckEdit();
            this.lookupWeek = new Control.ULookUpEdit();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.clbWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsKeepOldSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIgnoreBasicScience.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRandomSession.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPacingSession.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRandomRoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseTeacher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseRoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsKeepOldScheduleWithWeek.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // uYearSemester1
            // 
            this.uYearSemester1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uYearSemester1.EditorLeft = 85;
            this.uYearSemester1.Location = new System.Drawing.Point(7, 179);
            this.uYearSemester1.Name = "uYearSemester1";
            this.uYearSemester1.ReadOnly = false;
            this.uYearSemester1.SemesterEditValue = null;
            this.uYearSemester1.Size = new System.Drawing.Size(257, 46);
            this.uYearSemester1.TabIndex = 2;
            this.uYearSemester1.YearIDEditValue = null;
            this.uYearSemester1.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester1_EditValueChanged);
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProcess.Image = global::ScheduleManager.Properties.Resources.Process;
            this.btnProcess.Location = new System.Drawing.Point(10, 585);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(80, 23);
            this.btnProcess.TabIndex = 9;
            this.btnProcess.Text = "Thực hiện";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Close_220;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(182, 585);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // clbWeek
            // 
            this.clbWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbWeek.Location = new System.Drawing.Point(7, 252);
            this.clbWeek.MultiColumn = true;
            this.clbWeek.Name = "clbWeek";
            this.clbWeek.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.clbWeek.Size = new System.Drawing.Size(257, 140);
            this.clbWeek.TabIndex = 3;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(6, 232);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(56, 14);
            this.dgLabel1.TabIndex = 9;
            this.dgLabel1.Text = "Tuần học:";
            // 
            // lblResult
            // 
            this.lblResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblResult.Location = new System.Drawing.Point(3, 567);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(266, 13);
            this.lblResult.TabIndex = 11;
            this.lblResult.Text = "...";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::ScheduleManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(96, 585);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gcData
            // 
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMyMemoEdit1,
            this.repositoryItemMyMemoEdit2,
            this.repositoryItemMyMemoEdit3,
            this.repositoryItemMyMemoEdit4,
            this.repositoryItemMyMemoEdit5,
            this.repositoryItemMyMemoEdit6,
            this.repositoryItemMyMemoEdit7});
            this.gcData.Size = new System.Drawing.Size(1052, 611);
            this.gcData.TabIndex = 12;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemUsedScheduleOfTeacher,
            this.mnuItemUsedScheduleOfClass,
            this.mnuItemUsedScheduleOfRoom,
            this.toolStripSeparator3,
            this.mnuItemSave,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(189, 154);
            // 
            // mnuItemUsedScheduleOfTeacher
            // 
            this.mnuItemUsedScheduleOfTeacher.Image = global::ScheduleManager.Properties.Resources._20;
            this.mnuItemUsedScheduleOfTeacher.Name = "mnuItemUsedScheduleOfTeacher";
            this.mnuItemUsedScheduleOfTeacher.Size = new System.Drawing.Size(188, 22);
            this.mnuItemUsedScheduleOfTeacher.Text = "Lịch bố trí giảng viên";
            this.mnuItemUsedScheduleOfTeacher.Click += new System.EventHandler(this.mnuItemUsedScheduleOfTeacher_Click);
            // 
            // mnuItemUsedScheduleOfClass
            // 
            this.mnuItemUsedScheduleOfClass.Image = global::ScheduleManager.Properties.Resources.App_date1;
            this.mnuItemUsedScheduleOfClass.Name = "mnuItemUsedScheduleOfClass";
            this.mnuItemUsedScheduleOfClass.Size = new System.Drawing.Size(188, 22);
            this.mnuItemUsedScheduleOfClass.Text = "Lịch bố trí lớp học";
            this.mnuItemUsedScheduleOfClass.Click += new System.EventHandler(this.mnuItemUsedScheduleOfClass_Click);
            // 
            // mnuItemUsedScheduleOfRoom
            // 
            this.mnuItemUsedScheduleOfRoom.Image = global::ScheduleManager.Properties.Resources.PhanPhongTuDong;
            this.mnuItemUsedScheduleOfRoom.Name = "mnuItemUsedScheduleOfRoom";
            this.mnuItemUsedScheduleOfRoom.Size = new System.Drawing.Size(188, 22);
            this.mnuItemUsedScheduleOfRoom.Text = "Sơ đồ sử dụng phòng";
            this.mnuItemUsedScheduleOfRoom.Click += new System.EventHandler(this.mnuItemUsedScheduleOfRoom_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(185, 6);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(188, 22);
            this.mnuItemSave.Text = "Lưu";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(185, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Image = global::ScheduleManager.Properties.Resources.excel;
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(188, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(185, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(188, 22);
            this.mnuItemClose.Text = "Đóng";
            // 
            // gvData
            // 
            this.gvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn17,
            this.gridColumn2,
            this.gridColumn13,
            this.gridColumn16,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gcolClassSize,
            this.gridColumn10,
            this.gridColumn11,
            this.gcolMaxQuantityOfSession,
            this.gridColumn3,
            this.gcolTeacherStatus,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn18,
            this.gridColumn19});
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.OptionsCustomization.AllowSort = false;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mã lớp";
            this.gridColumn1.FieldName = "ClassID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Tên môn";
            this.gridColumn17.FieldName = "SubjectName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Mã môn";
            this.gridColumn2.FieldName = "SubjectID";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 53;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Có sắp TĐ";
            this.gridColumn13.FieldName = "AllowScheduling";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            this.gridColumn13.Width = 58;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Tên GV";
            this.gridColumn16.FieldName = "TeacherName";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            this.gridColumn16.Width = 79;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Mã GV";
            this.gridColumn4.FieldName = "TeachingBy";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 49;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Tuần";
            this.gridColumn5.FieldName = "Week";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            this.gridColumn5.Width = 40;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "TH";
            this.gridColumn6.FieldName = "IsPractice";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            this.gridColumn6.Width = 38;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "Tiết cần phân";
            this.gridColumn7.FieldName = "Quantity";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 12;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "Tiết đã phân";
            this.gridColumn8.FieldName = "RealQuantity";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 13;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "Còn lại";
            this.gridColumn9.FieldName = "SubQuantity";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 15;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Mã phòng";
            this.gridColumn18.FieldName = "TeachingAt";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 20;
            // 
            // gcolClassSize
            // 
            this.gcolClassSize.Caption = "Sỉ số";
            this.gcolClassSize.FieldName = "ClassSize";
            this.gcolClassSize.Name = "gcolClassSize";
            this.gcolClassSize.Visible = true;
            this.gcolClassSize.VisibleIndex = 16;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Phòng lớn I được chọn";
            this.gridColumn10.FieldName = "RoomSize";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 17;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Nhóm tiết buổi của môn";
            this.gridColumn11.FieldName = "QuantityGroupForSession";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 18;
            // 
            // gcolMaxQuantityOfSession
            // 
            this.gcolMaxQuantityOfSession.Caption = "Số tiết lớn I/buổi của GV";
            this.gcolMaxQuantityOfSession.FieldName = "MaxQuantityOfSession";
            this.gcolMaxQuantityOfSession.Name = "gcolMaxQuantityOfSession";
            this.gcolMaxQuantityOfSession.Visible = true;
            this.gcolMaxQuantityOfSession.VisibleIndex = 19;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Số GV dạy";
            this.gridColumn3.FieldName = "CountTeacher";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 9;
            // 
            // gcolTeacherStatus
            // 
            this.gcolTeacherStatus.Caption = "Trạng thái GV";
            this.gcolTeacherStatus.FieldName = "TeacherStatus";
            this.gcolTeacherStatus.Name = "gcolTeacherStatus";
            this.gcolTeacherStatus.Visible = true;
            this.gcolTeacherStatus.VisibleIndex = 8;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Tiết sao chép";
            this.gridColumn12.FieldName = "DataCopyQuantity";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 14;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Buổi";
            this.gridColumn14.FieldName = "ClassSubjectSession";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            this.gridColumn14.Width = 42;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Thứ";
            this.gridColumn15.FieldName = "Days";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn15.Width = 42;
            // 
            // repositoryItemMyMemoEdit1
            // 
            this.repositoryItemMyMemoEdit1.Name = "repositoryItemMyMemoEdit1";
            // 
            // repositoryItemMyMemoEdit2
            // 
            this.repositoryItemMyMemoEdit2.Name = "repositoryItemMyMemoEdit2";
            // 
            // repositoryItemMyMemoEdit3
            // 
            this.repositoryItemMyMemoEdit3.Name = "repositoryItemMyMemoEdit3";
            // 
            // repositoryItemMyMemoEdit4
            // 
            this.repositoryItemMyMemoEdit4.Name = "repositoryItemMyMemoEdit4";
            // 
            // repositoryItemMyMemoEdit5
            // 
            this.repositoryItemMyMemoEdit5.Name = "repositoryItemMyMemoEdit5";
            // 
            // repositoryItemMyMemoEdit6
            // 
            this.repositoryItemMyMemoEdit6.Name = "repositoryItemMyMemoEdit6";
            // 
            // repositoryItemMyMemoEdit7
            // 
            this.repositoryItemMyMemoEdit7.Name = "repositoryItemMyMemoEdit7";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // chkIsKeepOldSchedule
            // 
            this.chkIsKeepOldSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsKeepOldSchedule.EditValue = true;
            this.chkIsKeepOldSchedule.EnterMoveNextControl = true;
            this.chkIsKeepOldSchedule.Location = new System.Drawing.Point(6, 397);
            this.chkIsKeepOldSchedule.Name = "chkIsKeepOldSchedule";
            this.chkIsKeepOldSchedule.Properties.Caption = "Hạn chế đổi lịch so với tuần liền trước";
            this.chkIsKeepOldSchedule.Size = new System.Drawing.Size(227, 19);
            this.chkIsKeepOldSchedule.TabIndex = 4;
            this.chkIsKeepOldSchedule.CheckedChanged += new System.EventHandler(this.chkIsKeepOldSchedule_CheckedChanged);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.dockPanel2});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Appearance.Options.UseTextOptions = true;
            this.dockPanel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("9f68bf0e-7eb9-4d6e-a004-c02a5da71799");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(277, 200);
            this.dockPanel1.Size = new System.Drawing.Size(277, 638);
            this.dockPanel1.Text = "DỮ LIỆU SẮP LỊCH";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsIgnoreBasicScience);
            this.dockPanel1_Container.Controls.Add(this.uClass);
            this.dockPanel1_Container.Controls.Add(this.chkRandomSession);
            this.dockPanel1_Container.Controls.Add(this.chkIsPacingSession);
            this.dockPanel1_Container.Controls.Add(this.chkRandomRoom);
            this.dockPanel1_Container.Controls.Add(this.chkIsNotUseTeacher);
            this.dockPanel1_Container.Controls.Add(this.chkIsNotUseRoom);
            this.dockPanel1_Container.Controls.Add(this.lblResult);
            this.dockPanel1_Container.Controls.Add(this.uProcessAnimal);
            this.dockPanel1_Container.Controls.Add(this.chkIsKeepOldScheduleWithWeek);
            this.dockPanel1_Container.Controls.Add(this.lookupWeek);
            this.dockPanel1_Container.Controls.Add(this.chkIsKeepOldSchedule);
            this.dockPanel1_Container.Controls.Add(this.btnSave);
            this.dockPanel1_Container.Controls.Add(this.btnProcess);
            this.dockPanel1_Container.Controls.Add(this.uYearSemester1);
            this.dockPanel1_Container.Controls.Add(this.btnClose);
            this.dockPanel1_Container.Controls.Add(this.dgLabel1);
            this.dockPanel1_Container.Controls.Add(this.clbWeek);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(269, 611);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkIsIgnoreBasicScience
            // 
            this.chkIsIgnoreBasicScience.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsIgnoreBasicScience.EnterMoveNextControl = true;
            this.chkIsIgnoreBasicScience.Location = new System.Drawing.Point(6, 545);
            this.chkIsIgnoreBasicScience.Name = "chkIsIgnoreBasicScience";
            this.chkIsIgnoreBasicScience.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.chkIsIgnoreBasicScience.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsIgnoreBasicScience.Properties.Caption = "Bỏ qua khoa CB";
            this.chkIsIgnoreBasicScience.Size = new System.Drawing.Size(100, 19);
            this.chkIsIgnoreBasicScience.TabIndex = 22;
            this.chkIsIgnoreBasicScience.ToolTip = "Bỏ qua các lớp thuộc khoa cơ bản và với lớp TC thì không sắp vào chiều thứ 6,7 (gi" +
    "ữ lại cho lớp Khoa CB)";
            // 
            // uClass
            // 
            this.uClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uClass.BranchEditValue = null;
            this.uClass.ClassEdit = null;
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.ClassSubject = null;
            this.uClass.ClassSubjectFilter = "";
            this.uClass.ClassSubjectIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 85;
            this.uClass.IsRegulation43 = false;
            this.uClass.Location = new System.Drawing.Point(8, 3);
            this.uClass.Name = "uClass";
            this.uClass.OfficeIDEditValue = null;
            this.uClass.ReadOnly = false;
            this.uClass.ScienceFilter = "";
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Semester = null;
            this.uClass.Size = new System.Drawing.Size(256, 172);
            this.uClass.SpecialBranchIDEditValue = null;
            this.uClass.SpecialBranchSubjectIDEditValue = null;
            this.uClass.TabIndex = 3;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.YearID = null;
            this.uClass.EditValueChanged += new TrainingPlan.FramePlan.UClass1.EditValueChangedDelegate(this.uClass_EditValueChanged);
            // 
            // chkRandomSession
            // 
            this.chkRandomSession.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRandomSession.EnterMoveNextControl = true;
            this.chkRandomSession.Location = new System.Drawing.Point(6, 493);
            this.chkRandomSession.Name = "chkRandomSession";
            this.chkRandomSession.Properties.Caption = "Cho phép chọn lại buổi khác kế hoạch";
            this.chkRandomSession.Size = new System.Drawing.Size(251, 19);
            this.chkRandomSession.TabIndex = 9;
            // 
            // chkIsPacingSession
            // 
            this.chkIsPacingSession.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsPacingSession.EnterMoveNextControl = true;
            this.chkIsPacingSession.Location = new System.Drawing.Point(6, 519);
            this.chkIsPacingSession.Name = "chkIsPacingSession";
            this.chkIsPacingSession.Properties.Caption = "Phải cách tiết giữa 2 buổi";
            this.chkIsPacingSession.Size = new System.Drawing.Size(249, 19);
            this.chkIsPacingSession.TabIndex = 9;
            // 
            // chkRandomRoom
            // 
            this.chkRandomRoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkRandomRoom.EnterMoveNextControl = true;
            this.chkRandomRoom.Location = new System.Drawing.Point(6, 468);
            this.chkRandomRoom.Name = "chkRandomRoom";
            this.chkRandomRoom.Properties.Caption = "Cho phép chọn lại phòng khác kế hoạch";
            this.chkRandomRoom.Size = new System.Drawing.Size(251, 19);
            this.chkRandomRoom.TabIndex = 8;
            // 
            // chkIsNotUseTeacher
            // 
            this.chkIsNotUseTeacher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsNotUseTeacher.EnterMoveNextControl = true;
            this.chkIsNotUseTeacher.Location = new System.Drawing.Point(139, 443);
            this.chkIsNotUseTeacher.Name = "chkIsNotUseTeacher";
            this.chkIsNotUseTeacher.Properties.Caption = "Không sắp giảng viên";
            this.chkIsNotUseTeacher.Size = new System.Drawing.Size(126, 19);
            this.chkIsNotUseTeacher.TabIndex = 8;
            // 
            // chkIsNotUseRoom
            // 
            this.chkIsNotUseRoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsNotUseRoom.EnterMoveNextControl = true;
            this.chkIsNotUseRoom.Location = new System.Drawing.Point(6, 443);
            this.chkIsNotUseRoom.Name = "chkIsNotUseRoom";
            this.chkIsNotUseRoom.Properties.Caption = "Không sắp phòng học";
            this.chkIsNotUseRoom.Size = new System.Drawing.Size(132, 19);
            this.chkIsNotUseRoom.TabIndex = 7;
            // 
            // uProcessAnimal
            // 
            this.uProcessAnimal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uProcessAnimal.Location = new System.Drawing.Point(7, 544);
            this.uProcessAnimal.Name = "uProcessAnimal";
            this.uProcessAnimal.Size = new System.Drawing.Size(257, 22);
            this.uProcessAnimal.TabIndex = 21;
            this.uProcessAnimal.Visible = false;
            // 
            // chkIsKeepOldScheduleWithWeek
            // 
            this.chkIsKeepOldScheduleWithWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsKeepOldScheduleWithWeek.EnterMoveNextControl = true;
            this.chkIsKeepOldScheduleWithWeek.Location = new System.Drawing.Point(6, 418);
            this.chkIsKeepOldScheduleWithWeek.Name = "chkIsKeepOldScheduleWithWeek";
            this.chkIsKeepOldScheduleWithWeek.Properties.Caption = "Hạn chế đổi lịch so với tuần:";
            this.chkIsKeepOldScheduleWithWeek.Size = new System.Drawing.Size(156, 19);
            this.chkIsKeepOldScheduleWithWeek.TabIndex = 5;
            this.chkIsKeepOldScheduleWithWeek.CheckedChanged += new System.EventHandler(this.chkIsKeepOldScheduleWithWeek_CheckedChanged);
            // 
            // lookupWeek
            // 
            this.lookupWeek.AllowNull = true;
            this.lookupWeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lookupWeek.Caption = "";
            this.lookupWeek.DataSource = null;
            this.lookupWeek.EditorLeft = 0;
            this.lookupWeek.EditValue = null;
            this.lookupWeek.Enabled = false;
            this.lookupWeek.Location = new System.Drawing.Point(163, 416);
            this.lookupWeek.Name = "lookupWeek";
            this.lookupWeek.ReadOnly = false;
            this.lookupWeek.RowFilter = "";
            this.lookupWeek.Size = new System.Drawing.Size(94, 21);
            this.lookupWeek.TabIndex = 6;
            this.lookupWeek.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.FloatSize = new System.Drawing.Size(519, 297);
            this.dockPanel2.ID = new System.Guid("1bf864b7-9f78-4537-89cd-7d0bc036429d");
            this.dockPanel2.Location = new System.Drawing.Point(277, 0);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.AllowDockBottom = false;
            this.dockPanel2.Options.AllowDockLeft = false;
            this.dockPanel2.Options.AllowDockRight = false;
            this.dockPanel2.Options.AllowDockTop = false;
            this.dockPanel2.Options.AllowFloating = false;
            this.dockPanel2.Options.ShowAutoHideButton = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.Options.ShowMaximizeButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(663, 200);
            this.dockPanel2.Size = new System.Drawing.Size(1060, 638);
            this.dockPanel2.Text = "KẾT QUẢ SẮP LỊCH";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.gcData);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(1052, 611);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Phòng có sắp TĐ";
            this.gridColumn19.FieldName = "RoomAllowScheduling";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 21;
            // 
            // frmAutoScheduling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1337, 638);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutoScheduling";
            this.ShowIcon = false;
            this.Text = "Lập lịch học tự động";
            this.Load += new System.EventHandler(this.frmAutoScheduling_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAutoScheduling_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAutoScheduling_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.clbWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMyMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsKeepOldSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsIgnoreBasicScience.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRandomSession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPacingSession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRandomRoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseTeacher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseRoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsKeepOldScheduleWithWeek.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DeclarationManager.Education.UYearSemester uYearSemester1;
        private Control.DgButton btnClose;
        private Control.DgButton btnProcess;
        private DevExpress.XtraEditors.CheckedListBoxControl clbWeek;
        private Control.DgLabel dgLabel1;
        private System.Windows.Forms.Label lblResult;
        private Control.DgButton btnSave;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit5;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit6;
        private Control.RepositoryItemMyMemoEdit repositoryItemMyMemoEdit7;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn gcolClassSize;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMaxQuantityOfSession;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTeacherStatus;
        private Control.DgCheckEdit chkIsKeepOldSchedule;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private Control.UProcessAnimal uProcessAnimal;
        private Control.ULookUpEdit lookupWeek;
        private Control.DgCheckEdit chkIsKeepOldScheduleWithWeek;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUsedScheduleOfTeacher;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUsedScheduleOfClass;
        private System.Windows.Forms.ToolStripMenuItem mnuItemUsedScheduleOfRoom;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private Control.DgCheckEdit chkIsNotUseRoom;
        private Control.DgCheckEdit chkIsNotUseTeacher;
        private Control.DgCheckEdit chkRandomRoom;
        private Control.DgCheckEdit chkIsPacingSession;
        private Control.DgCheckEdit chkRandomSession;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private TrainingPlan.FramePlan.UClass1 uClass;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private Control.DgCheckEdit chkIsIgnoreBasicScience;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        #endregion

        /// <summary>
        /// Reads what stays the same for every week of the run: the classes to schedule (the
        /// selected class with its small classes, or every class that allows scheduling), the
        /// teachers and rooms that allow scheduling, who may teach what and which room serves which
        /// subject. The grids are built per week by ReadDataForWeek.
        /// </summary>
        private void ReadData()
        {
            // Each run starts with zero cost, no previous placement and an empty group cache. The
            // cached group offsets stay valid across weeks because dtbClassList is read only here
            // and ModifyClass assigns offsets in its order.
            intCost = 0;
            objClassSubject_Before = null;
            hstGroupClassOfClass = new Hashtable();
            intYearID = (int)uYearSemester1.YearIDEditValueInt32;
            intSemester = uYearSemester1.SemesterEditValueInt32;
            dtmFromDate = (DateTime)new SIM_YearDAO().Get(intYearID).StartAt;
            GetClassListID();
            // Reloaded for the year; ModifyClass writes class offsets into it each week, and
            // IsFreeClass derives groups from it.
            dtbBigAndSmallClass = new SIM_ClassDAO().SearchBigAndSmallForAutoScheduling("@YearID", intYearID);
            // strListClassID limits the classes when a class was selected.
            dtbClassList = new SIM_ClassDAO().SearchForAutoScheduling("@YearID", intYearID, "@ListClassID", strListClassID);
            dtbTeacherList = new SIM_TeacherDAO().SearchForAutoScheduling("@YearID", intYearID, "@Semester", intSemester);
            dtbRoomList = new SIM_RoomDAO().SearchForAutoScheduling();
            dtbTeacherSubject = new SIM_Teacher_SubjectDAO().SearchForAutoScheduling();
            dtbSubjectRoom = new SIM_Subject_RoomDAO().GetAll();
            strListTeacherID = null;
        }

        /// <summary>
        /// Reads the week's plan (the class-subjects with their lessons of the week), the lessons
        /// and tests already in the week, the teachers' use of each day and, when asked, the
        /// lessons of the week to copy; then builds the teacher, class and room grids.
        /// </summary>
        private void ReadDataForWeek(int week)
        {
            dtbClassSubject = new SIM_Class_SubjectDAO().SearchForAutoScheduling("@YearID", intYearID, "@Semester", intSemester,
                "@Week", week, "@ListClassID", strListClassID);
            dtbOldSchedule = new SIM_ScheduleDAO().SearchForAutoScheduling(intYearID, week);
            dtbOldTestSchedule = new SimsObject.SIM_TestSchedule().SearchForAutoScheduling("@YearID", intYearID, "@Week", week);
            dtbLimitTeacher = new SIM_ScheduleDAO().SearchLimitTeacherForAutoScheduling(intYearID, week, strListTeacherID);
            dtbSameSchedule = null;
            int? intSameWeek = null;
            // Reference week: with chkIsKeepOldSchedule, the previous week (week 5 copies from
            // week 4, and week 0 copies nothing); otherwise the week chosen in lookupWeek.
            if (chkIsKeepOldSchedule.Checked && week > 0) intSameWeek = week - 1;
            else if (chkIsKeepOldScheduleWithWeek.Checked && lookupWeek.EditValue != null) intSameWeek = Convert.ToInt32(lookupWeek.EditValue);
            // Choosing the week being scheduled as the reference copies nothing.
            if (intSameWeek != null && intSameWeek != week)
            {
                dtbSameSchedule = new SIM_ScheduleDAO().GetSameSchedule("@YearID", intYearID, "@Week", intSameWeek, "@ListClassID", strListClassID);
                // A copied lesson counts against the row of its class-subject in this week's plan;
                // lessons of class-subjects not planned this week are not copied.
                for (int i = dtbSameSchedule.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dtr = dtbSameSchedule.Rows[i];
                    int index = -1;
                    for (int k = 0; k < dtbClassSubject.Rows.Count && index < 0; k++)
                        if (dtbClassSubject.Rows[k]["ClassSubjectID"].ToString() == dtr["ClassSubjectID"].ToString()
                            && Convert.ToInt32(dtbClassSubject.Rows[k]["IsPractice"]) == Convert.ToInt32(dtr["IsPractice"]))
                            index = k;
                    // The index becomes intIndex in CopySameSchedule. Deleting from the end leaves
                    // the positions still to be visited unchanged.
                    if (index < 0) dtbSameSchedule.Rows.RemoveAt(i);
                    else dtr["ClassSubjectIndex"] = index;
                }
            }
            // Order matters: ModifyTeacher reads the plan and the trimmed copy table, and all
            // three write grid offsets into the tables loaded above before the Fill methods and
            // CopySameSchedule read them.
            ModifyTeacher();
            ModifyClass();
            ModifyRoom();
        }

        /// <summary>
        /// Blocks as "N" the lessons in which a teacher is not free (Họp, Bận, Nghỉ in the teacher's
        /// week, SIM_TeacherTimeStatus; Rảnh, status 0, leaves the lesson open).
        /// </summary>
        private void FillTeacherTimeStatus()
        {
            DataTable dtb = new SIM_TeacherTimeStatusDAO().GetAll();
            // Steps through the first row of each teacher block and adds the lesson number to
            // reach the row; quotes in the ID are doubled so the filter still parses.
            for (int i = 0; i < dtbTeacher.Rows.Count; i += 18)
            {
                string strTeacherID = dtbTeacher.Rows[i]["TeacherID"].ToString();
                foreach (DataRow dtr in dtb.Select("TeacherID = '" + strTeacherID.Replace("'", "''") + "' and Status > 0"))
                    dtbTeacher.Rows[i + Convert.ToInt32(dtr["LessionTime"])][Convert.ToInt32(dtr["Day"])] = "N";
            }
        }
    }
}
