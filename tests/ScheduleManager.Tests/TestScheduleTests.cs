/*
 * Drives the test-scheduling and teaching-coefficient screens end to end against MariaDB, each
 * test on its own rows. Setup inserts a year, a science, a subject group, two invigilators and a
 * subject, all named with a fresh prefix. Each test then adds its classes, rooms, sessions or
 * lessons, opens the screen by name through Load, sets the year with SetYear and clicks the form's
 * own handlers. Stored rows are checked with SQL. Clean runs in every finally and removes the
 * year's rows before the prefixed catalogue rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace ScheduleManager.Tests
{
    /// <summary>
    /// The test schedule and teaching-time jobs of ScheduleManager, each through its screen as
    /// Global.FormManager.Load makes it: Lập lịch thi tự động makes a test schedule on this test's
    /// own year, classes, invigilators, room and test session, and stores it (read back from
    /// MariaDB) with no invigilator watching two exams at once, which the edit dialog also refuses;
    /// Hệ số giảng viên saves a coefficient; and the automatic scheduling refuses to run
    /// with no session of the day chosen.
    /// </summary>
    public class TestScheduleTests
    {
        private static Form Load(string name)
        {
            // Raised before the screen is built, so it is set when the form loads its year list,
            // which now holds the year this test inserted.
            Service.SIM_YearService.HaveNewData = true;
            Global.FormManager.Load(name, false);
            // The form type is known only by name, so its static Instance property, the one Load
            // just filled, is read by reflection.
            Form form = (Form)Global.FormManager.FindType(name).GetProperty("Instance").GetValue(null, null);
            // Gives the form's load and any worker threads it starts time to finish before the
            // test touches its controls.
            Screen.Pump(800);
            return form;
        }

        private static void SetYear(Form form, string field, int year)
        {
            DeclarationManager.Education.UYearSemester u = Screen.Get<DeclarationManager.Education.UYearSemester>(form, field);
            u.YearIDEditValue = year;
            // Semester 1 matches every SIM_Class_Subject and SIM_Schedule row these tests insert.
            u.SemesterEditValue = 1;
        }

        /// <summary>Runs the automatic test scheduling on the year, checks its result line and saves it.</summary>
        private static Form RunAndSave(int year, string result)
        {
            Form form = Load("ScheduleManager.TestScheduling.frmAutoTestSchedule");
            SetYear(form, "uYearSemester1", year);
            Screen.Click(form, "btnProcess_Click");
            Control.DgButton save = Screen.Get<Control.DgButton>(form, "btnSave");
            // Save becomes enabled once processing has finished, so waiting on it is how the test
            // knows the schedule exists before reading the result label.
            Screen.Pump(() => save.Enabled);
            // The result reads placed/total, so "2/2" means both class exams got a slot.
            Assert.Equal("Kết quả phân lịch thi: " + result, Screen.Get<Label>(form, "lblResult").Text);

            // The pump stops as soon as the success text has appeared; any other box shown
            // meanwhile is also answered OK and recorded.
            var texts = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"),
                t => t.Contains("Đã lưu trữ lịch thi thành công!"));
            Assert.Contains("Đã lưu trữ lịch thi thành công!", texts);
            return form;
        }

        /// <summary>A year of its own starting on a Monday, a science with two invigilators, and a class of 30.</summary>
        private static int Setup(string p)
        {
            // A year ID from 800000 to 889999, kept well clear of real years so that Clean can
            // delete by it.
            int year = 800000 + new Random().Next(90000);
            // StartAt is a Monday, so week w, day d of the schedule falls on StartAt + 7w + d.
            Screen.Sql("INSERT INTO SIM_Year (YearID, YearName, StartAt) VALUES (@p0, @p1, '2030-09-02')", year, "Năm " + year);
            Screen.Sql("INSERT INTO SIM_Science (ScienceID, ScienceName) VALUES (@p0, @p0)", p);
            Screen.Sql("INSERT INTO SIM_SubjectGroup (SubjectGroupID, SubjectGroupName, ScienceID) VALUES (@p0, @p0, @p0)", p);
            // Both teachers belong to the test's subject group and may invigilate, so T1 and T2
            // are the only invigilators this science offers.
            foreach (string t in new[] { p + "T1", p + "T2" })
                Screen.Sql("INSERT INTO SIM_Teacher (TeacherID, TeacherFirstName, TeacherLastName, TeacherShortName, SubjectGroupID, AllowTestScheduling) " +
                    "VALUES (@p0, 'Giáo viên', @p0, @p0, @p1, 1)", t, p);
            // TheoryRoomType 1 and IsPractice 0 make the exam need an ordinary room, which matches
            // the IsPracticeRoom 0 rooms the tests add.
            Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectShortName, TheoryRoomType, AllowTestScheduling, IsPractice) VALUES (@p0, @p1, @p0, 1, 1, 0)", p + "S", "Môn " + p);
            return year;
        }

        private static void Clean(int year, string p)
        {
            string like = p + "%";
            // Rows that point at the year or at the prefixed classes go first, before the rows
            // they refer to.
            Screen.Sql("DELETE FROM SIM_TestSchedule WHERE YearID = @p0", year);
            Screen.Sql("DELETE FROM SIM_Schedule WHERE YearID = @p0", year);
            Screen.Sql("DELETE FROM SIM_TeachingTimeCoefficient WHERE YearID = @p0", year);
            Screen.Sql("DELETE FROM SIM_Class_Subject WHERE YearID = @p0", year);
            Screen.Sql("DELETE FROM SIM_Year WHERE YearID = @p0", year);
            // Test sessions have an auto ID, so they are found by their name, which starts with
            // the prefix.
            Screen.Sql("DELETE FROM SIM_TestSession WHERE TestSessionName LIKE @p0", like);
            // Each entry is "table.column", split on the dot; dependents (classes, rooms,
            // subjects, teachers) come before the subject group and science they refer to.
            foreach (string table in new[] { "SIM_Class.ClassID", "SIM_Room.RoomID", "SIM_Subject.SubjectID", "SIM_Teacher.TeacherID", "SIM_SubjectGroup.SubjectGroupID", "SIM_Science.ScienceID" })
                Screen.Sql("DELETE FROM " + table.Split('.')[0] + " WHERE " + table.Split('.')[1] + " LIKE @p0", like);
        }

        [Fact]
        public void AutoTestSchedule_PlacesEachClassExamWithoutAnInvigilatorClash_AndStoresIt()
        {
            Screen.LoginAsAdministrator();
            string p = Screen.Unique("TS");
            int year = Setup(p);
            try
            {
                // Size 40 holds a class of 30, so the room can be chosen freely.
                Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, SizeForTesting, IsPracticeRoom, AllowTestScheduling, IsActived) VALUES (@p0, @p0, 40, 0, 1, 1)", p + "R");
                Screen.Sql("INSERT INTO SIM_TestSession (TestSessionName, StartLession, FinishLession) VALUES (@p0, 0, 2)", p + " ca 1");
                // Makes the session list reread so that the session just inserted can be
                // scheduled.
                SimsService.SIM_TestSessionService.HaveNewData = true;
                // Two classes whose exams of the 7th week (6 from 0) must both be watched by T1.
                long[] classSubjects = new long[2];
                for (int i = 0; i < 2; i++)
                {
                    Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ScienceID, ClassSize, ClassType, IsActived) VALUES (@p0, @p0, @p1, 30, 1, 1)", p + "C" + i, p);
                    // Both statements run on one connection, so LAST_INSERT_ID returns this row's
                    // ID and ExecuteScalar hands it back.
                    classSubjects[i] = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TestQuantity, StartTestWeek, FinishTestWeek, TestTeacher1) " +
                        "VALUES (1, @p0, @p1, @p2, 2, 6, 6, @p3); SELECT LAST_INSERT_ID()", year, p + "C" + i, p + "S", p + "T1"));
                }

                Form form = RunAndSave(year, "2/2");

                // Read through the program's own data object rather than raw SQL, so the columns
                // are the ones the screen stores.
                DataTable stored = new SimsObject.SIM_TestSchedule().Search("@YearID", year, "@Semester", 1);
                Assert.Equal(2, stored.Rows.Count);
                foreach (DataRow r in stored.Rows)
                {
                    Assert.Contains(Convert.ToInt64(r["ClassSubjectID"]), classSubjects);
                    Assert.Equal(p + "T1", r["TeacherID1"]);
                    // Only T1 is named on the class subject; T2 is the one other invigilator of
                    // the group, so it must be the second.
                    Assert.Equal(p + "T2", r["TeacherID2"]);
                    Assert.Equal(6, Convert.ToInt32(r["Week"]));
                    Assert.NotEqual(DBNull.Value, r["TestSessionID"]);
                    // For example, Day 0 of week 6 gives 2030-09-02 + 42 days = 2030-10-14.
                    Assert.Equal(new DateTime(2030, 9, 2).AddDays(6 * 7 + Convert.ToInt32(r["Day"])), Convert.ToDateTime(r["Date"]));
                    Assert.False(string.IsNullOrEmpty(r["RoomID"].ToString()));
                }
                // The same invigilators can't watch both exams at once: another day or another session.
                Assert.NotEqual(stored.Rows[0]["Day"] + "/" + stored.Rows[0]["TestSessionID"], stored.Rows[1]["Day"] + "/" + stored.Rows[1]["TestSessionID"]);
                form.Close();

                // Moving the second exam onto the first one's day and session, in the edit dialog of
                // the test schedules, is refused: its invigilator watches the first exam then.
                TestScheduling.frmTestScheduleOfClassEdit edit = TestScheduling.frmTestScheduleOfClassEdit.Instance;
                // Loads the second exam into the edit dialog by its ScheduleID; the date and
                // session set next are those of the first exam.
                edit.ShowEditForm(Convert.ToInt64(stored.Rows[1]["ScheduleID"]));
                Screen.Get<DateTimePicker>(edit, "dtpDate").Value = Convert.ToDateTime(stored.Rows[0]["Date"]);
                Screen.Get<ComboBox>(edit, "cboTestSession").SelectedValue = stored.Rows[0]["TestSessionID"];
                // Stops pumping at the first box, which carries the clash message.
                var texts = Screen.Answering(DialogResult.OK, () => Screen.Click(edit, "btnSave_Click"), t => t.Count > 0);
                Assert.StartsWith("Giảng viên " + p + "T1 đã coi thi lớp ", texts.Single());
                // IsOk stays false when the save is refused, and the stored date below proves
                // nothing was written.
                Assert.False(edit.IsOk);
                Assert.Equal(stored.Rows[1]["Date"], Screen.Sql("SELECT Date FROM SIM_TestSchedule WHERE ScheduleID = @p0", stored.Rows[1]["ScheduleID"]));
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// A class exam fixed to the first room of the room list (the smallest, here smaller than
        /// the class, so no free choice would take it) is stored in that room.
        /// </summary>
        [Fact]
        public void AutoTestSchedule_KeepsAnExamInItsFixedRoom_TheFirstOfTheList()
        {
            Screen.LoginAsAdministrator();
            string p = Screen.Unique("TS");
            int year = Setup(p);
            try
            {
                // R1 (20 seats) is too small for the class of 30 and R2 (40) fits it, so R1 can
                // only come from TestAtRoom.
                Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, SizeForTesting, IsPracticeRoom, AllowTestScheduling, IsActived) VALUES (@p0, @p0, 20, 0, 1, 1)", p + "R1");
                Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, SizeForTesting, IsPracticeRoom, AllowTestScheduling, IsActived) VALUES (@p0, @p0, 40, 0, 1, 1)", p + "R2");
                Screen.Sql("INSERT INTO SIM_TestSession (TestSessionName, StartLession, FinishLession) VALUES (@p0, 0, 2)", p + " ca 1");
                SimsService.SIM_TestSessionService.HaveNewData = true;
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ScienceID, ClassSize, ClassType, IsActived) VALUES (@p0, @p0, @p1, 30, 1, 1)", p + "C0", p);
                Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TestQuantity, StartTestWeek, FinishTestWeek, TestTeacher1, TestAtRoom) " +
                    "VALUES (1, @p0, @p1, @p2, 2, 6, 6, @p3, @p4)", year, p + "C0", p + "S", p + "T1", p + "R1");

                RunAndSave(year, "1/1").Close();

                DataTable stored = new SimsObject.SIM_TestSchedule().Search("@YearID", year, "@Semester", 1);
                Assert.Equal(p + "R1", stored.Rows.Cast<DataRow>().Single()["RoomID"]);
            }
            finally { Clean(year, p); }
        }

        [Fact]
        public void AutoTestSchedule_RefusesToRunWithNoSessionOfTheDay()
        {
            Screen.LoginAsAdministrator();
            string p = Screen.Unique("TS");
            int year = Setup(p);
            try
            {
                Form form = Load("ScheduleManager.TestScheduling.frmAutoTestSchedule");
                SetYear(form, "uYearSemester1", year);
                // With neither morning nor afternoon ticked, processing has no session of the day
                // to place exams in.
                Screen.Get<Control.DgCheckEdit>(form, "chkIsMorning").Checked = false;
                Screen.Get<Control.DgCheckEdit>(form, "chkIsAfternoon").Checked = false;
                var texts = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnProcess_Click"), t => t.Count > 0);
                Assert.Equal(new[] { "Bạn phải chọn buổi sắp lịch!" }, texts);
                // The button is still enabled, so the refusal leaves the screen usable.
                Assert.True(Screen.Get<Control.DgButton>(form, "btnProcess").Enabled);
                // Ticks both boxes again before closing, leaving the screen in the state the test
                // found it.
                Screen.Get<Control.DgCheckEdit>(form, "chkIsMorning").Checked = true;
                Screen.Get<Control.DgCheckEdit>(form, "chkIsAfternoon").Checked = true;
                form.Close();
            }
            finally { Clean(year, p); }
        }

        [Fact]
        public void TeachingTimeCoefficient_SavesTheCoefficientOfATeachersClassSubject()
        {
            Screen.LoginAsAdministrator();
            string p = Screen.Unique("TS");
            int year = Setup(p);
            try
            {
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ScienceID, ClassSize, ClassType, IsActived) VALUES (@p0, @p0, @p1, 30, 1, 1)", p + "C0", p);
                // Four taught lessons (LessionTime 0 to 3) of one class and subject make
                // TotalQuantity 4.
                for (int lession = 0; lession < 4; lession++)
                    Screen.Sql("INSERT INTO SIM_Schedule (Day, Date, Week, LessionTime, ClassID, SubjectID, YearID, Semester, TeacherID, Done) " +
                        "VALUES (0, '2030-09-09', 1, @p0, @p1, @p2, @p3, 1, @p4, 1)", lession, p + "C0", p + "S", year, p + "T1");
                // The teacher list is reread so that T1 can be chosen in the lookup.
                Service.SIM_TeacherService.HaveNewData = true;

                Form form = Load("ScheduleManager.Teaching.frmTeachingTimeCoefficientDetail");
                SetYear(form, "uYearSemester", year);
                Screen.Set(form, "lookupTeacherID", p + "T1");
                // The question the search asks is answered No; the rows come from the search
                // itself.
                Screen.Answering(DialogResult.No, () => Screen.Click(form, "btnSearch_Click"));
                DataRow row = Screen.WaitForRow(form, "TeacherID", p + "T1");
                Assert.Equal(4, Convert.ToInt32(row["TotalQuantity"]));
                // A row with no stored coefficient starts at 1.
                Assert.Equal(1m, Convert.ToDecimal(row["Coefficient"]));

                // The user types 1.5 in Hệ số, and the grid validates the row.
                row["Coefficient"] = 1.5m;
                // The handler reads the focused row, so both arguments can be null.
                Screen.Call(form, "gvData_ValidateRow", null, null);
                // RealTotalQuantity is the total times the coefficient: 4 × 1.5 = 6.
                Assert.Equal(6, Convert.ToInt32(row["RealTotalQuantity"]));
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));

                Assert.Equal(1.5m, Convert.ToDecimal(Screen.Sql("SELECT TeachingTimeCoefficient FROM SIM_TeachingTimeCoefficient WHERE YearID = @p0 AND Semester = 1 AND TeacherID = @p1 AND ClassID = @p2 AND SubjectID = @p3",
                    year, p + "T1", p + "C0", p + "S")));
                // Save is disabled once the rows are stored, until something changes again.
                Assert.False(Screen.Get<Control.DgButton>(form, "btnSave").Enabled);
                form.Close();
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// Hệ số giảng viên, one row given 1.5 and another whose Hệ số is typed then cleared: the save
        /// reports the fault, keeps nothing of the batch and leaves no transaction open.
        /// </summary>
        [Fact]
        public void TeachingTimeCoefficient_ARowWithoutACoefficientSavesNothing()
        {
            Screen.LoginAsAdministrator();
            // A different prefix, TN, keeps this test's rows apart from the TS ones.
            string p = Screen.Unique("TN");
            int year = Setup(p);
            try
            {
                foreach (string c in new[] { p + "C0", p + "C1" })
                {
                    Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ScienceID, ClassSize, ClassType, IsActived) VALUES (@p0, @p0, @p1, 30, 1, 1)", c, p);
                    Screen.Sql("INSERT INTO SIM_Schedule (Day, Date, Week, LessionTime, ClassID, SubjectID, YearID, Semester, TeacherID, Done) " +
                        "VALUES (0, '2030-09-09', 1, 0, @p0, @p1, @p2, 1, @p3, 1)", c, p + "S", year, p + "T1");
                }
                Service.SIM_TeacherService.HaveNewData = true;

                Form form = Load("ScheduleManager.Teaching.frmTeachingTimeCoefficientDetail");
                SetYear(form, "uYearSemester", year);
                Screen.Set(form, "lookupTeacherID", p + "T1");
                Screen.Answering(DialogResult.No, () => Screen.Click(form, "btnSearch_Click"));
                // One lesson for each of the two classes gives two rows, one per class subject.
                Screen.Pump(() => Screen.Table(form) != null && Screen.Table(form).Rows.Count == 2);
                Control.DgGridView gvData = Screen.Get<Control.DgGridView>(form, "gvData");
                // Focuses the row, writes the cell and validates it, as a user typing into the row
                // would.
                Action<int, object> type = (handle, value) =>
                {
                    gvData.FocusedRowHandle = handle;
                    gvData.GetFocusedDataRow()["Coefficient"] = value;
                    Screen.Call(form, "gvData_ValidateRow", null, null);
                };
                // The user types 1.5 in the first row's Hệ số, then 2 in the second row's, and clears it again.
                type(0, 1.5m);
                type(1, 2m);
                // The second row was given a value first and then cleared, so it counts as changed
                // but has no coefficient, and saving it fails.
                type(1, DBNull.Value);
                var texts = Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                form.Close();
                Assert.Contains("Cập nhật hệ số giờ giảng bị lỗi!", texts);
                // A batch left open would hold the row written first, and this delete would wait for it.
                Screen.Sql("SET SESSION innodb_lock_wait_timeout = 2; DELETE FROM SIM_TeachingTimeCoefficient WHERE YearID = @p0", year);
                // The first row's 1.5 was not kept either, so the whole batch was rolled back.
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_TeachingTimeCoefficient WHERE YearID = @p0", year)));
            }
            finally { Clean(year, p); }
        }
    }
}
