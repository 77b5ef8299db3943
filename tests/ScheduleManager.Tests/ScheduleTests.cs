/*
 * Drives the scheduling screens end to end against the database. Each test makes its own year and
 * rows whose IDs all start with a unique prefix, inserted through Screen.Sql, then opens a screen
 * the way the ribbon does. It sets the screen's controls, calls its handlers by name through
 * Screen.Click, and pumps messages until the grid's table reaches the expected shape. Results are
 * checked in the database or the grid, and finally Clean deletes everything under that year and
 * prefix. Data must run before the class-subject, plan and schedule rows, since those rows name
 * its subject, class, teacher and room.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Control;
using Xunit;
using Screen = TestHelpers.Screen;

namespace ScheduleManager.Tests
{
    /// <summary>
    /// Xếp TKB tự động makes a class's week from the week's plan, on data made here, and TKB tuần
    /// của lớp reads it back; then the clash rule that moving and pasting lessons rests on.
    /// </summary>
    public class ScheduleTests
    {
        /// <summary>
        /// One shared generator for all tests; Next(90000) keeps year IDs from 800000 to 889999.
        /// </summary>
        private static readonly Random Numbers = new Random();

        /// <summary>A year of its own (starting on a Monday), so that the scheduling sees only this test's plan.</summary>
        private static int NewYear()
        {
            // For example, Next returning 12345 gives year 812345, named "Năm 812345".
            int year = 800000 + Numbers.Next(90000);
            Screen.Sql("INSERT INTO SIM_Year (YearID, YearName, StartAt) VALUES (@p0, @p1, '2030-09-02')", year, "Năm " + year);
            return year;
        }

        /// <summary>A subject of 45-minute lessons taught in the morning in room <paramref name="room"/>, by <paramref name="teacher"/>.</summary>
        private static void Data(string p, string teacher, string room)
        {
            // The subject is p+"S" and the class p+"L"; the teacher and room IDs come from the
            // caller and also start with p, so Clean's LIKE pattern reaches them. The subject is
            // morning-only, with 30 theory lessons of 45 minutes.
            Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectShortName, TheoryQuantity, PracticeQuantity, TheoryRoomType, IsMorning, IsEvening, IsNight, MinuteOfLession, AllowScheduling) " +
                "VALUES (@p0, @p1, @p0, 30, 0, 1, 1, 0, 0, 45, 1)", p + "S", "Môn " + p);
            Screen.Sql("INSERT INTO SIM_Teacher (TeacherID, TeacherFirstName, TeacherLastName, TeacherShortName, AllowScheduling, IsMorning, IsEvening, IsNight) " +
                "VALUES (@p0, 'Giáo viên', @p0, @p0, 1, 1, 0, 0)", teacher);
            // This link makes the given teacher the only one who may teach the subject, and the
            // next two inserts make the given room its only theory room.
            Screen.Sql("INSERT INTO SIM_Teacher_Subject (TeacherID, SubjectID, IsActived) VALUES (@p0, @p1, 1)", teacher, p + "S");
            Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, SizeForLearning, IsActived, AllowScheduling, AllowDuplicateScheduling, IsPracticeRoom) VALUES (@p0, @p0, 40, 1, 1, 0, 0)", room);
            Screen.Sql("INSERT INTO SIM_Subject_Room (SubjectID, RoomID, IsPractice) VALUES (@p0, @p1, 0)", p + "S", room);
            Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsActived, AllowScheduling, ClassSize) VALUES (@p0, @p1, @p0, 0, 1, 1, 30)", p + "L", "Lớp " + p);
        }

        private static void Clean(int year, string p)
        {
            // Every ID these tests create starts with p, so p followed by % matches all of them.
            string like = p + "%";
            // Rows that name the class, subject, teacher or room are deleted before those rows
            // themselves, and the year goes last.
            Screen.Sql("DELETE FROM SIM_Schedule WHERE YearID = @p0", year);
            Screen.Sql("DELETE FROM SIM_WeekDetailPlan WHERE YearID = @p0", year);
            Screen.Sql("DELETE FROM SIM_Class_Subject WHERE YearID = @p0", year);
            Screen.Sql("DELETE FROM SIM_Subject_Room WHERE SubjectID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Teacher_Subject WHERE TeacherID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Teacher WHERE TeacherID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Room WHERE RoomID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Class WHERE ClassID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Year WHERE YearID = @p0", year);
        }

        /// <summary>The screen as the ribbon opens it (Global.FormManager), shown.</summary>
        private static Form Open(string typeName)
        {
            // The screen's type exposes a static Instance property, read by reflection to reach
            // the shown form; the pump lets it finish loading.
            Global.FormManager.Load(typeName, false);
            Form form = (Form)Global.FormManager.FindType(typeName).GetProperty("Instance").GetValue(null, null);
            Screen.Pump(500);
            return form;
        }

        private static void ChooseClass(Form form, int year, string classID)
        {
            // Year and semester go in first, and the class is set only once the class lookup's
            // list holds exactly that class, so the chosen value has a row to match.
            DeclarationManager.Education.UYearSemester uYearSemester = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester1");
            uYearSemester.YearIDEditValue = year;
            uYearSemester.SemesterEditValue = 1;
            TrainingPlan.FramePlan.UClass1 uClass = Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass");
            // The filter quotes the ID as it stands, which works because the generated IDs hold no
            // quote marks.
            Screen.Pump(() => Screen.Get<UGridLookUpEdit>(uClass, "lookupClassID").DataSource is DataTable classes && classes.Select("ClassID = '" + classID + "'").Length == 1);
            uClass.ClassIDEditValue = classID;
        }

        /// <summary>
        /// Xếp TKB tự động: the class's five lessons of week 1 (its plan in SIM_WeekDetailPlan) are
        /// placed in one morning block, with the one teacher who may teach the subject and the
        /// one room that serves it, and saved; TKB tuần của lớp then shows them in the class's grid.
        /// </summary>
        [Fact]
        public void AutoSchedulingMakesTheClassWeekThatTheWeekScheduleShows()
        {
            string p = Screen.Unique("K");
            int year = NewYear();
            try
            {
                Data(p, p + "T", p + "R");
                // LAST_INSERT_ID in the same batch returns the new ClassSubjectID. TeachingBy is
                // empty, so the only teacher the lessons can get is the one linked in Data.
                long cs = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TeachingBy) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, ''); SELECT LAST_INSERT_ID()", year, p + "L", p + "S"));
                // Week 0 in the table is the week the screen lists as its first; five lessons are
                // planned for it.
                Screen.Sql("INSERT INTO SIM_WeekDetailPlan (Week, ClassSubjectID, IsPractice, YearID, Quantity) VALUES (0, @p0, 0, @p1, 5)", cs, year);

                Form form = Open("ScheduleManager.Scheduling.frmAutoScheduling");
                ChooseClass(form, year, p + "L");
                DevExpress.XtraEditors.CheckedListBoxControl clbWeek = Screen.Get<DevExpress.XtraEditors.CheckedListBoxControl>(form, "clbWeek");
                // The year is new, so its plan holds only this week and the list has a single
                // item.
                Assert.Equal(1, clbWeek.ItemCount);
                clbWeek.SetItemChecked(0, true);
                Screen.Click(form, "btnProcess_Click");
                Screen.Pump(() => Screen.Table(form) != null);
                DataRow planned = Screen.Table(form).Rows[0];
                // RealQuantity 5 and SubQuantity 0 mean all five planned lessons were placed, none
                // left over.
                Assert.Equal(5, Convert.ToInt32(planned["RealQuantity"]));
                Assert.Equal(0, Convert.ToInt32(planned["SubQuantity"]));
                Screen.Click(form, "btnSave_Click");
                form.Close();

                // Read through the data layer after Save, so the check sees stored lessons, not
                // the screen's table.
                DataTable lessons = new DataAccess.SIM_ScheduleDAO().Search("@ClassSubjectID", cs);
                Assert.Equal(5, lessons.Rows.Count);
                foreach (DataRow lesson in lessons.Rows)
                {
                    Assert.Equal(p + "T", lesson["TeacherID"]);
                    Assert.Equal(p + "R", lesson["RoomID"]);
                    // Every lesson shares the first one's Day, and LessionTime below 6 keeps each
                    // in the morning block.
                    Assert.Equal(lessons.Rows[0]["Day"], lesson["Day"]);
                    Assert.True(Convert.ToInt32(lesson["LessionTime"]) < 6);
                }

                form = Open("ScheduleManager.frmScheduleOfClass");
                ChooseClass(form, year, p + "L");
                Screen.Get<ULookUpEdit>(form, "lookupWeek").EditValue = 0;
                Screen.Click(form, "btnProcess_Click");
                // The grid names its day columns "Day" plus the Day number, so Day 3 reads from
                // column Day3.
                string day = "Day" + lessons.Rows[0]["Day"];
                // Grid rows are indexed by lesson time: the 18 rows run from 0 to 17, so the
                // earliest lesson sits at row first.
                int first = Convert.ToInt32(lessons.Compute("MIN(LessionTime)", ""));
                // Waits for the full 18-row grid whose cell for the earliest lesson names the
                // subject; the cell then also carries room and teacher.
                Screen.Pump(() => Screen.Table(form) != null && Screen.Table(form).Rows.Count == 18 && Screen.Table(form).Rows[first][day].ToString().Contains(p + "S"));
                string cell = Screen.Table(form).Rows[first][day].ToString();
                Assert.Contains(p + "R", cell);
                Assert.Contains(p + "T", cell);
                form.Close();
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// Xếp TKB tự động with the subject's one room open to several classes at once, and another
        /// room before it in the list: the class's main room is recorded at that room's place in the
        /// room grid, not at the first room's.
        /// </summary>
        [Fact]
        public void AutoSchedulingRecordsTheSharedRoomAtItsOwnPlace()
        {
            string p = Screen.Unique("K");
            int year = NewYear();
            try
            {
                Data(p, p + "T", p + "R");
                // The subject's room may now take several classes at once.
                Screen.Sql("UPDATE SIM_Room SET AllowDuplicateScheduling = 1 WHERE RoomID = @p0", p + "R");
                // Room p+"A" sorts before p+"R" and serves no subject, so it comes earlier in the
                // room list.
                Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, SizeForLearning, IsActived, AllowScheduling, AllowDuplicateScheduling, IsPracticeRoom) VALUES (@p0, @p0, 40, 1, 1, 0, 0)", p + "A");
                long cs = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TeachingBy) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, ''); SELECT LAST_INSERT_ID()", year, p + "L", p + "S"));
                Screen.Sql("INSERT INTO SIM_WeekDetailPlan (Week, ClassSubjectID, IsPractice, YearID, Quantity) VALUES (0, @p0, 0, @p1, 5)", cs, year);

                Form form = Open("ScheduleManager.Scheduling.frmAutoScheduling");
                ChooseClass(form, year, p + "L");
                Screen.Get<DevExpress.XtraEditors.CheckedListBoxControl>(form, "clbWeek").SetItemChecked(0, true);
                Screen.Click(form, "btnProcess_Click");
                Screen.Pump(() => Screen.Table(form) != null);
                DataRow planned = Screen.Table(form).Rows[0];
                // dtbRoomList is the screen's room table, and RoomIndex is each room's place in
                // it.
                DataRow room = Screen.Get<DataTable>(form, "dtbRoomList").Select("RoomID = '" + p + "R'")[0];
                // Closed before the asserts so a failing check doesn't leave the form open.
                form.Close();
                Assert.Equal(p + "R", planned["MainRoom"]);
                // The planned row's MainRoomIndex must point at p+"R"'s own place, not at index 0
                // where p+"A" stands.
                Assert.Equal(Convert.ToInt32(room["RoomIndex"]), Convert.ToInt32(planned["MainRoomIndex"]));
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// TKB tuần của lớp with Sáng unchecked: Xoá on an afternoon lesson deletes that lesson.
        /// </summary>
        [Fact]
        public void LessonDeletedFromTheWeekScheduleWithoutMorningsIsTheFocusedOne()
        {
            Screen.LoginAsAdministrator();
            string p = Screen.Unique("D");
            int year = NewYear();
            try
            {
                Data(p, p + "T", p + "R");
                // Teacher and room are fixed on the class subject here, unlike in the
                // auto-scheduling tests.
                long cs = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TeachingBy, TeachingAtRoom) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, @p3, @p4); SELECT LAST_INSERT_ID()", year, p + "L", p + "S", p + "T", p + "R"));
                Screen.Sql("INSERT INTO SIM_WeekDetailPlan (Week, ClassSubjectID, IsPractice, YearID, Quantity) VALUES (0, @p0, 0, @p1, 1)", cs, year);
                // One afternoon lesson at time 7 on Day 2, dated two days after the year's start
                // to match that day.
                long id = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Schedule (YearID, Semester, Week, Day, Date, LessionTime, ClassID, ClassSubjectID, SubjectID, TeacherID, RoomID, IsPractice) " +
                    "VALUES (@p0, 1, 0, 2, '2030-09-04', 7, @p1, @p2, @p3, @p4, @p5, 0); SELECT LAST_INSERT_ID()", year, p + "L", cs, p + "S", p + "T", p + "R"));
                Form form = Open("ScheduleManager.frmScheduleOfClass");
                ChooseClass(form, year, p + "L");
                Screen.Get<ULookUpEdit>(form, "lookupWeek").EditValue = 0;
                // Mornings hidden and empty rows kept, so the grid holds exactly 12 rows for the
                // wait below.
                Screen.Get<DgCheckEdit>(form, "chkIsMorning").Checked = false;
                Screen.Get<DgCheckEdit>(form, "chkIsShowEmptyRow").Checked = true;
                Screen.Click(form, "btnProcess_Click");
                // Lesson 7 is the second row once the six morning rows are gone.
                Screen.Pump(() => Screen.Table(form) != null && Screen.Table(form).Rows.Count == 12 && Screen.Table(form).Rows[1]["Day2"].ToString().Contains(p + "S"));
                DgGridView gvData = Screen.Get<DgGridView>(form, "gvData");
                // Row 1 and column Day2 focus the cell of the lesson to delete.
                gvData.FocusedRowHandle = 1;
                gvData.FocusedColumn = gvData.Columns["Day2"];
                // Answering clicks Yes on the confirm box the delete raises.
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "mnuItemDelete_Click"));
                form.Close();
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_Schedule WHERE ScheduleID = @p0", id)));
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// TKB tuần của lớp: Xoá on a lesson that runs one lesson on (AddLession 1) deletes that
        /// lesson only; another class's lesson whose ScheduleID is the number of the extra lesson stays.
        /// </summary>
        [Fact]
        public void LessonWithAnAddedLessonDeletedFromTheWeekScheduleLeavesOtherLessons()
        {
            Screen.LoginAsAdministrator();
            string p = Screen.Unique("A");
            int year = NewYear();
            try
            {
                Data(p, p + "T", p + "R");
                // A second class p+"M" owns the lesson that must survive.
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsActived, AllowScheduling, ClassSize) VALUES (@p0, @p1, @p0, 0, 1, 1, 30)", p + "M", "Lớp " + p + "M");
                long cs = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TeachingBy, TeachingAtRoom) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, @p3, @p4); SELECT LAST_INSERT_ID()", year, p + "L", p + "S", p + "T", p + "R"));
                Screen.Sql("INSERT INTO SIM_WeekDetailPlan (Week, ClassSubjectID, IsPractice, YearID, Quantity) VALUES (0, @p0, 0, @p1, 2)", cs, year);
                // The lesson at time 1 carries AddLession 1, so it also fills time 2 in the grid.
                long id = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Schedule (YearID, Semester, Week, Day, Date, LessionTime, ClassID, ClassSubjectID, SubjectID, TeacherID, RoomID, IsPractice, AddLession) " +
                    "VALUES (@p0, 1, 0, 2, '2030-09-04', 1, @p1, @p2, @p3, @p4, @p5, 0, 1); SELECT LAST_INSERT_ID()", year, p + "L", cs, p + "S", p + "T", p + "R"));
                // The added lesson is shown at lesson 2 of the morning.
                Screen.Sql("INSERT INTO SIM_Schedule (ScheduleID, YearID, Semester, Week, Day, Date, LessionTime, ClassID, SubjectID, TeacherID, RoomID, IsPractice) " +
                    "VALUES (2, @p0, 1, 0, 4, '2030-09-06', 4, @p1, @p2, @p3, @p4, 0)", year, p + "M", p + "S", p + "T", p + "R");
                Form form = Open("ScheduleManager.frmScheduleOfClass");
                ChooseClass(form, year, p + "L");
                Screen.Get<ULookUpEdit>(form, "lookupWeek").EditValue = 0;
                Screen.Get<DgCheckEdit>(form, "chkIsShowEmptyRow").Checked = true;
                Screen.Click(form, "btnProcess_Click");
                // Row 2 showing the subject confirms the added lesson is drawn before the delete.
                Screen.Pump(() => Screen.Table(form) != null && Screen.Table(form).Rows.Count == 18 && Screen.Table(form).Rows[2]["Day2"].ToString().Contains(p + "S"));
                DgGridView gvData = Screen.Get<DgGridView>(form, "gvData");
                // Row 1 is the lesson itself, not its added period.
                gvData.FocusedRowHandle = 1;
                gvData.FocusedColumn = gvData.Columns["Day2"];
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "mnuItemDelete_Click"));
                form.Close();
                // The lesson is gone (count 0) while the other class's ScheduleID 2 remains (count
                // 1).
                Assert.Equal(new[] { 0L, 1L }, new[] { Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_Schedule WHERE ScheduleID = @p0", id)), Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_Schedule WHERE ScheduleID = 2")) });
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// TKB tuần của lớp, In: the printed week holds every lesson of a session, not only its first.
        /// </summary>
        [Fact]
        public void PrintedWeekScheduleHoldsTheLaterLessonsOfASession()
        {
            string p = Screen.Unique("P");
            int year = NewYear();
            // Stays null until the name is known, so finally deletes only a file this test named.
            string file = null;
            try
            {
                Data(p, p + "T", p + "R");
                long cs = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TeachingBy, TeachingAtRoom) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, @p3, @p4); SELECT LAST_INSERT_ID()", year, p + "L", p + "S", p + "T", p + "R"));
                Screen.Sql("INSERT INTO SIM_WeekDetailPlan (Week, ClassSubjectID, IsPractice, YearID, Quantity) VALUES (0, @p0, 0, @p1, 1)", cs, year);
                // The lesson is at time 2, after the session's first period, so the print must
                // take in later lessons.
                Screen.Sql("INSERT INTO SIM_Schedule (YearID, Semester, Week, Day, Date, LessionTime, ClassID, ClassSubjectID, SubjectID, TeacherID, RoomID, IsPractice) " +
                    "VALUES (@p0, 1, 0, 2, '2030-09-04', 2, @p1, @p2, @p3, @p4, @p5, 0)", year, p + "L", cs, p + "S", p + "T", p + "R");
                Form form = Open("ScheduleManager.frmScheduleOfClass");
                ChooseClass(form, year, p + "L");
                Screen.Get<ULookUpEdit>(form, "lookupWeek").EditValue = 0;
                Screen.Click(form, "btnProcess_Click");
                Screen.Pump(() => Screen.Table(form) != null && Screen.Table(form).Rows.Count == 18 && Screen.Table(form).Rows[2]["Day2"].ToString().Contains(p + "S"));
                // The page is written under the week's shown text followed by
                // "_ScheduleOfClass.htm".
                file = Screen.Get<ULookUpEdit>(form, "lookupWeek").Text + "_ScheduleOfClass.htm";
                // The written page is then opened with the system's browser, which this machine lacks.
                try { Screen.Click(form, "mnuItemPrint_Click"); }
                catch (System.ComponentModel.Win32Exception) { }
                form.Close();
                // A printed cell shows the room, a <br>, then the teacher.
                Assert.Contains(p + "R<br>" + p + "T", System.IO.File.ReadAllText(file));
            }
            finally
            {
                if (file != null) System.IO.File.Delete(file);
                Clean(year, p);
            }
        }

        /// <summary>
        /// The clash check of a lesson moved or pasted (SIM_ScheduleDAO.CheckFreeTime, run by the
        /// week and semester schedules): a teacher or a room already taken at that period of the
        /// day is refused with its name; the lessons being moved themselves, another period or a
        /// free teacher and room pass.
        /// </summary>
        [Fact]
        public void ClashesOfTeacherOrRoomAreRefused()
        {
            string p = Screen.Unique("C");
            int year = NewYear();
            try
            {
                Data(p, p + "T", p + "R");
                // Teacher p+"U" has no lessons, so it is free at every period.
                Screen.Sql("INSERT INTO SIM_Teacher (TeacherID, TeacherFirstName, TeacherLastName, TeacherShortName) VALUES (@p0, 'Giáo viên', @p0, @p0)", p + "U");
                // Room p+"Q" has no lessons either, and may not be shared.
                Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, AllowDuplicateScheduling) VALUES (@p0, @p0, 0)", p + "Q");
                DateTime date = new DateTime(2030, 9, 3);
                // The one stored lesson uses teacher p+"T" and room p+"R" at time 2 of this date.
                long id = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Schedule (YearID, Semester, Week, Day, Date, LessionTime, ClassID, SubjectID, TeacherID, RoomID) " +
                    "VALUES (@p0, 1, 0, 1, @p1, 2, @p2, @p3, @p4, @p5); SELECT LAST_INSERT_ID()", year, date, p + "L", p + "S", p + "T", p + "R"));
                bool confirm;

                // The span 1 to 3 takes in period 2 and the room is free, so only the teacher
                // clashes; the refusal carries the name passed in, "GV " plus p, not the ID.
                string teacher = DataAccess.SIM_ScheduleDAO.CheckFreeTime(date, 1, 3, null, null, p + "T", "GV " + p, p + "Q", p + "Q", "", "", out confirm, false, false);
                Assert.Contains("GV " + p, teacher);
                // With the free teacher and p+"R" at period 2, only the room clashes, and its
                // given name appears.
                string room = DataAccess.SIM_ScheduleDAO.CheckFreeTime(date, 2, 2, null, null, p + "U", p + "U", p + "R", "Phòng " + p, "", "", out confirm, false, false);
                Assert.Contains("Phòng " + p, room);

                // The stored lesson's ID, wrapped in commas, marks it as one of the lessons being
                // moved, so it doesn't clash with itself and the empty string means free.
                Assert.Equal("", DataAccess.SIM_ScheduleDAO.CheckFreeTime(date, 2, 2, "," + id + ",", null, p + "T", p + "T", p + "R", p + "R", "", "", out confirm, false, false));
                // The span 3 to 5 stays clear of period 2, so the same teacher and room pass.
                Assert.Equal("", DataAccess.SIM_ScheduleDAO.CheckFreeTime(date, 3, 5, null, null, p + "T", p + "T", p + "R", p + "R", "", "", out confirm, false, false));
                // The free teacher and free room at the taken period pass too.
                Assert.Equal("", DataAccess.SIM_ScheduleDAO.CheckFreeTime(date, 2, 2, null, null, p + "U", p + "U", p + "Q", p + "Q", "", "", out confirm, false, false));
            }
            finally { Clean(year, p); }
        }
        /// <summary>
        /// Cập nhật nhanh lịch with only a new teacher chosen gives the found lesson that teacher
        /// and keeps its room.
        /// </summary>
        [Fact]
        public void QuickChangeOfTheTeacherOnlyKeepsTheRoom()
        {
            Screen.LoginAsAdministrator();
            string p = Screen.Unique("Q");
            int year = NewYear();
            try
            {
                Data(p, p + "T", p + "R");
                Screen.Sql("INSERT INTO SIM_Teacher (TeacherID, TeacherFirstName, TeacherLastName, TeacherShortName) VALUES (@p0, 'Giáo viên', @p0, @p0)", p + "U");
                long id = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Schedule (YearID, Semester, Week, Day, Date, LessionTime, ClassID, SubjectID, TeacherID, RoomID) " +
                    "VALUES (@p0, 1, 0, 1, '2030-09-03', 2, @p1, @p2, @p3, @p4); SELECT LAST_INSERT_ID()", year, p + "L", p + "S", p + "T", p + "R"));
                // Raised after teacher p+"U" is inserted and before the screen opens.
                Service.SIM_TeacherService.HaveNewData = true;
                Form form = Open("ScheduleManager.frmQuickChangeSchedule");
                DeclarationManager.Education.UYearSemester uYearSemester = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester");
                uYearSemester.YearIDEditValue = year;
                uYearSemester.SemesterEditValue = 1;
                Screen.Click(form, "btnSearch_Click");
                // Waits until the search result holds the inserted lesson's row.
                Screen.WaitForRow(form, "ScheduleID", id);
                // Only the new teacher is chosen; no room is set, and the room must stay p+"R".
                Screen.Get<ULookUpEdit>(form, "lookupNewTeacherID").EditValue = p + "U";
                // Yes answers the save's confirm box.
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                form.Close();

                Assert.Equal(p + "U", Screen.Sql("SELECT TeacherID FROM SIM_Schedule WHERE ScheduleID = @p0", id));
                Assert.Equal(p + "R", Screen.Sql("SELECT RoomID FROM SIM_Schedule WHERE ScheduleID = @p0", id));
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// TKB tuần của lớp, Thêm on an empty period: Lịch học (frmScheduleOfClassEdit) first refuses a
        /// save with neither subject nor content, then saves the chosen class subject over two
        /// periods, with the subject's teacher and room, and the week's grid shows them.
        /// </summary>
        [Fact]
        public void LessonAddedFromTheWeekScheduleIsSavedAndShown()
        {
            string p = Screen.Unique("E");
            int year = NewYear();
            try
            {
                Data(p, p + "T", p + "R");
                long cs = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TeachingBy, TeachingAtRoom) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, @p3, @p4); SELECT LAST_INSERT_ID()", year, p + "L", p + "S", p + "T", p + "R"));
                Screen.Sql("INSERT INTO SIM_WeekDetailPlan (Week, ClassSubjectID, IsPractice, YearID, Quantity) VALUES (0, @p0, 0, @p1, 2)", cs, year);
                Form form = Open("ScheduleManager.frmScheduleOfClass");
                ChooseClass(form, year, p + "L");
                Screen.Get<ULookUpEdit>(form, "lookupWeek").EditValue = 0;
                Screen.Get<DgCheckEdit>(form, "chkIsShowEmptyRow").Checked = true;
                Screen.Click(form, "btnProcess_Click");
                Screen.Pump(() => Screen.Table(form) != null && Screen.Table(form).Rows.Count == 18);
                DgGridView gvData = Screen.Get<DgGridView>(form, "gvData");
                // Row 1, column Day2 is an empty period, since the plan has no lesson placed yet.
                gvData.FocusedRowHandle = 1;
                gvData.FocusedColumn = gvData.Columns["Day2"];

                // The edit dialog opens modally from the Add click, so a timer drives it from
                // inside that call.
                frmScheduleOfClassEdit edit = frmScheduleOfClassEdit.Instance;
                int step = 0;
                bool busy = false;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // busy keeps a tick from re-entering while a Click is still running, as a
                    // message box pumps messages and lets the timer fire again.
                    if (busy || !edit.Visible) return;
                    // After both saves, a dialog still open is closed so the Add click can return.
                    if (step > 1) { edit.Close(); return; }
                    busy = true;
                    // Step 0 saves with nothing chosen and draws the refusal message; step 1 picks
                    // the class subject, sets numTo to 3 and saves.
                    if (step++ == 1)
                    {
                        Screen.Get<ULookUpEdit>(edit, "lookupClassSubjectID").EditValue = cs;
                        Screen.Get<NumericUpDown>(edit, "numTo").Value = 3;
                    }
                    Screen.Click(edit, "btnSave_Click");
                    busy = false;
                };
                timer.Start();
                // Answering returns the texts of the boxes it answered OK, so exactly one refusal
                // must have appeared.
                List<string> messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "mnuItemAdd_Click"));
                timer.Dispose();
                Assert.Equal(new[] { "Bạn phải chọn môn học hoặc nhập nội dung!" }, messages);
                Assert.True(edit.IsOk);

                DataTable lessons = new DataAccess.SIM_ScheduleDAO().Search("@ClassSubjectID", cs);
                Assert.Equal(2, lessons.Rows.Count);
                foreach (DataRow lesson in lessons.Rows)
                {
                    Assert.Equal(2, Convert.ToInt32(lesson["Day"]));
                    Assert.Equal(new DateTime(2030, 9, 4), Convert.ToDateTime(lesson["Date"]));
                    Assert.Equal(p + "T", lesson["TeacherID"]);
                    Assert.Equal(p + "R", lesson["RoomID"]);
                }
                // Starting at the focused time 1 with numTo 3, the lessons land at times 1 and 2,
                // sorted by LessionTime.
                Assert.Equal("1,2", string.Join(",", lessons.Select("", "LessionTime").Select(r => r["LessionTime"])));
                // The grid refreshes after the dialog closes, so the test waits for row 1 to show
                // the subject.
                Screen.Pump(() => Screen.Table(form).Rows[1]["Day2"].ToString().Contains(p + "S"));
                form.Close();
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// TKB học kì của lớp keeps Lịch giảng viên auto-hidden in the strip at its right: a click on
        /// the strip shows the panel over the screen beside it, at its designed width.
        /// </summary>
        [Fact]
        public void TeacherPanelOpensFromItsStripAtItsWidth()
        {
            Screen.LoginAsAdministrator();
            Form form = Open("ScheduleManager.frmSummaryScheduleOfClass");
            System.Windows.Forms.Control strip = Screen.Get<System.Windows.Forms.Control>(form, "hideContainerRight");
            // The click lands at the strip's horizontal middle, 40 pixels below its top.
            Screen.ClickAt(strip, strip.Width / 2, 40);
            System.Windows.Forms.Control panel = Screen.Get<System.Windows.Forms.Control>(form, "dplTeacherSchedule");
            Assert.Same(form, panel.Parent);
            // The panel's right edge meets the strip's left edge: a strip at Left 1000 puts the
            // 276-wide panel from 724 to 1000, with the strip's top and height.
            Assert.Equal(new System.Drawing.Rectangle(strip.Left - 276, strip.Top, 276, strip.Height), panel.Bounds);
            form.Close();
        }

        /// <summary>Hiển thị → Lịch giảng viên docks the auto-hidden panel at the screen's right side, seen, at its designed width.</summary>
        [Fact]
        public void ShowTeacherPanelDocksItAtTheRight()
        {
            Screen.LoginAsAdministrator();
            Form form = Open("ScheduleManager.frmSummaryScheduleOfClass");
            Screen.Click(form, "mnuItemShowTeacherSchedulePanel_Click");
            Screen.Pump(100);
            System.Windows.Forms.Control panel = Screen.Get<System.Windows.Forms.Control>(form, "dplTeacherSchedule");
            Assert.Same(form, panel.Parent);
            Assert.True(panel.Visible);
            // Docked right, the panel takes the last 276 pixels of the client width and its whole
            // height.
            Assert.Equal(new System.Drawing.Rectangle(form.ClientSize.Width - 276, 0, 276, form.ClientSize.Height), panel.Bounds);
            form.Close();
        }
    }
}
