using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace DeclarationManager.Tests
{
    /// <summary>
    /// Trạng thái KH (DeclarationManager) through its grid, as a user types: a status typed into the new-item row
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

        /// <summary>
        /// The last status deleted with F4 (Yes): the grid stays on a row of the list, another row takes
        /// a click, and F5 reloads the list.
        /// </summary>
        [Fact]
        public void LastPlanStatusIsDeletedAndTheListReloads()
        {
            string first = Screen.Unique("K"), last = Screen.Unique("K");
            foreach (string code in new[] { first, last })
                Screen.Sql("INSERT INTO SIM_PlanStatus (PlanStatusName, PlanStatusShortName, BackColor, IsSystem) VALUES (@p0, @p0, -65536, 0)", code);
            Form form = Reload(Screen.Open("DeclarationManager.School.frmPlanStatus"));
            try
            {
                DataGridView grid = Screen.Shown(form);
                int column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "PlanStatusShortName").Index;
                Assert.Equal(last, Convert.ToString(grid.Rows[grid.NewRowIndex - 1].Cells[column].Value));
                grid.CurrentCell = grid.Rows[grid.NewRowIndex - 1].Cells[column];
                Screen.Answering(DialogResult.Yes, () => Press(form, Keys.F4));
                Assert.Null(Screen.Sql("SELECT PlanStatusID FROM SIM_PlanStatus WHERE PlanStatusShortName = @p0", last));

                grid.CurrentCell = grid.Rows[0].Cells[column];
                Reload(form);
                Screen.WaitForRow(form, "PlanStatusShortName", first);
                Screen.WaitForRow(form, "PlanStatusShortName", last, false);
            }
            finally
            {
                form.Close();
                Screen.Sql("DELETE FROM SIM_PlanStatus WHERE PlanStatusShortName IN (@p0, @p1)", first, last);
            }
        }

        /// <summary>
        /// A Kí hiệu that exists, typed into the new-item row, is refused; Esc closes its editor, Esc
        /// again gives the new row up, and Lưu has no blank row to add.
        /// </summary>
        [Fact]
        public void RefusedNewRowLeftWithEscIsGivenUp()
        {
            string code = Screen.Unique("K");
            Screen.Sql("INSERT INTO SIM_PlanStatus (PlanStatusName, PlanStatusShortName, BackColor, IsSystem) VALUES (@p0, @p0, -65536, 0)", code);
            Form form = Reload(Screen.Open("DeclarationManager.School.frmPlanStatus"));
            try
            {
                DataGridView grid = Screen.Shown(form);
                List<string> texts = Screen.Answering(DialogResult.OK, () => Type(grid, grid.NewRowIndex, "PlanStatusShortName", code));
                Assert.Equal(new[] { "Đã tồn tại kí hiệu này!" }, texts);
                Screen.Call(grid, "ProcessDialogKey", Keys.Escape);
                Screen.Call(grid, "ProcessDialogKey", Keys.Escape);
                grid.CurrentCell = grid.Rows[0].Cells[grid.CurrentCell.ColumnIndex];
                Assert.DoesNotContain(Screen.Table(form).Rows.Cast<System.Data.DataRow>(), r => r.RowState == System.Data.DataRowState.Added);
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
            }
            finally
            {
                form.Close();
                Screen.Sql("DELETE FROM SIM_PlanStatus WHERE PlanStatusShortName = @p0", code);
            }
        }

        /// <summary>A key pressed in the screen: its KeyDown handler (KeyPreview) takes F4, F5, F6 and F8.</summary>
        private static void Press(Form form, Keys key)
        {
            Screen.Call(form, "frmPlanStatus_KeyDown", form, new KeyEventArgs(key));
        }

        /// <summary>F5: the screen loads its list again (a screen left open by another test shows its old list).</summary>
        private static Form Reload(Form form)
        {
            System.Data.DataTable shown = Screen.Table(form);
            Press(form, Keys.F5);
            Screen.Pump(() => Screen.Table(form) != shown);
            return form;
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
