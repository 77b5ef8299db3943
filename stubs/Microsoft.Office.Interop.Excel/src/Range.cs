// Stand-in for Microsoft.Office.Interop.Excel (Office Excel COM automation): a block of cells of
// one worksheet, read and changed through NPOI.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly Worksheet worksheet;
        internal readonly int FirstRow, FirstColumn, LastRow, LastColumn;

        internal Range(Worksheet worksheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.worksheet = worksheet;
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        internal IWorkbook Book
        {
            get { return worksheet.Workbook.Book; }
        }

        private ISheet Sheet
        {
            get { return worksheet.Sheet; }
        }

        public Range Cells
        {
            get { return this; }
        }

        public Range EntireRow
        {
            get { return new Range(worksheet, FirstRow, 0, LastRow, worksheet.MaxColumn); }
        }

        /// <summary>
        /// [row, column] counted from 1 at this range's first cell, or an address ("B2", "A1:C3")
        /// taken from there; setting it sets that cell's value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (RowIndex is string)
                {
                    Range area = worksheet.get_Range(RowIndex, ColumnIndex);
                    return new Range(worksheet, FirstRow + area.FirstRow, FirstColumn + area.FirstColumn, FirstRow + area.LastRow, FirstColumn + area.LastColumn);
                }
                int row = FirstRow + Convert.ToInt32(RowIndex) - 1;
                int column = FirstColumn + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(worksheet, row, column, row, column);
            }
            set
            {
                ((Range)this[RowIndex, ColumnIndex]).Value = value;
            }
        }

        /// <summary>
        /// One cell gives its value (double, string, bool, DateTime or null when empty); more
        /// cells give an object[rows, columns] numbered from 1, as Excel does.
        /// </summary>
        public object Value
        {
            get
            {
                if (FirstRow == LastRow && FirstColumn == LastColumn)
                    return Read(GetCell(FirstRow, FirstColumn, false));
                Array values = Array.CreateInstance(typeof(object), new int[] { LastRow - FirstRow + 1, LastColumn - FirstColumn + 1 }, new int[] { 1, 1 });
                for (int r = FirstRow; r <= Math.Min(LastRow, Sheet.LastRowNum); r++)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row == null) continue;
                    foreach (ICell cell in row.Cells)
                        if (cell.ColumnIndex >= FirstColumn && cell.ColumnIndex <= LastColumn)
                            values.SetValue(Read(cell), r - FirstRow + 1, cell.ColumnIndex - FirstColumn + 1);
                }
                return values;
            }
            // In this stub, the whole value is written into every cell, so an array reaches each
            // cell through ToString. Excel spreads a two-dimensional array over the cells.
            set
            {
                for (int r = FirstRow; r <= LastRow; r++)
                    for (int c = FirstColumn; c <= LastColumn; c++)
                        Write(GetCell(r, c, true), value);
            }
        }

        public object get_Value(object RangeValueDataType = null)
        {
            return Value;
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public object HorizontalAlignment
        {
            // The value is ignored and the cells are always centred. Excel applies the alignment
            // it is given.
            set
            {
                ChangeStyle("center", s => s.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center);
            }
        }

        /// <summary>
        /// The first cell whose text holds What, ignoring case, searched row by row; null when
        /// none does.
        /// </summary>
        public Range Find(object What, object After = null, object LookIn = null, object LookAt = null, object SearchOrder = null,
            XlSearchDirection SearchDirection = XlSearchDirection.xlNext, object MatchCase = null, object MatchByte = null, object SearchFormat = null)
        {
            // After, LookIn, LookAt, SearchDirection and MatchCase are ignored in this stub, so
            // the search is always a case-insensitive part match from the range's first cell
            // forward. Excel honours these arguments.
            string what = What.ToString();
            foreach (ICell cell in ExistingCells())
            {
                object value = Read(cell);
                if (value != null && value.ToString().IndexOf(what, StringComparison.OrdinalIgnoreCase) >= 0)
                    return new Range(worksheet, cell.RowIndex, cell.ColumnIndex, cell.RowIndex, cell.ColumnIndex);
            }
            return null;
        }

        /// <summary>
        /// Replaces What by Replacement inside every text cell of the range, ignoring case.
        /// </summary>
        public bool Replace(object What, object Replacement, object LookAt = null, object SearchOrder = null, object MatchCase = null,
            object MatchByte = null, object SearchFormat = null, object ReplaceFormat = null)
        {
            // LookAt and MatchCase are ignored, and only cells holding text change in this stub.
            // Excel also replaces inside numbers and formulas.
            Regex what = new Regex(Regex.Escape(What.ToString()), RegexOptions.IgnoreCase);
            string replacement = Replacement == null ? "" : Replacement.ToString();
            foreach (ICell cell in ExistingCells())
            {
                if (cell.CellType == CellType.String && what.IsMatch(cell.StringCellValue))
                    cell.SetCellValue(what.Replace(cell.StringCellValue, m => replacement));
            }
            return true;
        }

        /// <summary>
        /// Inserts as many empty rows as the range has at its first row; the rows from there on
        /// move down and the new rows take the format of the row above.
        /// </summary>
        public object Insert(object Shift = null, object CopyOrigin = null)
        {
            // Shift is ignored and whole rows always move down, even for a range narrower than the
            // sheet. Excel shifts only the range's cells in that case.
            int count = LastRow - FirstRow + 1;
            if (FirstRow <= Sheet.LastRowNum)
                Sheet.ShiftRows(FirstRow, Sheet.LastRowNum, count);
            IRow above = FirstRow > 0 ? Sheet.GetRow(FirstRow - 1) : null;
            if (above != null)
            {
                for (int r = FirstRow; r <= LastRow; r++)
                {
                    IRow row = Sheet.GetRow(r) ?? Sheet.CreateRow(r);
                    row.Height = above.Height;
                    foreach (ICell cell in above.Cells)
                        (row.GetCell(cell.ColumnIndex) ?? row.CreateCell(cell.ColumnIndex)).CellStyle = cell.CellStyle;
                }
            }
            return true;
        }

        /// <summary>
        /// Removes the range's rows; the rows below move up.
        /// </summary>
        public object Delete(object Shift = null)
        {
            // Whole rows are always removed, even for a partial range. Excel deletes only the
            // range's cells and shifts them as Shift says.
            int count = LastRow - FirstRow + 1;
            for (int r = FirstRow; r <= Math.Min(LastRow, Sheet.LastRowNum); r++)
            {
                IRow row = Sheet.GetRow(r);
                if (row != null) Sheet.RemoveRow(row);
            }
            if (LastRow + 1 <= Sheet.LastRowNum)
                Sheet.ShiftRows(LastRow + 1, Sheet.LastRowNum, -count);
            return true;
        }

        public void Merge(object Across = null)
        {
            // Across is ignored, so the block always becomes one merged area. Excel merges each
            // row separately when Across is true.
            Sheet.AddMergedRegion(new CellRangeAddress(FirstRow, LastRow, FirstColumn, LastColumn));
        }

        internal void ChangeStyle(string change, Action<ICellStyle> apply)
        {
            // A whole row changes only the cells it already has.
            bool wholeRows = FirstColumn == 0 && LastColumn == worksheet.MaxColumn;
            List<ICell> cells = new List<ICell>(ExistingCells());
            if (!wholeRows)
            {
                cells.Clear();
                for (int r = FirstRow; r <= LastRow; r++)
                    for (int c = FirstColumn; c <= LastColumn; c++)
                        cells.Add(GetCell(r, c, true));
            }
            foreach (ICell cell in cells)
                cell.CellStyle = worksheet.Workbook.DerivedStyle(cell.CellStyle, change, apply);
        }

        private IEnumerable<ICell> ExistingCells()
        {
            for (int r = FirstRow; r <= Math.Min(LastRow, Sheet.LastRowNum); r++)
            {
                IRow row = Sheet.GetRow(r);
                if (row == null) continue;
                foreach (ICell cell in new List<ICell>(row.Cells))
                    if (cell.ColumnIndex >= FirstColumn && cell.ColumnIndex <= LastColumn)
                        yield return cell;
            }
        }

        private ICell GetCell(int r, int c, bool create)
        {
            IRow row = Sheet.GetRow(r);
            if (row == null)
            {
                if (!create) return null;
                row = Sheet.CreateRow(r);
            }
            ICell cell = row.GetCell(c);
            return cell == null && create ? row.CreateCell(c) : cell;
        }

        private static object Read(ICell cell)
        {
            if (cell == null) return null;
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return null;
            }
        }

        private void Write(ICell cell, object value)
        {
            if (value == null || value is DBNull)
                cell.SetBlank();
            else if (value is string)
                cell.SetCellValue((string)value);
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
                if (!DateUtil.IsCellDateFormatted(cell))
                {
                    IWorkbook book = Book;
                    cell.CellStyle = worksheet.Workbook.DerivedStyle(cell.CellStyle, "date", s => s.DataFormat = book.CreateDataFormat().GetFormat("dd/mm/yyyy"));
                }
            }
            else if (Convert.GetTypeCode(value) >= TypeCode.SByte && Convert.GetTypeCode(value) <= TypeCode.Decimal)
                cell.SetCellValue(Convert.ToDouble(value));
            else
                cell.SetCellValue(value.ToString());
        }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        public object Bold
        {
            set
            {
                bool bold = Convert.ToBoolean(value);
                IWorkbook book = range.Book;
                range.ChangeStyle("bold" + bold, style =>
                {
                    IFont old = style.GetFont(book);
                    IFont font = book.CreateFont();
                    font.FontName = old.FontName;
                    font.FontHeight = old.FontHeight;
                    font.Color = old.Color;
                    font.IsItalic = old.IsItalic;
                    font.Underline = old.Underline;
                    font.IsBold = bold;
                    style.SetFont(font);
                });
            }
        }
    }
}
