/*
 * Drives ExamManager's WinForms screens end to end against the database. Each test builds its rows
 * with Seed, opens a screen through the shared Screen helper and sets controls or the screen's own
 * DataTables. It then clicks handlers by name while message boxes are answered OK, and reads the
 * stored rows back with SQL. Seed's constructor inserts the chain subject, bank, lesson, level,
 * lore matrix entry, three questions, schema and part, then marks the pickers' caches stale.
 * Clean, called from each test's finally, removes rows keyed by its prefix, subject, bank or year.
 * Picking confirms the select dialogs that an action opens.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace ExamManager.Tests
{
    /// <summary>
    /// One test a ribbon job of ExamManager (the screen opened by Global.FormManager, its lists loaded
    /// from MariaDB, rows saved through its own buttons and read back), the refusal of an empty
    /// required field, and the rules the jobs rest on: an exam drawn from its schema's parts, a
    /// new part's lore matrix entries saved under its stored ID, the lore matrix kept one row a cell.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// Shared by each Seed's year and by the random same-exam code in the share test.
        /// </summary>
        private static readonly Random Numbers = new Random();

        /// <summary>A subject with a question bank, a lesson, a lore level, one lore matrix entry
        /// holding three questions, and an exam schema (year, semester 1) whose one part asks for two.</summary>
        private class Seed
        {
            /// <summary>
            /// P is the unique prefix that every code made by Seed starts with; Clean finds exams
            /// and questions by it with LIKE, and Subject, Group and the science ID are built from
            /// it.
            /// </summary>
            public string P, Subject, Group;
            /// <summary>
            /// Level is an int because the lore matrix test puts it into an int column of its level
            /// table.
            /// </summary>
            public int Year, Level;
            /// <summary>
            /// Auto-increment keys, each read back through Id right after its insert.
            /// </summary>
            public long Bank, Lesson, Matrix, Schema, Part;
            /// <summary>
            /// The three questions of the seed's lore matrix entry; the schema's part asks for two
            /// of them.
            /// </summary>
            public long[] Questions = new long[3];

            public Seed()
            {
                P = Screen.Unique("X");
                Subject = P + "S"; Group = P + "G";
                // A random year ID from 900000 to 989999, never one of the usual year numbers; the
                // rating mark test reuses it as a rating mark ID.
                Year = 900000 + Numbers.Next(90000);
                Screen.Sql("INSERT INTO SIM_Year (YearID, YearName) VALUES (@p0, @p1)", Year, "Năm " + Year);
                // Science, group and subject are inserted in this order because each row names the
                // one before it.
                Screen.Sql("INSERT INTO SIM_Science (ScienceID, ScienceName) VALUES (@p0, 'Khoa thử')", P + "K");
                Screen.Sql("INSERT INTO SIM_SubjectGroup (SubjectGroupID, SubjectGroupName, ScienceID) VALUES (@p0, 'Bộ môn thử', @p1)", Group, P + "K");
                Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectGroupID) VALUES (@p0, @p1, @p2)", Subject, "Môn " + P, Group);
                Bank = Id("INSERT INTO EXM_QuestionBank (QuestionBankCode, QuestionBankName, SubjectID, IsActived) VALUES (@p0, 'Ngân hàng thử', @p1, 1)", P, Subject);
                Lesson = Id("INSERT INTO EXM_Lesson (LessonCode, LessonName, SubjectID, IsActived) VALUES (@p0, 'Chương 1', @p1, 1)", P, Subject);
                Level = (int)Id("INSERT INTO EXM_LoreLevel (LoreLevelCode, LoreLevelName, IsActived) VALUES (@p0, 'Biết', 1)", P);
                // The entry asks for 3 questions, and the three questions below are stored under
                // it.
                Matrix = Id("INSERT INTO EXM_LoreMatrix (QuestionBankID, LessonID, LoreLevelID, RequestQuestionCount) VALUES (@p0, @p1, @p2, 3)", Bank, Lesson, Level);
                for (int i = 0; i < 3; i++)
                    Questions[i] = Id("INSERT INTO EXM_Question (QuestionCode, QuestionName, LoreMatrixID, IsActived, IsDeleted) VALUES (@p0, @p1, @p2, 1, 0)", P + i, "Câu " + i, Matrix);
                // Schema for semester 1 of Year asking 2 questions; its one part asks for 2 from
                // the bank, so an exam drawn from it takes 2 of the 3 questions.
                Schema = Id("INSERT INTO EXM_ExamSchema (ExamSchemaCode, ExamSchemaName, SubjectID, YearID, Semester, QuestionCount, IsActived) VALUES (@p0, 'Cấu trúc thử', @p1, @p2, 1, 2, 1)", P, Subject, Year);
                Part = Id("INSERT INTO EXM_ExamSchemaDetail (ExamSchemaDetailName, ExamSchemaID, QuestionBankID, QuestionCount) VALUES ('Phần 1', @p0, @p1, 2)", Schema, Bank);
                // The screens' pickers cache their lists for the process.
                ExamService.EXM_ExamSchemaService.HaveNewData = true;
                SimsService.SIM_SubjectService.HaveNewData = true;
                Service.SIM_ScienceService.HaveNewData = true;
                Service.SIM_SubjectGroupService.HaveNewData = true;
                Service.SIM_YearService.HaveNewData = true;
            }

            /// <summary>
            /// Sends the insert and LAST_INSERT_ID() in one Screen.Sql call, so the key read back
            /// is the one this insert created; Convert.ToInt64 accepts whichever numeric type comes
            /// back.
            /// </summary>
            public static long Id(string sql, params object[] values)
            {
                return Convert.ToInt64(Screen.Sql(sql + "; SELECT LAST_INSERT_ID()", values));
            }

            /// <summary>
            /// Deletes rows that refer to others before the rows they refer to: schedule links,
            /// schedules, same exams, exam details and exams, then part links, parts, schemas,
            /// questions and the seed's own rows. Rows saved by the screens are found by prefix,
            /// subject, bank or year, because Seed does not hold their IDs.
            /// </summary>
            public void Clean()
            {
                // Matches every code that starts with the prefix, such as P+"E", P+"E1", or the
                // question codes P+"0" to P+"2".
                string like = P + "%";
                Screen.Sql("DELETE FROM EXM_TestSchedule_Exam WHERE TestScheduleID IN (SELECT ScheduleID FROM SIM_TestSchedule WHERE SubjectID = @p0)", Subject);
                Screen.Sql("DELETE FROM EXM_TestSchedule_SameExam WHERE TestScheduleID IN (SELECT ScheduleID FROM SIM_TestSchedule WHERE SubjectID = @p0)", Subject);
                Screen.Sql("DELETE FROM SIM_TestSchedule WHERE SubjectID = @p0", Subject);
                // Same exams, exam details and exams are matched by exam code, which also covers
                // exams saved through the screens.
                Screen.Sql("DELETE FROM EXM_SameExam WHERE ExamID IN (SELECT ExamID FROM EXM_Exam WHERE ExamCode LIKE @p0)", like);
                Screen.Sql("DELETE FROM EXM_ExamDetail WHERE ExamID IN (SELECT ExamID FROM EXM_Exam WHERE ExamCode LIKE @p0)", like);
                Screen.Sql("DELETE FROM EXM_Exam WHERE ExamCode LIKE @p0", like);
                Screen.Sql("DELETE FROM EXM_ExamSchemaDetail_LoreMatrix WHERE ExamSchemaDetailID IN (SELECT d.ExamSchemaDetailID FROM EXM_ExamSchemaDetail d JOIN EXM_ExamSchema s ON s.ExamSchemaID = d.ExamSchemaID WHERE s.SubjectID = @p0)", Subject);
                // Multi-table DELETE: only rows of alias d are removed, found through their
                // schema's subject.
                Screen.Sql("DELETE d FROM EXM_ExamSchemaDetail d JOIN EXM_ExamSchema s ON s.ExamSchemaID = d.ExamSchemaID WHERE s.SubjectID = @p0", Subject);
                Screen.Sql("DELETE FROM EXM_ExamSchema WHERE SubjectID = @p0", Subject);
                Screen.Sql("DELETE FROM EXM_Question WHERE QuestionCode LIKE @p0", like);
                // Covers the seed's entry and any entry added by a test or saved by the lore
                // matrix screen for this bank.
                Screen.Sql("DELETE FROM EXM_LoreMatrix WHERE QuestionBankID = @p0", Bank);
                Screen.Sql("DELETE FROM EXM_LoreLevel WHERE LoreLevelCode = @p0", P);
                Screen.Sql("DELETE FROM EXM_Lesson WHERE SubjectID = @p0", Subject);
                Screen.Sql("DELETE FROM EXM_QuestionBank WHERE SubjectID = @p0", Subject);
                Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID = @p0", Subject);
                Screen.Sql("DELETE FROM SIM_SubjectGroup WHERE SubjectGroupID = @p0", Group);
                Screen.Sql("DELETE FROM SIM_Science WHERE ScienceID = @p0", P + "K");
                Screen.Sql("DELETE FROM SIM_Year WHERE YearID = @p0", Year);
            }
        }

        /// <summary>
        /// Reads one scalar as an int; used for counts and also for single stored values such as a
        /// rating mark ID or a flag.
        /// </summary>
        private static int Count(string sql, params object[] values)
        {
            return Convert.ToInt32(Screen.Sql(sql, values));
        }

        /// <summary>Runs the action, choosing the first row of every select dialog that it opens.</summary>
        private static void Picking(Action action)
        {
            // A WinForms timer ticks on the UI thread while a modal dialog runs its message loop,
            // so the handler can reach dialogs opened inside the action.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because clicking a button may close a
                // form and change Application.OpenForms during the loop. A dialog is confirmed
                // only once its grid holds a DataTable with rows, so it is not closed before its
                // list loads.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open is ExamManager.Declaration.frmSelect && open.Visible
                        && Screen.Get<DevExpress.XtraGrid.GridControl>(open, "gcData").DataSource is DataTable rows && rows.Rows.Count > 0)
                        open.Controls.OfType<Button>().First(b => b.Text == "Chọn").PerformClick();
            };
            timer.Start();
            // The timer is stopped and disposed even when the action throws, so it cannot click
            // dialogs of later tests.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        private static Form OpenExamDetail()
        {
            // Pumps until the schema picker reports IsInit, so tests set ExamSchemaID only after
            // it has loaded.
            Form form = Screen.Open("ExamManager.Declaration.Exam.frmExamDetail");
            Screen.Pump(() => Screen.Get<ExamManager.Declaration.ExamSchema.UExamSchema>(form, "uExamSchema").IsInit);
            return form;
        }

        /// <summary>
        /// Đề thi gốc: a new exam on a schema is saved with its questions drawn at random from the
        /// schema's part (as many as the part asks for, each once, numbered).
        /// </summary>
        [Fact]
        public void ExamDetailSavesTheExamWithQuestionsDrawnFromItsSchema()
        {
            Seed seed = new Seed();
            try
            {
                Form form = OpenExamDetail();
                Screen.Set(form, "txtExamCode", seed.P + "E");
                Screen.Set(form, "txtExamName", "Đề thử");
                Screen.Get<ExamManager.Declaration.ExamSchema.UExamSchema>(form, "uExamSchema").ExamSchemaID = seed.Schema;
                // Message boxes shown during the save are answered OK and their texts collected;
                // joining them into one string makes a failure print any message that appeared.
                var msgs = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                Assert.Equal("", string.Join("|", msgs));

                // The exam is found by its code because the screen chose its ID.
                long exam = Convert.ToInt64(Screen.Sql("SELECT ExamID FROM EXM_Exam WHERE ExamCode = @p0", seed.P + "E"));
                DataTable details = new ExamObject.EXM_ExamDetail().Search("@ExamID", exam);
                // Worked case: the part asks for 2 of the 3 questions, so there are two rows. Each
                // is a seed question, no question appears twice, each sits under the seed's part,
                // and they are numbered 1 and 2 in the order Search returns them.
                Assert.Equal(2, details.Rows.Count);
                Assert.All(details.Rows.Cast<DataRow>(), r => Assert.Contains(Convert.ToInt64(r["QuestionID"]), seed.Questions));
                Assert.Equal(2, details.Rows.Cast<DataRow>().Select(r => r["QuestionID"]).Distinct().Count());
                Assert.All(details.Rows.Cast<DataRow>(), r => Assert.Equal(seed.Part, Convert.ToInt64(r["ExamSchemaDetailID"])));
                Assert.Equal(new[] { 1, 2 }, details.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["OrderIndex"])).ToArray());
            }
            finally { seed.Clean(); }
        }

        [Fact]
        public void ExamDetailRefusesAnExamWithoutCode()
        {
            // A unique name lets the count below see only this attempt.
            string name = Screen.Unique("Đề ");
            Form form = OpenExamDetail();
            Screen.Set(form, "txtExamCode", "");
            Screen.Set(form, "txtExamName", name);
            // The last argument ends the wait as soon as one message has been collected.
            var messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"), texts => texts.Count > 0);
            // Closed before the asserts, so the form is gone even if they fail.
            form.Close();
            Assert.Equal("Bạn phải nhập mã đề thi gốc!", messages[0]);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM EXM_Exam WHERE ExamName = @p0", name));
        }

        /// <summary>
        /// Adds a row to the screen's question table, as picking a question would; deleted 1 marks
        /// the row as removed from the exam, and the type and mark columns get fixed values.
        /// </summary>
        private static DataRow AddQuestion(DataTable rows, long question, long part, int deleted)
        {
            DataRow row = rows.NewRow();
            row["QuestionID"] = question;
            row["ExamSchemaDetailID"] = part;
            row["QuestionTypeID"] = 1;
            row["Mark"] = 0m;
            row["IsDeleted"] = deleted;
            rows.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Đề thi gốc, "add more": the questions kept on screen are saved again under the next
        /// exam, and the first exam keeps its own.
        /// </summary>
        [Fact]
        public void ExamDetailAddMoreSavesTheNextExamWithoutTakingTheFirstExamsQuestions()
        {
            Seed seed = new Seed();
            try
            {
                Form form = OpenExamDetail();
                // With add more checked, the rows stay on screen after saving, so the second pass
                // saves the same two questions again under E2.
                Screen.Get<Control.DgCheckEdit>(form, "chkAddMore").Checked = true;
                DataTable rows = Screen.Get<DataTable>(form, "dtbData");
                AddQuestion(rows, seed.Questions[0], seed.Part, 0);
                AddQuestion(rows, seed.Questions[1], seed.Part, 0);
                foreach (string exam in new[] { "E1", "E2" })
                {
                    Screen.Set(form, "txtExamCode", seed.P + exam);
                    Screen.Set(form, "txtExamName", "Đề thử");
                    Screen.Get<ExamManager.Declaration.ExamSchema.UExamSchema>(form, "uExamSchema").ExamSchemaID = seed.Schema;
                    // No message may appear on either save.
                    Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                }
                form.Close();

                // Each exam must own two detail rows; if the second save had taken over E1's rows,
                // E1 would count 0.
                foreach (string exam in new[] { "E1", "E2" })
                    Assert.Equal(2, Count("SELECT COUNT(*) FROM EXM_ExamDetail d JOIN EXM_Exam e ON e.ExamID = d.ExamID WHERE e.ExamCode = @p0", seed.P + exam));
            }
            finally { seed.Clean(); }
        }

        /// <summary>Đề thi gốc: the maximum mark is spread over the questions still shown, not the removed ones.</summary>
        [Fact]
        public void ExamDetailSpreadsTheMaximumMarkOverTheQuestionsNotRemoved()
        {
            Form form = OpenExamDetail();
            DataTable rows = Screen.Get<DataTable>(form, "dtbData");
            // Three rows, the first removed: 10 spread over the two rows still shown gives 5 each,
            // where counting the removed row would give 10/3.
            AddQuestion(rows, 1, 1, 1);
            DataRow first = AddQuestion(rows, 2, 1, 0), second = AddQuestion(rows, 3, 1, 0);
            Screen.Set(form, "txtMaxMark", 10m);
            Screen.Click(form, "mnuPopup_SetMark_Click");
            // Marks are read from the rows before the form is closed.
            decimal[] marks = { Convert.ToDecimal(first["Mark"]), Convert.ToDecimal(second["Mark"]) };
            form.Close();
            Assert.Equal(new[] { 5m, 5m }, marks);
        }

        /// <summary>A part that names lore matrix entries draws its questions from those entries only.</summary>
        [Fact]
        public void AutoCreatedExamDrawsOnlyFromThePartsLoreMatrixEntries()
        {
            Seed seed = new Seed();
            try
            {
                // A second entry in the same bank, lesson and level, holding one question of its
                // own; only this entry is linked to the part.
                long other = Seed.Id("INSERT INTO EXM_LoreMatrix (QuestionBankID, LessonID, LoreLevelID) VALUES (@p0, @p1, @p2)", seed.Bank, seed.Lesson, seed.Level);
                long question = Seed.Id("INSERT INTO EXM_Question (QuestionCode, LoreMatrixID, IsActived, IsDeleted) VALUES (@p0, @p1, 1, 0)", seed.P + "9", other);
                Screen.Sql("INSERT INTO EXM_ExamSchemaDetail_LoreMatrix (ExamSchemaDetailID, LoreMatrixID) VALUES (@p0, @p1)", seed.Part, other);
                // The exam is inserted directly, so AutoCreateDetail runs without the screen.
                long exam = Seed.Id("INSERT INTO EXM_Exam (ExamCode, ExamSchemaID, IsDeleted) VALUES (@p0, @p1, 0)", seed.P + "E", seed.Schema);

                Assert.True(new ExamObject.EXM_ExamDetail().AutoCreateDetail(exam));

                DataTable details = new ExamObject.EXM_ExamDetail().Search("@ExamID", exam);
                // Single asserts exactly one row: the part asks for 2, but its only linked entry
                // holds 1 question, and the seed entry's three are not drawn.
                Assert.Equal(question, Convert.ToInt64(details.Rows.Cast<DataRow>().Single()["QuestionID"]));
            }
            finally { seed.Clean(); }
        }

        /// <summary>
        /// Cấu trúc đề thi: a new schema is saved with a new part, its rating mark and the lore matrix entry picked
        /// for it, which is stored under the part's new ID (not the temporary one it had on screen).
        /// </summary>
        [Fact]
        public void ExamSchemaDetailSavesTheSchemaWithItsPartsAndTheirEntries()
        {
            Seed seed = new Seed();
            try
            {
                Form form = Screen.Open("ExamManager.Declaration.ExamSchema.frmExamSchemaDetail");
                var uSubject = Screen.Get<ExamManager.Declaration.USubject>(form, "uSubject");
                // Waits until the subject picker is initialised and the part-entry table exists
                // before filling the screen.
                Screen.Pump(() => uSubject.IsInit && Screen.Get(form, "dtbExamSchemaDetail_LoreMatrix") != null);
                Screen.Set(form, "txtExamSchemaCode", seed.P + "C");
                Screen.Set(form, "txtExamSchemaName", "Cấu trúc mới");
                Screen.Set(form, "txtQuestionCount", 2);
                uSubject.SubjectID = seed.Subject;
                var uYearSemester = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester");
                uYearSemester.YearIDEditValue = seed.Year;
                uYearSemester.SemesterEditValue = 1;

                DataTable parts = Screen.Get<DataTable>(form, "dtbExamSchemaDetail");
                DataRow part = parts.NewRow();
                part["ExamSchemaDetailName"] = "Phần mới";
                part["QuestionBankID"] = seed.Bank;
                part["QuestionCount"] = 2;
                // Temporary ID 123 ties the entry row added below to this part before the part has
                // a database ID.
                part["ExamSchemaDetailTempID"] = 123;
                // A rating mark other than 1, picked in the part's grid cell.
                Screen.Sql("INSERT INTO EXM_RatingMark (RatingMarkID, RatingMarkCode, RatingMarkName, IsActived) VALUES (@p0, @p1, 'Thang điểm thử', 1)", seed.Year, seed.P);
                // The year value doubles as the rating mark ID; lying between 900000 and 989999,
                // it is never 1.
                part["RatingMarkID"] = seed.Year;
                part["IsDeleted"] = 0;
                parts.Rows.Add(part);
                DataTable entries = Screen.Get<DataTable>(form, "dtbExamSchemaDetail_LoreMatrix");
                DataRow entry = entries.NewRow();
                entry["LoreMatrixID"] = seed.Matrix;
                // Refers to the part by its temporary ID 123.
                entry["ExamSchemaDetailID"] = 123;
                entry["IsDeleted"] = 0;
                entries.Rows.Add(entry);
                var msgs = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                Assert.Equal("", string.Join("|", msgs));

                long schema = Convert.ToInt64(Screen.Sql("SELECT ExamSchemaID FROM EXM_ExamSchema WHERE ExamSchemaCode = @p0", seed.P + "C"));
                long saved = Convert.ToInt64(Screen.Sql("SELECT ExamSchemaDetailID FROM EXM_ExamSchemaDetail WHERE ExamSchemaID = @p0 AND ExamSchemaDetailName = 'Phần mới'", schema));
                // The entry must be found under the part's stored ID, not under 123.
                Assert.Equal(seed.Matrix, Convert.ToInt64(Screen.Sql("SELECT LoreMatrixID FROM EXM_ExamSchemaDetail_LoreMatrix WHERE ExamSchemaDetailID = @p0", saved)));
                // Count reads the stored rating mark ID here, which must equal the year value set
                // above.
                Assert.Equal(seed.Year, Count("SELECT RatingMarkID FROM EXM_ExamSchemaDetail WHERE ExamSchemaDetailID = @p0", saved));
            }
            finally { Screen.Sql("DELETE FROM EXM_RatingMark WHERE RatingMarkCode = @p0", seed.P); seed.Clean(); }
        }

        /// <summary>Cấu trúc đề thi: a stored schema opened and saved again keeps its flag that lets single parts change place, here off.</summary>
        [Fact]
        public void ExamSchemaDetailKeepsTheStoredPositionFlagWhenSavedAgain()
        {
            Seed seed = new Seed();
            try
            {
                // Stores the flag as 0, with values for RequestTrueQuestionCount and RequestMark,
                // before the screen loads the schema.
                Screen.Sql("UPDATE EXM_ExamSchema SET IsChangePositionOfSingleDetail = 0, RequestTrueQuestionCount = 1, RequestMark = 5 WHERE ExamSchemaID = @p0", seed.Schema);
                Form form = Screen.Open("ExamManager.Declaration.ExamSchema.frmExamSchemaDetail");
                Screen.Pump(() => Screen.Get<ExamManager.Declaration.USubject>(form, "uSubject").IsInit && Screen.Get(form, "dtbExamSchemaDetail_LoreMatrix") != null);
                // Loads the stored schema into the open screen through its LoadData method,
                // passing the ID as int?.
                Screen.Call(form, "LoadData", (int?)seed.Schema);
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                // The flag must still read 0 after the save.
                Assert.Equal(0, Count("SELECT IsChangePositionOfSingleDetail FROM EXM_ExamSchema WHERE ExamSchemaID = @p0", seed.Schema));
            }
            finally { seed.Clean(); }
        }

        /// <summary>
        /// Ma trận tri thức: the counts asked of each lesson and level are saved one row a cell;
        /// saving again changes the row. (The grid's rows are given here as the search makes them.)
        /// </summary>
        [Fact]
        public void LoreMatrixSavesOneRowForEachLessonAndLevel()
        {
            Seed seed = new Seed();
            try
            {
                Form form = Screen.Open("ExamManager.Declaration.LoreMatrix.frmLoreMatrix");
                var uQuestionBank = Screen.Get<ExamManager.Declaration.UQuestionBank>(form, "uQuestionBank");
                Screen.Pump(() => uQuestionBank.IsInit);
                // The bank list is marked stale and reloaded, so the seed's new bank can be
                // selected.
                ExamService.EXM_QuestionBankService.HaveNewData = true;
                uQuestionBank.RefrehData();
                uQuestionBank.QuestionBankID = seed.Bank;
                // Levels map each LoreLevelID to an Index; the data table holds one row per lesson
                // with a Count_N column for the level of Index N, so Count_0 is the seed level's
                // count.
                DataTable levels = new DataTable();
                levels.Columns.Add("LoreLevelID", typeof(int));
                levels.Columns.Add("Index", typeof(int));
                levels.Rows.Add(seed.Level, 0);
                DataTable rows = new DataTable();
                rows.Columns.Add("LessonID", typeof(long));
                rows.Columns.Add("Count_0", typeof(int));
                rows.Rows.Add(seed.Lesson, 5);
                // Both tables are placed into the form's private fields by reflection, in the
                // shape a search would fill them.
                typeof(ExamManager.Declaration.LoreMatrix.frmLoreMatrix).GetField("dtbLoreLevel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, levels);
                typeof(ExamManager.Declaration.LoreMatrix.frmLoreMatrix).GetField("dtbData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, rows);

                // Seed already stored this cell with 3; the first save changes it to 5 and the
                // second to 7, while the row count stays 1.
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                Assert.Equal(5, Count("SELECT RequestQuestionCount FROM EXM_LoreMatrix WHERE QuestionBankID = @p0 AND LessonID = @p1 AND LoreLevelID = @p2", seed.Bank, seed.Lesson, seed.Level));
                rows.Rows[0]["Count_0"] = 7;
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                form.Close();

                // Exactly one row for the cell after two saves over the seed's own entry.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM EXM_LoreMatrix WHERE QuestionBankID = @p0 AND LessonID = @p1 AND LoreLevelID = @p2", seed.Bank, seed.Lesson, seed.Level));
                Assert.Equal(7, Count("SELECT RequestQuestionCount FROM EXM_LoreMatrix WHERE QuestionBankID = @p0 AND LessonID = @p1 AND LoreLevelID = @p2", seed.Bank, seed.Lesson, seed.Level));
            }
            finally { seed.Clean(); }
        }

        /// <summary>
        /// Phân đề gốc / tương đương cho ca thi: the subject's exam round is found by its year and
        /// semester, opened, an exam picked for its test schedule and saved.
        /// </summary>
        [Theory]
        [InlineData("ExamManager.ShareExam.frmShareExamTestSchedule", "mnuItemAddExam_Click", "EXM_TestSchedule_Exam")]
        [InlineData("ExamManager.ShareExam.frmShareSameExamTestSchedule", "mnuItemAddSameExam_Click", "EXM_TestSchedule_SameExam")]
        public void ShareExamGivesAnExamToTheTestSchedule(string screen, string add, string table)
        {
            Seed seed = new Seed();
            try
            {
                // Both screens read this data: an exam on the seed schema, a same exam row built
                // on it with a random code, and one test schedule for the subject in semester 1 of
                // the seed year.
                long exam = Seed.Id("INSERT INTO EXM_Exam (ExamCode, ExamName, ExamSchemaID, IsDeleted) VALUES (@p0, 'Đề gốc', @p1, 0)", seed.P + "E", seed.Schema);
                Seed.Id("INSERT INTO EXM_SameExam (SameExamCode, ExamID, IsActived) VALUES (@p0, @p1, 1)", Numbers.Next(1000000), exam);
                long schedule = Seed.Id("INSERT INTO SIM_TestSchedule (SubjectID, YearID, Semester, TestOrder, Week, TestSessionID) VALUES (@p0, @p1, 1, 1, 1, 1)", seed.Subject, seed.Year);

                Form form = Screen.Open(screen);
                var lookupExamDateID = Screen.Get<Control.ULookUpEdit>(form, "lookupExamDateID");
                // Waits for the exam date lookup to load, then clears it before searching by year
                // and semester.
                Screen.Pump(() => lookupExamDateID.DataSource != null);
                lookupExamDateID.EditValue = null;
                var search = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemesterSearch");
                search.YearIDEditValue = seed.Year;
                search.SemesterEditValue = 1;
                Screen.Click(form, "btnSearch_Click");
                var gcList = Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcList");
                // Single asserts one round row for the seed subject; its TestScheduleCount of 1 is
                // the schedule inserted above.
                DataRow listed = ((DataTable)gcList.DataSource).Select("SubjectID = '" + seed.Subject + "'").Single();
                Assert.Equal(1, Convert.ToInt32(listed["TestScheduleCount"]));

                // Focuses that row so Edit opens it, then waits until its one schedule is loaded.
                Screen.Get<Control.DgGridView>(form, "gvList").FocusedRowHandle = ((DataTable)gcList.DataSource).Rows.IndexOf(listed);
                Screen.Click(form, "btnEdit_Click");
                Screen.Pump(() => Screen.Get(form, "dtbTestSchedule") is DataTable t && t.Rows.Count == 1);
                // The add handler opens a select dialog, which Picking confirms once it lists an
                // exam.
                Picking(() => Screen.Click(form, add));
                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                Screen.Click(form, "btnClose_Click");

                // Exactly one link row in the screen's table for the schedule.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM " + table + " WHERE TestScheduleID = @p0", schedule));
            }
            finally { seed.Clean(); }
        }
    }
}
