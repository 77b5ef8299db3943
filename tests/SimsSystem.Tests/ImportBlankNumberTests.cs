/*
 * Drives the import screen end to end. An xlsx file whose sheet has AreaID, AreaName and
 * OrderIndex columns is written with NPOI, and the screen is loaded through Global.FormManager. A
 * timer answers the screen's file dialog, then the sheet and target table are picked and save is
 * clicked. The second data row has no OrderIndex cell, and the rows read back from SIM_Area must
 * hold 3 and 0.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Control;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using Screen = TestHelpers.Screen;

namespace SimsSystem.Tests
{
    /// <summary>Nhập dữ liệu từ excel (SystemManager's frmImportData): a blank cell of a number column.</summary>
    public class ImportBlankNumberTests
    {
        /// <summary>The blank cell goes in as '', which stores 0 as SQL Server stores it; the whole sheet is imported.</summary>
        [Fact]
        public void ABlankNumberCellIsImportedAsZero()
        {
            // p prefixes both area IDs and the file name, so the cleanup can delete by LIKE.
            string p = Screen.Unique("B");
            string file = Path.Combine(Path.GetTempPath(), p + ".xlsx");
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Khu vực");
            // The last row has only two cells, so its OrderIndex cell is never created.
            string[][] rows = { new[] { "AreaID", "AreaName", "OrderIndex" }, new[] { p + "1", "Khu A", "3" }, new[] { p + "2", "Khu B" } };
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
            using (FileStream stream = File.Create(file)) book.Write(stream);
            try
            {
                Global.FormManager.Load("SystemManager.frmImportData", false);
                // The form is reached through its static Instance property by reflection, because
                // its type is only found by name.
                Form form = (Form)Global.FormManager.FindType("SystemManager.frmImportData").GetProperty("Instance").GetValue(null, null);
                Screen.Pump(500);
                // Chọn tập tin answers its open dialog with the file.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Polls every 50 ms until a visible form titled Open appears. It then types
                    // the path into the editable combo box and presses Open.
                    Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Open");
                    if (open == null) return;
                    System.Collections.Generic.List<System.Windows.Forms.Control> all = Descendants(open).ToList();
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    all.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                timer.Start();
                try { Screen.Click(form, "btnBrowse_Click"); }
                finally { timer.Stop(); timer.Dispose(); }
                Screen.Get<ULookUpEdit>(form, "lookupSheet").EditValue = "Khu vực";
                Screen.Get<UGridLookUpEdit>(form, "lookupTable").EditValue = "SIM_Area";
                Assert.Contains("Đã nhập dữ liệu thành công!", Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
                form.Close();

                // The first area keeps its 3, and the area whose cell was missing holds 0.
                Assert.Equal(3L, Convert.ToInt64(Screen.Sql("SELECT OrderIndex FROM SIM_Area WHERE AreaID = @p0", p + "1")));
                Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT OrderIndex FROM SIM_Area WHERE AreaID = @p0", p + "2")));
            }
            finally
            {
                Screen.Sql("DELETE FROM SIM_Area WHERE AreaID LIKE @p0", p + "%");
                File.Delete(file);
            }
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each child before its descendants, so
        /// controls nested inside panels are found too.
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
