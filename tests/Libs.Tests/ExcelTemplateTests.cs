/*
 * Builds a small .xls report template with NPOI in a temporary folder, fills it through
 * Excel.ExportTemplateExcel and CExcel.ExportTemplateExcel, and checks the saved workbook cell by
 * cell. Each test instance creates its own folder in the constructor, and Dispose deletes that
 * folder with every template and output written into it. MakeTemplate lays out what the exporters
 * look for: a title with a placeholder, a header row located by its "Họ tên" caption, one sample
 * row, and a footer. Students supplies the two data rows that go under the header.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Libs.Tests
{
    /// <summary>
    /// Fills a report template through the program's own Excel (Office stand-in) and CExcel (C1
    /// stand-in) code, and reads the saved file back.
    /// </summary>
    public class ExcelTemplateTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance keeps runs apart, and xUnit creates one instance per test,
        /// so every test gets its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "LibsTests_" + Guid.NewGuid().ToString("N"));

        public ExcelTemplateTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The recursive delete also removes the template and output files inside the folder.
            Directory.Delete(folder, true);
        }

        // Row 0 title with a placeholder, header at headerRow, one sample row, then a footer.
        private string MakeTemplate(int headerRow, int firstColumn)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("DS");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("DANH SÁCH LỚP {Lop}");
            IRow header = sheet.CreateRow(headerRow);
            header.CreateCell(firstColumn).SetCellValue("STT");
            header.CreateCell(firstColumn + 1).SetCellValue("Họ tên");
            header.CreateCell(firstColumn + 2).SetCellValue("Điểm");
            // The single sample row sits directly under the header, and the footer follows it.
            // With headerRow 2, the expected output has the two data rows on rows 3 and 4 and the
            // footer pushed down to row 5.
            sheet.CreateRow(headerRow + 1).CreateCell(firstColumn + 1).SetCellValue("mẫu");
            sheet.CreateRow(headerRow + 2).CreateCell(firstColumn).SetCellValue("Người lập");
            // The file name includes headerRow, so templates with different layouts in the same
            // folder keep separate names.
            string file = Path.Combine(folder, "template" + headerRow + ".xls");
            using (FileStream stream = File.Create(file))
                book.Write(stream);
            return file;
        }

        private static DataTable Students()
        {
            DataTable table = new DataTable();
            table.Columns.Add("FullName");
            // Mark is typed decimal so that the exporter writes a number; 8.5m is read back as the
            // double 8.5.
            table.Columns.Add("Mark", typeof(decimal));
            table.Rows.Add("Nguyễn Văn An", 8.5m);
            table.Rows.Add("Trần Thị Bình", 7m);
            return table;
        }

        private static ISheet ReadBack(string file)
        {
            // WorkbookFactory works out the format from the file's bytes, and the stream is
            // disposed once the first sheet has been read.
            using (FileStream stream = File.OpenRead(file))
                return WorkbookFactory.Create(stream).GetSheetAt(0);
        }

        [Fact]
        public void ExcelExportTemplate_InsertsDataRowsUnderTheHeaderAndSavesTheFile()
        {
            string template = MakeTemplate(2, 0);
            string output = Path.Combine(folder, "out.xls");
            // Keys are DataTable column names and values are the header captions they fill. "Họ
            // tên" is also passed separately as the caption that identifies the header row.
            Hashtable columns = new Hashtable { { "FullName", "Họ tên" }, { "Mark", "Điểm" } };
            Hashtable replace = new Hashtable { { "{Lop}", "10A1" } };

            Assert.True(Excel.ExportTemplateExcel(Students(), template, "Họ tên", columns, replace, output));

            ISheet sheet = ReadBack(output);
            Assert.Equal("DANH SÁCH LỚP 10A1", sheet.GetRow(0).GetCell(0).StringCellValue);
            // Column 0 under "STT" is expected to hold a 1-based running number stored as a
            // numeric cell. The table has no such column.
            Assert.Equal(1, sheet.GetRow(3).GetCell(0).NumericCellValue);
            Assert.Equal("Nguyễn Văn An", sheet.GetRow(3).GetCell(1).StringCellValue);
            Assert.Equal(8.5, sheet.GetRow(3).GetCell(2).NumericCellValue);
            Assert.Equal(2, sheet.GetRow(4).GetCell(0).NumericCellValue);
            Assert.Equal("Trần Thị Bình", sheet.GetRow(4).GetCell(1).StringCellValue);
            Assert.Equal("Người lập", sheet.GetRow(5).GetCell(0).StringCellValue);
        }

        [Fact]
        public void CExcelExportTemplate_InsertsDataRowsUnderTheHeaderAndSavesTheFile()
        {
            string template = MakeTemplate(3, 0);
            string output = Path.Combine(folder, "cout.xls");
            Hashtable columns = new Hashtable { { "FullName", "Họ tên" }, { "Mark", "Điểm" } };
            // The replace key here is the whole title text, not only the placeholder.
            Hashtable replace = new Hashtable { { "DANH SÁCH LỚP {Lop}", "DANH SÁCH LỚP 10A2" } };

            Assert.True(CExcel.ExportTemplateExcel(Students(), template, "Họ tên", columns, replace, output));

            CExcelObject book = new CExcelObject(output);
            Assert.Equal("DANH SÁCH LỚP 10A2", book.WorkSheet[0, 0].Value);
            // WorkSheet is indexed [row, column]. With the header on row 3, the data starts at row
            // 4 and the footer ends up on row 6.
            Assert.Equal(1.0, book.WorkSheet[4, 0].Value);
            Assert.Equal("Nguyễn Văn An", book.WorkSheet[4, 1].Value);
            Assert.Equal(8.5, book.WorkSheet[4, 2].Value);
            Assert.Equal("Trần Thị Bình", book.WorkSheet[5, 1].Value);
            Assert.Equal("Người lập", book.WorkSheet[6, 0].Value);
        }
    }
}
