using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace DeclarationManager.Tests
{
    /// <summary>
    /// Trạng thái KH (011) through its grid, as a user types: a status typed into the new-item row
    /// is validated as its row is left, which turns Lưu on, and Lưu saves it.
    /// </summary>
    public class TypedRowTests
    {
        [Fact]
        public void PlanStatusTypedIntoTheNewRowIsSavedByLuu()
        {
            string code = Screen.Unique("K");
            Form form = Screen.Open("DeclarationManager.School.frmPlanStatus");
            try
            {
                DataGridView grid = Screen.Shown(form);
                Type(grid, grid.NewRowIndex, "PlanStatusShortName", code);
                Type(grid, grid.CurrentCell.RowIndex, "PlanStatusName", "Trạng thái " + code);
                Type(grid, grid.CurrentCell.RowIndex, "BackColor", "-65536");
                // The row is left for the next new row.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[grid.CurrentCell.ColumnIndex];
                Assert.True(Screen.Get<System.Windows.Forms.Control>(form, "btnSave").Enabled);

                Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click"));
                Assert.Equal("Trạng thái " + code, Convert.ToString(Screen.Sql("SELECT PlanStatusName FROM SIM_PlanStatus WHERE PlanStatusShortName = @p0", code)));
            }
            finally
            {
                form.Close();
                Screen.Sql("DELETE FROM SIM_PlanStatus WHERE PlanStatusShortName = @p0", code);
            }
        }

        /// <summary>Types the text into the cell's editor and ends it, as typing then Tab does.</summary>
        private static void Type(DataGridView grid, int row, string field, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }
    }
}
