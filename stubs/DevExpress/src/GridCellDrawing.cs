// Stand-in for DevExpress XtraGrid's cell-drawing event arguments: GridView raises CustomDrawCell
// while Windows Forms formats a cell, and the DisplayText a handler sets is the text shown.
// DevExpress.Data.Helpers is only imported by the screens.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.Data.Helpers { internal class NamespaceAnchor { } }

namespace DevExpress.Data
{
    /// <summary>The grids' data controller setting the screens turn off; the stand-in makes no thread checks.</summary>
    public static class CurrencyDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}
