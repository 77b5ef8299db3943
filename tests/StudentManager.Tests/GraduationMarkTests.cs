/*
 * Checks one graduation mark entered through frmGraduationMarkEdit, from the pickers to the saved
 * row. The test inserts its own chain of rows: year, branch, special branch, subject, class,
 * course, exam date, test schedule, student and subject mark, with an exam schedule tying the mark
 * to the test schedule. It then raises the flags that make the pickers' cached lists read again
 * and opens the screen. It picks the exam date, course and subject, searches, and enters the mark
 * on the student's row. Finally it reads SIM_SubjectMark for what the save wrote, and deletes
 * every inserted row in finally, whether the test passed or failed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StudentManager.Tests
{
    /// <summary>
    /// frmGraduationMarkEdit: a graduation (written) exam mark entered and saved for an exam date.
    /// </summary>
    public class GraduationMarkTests
    {
        [Fact]
        public void GraduationMarkEnteredAndSaved()
        {
            // The prefix from Screen.Unique builds the branch, special branch, subject, class and
            // student codes, with the suffixes B, SB, S, C and SV.
            string p = Screen.Unique("G");
            // YearID and CourseID are supplied by the test rather than by the database. They are
            // drawn at random from 900000 to 989999 and from 700000000 to 789999999.
            int year = 900000 + new Random().Next(90000);
            // The course key is kept as a string for the inserts and parsed back to an int for the
            // picker.
            string course = (700000000 + new Random().Next(90000000)).ToString();
            Screen.Sql("INSERT INTO SIM_Year (YearID, YearName) VALUES (@p0, @p1)", year, "Năm " + year);
            Screen.Sql("INSERT INTO SIM_Branch (BranchID, BranchName) VALUES (@p0, 'Ngành TN')", p + "B");
            Screen.Sql("INSERT INTO SIM_SpecialBranch (SpecialBranchID, SpecialBranchName, BranchID) VALUES (@p0, 'Chuyên ngành TN', @p1)", p + "SB", p + "B");
            Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SpecialType, IsTextMark, IsPractice) VALUES (@p0, 'Thi tốt nghiệp', 3, 0, 0)", p + "S");
            Screen.Sql("INSERT INTO SIM_SpecialBranch_Subject (SpecialBranchID, SubjectID) VALUES (@p0, @p1)", p + "SB", p + "S");
            Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, SpecialBranchID, RegulationID) VALUES (@p0, 'Lớp TN', @p1, 9)", p + "C", p + "SB");
            Screen.Sql("INSERT INTO SIM_Course (CourseID, CourseName, CourseName2, SpecialBranchID, IsCCCM, IsLocked2, IsLocked3) VALUES (@p0, 'Khoá TN', 'Khoá TN', @p1, 0, 1, 0)", course, p + "SB");
            // The exam date and test schedule get database keys, read back with LAST_INSERT_ID().
            // The test schedule points at the exam date, and SIM_ExamSchedule below ties the
            // student's mark to that schedule.
            long examDate = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_ExamDate (ExamDateName, YearID, Semester, IsActived, IsGraduation) VALUES ('Thi TN', @p0, 1, 1, 1); SELECT LAST_INSERT_ID()", year));
            long test = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_TestSchedule (SubjectID, YearID, Semester, TestOrder, ExamDateID, IsLocked) VALUES (@p0, @p1, 1, 1, @p2, 0); SELECT LAST_INSERT_ID()", p + "S", year, examDate));
            long student = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID) VALUES (@p0, 'Trần', 'An', @p1); SELECT LAST_INSERT_ID()", p + "SV", p + "C"));
            long mark = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_SubjectMark (StudentID, SubjectID, OrderLearning) VALUES (@p0, @p1, 1); SELECT LAST_INSERT_ID()", student, p + "S"));
            Screen.Sql("INSERT INTO SIM_ExamSchedule (SubjectMarkID, TestScheduleID) VALUES (@p0, @p1)", mark, test);
            // The lists the screen's pickers keep are read again, with these rows.
            Service.SIM_YearService.HaveNewData = Service.SIM_BranchService.HaveNewData = Service.SIM_SpecialBranchService.HaveNewData = true;
            SimsService.SIM_ExamDateService.HaveNewData = SimsService.SIM_CourseService.HaveNewData = SimsService.SIM_SubjectService.HaveNewData = true;
            Form form = Screen.Open("StudentManager.Graduation.frmGraduationMarkEdit");
            try
            {
                ExamManager.Declaration.UExamDate uExamDate = Screen.Get<ExamManager.Declaration.UExamDate>(form, "uExamDate");
                DeclarationManager.Education.USpecialBranchSubject uSubject = Screen.Get<DeclarationManager.Education.USpecialBranchSubject>(form, "uSubject");
                // The two pickers fill their lists after the form opens, so their values are set
                // only once both report IsInit.
                Screen.Pump(() => uExamDate.IsInit && uSubject.IsInit);
                uExamDate.ExamDateID = (int)examDate;
                uExamDate.CourseID = int.Parse(course);
                // Branch first, then special branch, then subject: each is set after the one its
                // list depends on.
                uSubject.SpecialBranchEditor.BranchEditValue = p + "B";
                uSubject.SpecialBranchEditor.SpecialBranchEditValue = p + "SB";
                uSubject.SubjectID = p + "S";
                Screen.Click(form, "btnSearch_Click");
                // WaitForRow returns the table row whose SubjectMarkID equals the inserted key,
                // once the search has filled the grid.
                DataRow row = Screen.WaitForRow(form, "SubjectMarkID", mark);

                // A typed mark above 10 is refused; the grid's row check works the final mark out.
                var view = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData");
                // The validator judges the typed text against the focused column, so Exam1 is
                // focused before 11 is offered.
                view.FocusedColumn = view.Columns["Exam1"];
                var typed = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs("11");
                Screen.Call(form, "gvData_ValidatingEditor", view, typed);
                Assert.False(typed.Valid);
                // The accepted mark is written straight to the row. The row check called next
                // works out the summaries, as ending the edit in the grid would.
                row["Exam1"] = 6.5;
                Screen.Call(form, "gvData_ValidateRow", view, new DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs(view.FocusedRowHandle, row));
                // The save asks for confirmation, and Answering replies Yes.
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));

                // There are no test marks, so the exam mark alone becomes the final mark, 6.5.
                // That reaches the pass mark of 5, so Passed is 1. UpdatedUser holds the logged-in
                // user's name.
                Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_SubjectMark WHERE SubjectMarkID = @p0 AND Exam1 = 6.5 AND FinalSummary = 6.5 AND Passed = 1 AND UpdatedUser = 'administrator'", mark)));
            }
            finally
            {
                // Rows are deleted in reverse order of insertion, so rows that point at others go
                // first. Marks and students are removed by subject and by class rather than by
                // key.
                form.Close();
                Screen.Sql("DELETE FROM SIM_ExamSchedule WHERE TestScheduleID = @p0", test);
                Screen.Sql("DELETE FROM SIM_TestSchedule WHERE ScheduleID = @p0", test);
                Screen.Sql("DELETE FROM SIM_ExamDate WHERE ExamDateID = @p0", examDate);
                Screen.Sql("DELETE FROM SIM_SubjectMark WHERE SubjectID = @p0", p + "S");
                Screen.Sql("DELETE FROM SIM_Student WHERE ClassID = @p0", p + "C");
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", p + "C");
                Screen.Sql("DELETE FROM SIM_Course WHERE CourseID = @p0", course);
                Screen.Sql("DELETE FROM SIM_SpecialBranch_Subject WHERE SubjectID = @p0", p + "S");
                Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID = @p0", p + "S");
                Screen.Sql("DELETE FROM SIM_SpecialBranch WHERE SpecialBranchID = @p0", p + "SB");
                Screen.Sql("DELETE FROM SIM_Branch WHERE BranchID = @p0", p + "B");
                Screen.Sql("DELETE FROM SIM_Year WHERE YearID = @p0", year);
            }
        }
    }
}
