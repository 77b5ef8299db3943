using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace StudentManager.Tests
{
    /// <summary>
    /// Danh sách SV bị kỷ luật → Thêm hàng loạt and Sửa hết (frmSanctionMulti), opened from the
    /// list's menu as the user opens them, the students' codes typed in the dialog's grid.
    /// </summary>
    public class SanctionMultiTests
    {
        /// <summary>Runs the action while a timer answers frmSanctionMulti once it is shown.</summary>
        private static void Answer(Action<RewardSanction.frmSanctionMulti> answer, Action open)
        {
            Exception fault = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                RewardSanction.frmSanctionMulti form = Application.OpenForms.OfType<RewardSanction.frmSanctionMulti>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                try { answer(form); }
                catch (Exception ex) { fault = ex; }
                finally { if (form.Visible) form.Close(); }
            };
            timer.Start();
            try { open(); } finally { timer.Stop(); timer.Dispose(); }
            if (fault != null) throw new Exception("The dialog could not be answered.", fault);
        }

        /// <summary>
        /// A suspension typed once for two students saves a sanction for each and puts both in
        /// status 3 (Đình chỉ); Sửa hết opens the dialog again with the two students.
        /// </summary>
        [Fact]
        public void SuspensionOfTwoStudents_SavedForEach()
        {
            string p = Screen.Unique("SV");
            try
            {
                Screen.Sql("INSERT INTO SIM_Class (ClassID, ClassName, ClassShortName, ClassType, IsCollecting, IsTempClass, IsActived, TrainingType, ClassSize) " +
                    "VALUES (@p0, @p0, @p0, 0, 0, 0, 1, 'CQ', 30)", p + "L");
                foreach (string code in new[] { p + "01", p + "02" })
                    Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName, ClassID, Status, Gender) VALUES (@p0, 'Trần', 'Bình', @p1, 1, 1)", code, p + "L");
                Form form = Screen.Open("StudentManager.RewardSanction.frmSanctionStatistic");

                Answer(dialog =>
                {
                    Screen.Set(dialog, "txtDecisionNo", p + "QD");
                    Screen.Get<CheckBox>(dialog, "chkIsSuspended").Checked = true;
                    DataGridView grid = Screen.Get<DataGridView>(dialog, "dgvStudent");
                    // Each code typed in the grid's new row; the last is still in its editor when Lưu is clicked.
                    foreach (string code in new[] { p + "01", p + "02" })
                    {
                        grid.EndEdit();
                        grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["StudentCode"];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = code;
                        grid.NotifyCurrentCellDirty(true);
                    }
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Lưu").PerformClick();
                }, () => Screen.Click(form, "mnuItemAddMulti_Click"));
                Assert.Equal(2L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM SIM_Sanction s JOIN SIM_Student t ON t.StudentID = s.StudentID " +
                    "WHERE s.DecisionNo = @p0 AND s.IsSuspended = 1 AND t.Status = 3", p + "QD")));

                Screen.Set(form, "txtDecisionNo", p + "QD");
                System.Data.DataTable before = Screen.Table(form);
                Screen.Click(form, "btnSearch_Click");
                Screen.Pump(() => Screen.Table(form) != before);
                string[] shown = null;
                Answer(dialog => shown = Screen.Get<DataGridView>(dialog, "dgvStudent").Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["StudentCode"].Value)).OrderBy(c => c).ToArray(),
                    () => Screen.Click(form, "mnuItemEditMulti_Click"));
                Assert.Equal(new[] { p + "01", p + "02" }, shown);
                form.Close();
            }
            finally
            {
                Screen.Sql("DELETE FROM SIM_Sanction WHERE DecisionNo = @p0", p + "QD");
                Screen.Sql("DELETE FROM SIM_Student WHERE ClassID = @p0", p + "L");
                Screen.Sql("DELETE FROM SIM_Class WHERE ClassID = @p0", p + "L");
            }
        }
    }
}
