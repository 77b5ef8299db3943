/*
 * Checks the SimsService caches behind the student, exam and schedule pickers, and the mark
 * totalling of SIM_SubjectMarkService. Rows are saved through SimsObject classes, whose Add fills
 * their generated IDs. The services' static HaveNewData flags are then raised so that Table and
 * InitLookUpEdit read the new rows, and finally blocks delete the rows in reverse. The mark test
 * builds one DataRow per case in memory, runs TotalRow on it, and reads the computed columns back.
 */
using System;
using System.Data;
using Control;
using SimsObject;
using SimsService;
using Xunit;

// Windows Forms under Mono breaks (GDI+ faults, aborted runs) when test classes build controls on
// parallel threads, so the classes of this project run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Services.Tests
{
    /// <summary>
    /// SimsService: the cached lists behind the student, exam and schedule screens' pickers
    /// (rows added through SimsObject on MariaDB) and the subject mark totals of the mark screens.
    /// </summary>
    public class SimsServiceTests
    {
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Uses the object's ErrorException as the failure message when Add returns false.
        /// </summary>
        private static void Ok(bool done, Exception error)
        {
            Assert.True(done, Convert.ToString(error));
        }

        [Fact]
        public void PickLists_ShowRowsAddedThroughTheObjects_OnceHaveNewDataIsSet()
        {
            // The province ID is a fresh unique code rather than a saved province. Only its copy
            // into the school table is checked.
            SIM_School school = new SIM_School { SchoolCode = Unique("S"), SchoolName = "THPT Lê Lợi", ProvinceID = Unique("P"), IsActived = true };
            SIM_Promotion promotion = new SIM_Promotion { PromotionCode = Unique("KM"), PromotionName = "Giảm 10%", IsActived = true };
            SIM_StudentPosition position = new SIM_StudentPosition { StudentPositionCode = Unique("CV"), StudentPositionName = "Lớp trưởng", IsActived = true };
            SIM_Class tempClass = new SIM_Class { ClassID = Unique("L"), ClassName = "Lớp tạm", IsTempClass = true, IsActived = true };
            try
            {
                // Reading the school Table first caches it, so the same-instance check after the
                // Adds shows they do not refresh it.
                DataTable cached = SIM_SchoolService.Table;
                Ok(school.Add(), school.ErrorException);
                Ok(promotion.Add(), promotion.ErrorException);
                Ok(position.Add(), position.ErrorException);
                Ok(tempClass.Add(), tempClass.ErrorException);
                Assert.Same(cached, SIM_SchoolService.Table);
                // The chained assignments raise every flag at once.
                SIM_SchoolService.HaveNewData = SIM_PromotionService.HaveNewData = true;
                SIM_StudentPositionService.HaveNewData = SIM_ClassService.HaveNewData = true;
                // The rebuilt list starts with the blank row, whose SchoolID is null.
                Assert.True(SIM_SchoolService.Table.Rows[0].IsNull("SchoolID"));

                UGridLookUpEdit lookup = new UGridLookUpEdit();
                SIM_SchoolService.InitLookUpEdit(lookup);
                lookup.EditValue = school.SchoolID;
                Assert.Equal("THPT Lê Lợi", lookup.Text);
                // The student collection screen compares the school's province with the address.
                Assert.Equal(school.ProvinceID, SIM_SchoolService.Table.Select("SchoolID=" + school.SchoolID)[0]["ProvinceID"]);
                lookup = new UGridLookUpEdit();
                SIM_PromotionService.InitLookUpEdit(lookup);
                lookup.EditValue = promotion.PromotionID;
                Assert.Equal("Giảm 10%", lookup.Text);
                lookup = new UGridLookUpEdit();
                SIM_StudentPositionService.InitLookUpEdit(lookup);
                lookup.EditValue = position.StudentPositionID;
                Assert.Equal("Lớp trưởng", lookup.Text);

                ULookUpEdit classLookup = new ULookUpEdit();
                // Even with a filter that matches no class ID, the editor gets its own table and
                // still shows the temporary class's name for its key.
                SIM_ClassService.InitLookUpEdit(classLookup, "ClassID = 'none'");
                Assert.NotSame(SIM_ClassService.Table, classLookup.DataSource);
                classLookup.EditValue = tempClass.ClassID;
                Assert.Equal("Lớp tạm", classLookup.Text);
            }
            finally
            {
                school.Delete();
                promotion.Delete();
                position.Delete();
                tempClass.Delete();
            }
        }

        [Fact]
        public void SubjectAndTestScheduleTables_HoldWhatTheirScreensCopyFromTheChosenRow()
        {
            // The subject and special branch IDs are set by the test. The subject's cached row is
            // expected to carry the special branch's BranchID, which reaches the subject only
            // through the SIM_SpecialBranch_Subject link.
            SIM_Subject subject = new SIM_Subject { SubjectID = Unique("M"), SubjectName = "Cơ học" };
            SIM_SpecialBranch special = new SIM_SpecialBranch { SpecialBranchID = Unique("H"), SpecialBranchName = "Hạng B2", BranchID = Unique("N") };
            SIM_SpecialBranch_Subject programme = new SIM_SpecialBranch_Subject { SpecialBranchID = special.SpecialBranchID, SubjectID = subject.SubjectID };
            SIM_ExamDate examDate = new SIM_ExamDate { ExamDateName = "Thi học kỳ 1", IsActived = true };
            SIM_TestSchedule schedule = new SIM_TestSchedule { SubjectID = subject.SubjectID, Date = new DateTime(2030, 1, 15), TestOrder = 2, IsLocked = true };
            try
            {
                Ok(subject.Add(), subject.ErrorException);
                Ok(special.Add(), special.ErrorException);
                Ok(programme.Add(), programme.ErrorException);
                Ok(examDate.Add(), examDate.ErrorException);
                // The exam date's ID exists only after its Add, so the schedule is pointed at it
                // here rather than in its initializer.
                schedule.ExamDateID = examDate.ExamDateID;
                Ok(schedule.Add(), schedule.ErrorException);
                SIM_SubjectService.HaveNewData = SIM_TestScheduleService.HaveNewData = true;

                // The subject pickers set the trade from the chosen subject's row.
                Assert.Equal(special.BranchID, SIM_SubjectService.Table.Select("SubjectID = '" + subject.SubjectID + "'")[0]["BranchID"]);

                DgLookUpEdit lookup = new DgLookUpEdit();
                SIM_TestScheduleService.InitLookUpEdit(lookup);
                lookup.EditValue = schedule.ScheduleID;
                // Contains is used rather than Equal because the shown text may hold more than the
                // subject name.
                Assert.Contains("Cơ học", lookup.Text);
                // The schedule row must carry the exam date's ID and name, the test order and the
                // lock flag. TestOrder is compared as text, so any numeric column type passes.
                DataRow row = SIM_TestScheduleService.Table.Select("ScheduleID = " + schedule.ScheduleID)[0];
                Assert.Equal(examDate.ExamDateID, Convert.ToInt32(row["ExamDateID"]));
                Assert.Equal("2", row["TestOrder"].ToString());
                Assert.True(Convert.ToBoolean(row["IsLocked"]));
                Assert.Equal("Thi học kỳ 1", row["ExamDateName"]);
            }
            finally
            {
                // Deletes run in reverse of the adds: schedule, exam date, programme link, special
                // branch, then subject.
                schedule.Delete();
                examDate.Delete();
                programme.Delete();
                special.Delete();
                subject.Delete();
            }
        }

        /// <summary>
        /// Builds a one-row table with every mark column typed object, so TotalRow can write
        /// numbers or text into any of them. The returned row is already attached to its table.
        /// </summary>
        private static DataRow MarkRow(int regulationID, int specialType, params object[] marks)
        {
            DataTable table = new DataTable();
            foreach (string name in new[] { "OrderLearning", "SpecialType", "IsTextMark", "IsOldData", "RegulationID",
                "Mark1Number", "Mark2Number", "Mark11", "Mark21", "TestAverage", "IsPractice", "Exam1", "Exam2", "Exam3",
                "Summary1", "Summary2", "Summary3", "FinalSummary", "RequestMinMark", "Passed", "LearningLevel", "OtherFinalSummary" })
                table.Columns.Add(name, typeof(object));
            DataRow row = table.NewRow();
            row["SpecialType"] = specialType;
            // Every case is a numeric, current, non-practice mark row; only RegulationID,
            // SpecialType and the marks vary.
            row["IsTextMark"] = row["IsOldData"] = row["IsPractice"] = false;
            row["RegulationID"] = regulationID;
            // There is one coursework and one mid-term mark column. Up to five marks fill Mark11,
            // Mark21, Exam1, Exam2 and Exam3 in order; a null leaves DBNull, and a sixth mark
            // would throw.
            row["Mark1Number"] = row["Mark2Number"] = 1;
            // marks: coursework mark, mid-term mark (counts double), then exam attempts 1..3
            for (int i = 0; i < marks.Length; i++)
                row[new[] { "Mark11", "Mark21", "Exam1", "Exam2", "Exam3" }[i]] = marks[i] ?? DBNull.Value;
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void TotalRow_WeighsCourseworkAndBestExamByRegulation()
        {
            // Default regulation: coursework (7 + 2*8)/3 = 7.7 weighs 4, the exam 6; best attempt counts.
            DataRow row = MarkRow(9, 0, 7, 8, 4, 6);
            // Worked through: coursework (7 + 2*8)/3 = 23/3, about 7.67, is shown as 7.7. Summary1
            // = 7.7*0.4 + 4*0.6 = 5.48, about 5.5, from the first attempt. FinalSummary = 7.7*0.4
            // + 6*0.6 = 6.68, about 6.7, from the better attempt, and Passed is 1.
            SIM_SubjectMarkService.TotalRow(row);
            Assert.Equal(7.7, Convert.ToDouble(row["TestAverage"]));
            Assert.Equal(5.5, Convert.ToDouble(row["Summary1"]));
            Assert.Equal(6.7, Convert.ToDouble(row["FinalSummary"]));
            Assert.Equal(1, Convert.ToInt32(row["Passed"]));

            // Credit regulation 99 grades the final mark with a letter and a 4-point value.
            row = MarkRow(99, 0, 7, 8, 4, 6);
            // With the same marks under regulation 99, the final mark of 6.7 is expected to grade
            // as C+ and 2.5 on the 4-point scale.
            SIM_SubjectMarkService.TotalRow(row);
            Assert.Equal("C+", row["LearningLevel"]);
            Assert.Equal(2.5, Convert.ToDouble(row["OtherFinalSummary"]));

            // Graduation subjects take the best exam alone and fail under the pass mark.
            row = MarkRow(9, 2, 9, 9, 3, 4.5);
            // SpecialType 2 sets aside the coursework 9s. The better of attempts 3 and 4.5 becomes
            // the final mark of 4.5, and Passed is 0.
            SIM_SubjectMarkService.TotalRow(row);
            Assert.Equal(4.5, Convert.ToDouble(row["FinalSummary"]));
            Assert.Equal(0, Convert.ToInt32(row["Passed"]));
        }
    }
}
