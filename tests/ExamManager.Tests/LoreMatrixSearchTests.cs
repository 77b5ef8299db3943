/*
 * Each test seeds one chain of rows that all share the code p: a science, subject group and
 * subject, a question bank and lesson of that subject, a lore level and, in most tests, a matrix
 * cell. It then drives frmLoreMatrix or frmLoreMatrixDetail and checks the grid's table or the row
 * stored in EXM_LoreMatrix. The question bank control must report IsInit and be refreshed before a
 * bank is chosen. The finally blocks delete the seeded rows, matrix cells before the bank, lesson
 * and level, and the subject chain last.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace ExamManager.Tests
{
    /// <summary>Ma trận tri thức (ExamManager's frmLoreMatrix and frmLoreMatrixDetail): the search lists a question bank's saved matrix, the detail lists and saves one bank's.</summary>
    public class LoreMatrixSearchTests
    {
        /// <summary>
        /// LAST_INSERT_ID() is appended to the insert so that the same Screen.Sql call returns the
        /// new auto-increment key, read as a long. In MySQL that value is per connection, so it
        /// relies on both statements running on one connection.
        /// </summary>
        private static long Id(string sql, params object[] values)
        {
            return Convert.ToInt64(Screen.Sql(sql + "; SELECT LAST_INSERT_ID()", values));
        }

        /// <summary>Tìm kiếm with a question bank chosen: a row per lesson, its count under the level and in the total.</summary>
        [Fact]
        public void SearchListsTheSavedMatrix()
        {
            // p serves as the science, subject group and subject ID and as every code, which links
            // the chain and lets the finally block delete everything by p.
            string p = Screen.Unique("M");
            Screen.Sql("INSERT INTO SIM_Science (ScienceID, ScienceName) VALUES (@p0, 'Khoa thử')", p);
            Screen.Sql("INSERT INTO SIM_SubjectGroup (SubjectGroupID, SubjectGroupName, ScienceID) VALUES (@p0, 'Bộ môn thử', @p0)", p);
            Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectGroupID) VALUES (@p0, @p1, @p0)", p, "Môn " + p);
            // The bank's SubjectID is p, the subject seeded just above, so the bank and the lesson
            // share one subject.
            long bank = Id("INSERT INTO EXM_QuestionBank (QuestionBankCode, QuestionBankName, SubjectID, IsActived) VALUES (@p0, 'Ngân hàng thử', @p0, 1)", p);
            long lesson = Id("INSERT INTO EXM_Lesson (LessonCode, LessonName, SubjectID, IsActived) VALUES (@p0, 'Chương 1', @p0, 1)", p);
            long level = Id("INSERT INTO EXM_LoreLevel (LoreLevelCode, LoreLevelName, IsActived) VALUES (@p0, 'Biết', 1)", p);
            // A single cell (bank, lesson, level) with count 3, so the lesson's row should show 3
            // both under that level and as its total.
            Screen.Sql("INSERT INTO EXM_LoreMatrix (QuestionBankID, LessonID, LoreLevelID, RequestQuestionCount) VALUES (@p0, @p1, @p2, 3)", bank, lesson, level);
            SimsService.SIM_SubjectService.HaveNewData = true;
            ExamService.EXM_QuestionBankService.HaveNewData = true;
            try
            {
                Form form = Screen.Open("ExamManager.Declaration.LoreMatrix.frmLoreMatrix");
                var uQuestionBank = Screen.Get<ExamManager.Declaration.UQuestionBank>(form, "uQuestionBank");
                // RefrehData runs and QuestionBankID is assigned only after the control reports
                // IsInit, so the chosen bank is set on a control that has finished initialising.
                Screen.Pump(() => uQuestionBank.IsInit);
                uQuestionBank.RefrehData();
                uQuestionBank.QuestionBankID = bank;
                // Answering returns the texts of the message boxes shown during the click; an
                // empty list means the search raised no message.
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSearch_Click")));

                // The result table has one row per lesson, found here by LessonID; the [0] index
                // throws if the seeded lesson is missing.
                DataRow row = Screen.Table(form).Select("LessonID = " + lesson)[0];
                Assert.Equal(3, Convert.ToInt32(row["TotalCount"]));
                DataTable levels = Screen.Get<DataTable>(form, "dtbLoreLevel");
                // Level columns are named "Count_" plus the level's Index in dtbLoreLevel; for
                // example, Index 2 gives column "Count_2".
                Assert.Equal(3, Convert.ToInt32(row["Count_" + levels.Select("LoreLevelID = " + level)[0]["Index"]]));
                form.Close();
            }
            finally
            {
                Screen.Sql("DELETE FROM EXM_LoreMatrix WHERE QuestionBankID = @p0", bank);
                Screen.Sql("DELETE FROM EXM_LoreLevel WHERE LoreLevelID = @p0", level);
                Screen.Sql("DELETE FROM EXM_Lesson WHERE LessonID = @p0", lesson);
                Screen.Sql("DELETE FROM EXM_QuestionBank WHERE QuestionBankID = @p0", bank);
                Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID = @p0; DELETE FROM SIM_SubjectGroup WHERE SubjectGroupID = @p0; DELETE FROM SIM_Science WHERE ScienceID = @p0", p);
            }
        }

        /// <summary>Opens frmLoreMatrixDetail through Global.FormManager and loads a question bank's matrix, as a caller would.</summary>
        private static Form OpenDetail(long bank)
        {
            // frmLoreMatrixDetail is looked up by name and reached through its static _instance
            // and Instance members, as in the other screen helpers.
            Type type = Global.FormManager.FindType("ExamManager.Declaration.LoreMatrix.frmLoreMatrixDetail");
            var instance = type.GetField("_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            // A form closed by an earlier test remains disposed in _instance; it is cleared before
            // Load so that Instance is not read back as that disposed form.
            if (instance.GetValue(null) is Form old && old.IsDisposed) instance.SetValue(null, null);
            Global.FormManager.Load(type.FullName, false);
            Form form = (Form)type.GetProperty("Instance").GetValue(null, null);
            var uQuestionBank = Screen.Get<ExamManager.Declaration.UQuestionBank>(form, "uQuestionBank1");
            Screen.Pump(() => uQuestionBank.IsInit);
            uQuestionBank.RefrehData();
            // LoadData takes the bank ID as a nullable long and fills the grid with that bank's
            // matrix.
            Screen.Call(form, "LoadData", (long?)bank);
            return form;
        }

        /// <summary>Ma trận tri thức of one bank (frmLoreMatrixDetail): its rows are the lessons of the bank's own subject.</summary>
        [Fact]
        public void DetailListsTheLessonsOfTheBanksSubject()
        {
            string p = Screen.Unique("M");
            // No subject, level or matrix cell is linked to this bank beyond the lesson, so the
            // detail should list exactly that one lesson.
            long bank = Id("INSERT INTO EXM_QuestionBank (QuestionBankCode, QuestionBankName, SubjectID, IsActived) VALUES (@p0, 'Ngân hàng thử', @p0, 1)", p);
            long lesson = Id("INSERT INTO EXM_Lesson (LessonCode, LessonName, SubjectID, IsActived) VALUES (@p0, 'Chương 1', @p0, 1)", p);
            long level = Id("INSERT INTO EXM_LoreLevel (LoreLevelCode, LoreLevelName, IsActived) VALUES (@p0, 'Biết', 1)", p);
            ExamService.EXM_QuestionBankService.HaveNewData = true;
            try
            {
                Form form = OpenDetail(bank);
                DataTable rows = Screen.Table(form);
                form.Close();
                // The table is read before the form is closed and is checked only afterwards.
                Assert.Equal(new[] { lesson }, rows.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["LessonID"])).ToArray());
            }
            finally
            {
                Screen.Sql("DELETE FROM EXM_LoreMatrix WHERE QuestionBankID = @p0", bank);
                Screen.Sql("DELETE FROM EXM_LoreLevel WHERE LoreLevelID = @p0", level);
                Screen.Sql("DELETE FROM EXM_Lesson WHERE LessonID = @p0", lesson);
                Screen.Sql("DELETE FROM EXM_QuestionBank WHERE QuestionBankID = @p0", bank);
            }
        }

        /// <summary>
        /// Ma trận tri thức of one bank, a saved count cleared in the grid and saved: the cell is
        /// stored as 0, and the save leaves no transaction open.
        /// </summary>
        [Fact]
        public void DetailSavesAClearedCountAsZero()
        {
            string p = Screen.Unique("M");
            Screen.Sql("INSERT INTO SIM_Science (ScienceID, ScienceName) VALUES (@p0, 'Khoa thử')", p);
            Screen.Sql("INSERT INTO SIM_SubjectGroup (SubjectGroupID, SubjectGroupName, ScienceID) VALUES (@p0, 'Bộ môn thử', @p0)", p);
            Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectGroupID) VALUES (@p0, @p1, @p0)", p, "Môn " + p);
            long bank = Id("INSERT INTO EXM_QuestionBank (QuestionBankCode, QuestionBankName, SubjectID, IsActived) VALUES (@p0, 'Ngân hàng thử', @p0, 1)", p);
            long lesson = Id("INSERT INTO EXM_Lesson (LessonCode, LessonName, SubjectID, IsActived) VALUES (@p0, 'Chương 1', @p0, 1)", p);
            long level = Id("INSERT INTO EXM_LoreLevel (LoreLevelCode, LoreLevelName, IsActived) VALUES (@p0, 'Biết', 1)", p);
            // A saved count of 3 for the only cell, which the test then clears.
            Screen.Sql("INSERT INTO EXM_LoreMatrix (QuestionBankID, LessonID, LoreLevelID, RequestQuestionCount) VALUES (@p0, @p1, @p2, 3)", bank, lesson, level);
            SimsService.SIM_SubjectService.HaveNewData = true;
            ExamService.EXM_QuestionBankService.HaveNewData = true;
            try
            {
                Form form = OpenDetail(bank);
                DataTable levels = Screen.Get<DataTable>(form, "dtbLoreLevel");
                // The column name is built the same way as in the search test, from the level's
                // Index.
                string count = "Count_" + levels.Select("LoreLevelID = " + level)[0]["Index"];
                // Row 0 is the only row, since the bank's subject has a single lesson. DBNull
                // stands for a cleared cell.
                Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvData").SetRowCellValue(0, count, DBNull.Value);
                var texts = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                // The save may already have closed the form, so Close runs only if it is not
                // disposed.
                if (!form.IsDisposed) form.Close();
                Assert.Empty(texts);
                // A save left open would hold the matrix rows, and this update would wait for them.
                Screen.Sql("SET SESSION innodb_lock_wait_timeout = 2; UPDATE EXM_LoreMatrix SET UpdatedUser = 'test' WHERE QuestionBankID = @p0", bank);
                // The cleared cell must be stored as 0, neither NULL nor a missing row.
                Assert.Equal(0, Convert.ToInt32(Screen.Sql("SELECT RequestQuestionCount FROM EXM_LoreMatrix WHERE QuestionBankID = @p0 AND LessonID = @p1 AND LoreLevelID = @p2", bank, lesson, level)));
            }
            finally
            {
                Screen.Sql("DELETE FROM EXM_LoreMatrix WHERE QuestionBankID = @p0", bank);
                Screen.Sql("DELETE FROM EXM_LoreLevel WHERE LoreLevelID = @p0", level);
                Screen.Sql("DELETE FROM EXM_Lesson WHERE LessonID = @p0", lesson);
                Screen.Sql("DELETE FROM EXM_QuestionBank WHERE QuestionBankID = @p0", bank);
                Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID = @p0; DELETE FROM SIM_SubjectGroup WHERE SubjectGroupID = @p0; DELETE FROM SIM_Science WHERE ScienceID = @p0", p);
            }
        }
    }
}
