/*
 * Seed builds one exam schema under a unique code P, plus original exams whose questions each have
 * three answers. The tests open ExamManager screens with Open, which passes the same kind of key
 * the opening list passes. frmSameExam is checked against the equivalent exams it writes, and the
 * statistics screens (frmDeGocChuaThi, frmDeGocDaThi, frmNoDoneExam) against the rows they list.
 * Some tests create equivalent exams directly through the EXM_SameExam_AutoCreate procedure.
 * Seed.Clean removes everything reachable from the schema or P, dependent rows first.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace ExamManager.Tests
{
    /// <summary>
    /// ExamManager's screens that the exam lists open with their rows: equivalent exams made from the
    /// ticked originals (frmSameExam), and the statistics of exams taken or not yet taken.
    /// </summary>
    public class OtherScreenTests
    {
        /// <summary>Original exams (one schema of a new subject), each holding the given questions;
        /// a question has three answers, the second true and the third fixed.</summary>
        private class Seed
        {
            /// <summary>
            /// P is the schema code and subject ID and every question and answer code, and it is
            /// the SubjectID of any test schedule, so Clean can find all of these by it.
            /// </summary>
            public string P = Screen.Unique("Y");
            public long Schema;

            public Seed()
            {
                // The schema is created in the constructor, so each exam from Exam hangs on it.
                Schema = Id("INSERT INTO EXM_ExamSchema (ExamSchemaCode, SubjectID) VALUES (@p0, @p0)", P);
            }

            public long Exam(int questions)
            {
                // Six hex characters of a new Guid follow P, so two exams from one seed get
                // different codes.
                long exam = Id("INSERT INTO EXM_Exam (ExamCode, ExamName, ExamSchemaID, IsDeleted) VALUES (@p0, 'Đề thử', @p1, 0)", P + Guid.NewGuid().ToString("N").Substring(0, 6), Schema);
                for (int i = 1; i <= questions; i++)
                {
                    long question = Id("INSERT INTO EXM_Question (QuestionCode, IsActived, IsDeleted) VALUES (@p0, 1, 0)", P);
                    // Answer 2 is the true one and answer 3 is fixed; OrderIndex is 1, 2, 3.
                    for (int a = 1; a <= 3; a++)
                        Screen.Sql("INSERT INTO EXM_Answer (AnswerCode, QuestionID, IsCorrect, IsFixed, OrderIndex) VALUES (@p0, @p1, @p2, @p3, @p4)", P, question, a == 2 ? 1 : 0, a == 3 ? 1 : 0, a);
                    // Each question gets mark 2.5 and its place i in the exam.
                    Screen.Sql("INSERT INTO EXM_ExamDetail (ExamID, QuestionID, OrderIndex, Mark) VALUES (@p0, @p1, @p2, 2.5)", exam, question, i);
                }
                return exam;
            }

            public long Id(string sql, params object[] values)
            {
                // The key comes from LAST_INSERT_ID, as in the matrix tests' Id helper.
                return Convert.ToInt64(Screen.Sql(sql + "; SELECT LAST_INSERT_ID()", values));
            }

            public void Clean()
            {
                // The subqueries are kept as text and read the schema from @p0.
                const string exams = "(SELECT ExamID FROM EXM_Exam WHERE ExamSchemaID = @p0)";
                const string sameExams = "(SELECT SameExamID FROM EXM_SameExam WHERE ExamID IN " + exams + ")";
                // Test schedules are matched by subject P, which is the second value (@p1).
                Screen.Sql("DELETE FROM SIM_TestSchedule WHERE SubjectID = @p1", Schema, P);
                // Rows that point to equivalent exams go first, then the equivalent exams
                // themselves, exam details, exams and the schema, and finally answers before their
                // questions.
                Screen.Sql("DELETE FROM EXM_TestSchedule_SameExam WHERE SameExamID IN " + sameExams, Schema);
                Screen.Sql("DELETE FROM EXM_DoneExam WHERE SameExamID IN " + sameExams, Schema);
                Screen.Sql("DELETE FROM EXM_SameExamDetail_Answer WHERE SameExamID IN " + sameExams, Schema);
                Screen.Sql("DELETE FROM EXM_SameExamDetail WHERE SameExamID IN " + sameExams, Schema);
                Screen.Sql("DELETE FROM EXM_SameExam WHERE ExamID IN " + exams, Schema);
                Screen.Sql("DELETE FROM EXM_ExamDetail WHERE ExamID IN " + exams, Schema);
                Screen.Sql("DELETE FROM EXM_Exam WHERE ExamSchemaID = @p0", Schema);
                Screen.Sql("DELETE FROM EXM_ExamSchema WHERE ExamSchemaID = @p0", Schema);
                Screen.Sql("DELETE FROM EXM_Answer WHERE AnswerCode = @p0", P);
                Screen.Sql("DELETE FROM EXM_Question WHERE QuestionCode = @p0", P);
            }
        }

        /// <summary>Opens the screen through Global.FormManager and loads it as the list that opens it does.</summary>
        private static Form Open(string typeName, object key)
        {
            Type type = Global.FormManager.FindType(typeName);
            FieldInfo instance = type.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
            if (instance.GetValue(null) is Form old && old.IsDisposed) instance.SetValue(null, null);
            Global.FormManager.Load(typeName, false);
            Form form = (Form)type.GetProperty("Instance").GetValue(null, null);
            Screen.Pump(300);
            // The key is whatever the screen's LoadData expects: comma-joined exam IDs, the code
            // P, or an exam ID in these tests.
            Screen.Call(form, "LoadData", key);
            return form;
        }

        /// <summary>
        /// Reads one column of every row as a long, in table order.
        /// </summary>
        private static long[] Ids(DataTable rows, string field)
        {
            return rows.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[field])).ToArray();
        }

        /// <summary>
        /// Tạo đề thi tương đương: each ticked original gets as many equivalent exams as typed,
        /// numbered on from 1, each with the original's questions and marks, its answers shuffled
        /// but the fixed one kept in place, and the true answer's new label recorded.
        /// </summary>
        [Fact]
        public void SameExamCreatesEquivalentExamsOfTheTickedOriginalsOnly()
        {
            Seed seed = new Seed();
            try
            {
                // The ticked original has two questions and the unticked one has one.
                long ticked = seed.Exam(2), unticked = seed.Exam(1);
                Form form = Open("ExamManager.Declaration.SameExam.frmSameExam", ticked + "," + unticked);
                DataTable rows = Screen.Table(form);
                // Both originals are listed in the order of the key.
                Assert.Equal(new[] { ticked, unticked }, Ids(rows, "ExamID"));
                rows.Rows[1]["IsSelected"] = false;
                // With a quantity of 2, the ticked original should get equivalent exams coded 1
                // and 2.
                Screen.Set(form, "txtSameExamQuantity", 2);
                var messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnCreate_Click"));
                form.Close();
                Assert.Empty(messages);

                DataTable made = new ExamObject.EXM_SameExam().Search("@ExamID", ticked);
                Assert.Equal(new long[] { 1, 2 }, Ids(made, "SameExamCode"));
                // The unticked original must get none.
                Assert.Equal(0, Convert.ToInt32(Screen.Sql("SELECT COUNT(*) FROM EXM_SameExam WHERE ExamID = @p0", unticked)));
                foreach (long sameExam in Ids(made, "SameExamID"))
                {
                    DataTable details = new ExamObject.EXM_SameExamDetail().Search("@SameExamID", sameExam);
                    // Each equivalent exam holds the original's two questions, with places 1 and 2
                    // in some order.
                    Assert.Equal(new[] { 1L, 2L }, Ids(details, "OrderIndex").OrderBy(i => i));
                    Assert.Equal(Ids(new ExamObject.EXM_ExamDetail().Search("@ExamID", ticked), "QuestionID").OrderBy(i => i), Ids(details, "QuestionID").OrderBy(i => i));
                    foreach (DataRow detail in details.Rows)
                    {
                        Assert.Equal(2.5m, Convert.ToDecimal(detail["Mark"]));
                        // AnswerIDList is the shuffled answer order, comma-separated. The fixed
                        // third answer must still sit at index 2.
                        long[] answers = detail["AnswerIDList"].ToString().Split(',').Select(long.Parse).ToArray();
                        long correct = Convert.ToInt64(Screen.Sql("SELECT AnswerID FROM EXM_Answer WHERE QuestionID = @p0 AND IsCorrect = 1", detail["QuestionID"]));
                        long fixedAnswer = Convert.ToInt64(Screen.Sql("SELECT AnswerID FROM EXM_Answer WHERE QuestionID = @p0 AND IsFixed = 1", detail["QuestionID"]));
                        Assert.Equal(fixedAnswer, answers[2]);
                        Assert.Equal(correct.ToString(), detail["TrueAnswerIDList"].ToString());
                        // The label is 'A' plus the true answer's new index; for example, index 0
                        // gives "A" and index 1 gives "B".
                        Assert.Equal(((char)('A' + Array.IndexOf(answers, correct))).ToString(), detail["TrueAnswerLabelList"].ToString());
                    }
                }
            }
            finally { seed.Clean(); }
        }

        /// <summary>
        /// Đề gốc chưa thi / đã thi: an original one of whose equivalent exams a student has done
        /// is listed as taken, with its count of tests done; an untouched one as not yet taken.
        /// </summary>
        [Fact]
        public void OriginalExamsAreListedAsTakenOnceAStudentHasDoneOneOfTheirEquivalents()
        {
            Seed seed = new Seed();
            try
            {
                long taken = seed.Exam(1), notTaken = seed.Exam(1);
                // The procedure makes two equivalent exams of the taken original, and one DoneExam
                // row is added for the lower SameExamID.
                Screen.Sql("CALL EXM_SameExam_AutoCreate(@p0, 2, 'test')", taken);
                Screen.Sql("INSERT INTO EXM_DoneExam (SameExamID, IsDeleted) SELECT MIN(SameExamID), 0 FROM EXM_SameExam WHERE ExamID = @p0", taken);

                // Both statistics screens are loaded with P, which limits them to this seed's
                // exams.
                Form notYet = Open("ExamManager.Statistic.frmDeGocChuaThi", seed.P);
                Assert.Equal(new[] { notTaken }, Ids(Screen.Table(notYet), "ExamID"));
                notYet.Close();
                Form done = Open("ExamManager.Statistic.frmDeGocDaThi", seed.P);
                DataRow row = Screen.Table(done).Rows.Cast<DataRow>().Single();
                Assert.Equal(taken, Convert.ToInt64(row["ExamID"]));
                // One DoneExam row gives a count of 1.
                Assert.Equal(1, Convert.ToInt32(row["DoneExamCount"]));
                done.Close();
            }
            finally { seed.Clean(); }
        }

        /// <summary>
        /// Đề chưa thi: an original's equivalent exams are listed until the day of a test schedule
        /// they were given to has passed.
        /// </summary>
        [Fact]
        public void NoDoneExamListsTheEquivalentExamsNotGivenToAPastTestSchedule()
        {
            Seed seed = new Seed();
            try
            {
                long exam = seed.Exam(1);
                // Three equivalent exams are made; only the first goes to a past schedule and the
                // second goes to a coming one.
                Screen.Sql("CALL EXM_SameExam_AutoCreate(@p0, 3, 'test')", exam);
                long[] sameExams = Ids(new ExamObject.EXM_SameExam().Search("@ExamID", exam), "SameExamID");
                // The dates are relative to CURDATE, so one schedule is always yesterday and the
                // other always tomorrow.
                long past = seed.Id("INSERT INTO SIM_TestSchedule (SubjectID, Date) VALUES (@p0, CURDATE() - INTERVAL 1 DAY)", seed.P);
                long coming = seed.Id("INSERT INTO SIM_TestSchedule (SubjectID, Date) VALUES (@p0, CURDATE() + INTERVAL 1 DAY)", seed.P);
                Screen.Sql("INSERT INTO EXM_TestSchedule_SameExam (TestScheduleID, SameExamID) VALUES (@p0, @p1), (@p2, @p3)", past, sameExams[0], coming, sameExams[1]);

                Form form = Open("ExamManager.Statistic.frmNoDoneExam", exam);
                // Codes 2 and 3 remain: the one given to tomorrow's schedule and the one given to
                // none.
                Assert.Equal(new[] { 2L, 3L }, Ids(Screen.Table(form), "SameExamCode"));
                form.Close();
            }
            finally { seed.Clean(); }
        }
    }
}
