/*
 * Drives the exam schema screen the way a user types into it. The test seeds a year, science,
 * group, subject and question bank under a unique prefix, then fills the header fields and the
 * year/semester picker. It then enters a part into the grid's new-item row by putting each cell
 * into edit mode, changing its editor and ending the edit. After the focus moves on and the schema
 * is saved, the stored part is read back through its schema's code. The finally block deletes
 * everything seeded or saved for the subject.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace ExamManager.Tests
{
    /// <summary>
    /// Cấu trúc đề thi (ExamManager) through its parts grid, as a user types: a part typed into the new-item
    /// row (its name, its question bank picked from the list, its count) is saved with the schema.
    /// </summary>
    public class SchemaPartTests
    {
        [Fact]
        public void APartTypedIntoTheNewRowIsSavedWithTheSchema()
        {
            // The science, group and subject get distinct IDs by adding the suffixes K, G and S to
            // one prefix.
            string p = Screen.Unique("X"), subject = p + "S";
            // Next(90000) returns 0 to 89999, so the year ID falls between 900000 and 989999 and
            // each run inserts its own year row.
            int year = 900000 + new Random().Next(90000);
            Screen.Sql("INSERT INTO SIM_Year (YearID, YearName) VALUES (@p0, @p1)", year, "Năm " + year);
            Screen.Sql("INSERT INTO SIM_Science (ScienceID, ScienceName) VALUES (@p0, 'Khoa thử')", p + "K");
            Screen.Sql("INSERT INTO SIM_SubjectGroup (SubjectGroupID, SubjectGroupName, ScienceID) VALUES (@p0, 'Bộ môn thử', @p1)", p + "G", p + "K");
            Screen.Sql("INSERT INTO SIM_Subject (SubjectID, SubjectName, SubjectGroupID) VALUES (@p0, @p1, @p2)", subject, "Môn " + p, p + "G");
            long bank = Convert.ToInt64(Screen.Sql("INSERT INTO EXM_QuestionBank (QuestionBankCode, QuestionBankName, SubjectID, IsActived) VALUES (@p0, @p1, @p2, 1); SELECT LAST_INSERT_ID()", p, "Ngân hàng " + p, subject));
            // Every picker the screen uses is marked stale so it reloads and includes the newly
            // seeded rows.
            ExamService.EXM_QuestionBankService.HaveNewData = true;
            SimsService.SIM_SubjectService.HaveNewData = true;
            Service.SIM_ScienceService.HaveNewData = true;
            Service.SIM_SubjectGroupService.HaveNewData = true;
            Service.SIM_YearService.HaveNewData = true;
            try
            {
                Form form = Screen.Open("ExamManager.Declaration.ExamSchema.frmExamSchemaDetail");
                var uSubject = Screen.Get<ExamManager.Declaration.USubject>(form, "uSubject");
                // Fields are set only once the subject picker is initialised and the form's
                // dtbExamSchemaDetail_LoreMatrix field is non-null.
                Screen.Pump(() => uSubject.IsInit && Screen.Get(form, "dtbExamSchemaDetail_LoreMatrix") != null);
                Screen.Set(form, "txtExamSchemaCode", p + "C");
                Screen.Set(form, "txtExamSchemaName", "Cấu trúc gõ");
                Screen.Set(form, "txtQuestionCount", 2);
                uSubject.SubjectID = subject;
                var uYearSemester = Screen.Get<DeclarationManager.Education.UYearSemester>(form, "uYearSemester");
                uYearSemester.YearIDEditValue = year;
                uYearSemester.SemesterEditValue = 1;

                // The test drives the DataGridView hosted inside the grid control, taking the
                // first one it finds.
                DataGridView grid = Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gcExamSchemaDetail").Controls.OfType<DataGridView>().First();
                // The edit starts on NewRowIndex so the grid begins a new row. Once that row is
                // being edited, the grid adds another new-item row below it, so later edits target
                // CurrentCell.RowIndex instead.
                Edit(grid, grid.NewRowIndex, "ExamSchemaDetailName", e => e.Text = "Phần gõ");
                // The bank is chosen by its shown name. If no item matches, FindStringExact
                // returns -1, which clears the selection, and the saved-bank check then fails.
                Edit(grid, grid.CurrentCell.RowIndex, "QuestionBankID", e => ((ComboBox)e).SelectedIndex = ((ComboBox)e).FindStringExact("Ngân hàng " + p));
                // The part's count of 2 matches the schema's txtQuestionCount of 2.
                Edit(grid, grid.CurrentCell.RowIndex, "QuestionCount", e => e.Text = "2");
                // The row is left for the next new row, then the schema is saved.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[grid.CurrentCell.ColumnIndex];
                // Joining the collected messages yields "" only when the save shows none; any
                // message that does appear is printed in the failure output.
                Assert.Equal("", string.Join("|", Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"))));

                // CONCAT_WS joins the stored bank ID and count with a comma, so one comparison
                // checks both; bank 57 with count 2 gives "57,2". CONCAT_WS skips NULL values, so
                // a missing bank reads as just "2".
                Assert.Equal(bank + ",2", Convert.ToString(Screen.Sql("SELECT CONCAT_WS(',', d.QuestionBankID, d.QuestionCount) FROM EXM_ExamSchemaDetail d JOIN EXM_ExamSchema s ON s.ExamSchemaID = d.ExamSchemaID WHERE s.ExamSchemaCode = @p0 AND d.ExamSchemaDetailName = 'Phần gõ'", p + "C")));
            }
            finally
            {
                // Saved parts are found through a join on the schema's subject, because the new
                // schema's ID is never read. The schema, bank, subject, group, science and year
                // are deleted after them.
                Screen.Sql("DELETE d FROM EXM_ExamSchemaDetail d JOIN EXM_ExamSchema s ON s.ExamSchemaID = d.ExamSchemaID WHERE s.SubjectID = @p0", subject);
                Screen.Sql("DELETE FROM EXM_ExamSchema WHERE SubjectID = @p0", subject);
                Screen.Sql("DELETE FROM EXM_QuestionBank WHERE SubjectID = @p0", subject);
                Screen.Sql("DELETE FROM SIM_Subject WHERE SubjectID = @p0", subject);
                Screen.Sql("DELETE FROM SIM_SubjectGroup WHERE SubjectGroupID = @p0", p + "G");
                Screen.Sql("DELETE FROM SIM_Science WHERE ScienceID = @p0", p + "K");
                Screen.Sql("DELETE FROM SIM_Year WHERE YearID = @p0", year);
            }
        }

        /// <summary>Edits the cell through its editor and ends the edit, as typing (or picking) then Tab does.</summary>
        private static void Edit(DataGridView grid, int row, string field, Action<System.Windows.Forms.Control> edit)
        {
            // The column is located by DataPropertyName, the bound field, not by its header; First
            // throws if no column binds that field.
            grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index];
            // BeginEdit(true) selects the editor's whole text, and EditingControl is non-null only
            // while a cell is in edit mode, which is why the edit callback runs between the two
            // calls.
            grid.BeginEdit(true);
            edit(grid.EditingControl);
            // EndEdit commits the editor's value to the cell and its bound row.
            grid.EndEdit();
        }
    }
}
