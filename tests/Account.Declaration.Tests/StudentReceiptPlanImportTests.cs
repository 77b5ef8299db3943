/*
 * Checks that the receipt plan screen's Excel import updates a plan the student already has, using
 * values from the first sheet of an .xls workbook. The test seeds a student, a receipt segment and
 * a plan row, then writes a workbook with one header row and one data row. A WinForms timer fills
 * in and confirms the file dialog that the import button opens. The test then reads the plan back
 * through SQL and deletes the seeded rows and the file whether or not the assertions pass.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using Screen = TestHelpers.Screen;

namespace Account.Declaration.Tests
{
    /// <summary>Dự kiến thu (Account.Declaration's frmStudentReceiptPlan): Nhập từ excel reads the workbook's first sheet into the plan.</summary>
    public class StudentReceiptPlanImportTests
    {
        [Fact]
        public void ImportFromExcelReadsTheSheetIntoThePlan()
        {
            string p = Screen.Unique("E");
            long student = Convert.ToInt64(Screen.Sql("INSERT INTO SIM_Student (StudentCode, StudentFirstName, StudentLastName) VALUES (@p0, 'Lê', 'Bình'); SELECT LAST_INSERT_ID()", p));
            Screen.Sql("INSERT INTO ACC_ReceiptSegment (ReceiptSegmentID, ReceiptSegmentName, Year, Semester, Money) VALUES (@p0, 'Học phí thử', 2026, 1, 1000000)", p);
            // The seeded plan has Money 5 and SubjectCount 1, so the checks below can only pass if
            // the import overwrote this row with the sheet's values instead of adding a second
            // one.
            Screen.Sql("INSERT INTO ACC_StudentReceiptPlan (StudentID, ReceiptSegmentID, Money, SubjectCount) VALUES (@p0, @p1, 5, 1)", student, p);
            string file = Path.Combine(Path.GetTempPath(), p + ".xls");
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Dự kiến thu");
            string[] head = { "Mã SV", "Mã khoản thu", "Dự kiến", "Số tín chỉ", "% Miễn giảm", "Tổng tiền phải thu" };
            IRow first = sheet.CreateRow(0);
            for (int c = 0; c < head.Length; c++) first.CreateCell(c).SetCellValue(head[c]);
            IRow row = sheet.CreateRow(1);
            // The same unique value serves as both the student code and the receipt segment ID,
            // which matches how both rows were seeded above.
            row.CreateCell(0).SetCellValue(p);
            row.CreateCell(1).SetCellValue(p);
            row.CreateCell(2).SetCellValue(1000000);
            row.CreateCell(3).SetCellValue(2);
            row.CreateCell(4).SetCellValue(10);
            // The total matches 1,000,000 × 2 credits less 10%, which is 1,800,000, so the sheet's
            // columns agree with one another.
            row.CreateCell(5).SetCellValue(1800000);
            // The stream is closed before the form opens the file, so the workbook is fully
            // written to disk when the import reads it.
            using (FileStream stream = File.Create(file)) book.Write(stream);
            try
            {
                Form form = Screen.Open("Account.Declaration.frmStudentReceiptPlan");
                // Nhập từ excel answers its open dialog with the file.
                Timer timer = new Timer { Interval = 50 };
                // Ticks run on the UI thread while the click's modal dialog pumps messages, so
                // this handler can reach the dialog. It returns early on ticks that come before a
                // visible "Open" window exists.
                timer.Tick += (s, e) =>
                {
                    Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Open");
                    if (open == null) return;
                    System.Collections.Generic.List<System.Windows.Forms.Control> all = Descendants(open).ToList();
                    // The editable drop-down combo is the file name box, and setting its text
                    // picks the file without any browsing.
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    all.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                timer.Start();
                try { Assert.Contains("Đã cập nhật 1 dòng dự kiến thu!", Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnImport_Click"))); }
                finally { timer.Stop(); timer.Dispose(); }
                form.Close();

                // One row confirms the import updated the existing plan rather than inserting a
                // duplicate.
                Assert.Equal(1L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM ACC_StudentReceiptPlan WHERE StudentID = @p0", student)));
                Assert.Equal(1000000m, Convert.ToDecimal(Screen.Sql("SELECT Money FROM ACC_StudentReceiptPlan WHERE StudentID = @p0", student)));
                Assert.Equal(2, Convert.ToInt32(Screen.Sql("SELECT SubjectCount FROM ACC_StudentReceiptPlan WHERE StudentID = @p0", student)));
                Assert.Equal(1800000m, Convert.ToDecimal(Screen.Sql("SELECT TotalMoney FROM ACC_StudentReceiptPlan WHERE StudentID = @p0", student)));
            }
            finally
            {
                // Plan rows go first because they refer to the student and the segment that are
                // removed next.
                Screen.Sql("DELETE FROM ACC_StudentReceiptPlan WHERE StudentID = @p0", student);
                Screen.Sql("DELETE FROM ACC_ReceiptSegment WHERE ReceiptSegmentID = @p0", p);
                Screen.Sql("DELETE FROM SIM_Student WHERE StudentID = @p0", student);
                File.Delete(file);
            }
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each parent before its children, because
        /// the dialog's combo box and button sit inside nested containers rather than directly on
        /// the form.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (System.Windows.Forms.Control grandchild in Descendants(child)) yield return grandchild;
            }
        }
    }
}
