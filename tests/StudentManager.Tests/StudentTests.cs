using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StudentManager.Tests
{
    /// <summary>
    /// The student side of 034: one test a job through the screen as Global.FormManager.Load opens
    /// it, with rows in MariaDB, and the checks the student record rests on.
    /// </summary>
    public class StudentTests
    {
        private static void Class(string id)
        {
            Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsCollecting, IsTempClass, IsActived, TrainingType, ClassSize) " +
                "VALUES (@p0, @p1, @p0, 0, 0, 0, 1, 'CQ', 30)", id, "Lớp " + id);
        }

        private static void Clean(string prefix)
        {
            Screen.Sql("DELETE FROM SIM_Student WHERE StudentCode LIKE @p0 OR ClassID LIKE @p0", prefix + "%");
            Screen.Sql("DELETE FROM SIM_Class WHERE ClassID LIKE @p0", prefix + "%");
        }

        /// <summary>Fills the detail tab of frmStudent after Thêm: code, names, birth year, class, status.</summary>
        private static void FillNew(Form form, string code, string classID)
        {
            Screen.Click(form, "btnAdd_Click");
            Screen.Set(form, "txtStudentCode", code);
            Screen.Set(form, "txtStudentFirstName", "Nguyễn Văn");
            Screen.Set(form, "txtStudentLastName", "An");
            Screen.Set(form, "txtBirthYear", "2001");
            Screen.Get<TrainingPlan.FramePlan.UClass2>(form, "uClass21").ClassIDEditValue = classID;
            Screen.Set(form, "uStudentStatus1", 1);
        }

        private static DataRow Search(Form form, string code)
        {
            Screen.Set(form, "txtStudentCode_Search", code);
            DataTable before = Screen.Table(form);
            Screen.Click(form, "btnSearch_Click");
            Screen.Pump(() => Screen.Table(form) != before);
            return Screen.WaitForRow(form, "StudentCode", code);
        }

        /// <summary>
        /// Hồ sơ sinh viên: a student added on the detail tab and saved is found again by the
        /// list's search, with the class and name entered; Sửa shows the record again.
        /// </summary>
        [Fact]
        public void Student_SavedAndFoundAgain()
        {
            string p = Screen.Unique("SV"), code = p + "01";
            try
            {
                Class(p + "L");
                Form form = Screen.Open("StudentManager.Student.frmStudent");
                FillNew(form, code, p + "L");
                DataTable before = Screen.Table(form);
                Assert.Empty(Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSaveEdit_Click")));
                Screen.Pump(() => Screen.Table(form) != before);

                DataRow row = Search(form, code);
                Assert.Equal(p + "L", row["ClassID"]);
                Assert.Equal("Nguyễn Văn An", row["FullName"]);

                Screen.Click(form, "btnEdit_Click");
                Assert.Equal("An", Screen.Get<Control.UTextEdit>(form, "txtStudentLastName").Text);
                Screen.Click(form, "btnCancel_Click");
                form.Close();
            }
            finally { Clean(p); }
        }

        /// <summary>
        /// The checks before a save: an empty code is refused, and a code that another student holds
        /// is refused with the message CheckStudent shows; neither is written.
        /// </summary>
        [Fact]
        public void Student_EmptyOrTakenCodeIsRefused()
        {
            string p = Screen.Unique("SV"), code = p + "01";
            try
            {
                Class(p + "L");
                Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID, Status, Gender) VALUES (@p0, 'Trần', 'Bình', @p1, 1, 1)", code, p + "L");
                Form form = Screen.Open("StudentManager.Student.frmStudent");
                FillNew(form, "", p + "L");
                Assert.Equal(new[] { "Bạn phải nhập mã sinh viên!" }, Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")).ToArray());

                Screen.Set(form, "txtStudentCode", code);
                Assert.Equal(new[] { "Mã sinh viên đã tồn tại!" }, Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click")).ToArray());
                Screen.Click(form, "btnCancel_Click");
                form.Close();
                Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_Student WHERE ClassID = @p0", p + "L")));
            }
            finally { Clean(p); }
        }
    }
}
