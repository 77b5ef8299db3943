/*
 * Checks the exam services' cached lists as they are bound to grid columns and lookup editors. The
 * first test builds a two-row grid whose rows point at records of different subjects and schemas.
 * It binds filtered repository lookups and checks that only the row meeting each condition shows a
 * name, while the shared list stays whole. The second test adds a schema and an exam, checks the
 * pickers and deletes both. It then checks that the cached Table keeps them until HaveNewData is
 * set again.
 */
using System;
using System.Data;
using Control;
using ExamObject;
using ExamService;
using Xunit;

namespace Services.Tests
{
    /// <summary>ExamService: the exam lists that the exam screens' pickers and grid columns show.</summary>
    public class ExamServiceTests
    {
        /// <summary>
        /// Appends the first eight hex digits of a new GUID to the prefix.
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Returns true when any row's value in the given column equals the key, which is compared
        /// in quotes.
        /// </summary>
        private static bool Has(DataTable table, string column, object key)
        {
            return table.Select(column + " = '" + key + "'").Length > 0;
        }

        /// <summary>
        /// Adds an active question bank under the given subject ID and returns it carrying its new
        /// QuestionBankID.
        /// </summary>
        private static EXM_QuestionBank AddBank(string subjectID)
        {
            EXM_QuestionBank bank = new EXM_QuestionBank();
            bank.QuestionBankCode = Unique("NH");
            bank.QuestionBankName = Unique("Ngân hàng ");
            bank.SubjectID = subjectID;
            bank.IsActived = true;
            Assert.True(bank.Add(), Convert.ToString(bank.ErrorException));
            return bank;
        }

        /// <summary>
        /// Adds a schema part under the given schema ID; only the ID is stored, and no schema row
        /// is created here.
        /// </summary>
        private static EXM_ExamSchemaDetail AddDetail(long schemaID)
        {
            EXM_ExamSchemaDetail detail = new EXM_ExamSchemaDetail();
            detail.ExamSchemaDetailName = Unique("Phần ");
            detail.ExamSchemaID = schemaID;
            Assert.True(detail.Add(), Convert.ToString(detail.ErrorException));
            return detail;
        }

        /// <summary>frmExamSchemaDetail and frmExamDetail: the question-bank, rating and schema-part
        /// columns show the names, offering only the banks of the chosen subject and the parts of
        /// the chosen schema.</summary>
        [Fact]
        public void GridColumns_ShowNames_OnlyForRowsOfTheScreensCondition()
        {
            string strSubjectID = Unique("M");
            EXM_QuestionBank bankOfSubject = AddBank(strSubjectID);
            EXM_QuestionBank bankOther = AddBank(Unique("M"));
            // A random schema ID from 100000000 to 899999999. The second part uses the next ID, so
            // the two parts fall under different schemas.
            long lngSchemaID = new Random().Next(100000000, 900000000);
            EXM_ExamSchemaDetail detailOfSchema = AddDetail(lngSchemaID);
            EXM_ExamSchemaDetail detailOther = AddDetail(lngSchemaID + 1);
            EXM_RatingMark rating = new EXM_RatingMark();
            rating.RatingMarkName = Unique("Thang điểm ");
            rating.IsActived = true;
            Assert.True(rating.Add(), Convert.ToString(rating.ErrorException));
            try
            {
                DataTable dtbData = new DataTable();
                dtbData.Columns.Add("QuestionBankID", typeof(long));
                dtbData.Columns.Add("ExamSchemaDetailID", typeof(long));
                dtbData.Columns.Add("RatingMarkID", typeof(int));
                // Row 0 points at the bank and part that meet the filters below. Row 1 points at
                // the other subject's bank and the other schema's part, and both rows share the
                // rating.
                dtbData.Rows.Add(bankOfSubject.QuestionBankID, detailOfSchema.ExamSchemaDetailID, rating.RatingMarkID);
                dtbData.Rows.Add(bankOther.QuestionBankID, detailOther.ExamSchemaDetailID, rating.RatingMarkID);
                DgGridControl grid = new DgGridControl();
                DgGridView view = new DgGridView();
                grid.MainView = view;
                grid.DataSource = dtbData;

                // The flags are set so each repository lookup reads a list that includes the
                // records just added.
                EXM_QuestionBankService.HaveNewData = EXM_ExamSchemaDetailService.HaveNewData = EXM_RatingMarkService.HaveNewData = true;
                EXM_QuestionBankService.InitRepositoryLookUpEdit(view, "QuestionBankID", "SubjectID = '" + strSubjectID + "'");
                EXM_ExamSchemaDetailService.InitRepositoryLookUpEdit(view, "ExamSchemaDetailID", "ExamSchemaID ='" + lngSchemaID + "'");
                EXM_RatingMarkService.InitRepositoryLookUpEdit(view, "RatingMarkID");

                Assert.Equal(bankOfSubject.QuestionBankName, view.GetRowCellDisplayText(0, "QuestionBankID"));
                // Row 1's bank is filtered out of the column's list, so its ID finds no name and
                // the cell shows an empty string.
                Assert.Equal("", view.GetRowCellDisplayText(1, "QuestionBankID"));
                Assert.Equal(detailOfSchema.ExamSchemaDetailName, view.GetRowCellDisplayText(0, "ExamSchemaDetailID"));
                Assert.Equal("", view.GetRowCellDisplayText(1, "ExamSchemaDetailID"));
                // The rating column has no condition, so row 1 still shows its name.
                Assert.Equal(rating.RatingMarkName, view.GetRowCellDisplayText(1, "RatingMarkID"));
                // The filter sits on a copy: the shared list still holds every bank.
                Assert.True(Has(EXM_QuestionBankService.Table, "QuestionBankID", bankOther.QuestionBankID));
            }
            finally
            {
                bankOfSubject.Delete(bankOfSubject.QuestionBankID);
                bankOther.Delete(bankOther.QuestionBankID);
                detailOfSchema.Delete(detailOfSchema.ExamSchemaDetailID);
                detailOther.Delete(detailOther.ExamSchemaDetailID);
                rating.Delete(rating.RatingMarkID);
            }
        }

        /// <summary>UExamSchema and the exam pickers: a blank first row, the chosen schema's and
        /// exam's names, and deleted ones gone after HaveNewData.</summary>
        [Fact]
        public void SchemaAndExamPickers_ShowNames_AndDropDeletedAfterHaveNewData()
        {
            // The deletes below are part of the test, checked through the cached lists, rather
            // than cleanup.
            EXM_ExamSchema schema = new EXM_ExamSchema();
            schema.ExamSchemaCode = Unique("CT");
            schema.ExamSchemaName = Unique("Cấu trúc ");
            schema.IsActived = true;
            Assert.True(schema.Add(), Convert.ToString(schema.ErrorException));
            EXM_Exam exam = new EXM_Exam();
            exam.ExamCode = Unique("DT");
            exam.ExamName = Unique("Đề thi ");
            exam.ExamSchemaID = schema.ExamSchemaID;
            exam.IsActived = true;
            Assert.True(exam.Add(), Convert.ToString(exam.ErrorException));

            EXM_ExamSchemaService.HaveNewData = EXM_ExamService.HaveNewData = true;
            // The reloaded schema list starts with a row whose ExamSchemaID is null, the blank
            // first choice.
            Assert.True(EXM_ExamSchemaService.Table.Rows[0].IsNull("ExamSchemaID"));
            UGridLookUpEdit lookupSchema = new UGridLookUpEdit();
            EXM_ExamSchemaService.InitLookUpEdit(lookupSchema);
            lookupSchema.EditValue = schema.ExamSchemaID;
            Assert.Equal(schema.ExamSchemaName, lookupSchema.Text);
            UGridLookUpEdit lookupExam = new UGridLookUpEdit();
            EXM_ExamService.InitLookUpEdit(lookupExam);
            lookupExam.EditValue = exam.ExamID;
            Assert.Equal(exam.ExamName, lookupExam.Text);

            // The exam is deleted before the schema it refers to.
            Assert.True(exam.Delete(exam.ExamID, "test"), Convert.ToString(exam.ErrorException));
            Assert.True(schema.Delete(schema.ExamSchemaID, "test"), Convert.ToString(schema.ErrorException));
            // Deleting does not touch the cached Table, so the exam is still listed until the flag
            // is set.
            Assert.True(Has(EXM_ExamService.Table, "ExamID", exam.ExamID));
            EXM_ExamSchemaService.HaveNewData = EXM_ExamService.HaveNewData = true;
            // After the reload, neither the schema nor the exam is listed.
            Assert.False(Has(EXM_ExamSchemaService.Table, "ExamSchemaID", schema.ExamSchemaID));
            Assert.False(Has(EXM_ExamService.Table, "ExamID", exam.ExamID));
        }
    }
}
