using System;
using System.Data;
using System.Windows.Forms;
using Control;
using Xunit;
using Screen = TestHelpers.Screen;

namespace TrainingPlan.Tests
{
    /// <summary>
    /// One test a ribbon job of TrainingPlan (the screen opened by Global.FormManager, its lists loaded
    /// from MariaDB, a row changed and saved through its own buttons, read back), the refusal of
    /// an empty required field, and the rules the automatic teacher division rests on.
    /// </summary>
    public class ScreenTests
    {
        private static readonly Random Numbers = new Random();

        /// <summary>A year of its own, so that the division sees only this test's class subjects.</summary>
        private static int NewYear()
        {
            int year = 900000 + Numbers.Next(90000);
            Screen.Sql("INSERT INTO SIM_Year (YearID, YearName) VALUES (@p0, @p1)", year, "Năm " + year);
            return year;
        }

        private static void Subject(string id, string group, int theory, int practice)
        {
            Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectShortName, SubjectGroupID, TheoryQuantity, PracticeQuantity, UnitText, IsMorning, IsEvening, IsNight, SpecialType) " +
                "VALUES (@p0, @p1, @p0, @p2, @p3, @p4, 2, 1, 0, 0, 0)", id, "Môn " + id, group, theory, practice);
        }

        private static void Teacher(string id, string group, int? maxTheory, bool morning, params string[] subjects)
        {
            Screen.Sql("INSERT INTO SIM_Teacher (TeacherID, TeacherFirstName, TeacherLastName, TeacherShortName, SubjectGroupID, MaxTheoryQuantityOfSemester, IsMorning, IsEvening, IsNight) " +
                "VALUES (@p0, 'Giáo viên', @p0, @p0, @p1, @p2, @p3, 0, 0)", id, group, maxTheory, morning);
            foreach (string subject in subjects)
                Screen.Sql("INSERT INTO SIM_Teacher_Subject (TeacherID, SubjectID, IsActived) VALUES (@p0, @p1, 1)", id, subject);
        }

        private static void Class(string id)
        {
            Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsCollecting, IsTempClass, IsActived, TrainingType, ClassSize) " +
                "VALUES (@p0, @p1, @p0, 0, 0, 0, 1, 'CQ', 30)", id, "Lớp " + id);
        }

        private static long ClassSubject(int year, string classID, string subject, int theory, int practice)
        {
            return Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Class_Subject (Semester, YearID, ClassID, SubjectID, TheoryQuantity, PracticeQuantity, TestQuantity, UnitText, DoneQuantity, TeachingBy) " +
                "VALUES (1, @p0, @p1, @p2, @p3, @p4, 2, 3, 0, ''); SELECT LAST_INSERT_ID()", year, classID, subject, theory, practice));
        }

        private static void Clean(int? year, string prefix)
        {
            string like = prefix + "%";
            if (year.HasValue) Screen.Sql("DELETE FROM SIM_Class_Subject WHERE YearID = @p0", year);
            Screen.Sql("DELETE FROM SIM_Class_Subject WHERE ClassID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Class_MonthInfo WHERE ClassID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_SpecialBranch_Subject WHERE SpecialBranchID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Teacher_Subject WHERE TeacherID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Teacher WHERE TeacherID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Class WHERE ClassID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_SpecialBranch WHERE SpecialBranchID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Branch WHERE BranchID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_Course WHERE CourseID LIKE @p0", like);
            Screen.Sql("DELETE FROM SIM_TrainingLevel WHERE TrainingLevelID LIKE @p0", like);
            if (year.HasValue) Screen.Sql("DELETE FROM SIM_Year WHERE YearID = @p0", year);
        }

        private static Form FindPreview()
        {
            foreach (Form open in Application.OpenForms)
                if (open is SystemManager.Report.frmReportView) return open;
            return null;
        }

        private static string TeachingBy(long classSubjectID)
        {
            return Convert.ToString(Screen.Sql("SELECT TeachingBy FROM SIM_Class_Subject WHERE ClassSubjectID = @p0", classSubjectID));
        }

        /// <summary>
        /// Phân công tự động: the division runs on the chosen year and semester and writes each
        /// class subject's teacher. The first pass keeps teachers to their own subject group; a
        /// teacher takes no subject beyond his load limit nor in a session he does not teach.
        /// </summary>
        [Fact]
        public void AutoTeacherDivisionAssignsTeachersByGroupLoadAndSession()
        {
            string p = Screen.Unique("T");
            int year = NewYear();
            try
            {
                Subject(p + "S1", p + "G1", 30, 0);
                Subject(p + "S2", p + "G2", 30, 0);
                Subject(p + "S3", p + "G1", 45, 0);
                // A comes first and teaches all three, but belongs to G2, so S1 is left to B of G1.
                // A's limit of 70 periods leaves no room for S3 after S2, and C teaches no
                // morning session.
                Teacher(p + "A", p + "G2", 70, true, p + "S1", p + "S2", p + "S3");
                Teacher(p + "B", p + "G1", 40, true, p + "S1");
                Teacher(p + "C", p + "G1", 100, false, p + "S3");
                Class(p + "L");
                long s1 = ClassSubject(year, p + "L", p + "S1", 30, 0);
                long s2 = ClassSubject(year, p + "L", p + "S2", 30, 0);
                long s3 = ClassSubject(year, p + "L", p + "S3", 45, 0);

                Form form = Screen.Open("TrainingPlan.DetailPlan.frmAutoTeacherDivision");
                DeclarationManager.Education.UYearSemester uYearSemester = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester1");
                uYearSemester.YearIDEditValue = year;
                uYearSemester.SemesterEditValue = 1;
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnProcess_Click"),
                    texts => texts.Contains("Phân công giảng dạy đã hoàn tất!"));
                form.Close();

                Assert.Equal(p + "B", TeachingBy(s1));
                Assert.Equal(p + "A", TeachingBy(s2));
                Assert.Equal("", TeachingBy(s3));
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// Thống kê số liệu lớp: the classes are listed with their figures of the chosen month,
        /// a changed row is added for that month by the screen's save, then read back.
        /// </summary>
        [Fact]
        public void ClassMonthInfoSavesTheFiguresOfTheMonth()
        {
            string p = Screen.Unique("M");
            int year = NewYear();
            try
            {
                Class(p + "L");
                Form form = Screen.Open("TrainingPlan.FramePlan.frmClass_MonthInfo");
                DateTime month = new DateTime(2014, 3, 1);
                Screen.Get<DgDateEdit>(form, "dtmMonth").EditValue = month;
                DeclarationManager.Education.UYearSemester uYearSemester = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester");
                uYearSemester.YearIDEditValue = year;
                uYearSemester.SemesterEditValue = 2;
                Screen.Click(form, "btnSearch_Click");
                DataTable table = (DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcData").DataSource;
                DataRow row = table.Select("ClassID1 = '" + p + "L'")[0];
                Assert.Equal("", Convert.ToString(row["ClassID"]));

                DgGridView gvData = Screen.Get<DgGridView>(form, "gvData");
                gvData.FocusedRowHandle = table.Rows.IndexOf(row);
                row["StudentCountHead"] = 28;
                Screen.Click(form, "gvData_ValidateRow", new DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs(gvData.FocusedRowHandle, row));
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                // Sỉ số lớp: the preview of the month's list, in its layout.
                Screen.Click(form, "mnuItemPrint1_Click");
                Form preview = null;
                Screen.Pump(() => (preview = FindPreview()) != null);
                Assert.Equal("SỈ SỐ LỚP", preview.Text);
                preview.Close();
                form.Close();

                Assert.Equal(28, Convert.ToInt32(Screen.Sql("SELECT StudentCountHead FROM SIM_Class_MonthInfo WHERE ClassID = @p0 AND Month = @p1 AND YearID = @p2 AND Semester = 2", p + "L", month, year)));
            }
            finally { Clean(year, p); }
        }

        /// <summary>
        /// Chương trình toàn khóa của lớp: the class's subjects are listed by year and semester with
        /// their totals; the periods taught are saved through the screen's save.
        /// </summary>
        [Fact]
        public void ClassSubjectDetailSavesThePeriodsTaught()
        {
            string p = Screen.Unique("D");
            int year = NewYear();
            try
            {
                Subject(p + "S1", p + "G", 30, 15);
                Subject(p + "S2", p + "G", 45, 0);
                Class(p + "L");
                long s1 = ClassSubject(year, p + "L", p + "S1", 30, 15);
                long s2 = ClassSubject(year, p + "L", p + "S2", 45, 0);

                Form form = Screen.Open("TrainingPlan.FramePlan.frmClass_SubjectDetail");
                TrainingPlan.FramePlan.UClass1 uClass = Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass");
                // The class list is loaded on a worker thread when the screen opens.
                Screen.Pump(() => Screen.Get<UGridLookUpEdit>(uClass, "lookupClassID").DataSource is DataTable classes && classes.Select("ClassID = '" + p + "L'").Length == 1);
                uClass.ClassIDEditValue = p + "L";
                Screen.Click(form, "btnSearch_Click");
                DevExpress.XtraGrid.GridControl gcData = Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcData");
                Screen.Pump(() => gcData.DataSource is DataTable && ((DataTable)gcData.DataSource).Rows.Count == 5);
                DataTable table = (DataTable)gcData.DataSource;
                // Two subjects and the three total rows: credits, periods (LT 30 + 45, TH 15) and test periods.
                DataRow total = table.Select("SubjectName = 'Tổng số tiết'")[0];
                Assert.Equal(75, Convert.ToInt32(total["TheoryQuantity"]));
                Assert.Equal(90, Convert.ToInt32(total["Semester1" + year]));

                DataRow row = table.Select("ClassSubjectID = " + s1)[0];
                row["DoneQuantity"] = 20;
                // The grid posts an edited row when the user leaves it.
                row.EndEdit();
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                form.Close();

                Assert.Equal(20, Convert.ToInt32(Screen.Sql("SELECT DoneQuantity FROM SIM_Class_Subject WHERE ClassSubjectID = @p0", s1)));
                // The subject left untouched is not written, so it is not stamped with the user.
                Assert.Equal(DBNull.Value, Screen.Sql("SELECT ModifiedBy FROM SIM_Class_Subject WHERE ClassSubjectID = @p0", s2));
            }
            finally { Clean(year, p); }
        }

        /// <summary>The room status of a session: who listens to the control hears of the entry picked.</summary>
        [Fact]
        public void MainSessionStatusTellsOfTheEntryPicked()
        {
            TrainingPlan.FramePlan.UMainSessionStatus status = new TrainingPlan.FramePlan.UMainSessionStatus();
            status.InitData();
            object picked = null;
            status.EditValueChanged += (s, e) => picked = status.EditValue;
            status.EditValue = 2;
            Assert.Equal(2, Convert.ToInt32(picked));
        }

        /// <summary>The class programme refuses to load without a class, with its own message.</summary>
        [Fact]
        public void ClassSubjectDetailRefusesToSearchWithoutAClass()
        {
            Form form = Screen.Open("TrainingPlan.FramePlan.frmClass_SubjectDetail");
            Screen.Get<TrainingPlan.FramePlan.UClass1>(form, "uClass").ClassIDEditValue = null;
            var messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSearch_Click"), texts => texts.Count > 0);
            form.Close();
            Assert.Contains("Bạn phải chọn lớp học!", messages);
        }

        /// <summary>
        /// Chương trình đào tạo chi tiết: a speciality's programme is listed with its fees; the
        /// fee set on the chosen rows gives each subject's total (LT / 15 and TH / 30 credits at
        /// their rates), which the screen's save writes.
        /// </summary>
        [Fact]
        public void SpecialBranchSubjectDetailSavesTheFeesSet()
        {
            string p = Screen.Unique("B");
            try
            {
                Subject(p + "S1", p + "G", 30, 60);
                Screen.Sql("INSERT INTO SIM_Branch (BranchID, BranchName) VALUES (@p0, @p0)", p + "N");
                Screen.Sql("INSERT INTO SIM_SpecialBranch (SpecialBranchID, SpecialBranchName, BranchID) VALUES (@p0, @p0, @p1)", p + "C", p + "N");
                Screen.Sql("INSERT INTO SIM_Course (CourseID, CourseName, IsActived) VALUES (@p0, @p0, 1)", p + "K");
                Screen.Sql("INSERT INTO SIM_TrainingLevel (TrainingLevelID, TrainingLevelName) VALUES (@p0, @p0)", p + "T");
                long id = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_SpecialBranch_Subject (Semester, Year, SpecialBranchID, TrainingLevelID, TrainingType, CourseID, SubjectID, " +
                    "TheoryQuantity, PracticeQuantity, TestQuantity, UnitText, ExamWeek, TheoryFee, PracticeFee, TotalFee) " +
                    "VALUES (2, 1, @p0, @p1, 'CQ', @p2, @p3, 30, 60, 2, 4, 3, 0, 0, 0); SELECT LAST_INSERT_ID()", p + "C", p + "T", p + "K", p + "S1"));

                // The lookups' shared lists are read again when the screen loads them, with this test's rows.
                Service.SIM_BranchService.HaveNewData = Service.SIM_SpecialBranchService.HaveNewData = true;
                Service.SIM_CourseService.HaveNewData = Service.SIM_TrainingLevelService.HaveNewData = true;
                Form form = Screen.Open("TrainingPlan.FramePlan.frmSpecialBranch_SubjectDetail");
                Screen.Pump(() => !Service.SIM_SpecialBranchService.HaveNewData && !Service.SIM_TrainingLevelService.HaveNewData);
                var uSpecialBranch = Screen.Get<DeclarationManager.Education.USpecialBranch>(form, "uSpecialBranch");
                var uCourseTypeLevel = Screen.Get<DeclarationManager.Education.UCourseTypeLevel>(form, "uCourseTypeLevel");
                uSpecialBranch.BranchEditValue = p + "N";
                uSpecialBranch.SpecialBranchEditValue = p + "C";
                uCourseTypeLevel.CourseIDEditValue = p + "K";
                uCourseTypeLevel.TrainingLevelIDEditValue = p + "T";
                uCourseTypeLevel.TrainingTypeEditValue = "CQ";
                Screen.Click(form, "btnSearch_Click");
                DevExpress.XtraGrid.GridControl gcData = Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcData");
                Screen.Pump(() => gcData.DataSource is DataTable && ((DataTable)gcData.DataSource).Rows.Count == 6);
                DataTable table = (DataTable)gcData.DataSource;
                DataRow row = table.Select("SpecialBranchSubjectID = " + id)[0];
                Assert.Equal(4, Convert.ToInt32(row["Semester21"]));

                var gvData = Screen.Get<DgAdvBandedGridView>(form, "gvData");
                gvData.ClearSelection();
                gvData.SelectRow(table.Rows.IndexOf(row));
                Screen.Get<UCalcEdit>(form, "txtTheoryFee").EditValue = 100000;
                Screen.Get<UCalcEdit>(form, "txtPracticeFee").EditValue = 50000;
                Screen.Click(form, "btnSetFee_Click");
                // 30 LT periods are 2 credits at 100 000, 60 TH periods 2 credits at 50 000.
                Assert.Equal(300000, Convert.ToInt32(row["TotalFee"]));
                Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnSave_Click"));
                form.Close();

                Assert.Equal(300000, Convert.ToInt32(Screen.Sql("SELECT TotalFee FROM SIM_SpecialBranch_Subject WHERE SpecialBranchSubjectID = @p0", id)));
                Assert.Equal(100000, Convert.ToInt32(Screen.Sql("SELECT TheoryFee FROM SIM_SpecialBranch_Subject WHERE SpecialBranchSubjectID = @p0", id)));
            }
            finally { Clean(null, p); }
        }
    }
}
