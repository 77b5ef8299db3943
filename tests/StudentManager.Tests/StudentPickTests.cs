using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StudentManager.Tests
{
    /// <summary>
    /// Picking a student: by the code typed in UStudent (Khen thưởng, as the ribbon opens it), and
    /// by the unaccented name typed in the search box of the pick list (frmSelectStudent).
    /// </summary>
    public class StudentPickTests
    {
        private static long Student(string code, string classID, string firstName, string lastName)
        {
            return Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID, Status, Gender) " +
                "VALUES (@p0, @p2, @p3, @p1, 1, 1); SELECT LAST_INSERT_ID()", code, classID, firstName, lastName));
        }

        private static void Clean(string p)
        {
            // Matching by prefix removes every reward, reward form and student a test created
            // under p.
            Screen.Sql("DELETE FROM SIM_Reward WHERE DecisionNo LIKE @p0", p + "%");
            Screen.Sql("DELETE FROM GEN_RewardForm WHERE RewardFormID LIKE @p0", p + "%");
            Screen.Sql("DELETE FROM SIM_Student WHERE ClassID LIKE @p0", p + "%");
        }

        /// <summary>Khen thưởng: the student whose code is typed is looked up and the reward saved for it.</summary>
        [Fact]
        public void Reward_StudentPickedByCode()
        {
            string p = Screen.Unique("PK");
            try
            {
                long id = Student(p + "01", p + "L", "Trần", "Bình");
                Screen.Sql("INSERT INTO GEN_RewardForm (RewardFormID, RewardFormName) VALUES (@p0, 'Giấy khen')", p + "F");
                GeneralService.GEN_RewardFormService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.RewardSanction.frmReward");
                StudentManager.Student.UStudent uStudent = Screen.Get<StudentManager.Student.UStudent>(form, "uStudent");
                // Typing the code and then firing the Leave handler makes UStudent look the
                // student up.
                Screen.Get<Control.UTextEdit>(uStudent, "txtStudentCode").Text = p + "01";
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(uStudent, "txtStudentCode_Leave")));
                Assert.Equal(id, uStudent.StudentID);
                // The name is the first name and the last name joined by a space.
                Assert.Equal("Trần Bình", uStudent.StudentName);

                Screen.Set(form, "LookRewardFormID", p + "F");
                Screen.Set(form, "txtDecisionNo", p + "QD");
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                form.Close();
                // The reward row is read back after the form closes, keyed by the student and the
                // decision number.
                Assert.Equal(p + "F", Screen.Sql("SELECT RewardFormID FROM SIM_Reward WHERE StudentID = @p0 AND DecisionNo = @p1", id, p + "QD"));
            }
            finally { Clean(p); }
        }

        /// <summary>The pick list's search by a name typed without accents lists that student only.</summary>
        [Fact]
        public void SelectStudent_SearchByUnaccentedNameFindsThatStudentOnly()
        {
            string p = Screen.Unique("PK");
            try
            {
                Student(p + "01", p + "L", "Trần Văn", "Đức " + p);
                Student(p + "02", p + "L", "Lê Thị", "Hoa " + p);
                StudentManager.Student.frmSelectStudent select = Screen.Open(new StudentManager.Student.frmSelectStudent());
                // Lowercase with no accents, and p at the end so that only this test's rows can
                // match; the second student shares p, so the result must exclude it.
                Screen.Get<TextBox>(select, "txtSearch").Text = "tran van duc " + p;
                Screen.Call(select, "Search");
                // The codes are copied out before the form closes and Data is left behind.
                string[] codes = select.Data.Rows.Cast<DataRow>().Select(r => (string)r["StudentCode"]).ToArray();
                select.Close();
                Assert.Equal(new[] { p + "01" }, codes);
            }
            finally { Clean(p); }
        }
    }
}
