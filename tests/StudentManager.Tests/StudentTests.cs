using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StudentManager.Tests
{
    /// <summary>
    /// The student side of StudentManager: one test a job through the screen as Global.FormManager.Load opens
    /// it, with rows in MariaDB, and the checks the student record rests on.
    /// </summary>
    public class StudentTests
    {
        private static void Class(string id)
        {
            Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsCollecting, IsTempClass, IsActived, TrainingType, ClassSize) " +
                "VALUES (@p0, @p1, @p0, 0, 0, 0, 1, 'CQ', 30)", id, "Lớp " + id);
        }

        private static long Student(string code, string classID, int gender = 1, int status = 1)
        {
            return Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID, Status, Gender) " +
                "VALUES (@p0, 'Trần', 'Bình', @p1, @p3, @p2); SELECT LAST_INSERT_ID()", code, classID, gender, status));
        }

        private static void Clean(string prefix)
        {
            Screen.Sql("DELETE FROM SIM_Reward WHERE DecisionNo LIKE @p0", prefix + "%");
            Screen.Sql("DELETE FROM SIM_Sanction WHERE DecisionNo LIKE @p0", prefix + "%");
            Screen.Sql("DELETE FROM GEN_RewardForm WHERE RewardFormID LIKE @p0", prefix + "%");
            Screen.Sql("DELETE FROM SIM_Branch WHERE BranchID LIKE @p0", prefix + "%");
            Screen.Sql("DELETE FROM SIM_StudentCollection WHERE StudentCollectionPeriodID LIKE @p0", prefix + "%");
            Screen.Sql("DELETE FROM SIM_StudentCollectionPeriod WHERE StudentCollectionPeriodID LIKE @p0", prefix + "%");
            Screen.Sql("DELETE FROM SIM_SpecialBranch WHERE SpecialBranchID LIKE @p0", prefix + "%");
            Screen.Sql("DELETE FROM SIM_LevelStudent WHERE LevelStudentName LIKE @p0", prefix + "%");
            Screen.Sql("DELETE FROM SIM_TrainingLevel WHERE TrainingLevelID LIKE @p0", prefix + "%");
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

        private static Form FindPreview()
        {
            foreach (Form open in Application.OpenForms)
                if (open is SystemManager.Report.frmReportView) return open;
            return null;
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
        /// list's search, with the class and name entered; Sửa shows the record again, and the
        /// checked list prints.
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

                // In danh sách prints the checked rows.
                Screen.Click(form, "mnuItemCheckAll_Click");
                Screen.Click(form, "btnPrint_Click");
                Form preview = FindPreview();
                Assert.Equal("DANH SÁCH SINH VIÊN", preview.Text);
                preview.Close();
                form.Close();
            }
            finally { Clean(p); }
        }

        /// <summary>
        /// Hồ sơ sinh viên: the birth date of a student added, then edited, is shown by the student
        /// box (UStudent, "Ngày sinh:" of Khen thưởng and the receipts) as its day, month and year.
        /// </summary>
        [Fact]
        public void Student_BirthDateShownInStudentBox()
        {
            string p = Screen.Unique("SV"), code = p + "01";
            try
            {
                Class(p + "L");
                Form form = Screen.Open("StudentManager.Student.frmStudent");
                FillNew(form, code, p + "L");
                Screen.Set(form, "txtBirthMonth", "3");
                Assert.Empty(Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSaveEdit_Click")));
                long id = Convert.ToInt64(Search(form, code)["StudentID"]);
                Form reward = Screen.Open("StudentManager.RewardSanction.frmReward");
                StudentManager.Student.UStudent box = Screen.Get<StudentManager.Student.UStudent>(reward, "uStudent");
                box.LoadStudentInfo(id);
                Assert.Equal("03/2001", Screen.Get<Control.UTextEdit>(box, "txtBirthDateText").Text);

                Screen.Click(form, "btnEdit_Click");
                Screen.Set(form, "txtBirthDay", "7");
                Assert.Empty(Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSaveEdit_Click")));
                box.LoadStudentInfo(id);
                Assert.Equal("07/03/2001", Screen.Get<Control.UTextEdit>(box, "txtBirthDateText").Text);
                reward.Close();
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
    
        /// <summary>
        /// Chuẩn đầu ra and Kỹ năng sống: the class's students are listed, and the standards or
        /// skills ticked in the grid are written by the save menu.
        /// </summary>
        [Theory]
        [InlineData("StudentManager.Student.frmStandardOutput", "IsForeignLanguage", "mnuItemUpdateCerNo_Click")]
        [InlineData("StudentManager.Student.frmStudentSkills", "IsSharp", "mnuItemUpdateCerNo_Click")]
        public void StandardsAndSkills_TickedInTheListAreSaved(string screen, string field, string save)
        {
            string p = Screen.Unique("SV");
            try
            {
                Class(p + "L");
                Screen.Sql("UPDATE SIM_Class SET CourseID = @p0 WHERE ClassID = @p1", p + "K", p + "L");
                long id = Student(p + "01", p + "L");
                Form form = Screen.Open(screen);
                Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass").CourseIDEditValue = p + "K";
                Screen.Click(form, "btnSearch_Click");
                DataRow row = Screen.WaitForRow(form, "StudentCode", p + "01");
                row[field] = true;
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, save));
                form.Close();
                Assert.Equal(1, Convert.ToInt32(Screen.Sql("SELECT " + field + " FROM SIM_Student WHERE StudentID = @p0", id)));
            }
            finally { Clean(p); }
        }

        /// <summary>
        /// Chuẩn đầu ra: a print item, or a criteria box ticked, before any search opens nothing
        /// and does not fail.
        /// </summary>
        [Fact]
        public void StandardOutput_PrintAndCriteriaBeforeSearchDoNotFail()
        {
            Form form = Screen.Open("StudentManager.Student.frmStandardOutput");
            Screen.Click(form, "btnPrint0_Click");
            Screen.Click(form, "chkIsCultural_CheckedChanged");
            Assert.Null(FindPreview());
            form.Close();
        }

        /// <summary>Khen thưởng: a reward decision saved for the student picked.</summary>
        [Fact]
        public void Reward_SavedForTheStudent()
        {
            string p = Screen.Unique("SV");
            try
            {
                Class(p + "L");
                long id = Student(p + "01", p + "L");
                Screen.Sql("INSERT INTO GEN_RewardForm (RewardFormID, RewardFormName) VALUES (@p0, 'Giấy khen')", p + "F");
                GeneralService.GEN_RewardFormService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.RewardSanction.frmReward");
                Screen.Get<StudentManager.Student.UStudent>(form, "uStudent").LoadStudentInfo(id);
                Screen.Set(form, "LookRewardFormID", p + "F");
                Screen.Set(form, "txtDecisionNo", p + "QD");
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                Assert.Equal(p + "F", Screen.Sql("SELECT RewardFormID FROM SIM_Reward WHERE StudentID = @p0 AND DecisionNo = @p1", id, p + "QD"));
            }
            finally { Clean(p); }
        }

        /// <summary>Khen thưởng: Ngày quyết định, empty, ticked with a click on its check box, is stored as the day it shows.</summary>
        [Fact]
        public void Reward_DateTickedIsStored()
        {
            string p = Screen.Unique("SV");
            try
            {
                Class(p + "L");
                long id = Student(p + "01", p + "L");
                Screen.Sql("INSERT INTO GEN_RewardForm (RewardFormID, RewardFormName) VALUES (@p0, 'Giấy khen')", p + "F");
                GeneralService.GEN_RewardFormService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.RewardSanction.frmReward");
                Screen.Get<StudentManager.Student.UStudent>(form, "uStudent").LoadStudentInfo(id);
                Screen.Set(form, "LookRewardFormID", p + "F");
                Screen.Set(form, "txtDecisionNo", p + "QD");
                DateTimePicker picker = Screen.Get<Control.UDateEdit>(form, "DateSigningdate").dtmValue.Controls.OfType<DateTimePicker>().Single();
                Screen.ClickAt(picker, 10, picker.Height / 2); // its check box, on the left
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                Assert.Equal(DateTime.Today, Screen.Sql("SELECT Signingdate FROM SIM_Reward WHERE StudentID = @p0 AND DecisionNo = @p1", id, p + "QD"));
            }
            finally { Clean(p); }
        }

        /// <summary>
        /// Kỷ luật and Danh sách SV bị kỷ luật: a suspension saved for a student puts the student
        /// in status 3 (Đình chỉ); the list finds it by its decision number, and deleting it
        /// gives the student back status 1 (Đang học).
        /// </summary>
        [Fact]
        public void Suspension_SavedListedAndDeleted_MovesTheStudentsStatus()
        {
            string p = Screen.Unique("SV");
            try
            {
                Class(p + "L");
                long id = Student(p + "01", p + "L");
                Form edit = Screen.Open("StudentManager.RewardSanction.frmSanction");
                Screen.Get<StudentManager.Student.UStudent>(edit, "uStudent").LoadStudentInfo(id);
                Screen.Set(edit, "txtDecisionNo", p + "QD");
                Screen.Set(edit, "txtReason", "Vắng học");
                Screen.Get<CheckBox>(edit, "chkIsSuspended").Checked = true;
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(edit, "btnSave_Click")));
                Assert.Equal(3, Convert.ToInt32(Screen.Sql("SELECT Status FROM SIM_Student WHERE StudentID = @p0", id)));

                Form form = Screen.Open("StudentManager.RewardSanction.frmSanctionStatistic");
                Screen.Set(form, "txtDecisionNo", p + "QD");
                Screen.Click(form, "btnSearch_Click");
                DataRow row = Screen.WaitForRow(form, "StudentCode", p + "01");
                Assert.Equal("Trần Bình", row["FullName"]);

                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnDelete_Click"));
                form.Close();
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_Sanction WHERE DecisionNo = @p0", p + "QD")));
                Assert.Equal(1, Convert.ToInt32(Screen.Sql("SELECT Status FROM SIM_Student WHERE StudentID = @p0", id)));
            }
            finally { Clean(p); }
        }

        /// <summary>
        /// Báo cáo-thống kê: the statistic by trade counts a class's students, its women and its
        /// graduates (status 2) under the class's trade.
        /// </summary>
        [Fact]
        public void Statistic_CountsTheStudentsOfATrade()
        {
            string p = Screen.Unique("SV");
            try
            {
                Screen.Sql("INSERT INTO SIM_Branch (BranchID, BranchName) VALUES (@p0, @p1)", p + "B", "Nghề " + p);
                Class(p + "L");
                Screen.Sql("UPDATE SIM_Class SET BranchID = @p0 WHERE ClassID = @p1", p + "B", p + "L");
                Student(p + "01", p + "L", 0, 1);
                Student(p + "02", p + "L", 1, 2);
                Student(p + "03", p + "L", 0, 2);
                Form form = Screen.Open("StudentManager.Student.frmBaoCaoThongKeHocSinh");
                Screen.Click(form, "btnTK_Nghe_GioiTinh_DanToc_Click");
                DataRow row = Screen.WaitForRow(form, "BranchID", p + "B");
                form.Close();
                Assert.Equal(new[] { 3, 2, 2 }, new[] { Convert.ToInt32(row["TongSo"]), Convert.ToInt32(row["Nu"]), Convert.ToInt32(row["TotNghiep"]) });
            }
            finally { Clean(p); }
        }
    
        /// <summary>
        /// Hồ sơ dự tuyển: a file entered in a collection period gets the period's next number;
        /// In phiếu saves it, with the trade and the name typed, and previews its receipt.
        /// </summary>
        [Fact]
        public void CollectionFile_SavedWithThePeriodsNextNumber()
        {
            string p = Screen.Unique("SV");
            try
            {
                Screen.Sql("INSERT INTO SIM_TrainingLevel (TrainingLevelID, TrainingLevelName, LearningLevel) VALUES (@p0, 'Trung cấp', 2)", p + "T");
                Screen.Sql("INSERT INTO SIM_StudentCollectionPeriod (StudentCollectionPeriodID, StudentCollectionPeriodName, StartNo, CollectionType, TrainingLevelID) VALUES (@p0, 'Đợt 1', 7001, 1, @p1)", p + "D", p + "T");
                Screen.Sql("INSERT INTO SIM_SpecialBranch (SpecialBranchID, SpecialBranchName, LearningLevel) VALUES (@p0, 'Nghề thử', 2)", p + "N");
                long level = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_LevelStudent (LevelStudentName, IsActived, LevelValue) VALUES (@p0, 1, '3'); SELECT LAST_INSERT_ID()", p + "THPT"));
                SimsService.SIM_StudentCollectionPeriodService.HaveNewData = true;
                Service.SIM_SpecialBranchService.HaveNewData = true;
                SimsService.SIM_LevelStudentService.HaveNewData = true;
                Form form = Screen.Open("StudentManager.StudentCollection.frmStudentCollectionDetail");
                Screen.Set(form, "lookupStudentCollectionPeriodID", p + "D");
                Screen.Set(form, "lookupSpecialBranchID", p + "N");
                Screen.Set(form, "lookupLevelStudentID", (int)level);
                Screen.Set(form, "txtStudentFirstName", "Lê Thị");
                Screen.Set(form, "txtStudentLastName", "Hoa");
                Screen.Set(form, "txtGraduationYear", "2023");
                Screen.Set(form, "mskNS", "05/06/2005");
                Screen.Click(form, "mskNS_Validated");
                Assert.Equal("7001", Screen.Get<Control.UTextEdit>(form, "txtStudentCollectionCode").Text);
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnPrint_Click"));
                Form preview = FindPreview();
                Assert.Equal("PHIẾU NHẬN HỒ SƠ", preview.Text);
                preview.Close();
                form.Close();
                Assert.Equal("Hoa", Screen.Sql("SELECT StudentLastName FROM SIM_StudentCollection WHERE StudentCollectionCode = '7001' AND StudentCollectionPeriodID = @p0 AND SpecialBranchID = @p1", p + "D", p + "N"));
            }
            finally { Clean(p); }
        }
    }
}
