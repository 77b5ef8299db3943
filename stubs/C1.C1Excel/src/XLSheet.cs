// Stand-in for ComponentOne C1.C1Excel (XLSheet, XLRow, XLCell, XLStyle): the called members over
// an NPOI sheet. Rows and columns count from 0.
using System;
using NPOI.SS.UserModel;

namespace C1.C1Excel
{
    /// <summary>
    /// Wraps an NPOI sheet and its book in light views. The sheet indexer, Rows, Columns, XLRow and
    /// XLCell each build a new object that holds only the sheet and its indexes, so nothing is
    /// cached and every read goes to NPOI again. Reading a cell or a style never creates rows or
    /// cells, while setting a value or a non-null style creates them on demand. A DateTime written
    /// to a cell without a date format gets a copy of that cell's style with a dd/mm/yyyy format.
    /// The copy is kept in the book's DateStyles under the source style's index, so equal styles
    /// are reused.
    /// </summary>
    public class XLSheet
    {
        internal readonly C1XLBook Book;
        internal readonly ISheet Sheet;

        internal XLSheet(C1XLBook book, ISheet sheet)
        {
            Book = book;
            Sheet = sheet;
        }

        public XLCell this[int row, int col]
        {
            get { return new XLCell(this, row, col); }
        }

        public XLRowCollection Rows
        {
            get { return new XLRowCollection(this); }
        }

        public XLColumnCollection Columns
        {
            get { return new XLColumnCollection(this); }
        }
    }

    public class XLRowCollection
    {
        private readonly XLSheet sheet;

        internal XLRowCollection(XLSheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// Rows up to the last one that holds anything.
        /// </summary>
        public int Count
        {
            get { return sheet.Sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.Sheet.LastRowNum + 1; }
        }

        public XLRow this[int index]
        {
            get { return new XLRow(sheet, index); }
        }

        /// <summary>
        /// An empty row at index; the rows from there on move down.
        /// </summary>
        public void Insert(int index)
        {
            if (index <= sheet.Sheet.LastRowNum && sheet.Sheet.PhysicalNumberOfRows > 0)
                sheet.Sheet.ShiftRows(index, sheet.Sheet.LastRowNum, 1);
        }

        /// <summary>
        /// Removes the row at index; the rows below move up.
        /// </summary>
        public void RemoveAt(int index)
        {
            IRow row = sheet.Sheet.GetRow(index);
            if (row != null) sheet.Sheet.RemoveRow(row);
            if (index + 1 <= sheet.Sheet.LastRowNum)
                sheet.Sheet.ShiftRows(index + 1, sheet.Sheet.LastRowNum, -1);
        }
    }

    public class XLColumnCollection
    {
        private readonly XLSheet sheet;

        internal XLColumnCollection(XLSheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// Columns up to the last one used in any row.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;
                for (int r = 0; r <= sheet.Sheet.LastRowNum; r++)
                {
                    IRow row = sheet.Sheet.GetRow(r);
                    if (row != null && row.LastCellNum > count) count = row.LastCellNum;
                }
                return count;
            }
        }
    }

    public class XLRow
    {
        private readonly XLSheet sheet;
        private readonly int index;

        internal XLRow(XLSheet sheet, int index)
        {
            this.sheet = sheet;
            this.index = index;
        }

        public XLStyle Style
        {
            get
            {
                IRow row = sheet.Sheet.GetRow(index);
                return row == null || row.RowStyle == null ? null : new XLStyle(row.RowStyle);
            }
            set
            {
                if (value == null) return;
                IRow row = sheet.Sheet.GetRow(index) ?? sheet.Sheet.CreateRow(index);
                row.RowStyle = value.CellStyle;
            }
        }
    }

    public class XLStyle
    {
        internal readonly ICellStyle CellStyle;

        internal XLStyle(ICellStyle cellStyle)
        {
            CellStyle = cellStyle;
        }
    }

    public class XLCell
    {
        private readonly XLSheet sheet;
        private readonly int row, col;

        internal XLCell(XLSheet sheet, int row, int col)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
        }

        private ICell Cell(bool create)
        {
            IRow r = sheet.Sheet.GetRow(row);
            if (r == null)
            {
                if (!create) return null;
                r = sheet.Sheet.CreateRow(row);
            }
            ICell cell = r.GetCell(col);
            return cell == null && create ? r.CreateCell(col) : cell;
        }

        /// <summary>
        /// double, string, bool, DateTime, or null for an empty cell.
        /// </summary>
        public object Value
        {
            get
            {
                ICell cell = Cell(false);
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
            set
            {
                ICell cell = Cell(true);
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
                        // One date copy per style, so the file does not fill up with equal styles.
                        IWorkbook book = sheet.Book.Book;
                        ICellStyle style;
                        if (!sheet.Book.DateStyles.TryGetValue(cell.CellStyle.Index, out style))
                        {
                            style = book.CreateCellStyle();
                            style.CloneStyleFrom(cell.CellStyle);
                            style.DataFormat = book.CreateDataFormat().GetFormat("dd/mm/yyyy");
                            sheet.Book.DateStyles[cell.CellStyle.Index] = style;
                        }
                        cell.CellStyle = style;
                    }
                }
                else if (Convert.GetTypeCode(value) >= TypeCode.SByte && Convert.GetTypeCode(value) <= TypeCode.Decimal)
                    cell.SetCellValue(Convert.ToDouble(value));
                else
                    cell.SetCellValue(value.ToString());
            }
        }

        public XLStyle Style
        {
            get
            {
                ICell cell = Cell(false);
                return cell == null ? null : new XLStyle(cell.CellStyle);
            }
            set
            {
                ICell cell = Cell(value != null);
                if (cell != null)
                    cell.CellStyle = value == null ? sheet.Book.Book.GetCellStyleAt(0) : value.CellStyle;
            }
        }
    }
}
