/*
 * Drives the class week-schedule screen end to end against the database. It seeds a year, a
 * subject, a teacher, a room and two classes. It also seeds one class subject with a week-0 plan,
 * and a lesson the teacher already gives the other class. It then opens frmScheduleOfClass, picks
 * the term, class and week, and loads the grid. Starting quick create must mark the teacher's busy
 * slot, and one click followed by finishing must save exactly one lesson. All seeded rows hang off
 * a random year ID and a unique prefix, so the finally block can remove them even when an
 * assertion fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Control;
using Xunit;
using Screen = TestHelpers.Screen;

namespace ScheduleManager.Tests
{
    /// <summary>
    /// TKB tuần của lớp's quick create (Tạo nhanh lịch): Bắt đầu tạo marks the lessons that the
    /// chosen teacher already has that week, a click marks a free period, Kết thúc tạo saves it,
    /// dated in the picked week (week 0 starts on the year's start).
    /// </summary>
    public class WeekScheduleQuickCreateTests
    {
        [Fact]
        public void QuickCreateMarksTheTeachersBusyLessonAndSavesTheNewOne()
        {
            // p prefixes every seeded code (subject S, teacher T, room R, classes L and M), so
            // cleanup can match them and separate runs do not collide.
            string p = Screen.Unique("Q");
            // A random year ID from 700000 to 789999 keeps this run's year, class subject, plan
            // and schedule rows apart, and cleanup deletes by it.
            int year = 700000 + new Random().Next(90000);
            try
            {
                Screen.Sql("INSERT INTO SIM_Year (YearID, YearName, StartAt) VALUES (@p0, @p1, '2030-09-02')", year, "Năm " + year);
                Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectShortName) VALUES (@p0, @p1, @p0)", p + "S", "Môn " + p);
                Screen.Sql("INSERT INTO SIM_Teacher (TeacherID, TeacherFirstName, TeacherLastName, TeacherShortName) VALUES (@p0, 'Giáo viên', @p0, @p0)", p + "T");
                Screen.Sql("INSERT INTO SIM_Room (RoomID, RoomName, IsActived) VALUES (@p0, @p0, 1)", p + "R");
                // Class L is the class under test; class M only holds the teacher's other lesson.
                foreach (string c in new[] { p + "L", p + "M" })
                    Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsActived, ClassSize) VALUES (@p0, @p1, @p0, 0, 1, 30)", c, "Lớp " + c);
                // The class subject binds class L, the subject, teacher T and room R for semester
                // 1. LAST_INSERT_ID returns its auto-increment ID, which the plan row, the
                // screen's picker and the final search all key on.
                long cs = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TeachingBy, TeachingAtRoom) " +
                    "VALUES (1, @p0, @p1, @p2, 30, 0, @p3, @p4); SELECT LAST_INSERT_ID()", year, p + "L", p + "S", p + "T", p + "R"));
                // The plan row is for week 0, the same week chosen on the screen below.
                Screen.Sql("INSERT INTO SIM_WeekDetailPlan (Week, ClassSubjectID, IsPractice, YearID, Quantity) VALUES (0, @p0, 0, @p1, 2)", cs, year);
                // The teacher teaches the other class on Day2, lesson 3, of that week.
                Screen.Sql("INSERT INTO SIM_Schedule (YearID, Semester, Week, Day, Date, LessionTime, ClassID, SubjectID, TeacherID, RoomID, IsPractice) " +
                    "VALUES (@p0, 1, 0, 2, '2030-09-04', 3, @p1, @p2, @p3, @p4, 0)", year, p + "M", p + "S", p + "T", p + "R");

                // The form is loaded, and messages are pumped for half a second before its
                // Instance is read.
                Global.FormManager.Load("ScheduleManager.frmScheduleOfClass", false);
                Screen.Pump(500);
                Form form = frmScheduleOfClass.Instance;
                DeclarationManager.Education.UYearSemester term = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester1");
                term.YearIDEditValue = year;
                term.SemesterEditValue = 1;
                TrainingPlan.FramePlan.UClass1 uClass = Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass");
                // The predicate holds once the class picker's DataSource is a DataTable with
                // exactly one row for class L. The class is therefore assigned only after the list
                // for the chosen term has loaded.
                Screen.Pump(() => Screen.Get<UGridLookUpEdit>(uClass, "lookupClassID").DataSource is DataTable classes && classes.Select("ClassID = '" + p + "L'").Length == 1);
                uClass.ClassIDEditValue = p + "L";
                Screen.Get<ULookUpEdit>(form, "lookupWeek").EditValue = 0;
                // Empty rows are shown so the grid reaches the 18 rows the pump below waits for;
                // the fixed row indexes used later assume them.
                Screen.Get<DgCheckEdit>(form, "chkIsShowEmptyRow").Checked = true;
                Screen.Click(form, "btnProcess_Click");
                Screen.Pump(() => Screen.Table(form) != null && Screen.Table(form).Rows.Count == 18);

                // Quick create starts from the seeded class subject, whose teacher T also teaches
                // class M.
                Screen.Get<ULookUpEdit>(form, "lookupClassSubjectID").EditValue = cs;
                Screen.Click(form, "btnStartCreate_Click");
                // Class M's lesson (Day 2, lesson 3) shows in this class's grid at row 3, column
                // Day2, prefixed with (XG), because it shares the teacher.
                Assert.StartsWith("(XG)", Screen.Table(form).Rows[3]["Day2"].ToString());

                DgGridView gvData = Screen.Get<DgGridView>(form, "gvData");
                // Row handle 1 under Day4 is a free slot; the saved row checked below shows it
                // becomes Day 4, LessionTime 1.
                gvData.FocusedRowHandle = 1;
                gvData.FocusedColumn = gvData.Columns["Day4"];
                Screen.Click(form, "gvData_Click");
                // Finishing asks for confirmation, and Answering supplies OK so the save goes
                // ahead without a user.
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnFinishCreate_Click"));
                form.Close();
                // The lessons are read back through SIM_ScheduleDAO after the form closes, so the
                // check sees what reached the database.
                DataTable lessons = new DataAccess.SIM_ScheduleDAO().Search("@ClassSubjectID", cs);
                Assert.Equal(1, lessons.Rows.Count);
                // The date comes from the week. Week 0 starts on the year's StartAt, so Day 4
                // lands four days after it, just as the seeded Day 2 lesson sits two days after
                // it. Teacher and room come from the class subject.
                Assert.Equal(new object[] { 4, 1, p + "T", p + "R", new DateTime(2030, 9, 6) }, new object[] { Convert.ToInt32(lessons.Rows[0]["Day"]), Convert.ToInt32(lessons.Rows[0]["LessionTime"]), lessons.Rows[0]["TeacherID"], lessons.Rows[0]["RoomID"], Convert.ToDateTime(lessons.Rows[0]["Date"]) });
            }
            finally
            {
                // Runs whether or not the test passed. Schedule and plan rows go before the class
                // subject they point at, and that goes before the teacher, room, subject, classes
                // and year.
                Screen.Sql("DELETE FROM SIM_Schedule WHERE YearID = @p0", year);
                Screen.Sql("DELETE FROM SIM_WeekDetailPlan WHERE YearID = @p0", year);
                Screen.Sql("DELETE FROM SIM_Class_Subject WHERE YearID = @p0", year);
                Screen.Sql("DELETE FROM SIM_Teacher WHERE TeacherID = @p0", p + "T");
                Screen.Sql("DELETE FROM SIM_Room WHERE RoomID = @p0", p + "R");
                Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID = @p0", p + "S");
                // The prefix pattern removes both class L and class M.
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID LIKE @p0", p + "%");
                Screen.Sql("DELETE FROM SIM_Year WHERE YearID = @p0", year);
            }
        }
    }
}
