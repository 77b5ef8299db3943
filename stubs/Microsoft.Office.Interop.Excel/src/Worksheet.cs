// Stand-in for Microsoft.Office.Interop.Excel (Office Excel COM automation): a worksheet over an
// NPOI sheet.
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Worksheet
    {
        Range Cells { get; }
        Range get_Range(object Cell1, object Cell2 = null);
    }

    public class Worksheet : _Worksheet
    {
        internal readonly Workbook Workbook;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            this.Workbook = workbook;
            this.Sheet = sheet;
        }

        internal int MaxColumn
        {
            get { return Workbook.Book.SpreadsheetVersion.LastColumnIndex; }
        }

        internal int MaxRow
        {
            get { return Workbook.Book.SpreadsheetVersion.LastRowIndex; }
        }

        /// <summary>
        /// Every cell of the sheet: Cells[row, column] counts from 1.
        /// </summary>
        public Range Cells
        {
            get { return new Range(this, 0, 0, MaxRow, MaxColumn); }
        }

        /// <summary>
        /// Range["A1", "B2"] as in Excel.
        /// </summary>
        public RangeItems Range
        {
            get { return new RangeItems(this); }
        }

        /// <summary>
        /// Excel's indexed Range property, which a class can only offer through an indexer.
        /// </summary>
        public class RangeItems
        {
            private readonly Worksheet sheet;

            internal RangeItems(Worksheet sheet)
            {
                this.sheet = sheet;
            }

            public Range this[object Cell1, object Cell2 = null]
            {
                get { return sheet.get_Range(Cell1, Cell2); }
            }
        }

        /// <summary>
        /// Cell1 is an address ("A1" or "A1:B2"); with Cell2 the range spans both.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range first = Cell1 as Range ?? Address(Cell1.ToString());
            Range second = Cell2 == null || Cell2 is System.Reflection.Missing ? first : Cell2 as Range ?? Address(Cell2.ToString());
            return new Range(this, System.Math.Min(first.FirstRow, second.FirstRow), System.Math.Min(first.FirstColumn, second.FirstColumn),
                System.Math.Max(first.LastRow, second.LastRow), System.Math.Max(first.LastColumn, second.LastColumn));
        }

        private Range Address(string address)
        {
            string[] parts = address.Replace("$", "").Split(':');
            CellReference first = new CellReference(parts[0]);
            CellReference last = new CellReference(parts[parts.Length - 1]);
            return new Range(this, first.Row, first.Col, last.Row, last.Col);
        }
    }
}
