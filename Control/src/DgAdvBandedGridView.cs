/*
 * Extends a DevExpress banded grid view with Excel import and export through Office interop,
 * case-insensitive row search, bulk check-box toggling, row swapping, per-query column setup and
 * filter composition over a DataTable source. Most row operations walk handles 0 to RowCount-1
 * through GetDataRow, so they act on the rows the view currently shows, after filtering and
 * sorting. FilterData combines RowFilter and IsSelecting into the DataTable's
 * DefaultView.RowFilter. It runs when RowFilter is set and again on every data source change. The
 * Excel routines find a key caption in the first sheet, map matching grid column captions to sheet
 * column numbers, then copy values into the grid's rows or out to the sheet. The template exports
 * read rows through the DataView property, which first copies the grid's primary sort onto
 * DefaultView so the sheet follows the on-screen order.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Designer;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Utils;
using System.Drawing.Design;
using System.Diagnostics;

using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;

using Libs;
using System.Data.Common;
#endregion Using
namespace Control
{
    /// <summary>
    /// Grid view that can be dropped from the toolbox; its handlers are wired in the constructor
    /// and its import, export and search methods all work on the bound DataTable through
    /// GetDataRow.
    /// </summary>
    [ToolboxItem(true)]
    public class DgAdvBandedGridView : AdvBandedGridView
    {
        #region Khai báo biến
        //
        private System.ComponentModel.IContainer components = null;
        //
        private bool bolResetGridColumn = true;
        /// <summary>
        /// InitGridColumn runs only while this is true and clears it on entry, so set it back to
        /// true before calling InitGridColumn again if the layout must be reapplied.
        /// </summary>
        public bool ResetGridColumn
        {
            set { bolResetGridColumn = value; }
            get { return bolResetGridColumn; }
        }
        //
        private string strRowFilter = "";
        /// <summary>
        /// The value is a DataView filter expression; the setter reapplies FilterData at once,
        /// where it may be ANDed with the IsActived condition.
        /// </summary>
        public string RowFilter
        {
            set
            {
                strRowFilter = value;
                FilterData();
            }
            get { return strRowFilter; }
        }
        //
        private bool bolIsSelecting = false;
        /// <summary>
        /// When true, FilterData adds "IsActived = 1" if the table has that column, and a data
        /// source change sorts by OrderIndex. Setting it does not refilter; it takes effect at the
        /// next RowFilter assignment or data source change.
        /// </summary>
        public bool IsSelecting
        {
            set { bolIsSelecting = value; }
            get { return bolIsSelecting; }
        }
        //
        public DataView DataView
        {
            // Returns the DefaultView of the bound DataTable, or null when the data source is
            // anything other than a DataTable, so callers such as the template exports must have a
            // DataTable bound.
            get
            {
                DataTable dtbData = GridControl.DataSource as DataTable;
                if (dtbData != null)
                {
                    // Only the first sorted grid column is copied to DefaultView.Sort; secondary
                    // sorts are dropped, and when the grid has no sort the view keeps whatever
                    // Sort it already had.
                    if (SortedColumns.Count > 0)
                    {
                        if (SortedColumns[0].SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtbData.DefaultView.Sort = SortedColumns[0].FieldName + " ASC";
                        else
                            dtbData.DefaultView.Sort = SortedColumns[0].FieldName + " DESC";
                    }
                    //
                    return dtbData.DefaultView;
                }
                //
                return null;
            }
        }
        //
        private string strSummaryCollection = "";
        /// <summary>
        /// Comma-separated field names that get Sum summaries when the data source changes. Names
        /// are not trimmed, so "Qty, Amount" looks for a column named " Amount" and skips it.
        /// </summary>
        public string SummaryCollection
        {
            set { strSummaryCollection = value; }
            get { return strSummaryCollection; }
        }
        //
        private int intLanguageID = 1;
        /// <summary>
        /// Held for callers; the value defaults to 1.
        /// </summary>
        public int LanguageID
        {
            set { intLanguageID = value; }
            get { return intLanguageID; }
        }
        #endregion Khai báo biến

        #region Constructor
        /// <summary>
        /// Hooks the data-source and row-indicator handlers; the 35-pixel indicator leaves room for
        /// the 1-based row numbers that _CustomDrawRowIndicator draws there.
        /// </summary>
        public DgAdvBandedGridView()
            : base()
        {
            InitializeComponent();
            //
            DataSourceChanged += new EventHandler(_DataSourceChanged);
            CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(_CustomDrawRowIndicator);
            //
            IndicatorWidth = 35;
            //
            OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            // Clipboard copies carry cell values only, without the caption row.
            OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base view release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        }
        #endregion Constructor

        #region Excel
        /// <summary>
        /// Returns the chosen path on success, "" when the save dialog is cancelled and null after
        /// an error, so callers can tell the three outcomes apart.
        /// </summary>
        public string QuickExportToExcel()
        {
            try
            {
                SaveFileDialog objSave = new SaveFileDialog();
                objSave.Filter = "Excel(*.xls)| *.xls";
                if (objSave.ShowDialog() != DialogResult.Cancel)
                {
                    string s = objSave.FileName;
                    // ExportToXls writes the view as it is displayed, with the current columns,
                    // grouping and filter.
                    ExportToXls(s);
                    MessageBox.Show("Đã xuất excel thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return s;
                }
                return "";
            }
            catch (Exception ex)
            {
                // Any exception is caught and shown in a message box, then reported to the caller
                // as null.
                MessageBox.Show("Việc xuất excel bị lỗi!" + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Import 
        /// </summary>
        /// <param name="columnCaptionForSearch">Tìm khi được tiêu đề của cột này, 
        /// chứa nội dung cần search</param>
        /// <param name="ignoreCaptions">Không lấy các cột ghi trong đây</param>
        /// <returns>Số dòng nhập được. Nếu trả về: 
        ///     - Nếu  = -1 --> Không tìm thấy tiêu đề cần tìm.
        ///     = 0 --> Không cập nhật được dòng nào (chắc chắn là không có mã cần tìm trong bảng)
        /// </returns>
        public int QuickImportFromExcel(string columnCaptionForSearch, string ignoreCaptions, string defaultDirectory = null)
        {
            // All caption comparisons below are on upper-cased text, so the key caption and the
            // ignore list are normalised once here. The ignore list is matched as ",CAPTION,", so
            // it needs leading and trailing commas: ",NOTE," excludes a NOTE column, while "NOTE"
            // alone excludes nothing.
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            ignoreCaptions = ignoreCaptions.ToUpper();
            OpenFileDialog objOpen = new OpenFileDialog();
            objOpen.Filter = "Excel(*.xls)| *.xls";
            if (defaultDirectory != null) objOpen.InitialDirectory = defaultDirectory;
            if (objOpen.ShowDialog() != DialogResult.Cancel)
            {
                string strCaption = "", strSearchFieldname = "";
                string filePath = objOpen.FileName;
                // The fixed block A1:AN2000 is read into a 1-based two-dimensional array and the
                // workbook is closed straight away, so everything after this works on the
                // in-memory copy and rows past 2000 are never imported.
                ExcelObject objExcel = new ExcelObject(filePath);

                Microsoft.Office.Interop.Excel.Range r = ((Excel.Worksheet)objExcel.WorkSheet).Range["A1", "AN2000"];
                Array myvalues = (System.Array)r.Cells.get_Value(Type.Missing);
                objExcel.Close(false);
                //
                int searchingRow = 0, searchingCol = 0;

                //Tìm cột muốn tìm
                for (searchingRow = 1; searchingRow < 20; searchingRow++)
                {
                    // Searches rows 1 to 19 and columns 1 to 9 for the key caption. The inner
                    // break leaves searchingCol on the matching column, which the data-start scan
                    // below relies on.
                    for (searchingCol = 1; searchingCol < 10; searchingCol++)
                    {
                        if (myvalues.GetValue(searchingRow, searchingCol) != null)
                        {
                            strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();
                            if (strCaption == columnCaptionForSearch)
                                break;
                        }
                    }

                    // Stops the row loop on the same match. If nothing matches, searchingRow ends
                    // at 20, which is the not-found test below.
                    if (strCaption == columnCaptionForSearch)
                        break;
                }

                //Nếu không tìm thấy là trả về -1
                if (searchingRow == 20) return -1;

                //Tìm dòng bắt đầu nhập dữ liệu
                int beginRow = searchingRow + 1;
                // Starting under the header, finds the first row (up to 29) whose key column is
                // non-blank. Example: header at row 5, blank merged sub-header at row 6, first key
                // at row 7 gives beginRow 7. If no row qualifies, beginRow ends at 30.
                for (; beginRow < 30; beginRow++)
                {
                    //Kiểm tra tới khi gặp dòng nào đó có giá trị thì dừng lại
                    if ((myvalues.GetValue(beginRow, searchingCol) != null) &&
                        (myvalues.GetValue(beginRow, searchingCol).ToString().Trim() != ""))
                        break;
                }

                // Maps each grid field name to the 1-based sheet column it is read from.
                Hashtable hstColumnIndex = new Hashtable();

                //Dò tìm các cột cần nhập
                for (searchingCol = 1; searchingCol < 39; searchingCol++)
                {
                    //Đọc tiêu đề cột
                    if (myvalues.GetValue(searchingRow, searchingCol) != null)
                    {
                        strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();

                        //  Nếu tiêu đề không thuộc danh sách ignoreCaptions
                        //  thì mới kiểm tra tiếp.
                        if (!(ignoreCaptions.Contains("," + strCaption + ",")))
                        {
                            // Each sheet column binds to the first visible grid column with the
                            // same caption that is not yet mapped. Hidden grid columns are never
                            // imported. When two grid columns share a caption, the second sheet
                            // column with that caption goes to the second grid column.
                            foreach (BandedGridColumn objColumn in Columns)
                            {
                                //  Nếu tìm thấy tiêu đề cột tương ứng
                                if ((objColumn.Visible) &&
                                    (strCaption == objColumn.Caption.ToUpper()) &&
                                    (!hstColumnIndex.ContainsKey(objColumn.FieldName)))
                                {
                                    hstColumnIndex.Add(objColumn.FieldName, searchingCol);

                                    if (strCaption == columnCaptionForSearch)
                                        strSearchFieldname = objColumn.FieldName;

                                    break;
                                }
                            }
                        }
                    }
                }

                // Scans the row just above the data as a second header row, so two-level headers
                // can supply captions. When the data starts right under the header, this rereads
                // the header row, and ContainsKey keeps the earlier mapping.
                searchingRow = beginRow - 1;
                for (searchingCol = 1; searchingCol < 39; searchingCol++)
                {
                    //Đọc tiêu đề cột
                    if (myvalues.GetValue(searchingRow, searchingCol) != null)
                    {
                        strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();

                        //  Nếu tiêu đề không thuộc danh sách ignoreCaptions
                        //  thì mới kiểm tra tiếp.
                        if (!(ignoreCaptions.Contains("," + strCaption + ",")))
                        {
                            foreach (BandedGridColumn objColumn in Columns)
                            {
                                //  Nếu tìm thấy tiêu đề cột tương ứng
                                if ((objColumn.Visible) &&
                                    (strCaption == objColumn.Caption.ToUpper()) &&
                                    (!hstColumnIndex.ContainsKey(objColumn.FieldName)))
                                {
                                    hstColumnIndex.Add(objColumn.FieldName, searchingCol);

                                    if (strCaption == columnCaptionForSearch)
                                        strSearchFieldname = objColumn.FieldName;

                                    break;
                                }
                            }
                        }
                    }
                }

                // Returns 0 when no caption matched a visible grid column or when the key column
                // itself is hidden or not found among the grid columns.
                if (hstColumnIndex.Count == 0 || !hstColumnIndex.ContainsKey(strSearchFieldname)) return 0;

                int intUpdated = 0;

                // The loop ends at the first blank key cell or at the last row of the read range
                // "A1:AN2000".
                for (int rowIndex = beginRow; rowIndex <= myvalues.GetUpperBound(0); rowIndex++)
                {
                    // The key column's sheet index comes from the header map; the import returns
                    // above when the key caption matched no visible grid column.
                    object objValue = myvalues.GetValue(rowIndex, Convert.ToInt32(hstColumnIndex[strSearchFieldname]));
                    if ((objValue == null) || (objValue.ToString().Trim() == ""))
                    {
                        break;
                    }
                    
                    // Matches on the upper-cased text of the key, so "ab1" in the sheet finds
                    // "AB1" in the grid; only the first matching grid row is updated when keys
                    // repeat.
                    int foundRow = SearchRow(strSearchFieldname, objValue);
                    if (foundRow >= 0)
                    {
                        // The row handle from SearchRow refers to the current view, so filtering
                        // or sorting done before the import decides which rows can be found.
                        DataRow dtrThis = GetDataRow(foundRow);
                        foreach (string fieldname in hstColumnIndex.Keys)
                        {
                            if (fieldname != strSearchFieldname)
                            {
                                object objCellValue = myvalues.GetValue(rowIndex, Convert.ToInt32(hstColumnIndex[fieldname]));

                                // Blank sheet cells clear the field to DBNull, so a mapped but
                                // empty column wipes existing grid values. A value that cannot
                                // convert to the column's type makes the DataRow assignment throw,
                                // which this method does not catch.
                                if ((objCellValue != null) && (objCellValue.ToString().Trim() != ""))
                                {
                                    dtrThis[fieldname] = objCellValue;
                                }
                                else
                                    dtrThis[fieldname] = DBNull.Value;

                                // The table must have an IsEdit column, since DataRow's indexer
                                // throws for an unknown name. The flag is written only when at
                                // least one non-key field is mapped.
                                dtrThis["IsEdit"] = 1;
                            }
                        }

                        // Counts matched sheet rows, not changed fields; keys with no grid match
                        // are skipped without notice.
                        intUpdated++;
                    }
                }

                // The message appears even when no row was updated; the returned count is what
                // tells callers the result.
                MessageBox.Show("Đã nhập dữ liệu thành công!", "Thông báo",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                return intUpdated;
            }

            return 0;
        }

        /// <summary>
        /// Follows QuickImportFromExcel's search and mapping rules, but warns when the key caption
        /// is missing and appends a new table row for every key that has no match.
        /// </summary>
        public int ImportFromExcel(string columnCaptionForSearch, string ignoreCaptions, string defaultDirectory = null)
        {
            // Read before the dialog; unmatched keys are added to this table, so it is
            // dereferenced only when a new row has to be appended.
            DataTable dtbSource = GridControl.DataSource as DataTable;
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            ignoreCaptions = ignoreCaptions.ToUpper();
            OpenFileDialog objOpen = new OpenFileDialog();
            objOpen.Filter = "Excel(*.xls)| *.xls";
            if (defaultDirectory != null) objOpen.InitialDirectory = defaultDirectory;
            if (objOpen.ShowDialog() != DialogResult.Cancel)
            {
                string strCaption = "", strSearchFieldname = "";
                string filePath = objOpen.FileName;
                ExcelObject objExcel = new ExcelObject(filePath);

                Microsoft.Office.Interop.Excel.Range r = ((Excel.Worksheet)objExcel.WorkSheet).Range["A1", "AN2000"];
                Array myvalues = (System.Array)r.Cells.get_Value(Type.Missing);
                objExcel.Close(false);
                //
                int searchingRow = 0, searchingCol = 0;

                //Tìm cột muốn tìm
                for (searchingRow = 1; searchingRow < 20; searchingRow++)
                {
                    for (searchingCol = 1; searchingCol < 10; searchingCol++)
                    {
                        if (myvalues.GetValue(searchingRow, searchingCol) != null)
                        {
                            strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();
                            if (strCaption == columnCaptionForSearch)
                                break;
                        }
                    }

                    if (strCaption == columnCaptionForSearch)
                        break;
                }

                //Nếu không tìm thấy là trả về -1
                if (searchingRow == 20)
                {
                    // A warning naming the key caption is shown before the -1 result, unlike the
                    // quick import, which returns silently.
                    MessageManager.Warning("Không tìm thấy cột chuẩn: " + columnCaptionForSearch);
                    return -1;

                }

                //Tìm dòng bắt đầu nhập dữ liệu
                int beginRow = searchingRow + 1;
                for (; beginRow < 30; beginRow++)
                {
                    //Kiểm tra tới khi gặp dòng nào đó có giá trị thì dừng lại
                    if ((myvalues.GetValue(beginRow, searchingCol) != null) &&
                        (myvalues.GetValue(beginRow, searchingCol).ToString().Trim() != ""))
                        break;
                }

                Hashtable hstColumnIndex = new Hashtable();

                //Dò tìm các cột cần nhập
                for (searchingCol = 1; searchingCol < 39; searchingCol++)
                {
                    //Đọc tiêu đề cột
                    if (myvalues.GetValue(searchingRow, searchingCol) != null)
                    {
                        strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();

                        //  Nếu tiêu đề không thuộc danh sách ignoreCaptions
                        //  thì mới kiểm tra tiếp.
                        if (!(ignoreCaptions.Contains("," + strCaption + ",")))
                        {
                            foreach (BandedGridColumn objColumn in Columns)
                            {
                                //  Nếu tìm thấy tiêu đề cột tương ứng
                                if ((objColumn.Visible) &&
                                    (strCaption == objColumn.Caption.ToUpper()) &&
                                    (!hstColumnIndex.ContainsKey(objColumn.FieldName)))
                                {
                                    hstColumnIndex.Add(objColumn.FieldName, searchingCol);

                                    if (strCaption == columnCaptionForSearch)
                                        strSearchFieldname = objColumn.FieldName;

                                    break;
                                }
                            }
                        }
                    }
                }

                searchingRow = beginRow - 1;
                for (searchingCol = 1; searchingCol < 39; searchingCol++)
                {
                    //Đọc tiêu đề cột
                    if (myvalues.GetValue(searchingRow, searchingCol) != null)
                    {
                        strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();

                        //  Nếu tiêu đề không thuộc danh sách ignoreCaptions
                        //  thì mới kiểm tra tiếp.
                        if (!(ignoreCaptions.Contains("," + strCaption + ",")))
                        {
                            foreach (BandedGridColumn objColumn in Columns)
                            {
                                //  Nếu tìm thấy tiêu đề cột tương ứng
                                if ((objColumn.Visible) &&
                                    (strCaption == objColumn.Caption.ToUpper()) &&
                                    (!hstColumnIndex.ContainsKey(objColumn.FieldName)))
                                {
                                    hstColumnIndex.Add(objColumn.FieldName, searchingCol);

                                    if (strCaption == columnCaptionForSearch)
                                        strSearchFieldname = objColumn.FieldName;

                                    break;
                                }
                            }
                        }
                    }
                }

                // Returns 0 with no message when no caption matched a visible column or the key
                // column is unmapped.
                if (hstColumnIndex.Count == 0 || !hstColumnIndex.ContainsKey(strSearchFieldname)) return 0;

                int intUpdated = 0;

                for (int rowIndex = beginRow; rowIndex <= myvalues.GetUpperBound(0); rowIndex++)
                {
                    object objValue = myvalues.GetValue(rowIndex, Convert.ToInt32(hstColumnIndex[strSearchFieldname]));
                    if ((objValue == null) || (objValue.ToString().Trim() == ""))
                    {
                        break;
                    }

                    // A match updates the existing row in place; otherwise the else branch creates
                    // a row, so the return value counts both updates and inserts.
                    int foundRow = SearchRow(strSearchFieldname, objValue);
                    if (foundRow >= 0)
                    {
                        DataRow dtrThis = GetDataRow(foundRow);
                        foreach (string fieldname in hstColumnIndex.Keys)
                        {
                            if (fieldname != strSearchFieldname)
                            {
                                object objCellValue = myvalues.GetValue(rowIndex, Convert.ToInt32(hstColumnIndex[fieldname]));

                                if ((objCellValue != null) && (objCellValue.ToString().Trim() != ""))
                                {
                                    dtrThis[fieldname] = objCellValue;
                                }
                                else
                                    dtrThis[fieldname] = DBNull.Value;

                                dtrThis["IsEdit"] = 1;
                            }
                        }
                        intUpdated++;  
                    }
                    else
                    {
                        // Them moi du lieu
                        DataRow dtrThis = dtbSource.NewRow();
                        // The new row joins the table before its fields are set, so it appears in
                        // the grid at once and each assignment below edits a live row. Unlike the
                        // update branch, the key field is written here too.
                        dtbSource.Rows.Add(dtrThis);
                        foreach (string fieldname in hstColumnIndex.Keys)
                        {
                            object objCellValue = myvalues.GetValue(rowIndex, Convert.ToInt32(hstColumnIndex[fieldname]));

                            if ((objCellValue != null) && (objCellValue.ToString().Trim() != ""))
                            {
                                dtrThis[fieldname] = objCellValue;
                            }
                            else
                                dtrThis[fieldname] = DBNull.Value;

                            dtrThis["IsEdit"] = 1;
                        }
                        // The new row counts toward the same total as an updated one.
                        intUpdated++;  
                    }
                }

                MessageBox.Show("Đã nhập dữ liệu thành công!", "Thông báo",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                return intUpdated;
            }

            return 0;
        }

        /// <summary>
        /// Xuất theo form mẫu đã có sẵn
        /// </summary>
        /// <param name="columnCaptionForSearch">Tìm khi được tiêu đề của cột này, 
        /// chứa nội dung cần search</param>
        public bool ExportTemplateExcel_OLD(string columnCaptionForSearch, Hashtable hstReplaceValues, string defaultFileName)
        {
            // Reads the top 30 rows of a template workbook chosen in an open dialog, fills it
            // below the header with the grid rows, and saves the result next to the template with
            // "_" added before the extension.
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            OpenFileDialog objOpen = new OpenFileDialog();
            objOpen.Filter = "Excel(*.xls)| *.xls";
            objOpen.FileName = defaultFileName;
            if (objOpen.ShowDialog() != DialogResult.Cancel)
            {
                string strCaption = "";
                string filePath = objOpen.FileName;
                ExcelObject objExcel = new ExcelObject(filePath);

                // Only A1:AN30 is read, and the workbook stays open because the template itself is
                // written back.
                Microsoft.Office.Interop.Excel.Range r = ((Excel.Worksheet)objExcel.WorkSheet).Range["A1", "AN30"];
                Array myvalues = (System.Array)r.Cells.get_Value(Type.Missing);
                //
                int searchingRow = 0, searchingCol = 0;

                //Tìm cột muốn tìm - Sét từ dòng 5 trở xuống
                for (searchingRow = 5; searchingRow < 20; searchingRow++)
                {
                    // The header search starts at row 5 and covers columns 1 to 9; rows 1 to 4 are
                    // never taken as the header.
                    for (searchingCol = 1; searchingCol < 10; searchingCol++)
                    {
                        if (myvalues.GetValue(searchingRow, searchingCol) != null)
                        {
                            strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();
                            if (strCaption == columnCaptionForSearch)
                                break;
                        }
                    }

                    if (strCaption == columnCaptionForSearch)
                        break;
                }

                //Nếu không tìm thấy thì trả về false
                if (searchingRow == 20)
                {
                    // The workbook is closed unsaved before returning false when the key caption
                    // is absent.
                    objExcel.Close(false);
                    return false;
                }

                //Tìm dòng bắt đầu nhập dữ liệu
                int beginRow = searchingRow + 1;
                for (; beginRow < 30; beginRow++)
                {
                    //Kiểm tra tới khi gặp dòng nào đó có giá trị thì dừng lại
                    if ((myvalues.GetValue(beginRow, searchingCol) != null) &&
                        (myvalues.GetValue(beginRow, searchingCol).ToString().Trim() != ""))
                        break;
                }

                Hashtable hstColumnIndex = new Hashtable();

                //Dò tìm các cột cần nhập
                for (searchingCol = 1; searchingCol < 39; searchingCol++)
                {
                    //Đọc tiêu đề cột
                    if (myvalues.GetValue(searchingRow, searchingCol) != null)
                    {
                        strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();
                        // This first scan has no Visible check and no break, so hidden grid
                        // columns are exported too, and every grid column whose caption matches is
                        // mapped to that sheet column.
                        foreach (BandedGridColumn objColumn in Columns)
                        {
                            if ((strCaption == objColumn.Caption.ToUpper()) &&
                                (!hstColumnIndex.ContainsKey(objColumn.FieldName)))
                            {
                                hstColumnIndex.Add(objColumn.FieldName, searchingCol);
                            }
                        }

                    }
                }

                searchingRow = beginRow - 1;
                for (searchingCol = 1; searchingCol < 39; searchingCol++)
                {
                    //Đọc tiêu đề cột
                    if (myvalues.GetValue(searchingRow, searchingCol) != null)
                    {
                        strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();
                        foreach (BandedGridColumn objColumn in Columns)
                        {
                            // The second header row, the one just above the data start, maps only
                            // visible grid columns.
                            if ((objColumn.Visible) &&
                                (strCaption == objColumn.Caption.ToUpper()) &&
                                (!hstColumnIndex.ContainsKey(objColumn.FieldName)))
                            {
                                hstColumnIndex.Add(objColumn.FieldName, searchingCol);
                            }
                        }

                    }
                }

                if (hstColumnIndex.Count == 0)
                {
                    objExcel.Close(false);
                    return false;
                }

                // Each key of hstReplaceValues is looked up in A1:AN30 and, when found, every
                // occurrence is replaced with the value's text. For example, a cell "Month: {M}"
                // with {"{M}" → 5} becomes "Month: 5". Find guards the Replace so absent
                // placeholders are skipped.
                foreach (string str in hstReplaceValues.Keys)
                {
                    if (r.Find(str, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSearchDirection.xlNext, Type.Missing, Type.Missing, Type.Missing) != null)
                        r.Replace(str, hstReplaceValues[str].ToString(), Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }

                // Uses the DataView property, so rows are written in the grid's primary sort order
                // and under the current RowFilter.
                DataView dtvTempData = DataView;
                int rowIndex = beginRow;

                // Each grid row inserts a fresh sheet row at rowIndex, pushing the template's
                // sample row down, then fills the mapped cells. With beginRow 8 and three rows,
                // inserts at 8, 9 and 10 push the sample row to 11.
                for (int ii = 0; ii < dtvTempData.Count; ii++)
                {
                    ((Excel.Worksheet)objExcel.WorkSheet).Range["A" + rowIndex.ToString(), "AN" + rowIndex.ToString()].Insert(Type.Missing, Type.Missing);
                    DataRowView drvThis = dtvTempData[ii];

                    foreach (string fieldname in hstColumnIndex.Keys)
                    {
                        ((Excel.Worksheet)objExcel.WorkSheet).Cells[rowIndex, Convert.ToInt32(hstColumnIndex[fieldname])] = drvThis[fieldname];
                    }

                    // Moves to the next output row; after the loop rowIndex points at the
                    // pushed-down sample row.
                    rowIndex++;
                }

                ((Excel.Worksheet)objExcel.WorkSheet).Range["A" + rowIndex.ToString(), "AN" + rowIndex.ToString()].Delete(Type.Missing);

                // Builds the output path by inserting "_" before each ".xls" in the path, e.g.
                // "Report.xls" becomes "Report_.xls", so the template is left as it was.
                string newfile = filePath.Replace(".xls", "_.xls");
                objExcel.SaveAs(newfile);
                objExcel.Close(false);

                // Opening relies on the shell's file association for .xls files.
                if (MessageManager.Confirm("Đã xuất thành công! Bạn có muốn mở file đã tạo?") == DialogResult.Yes)
                    Process.Start(newfile);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Fills a template like ExportTemplateExcel_OLD, but writes data directly under the header
        /// row, numbers the rows in column A, can redirect grid fields to other source fields, and
        /// asks where to save.
        /// </summary>
        public bool ExportTemplateExcel(string columnCaptionForSearch, Hashtable hstReplaceValues, string defaultFileName, string defaultDirectory = null, Hashtable hstReplaceFieldName = null)
        {
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            string fileLinkResult = defaultFileName;
            OpenFileDialog objOpen = new OpenFileDialog();
            objOpen.Filter = "Excel(*.xls)| *.xls";
            if (defaultDirectory != null) objOpen.InitialDirectory = defaultDirectory;

            // When a file name is given, it is used as the template without any dialog; otherwise
            // the user picks one, and cancelling returns true without doing anything.
            if (defaultFileName == null)
            {
                if (objOpen.ShowDialog() == DialogResult.Cancel || objOpen.FileName == null) return true;
                fileLinkResult = objOpen.FileName;
            }

                string strCaption = "";
                ExcelObject objExcel = new ExcelObject(fileLinkResult);

                // The workbook stays open for writing; only A1:AN30 is searched for the header and
                // placeholders.
                Microsoft.Office.Interop.Excel.Range r = ((Excel.Worksheet)objExcel.WorkSheet).Range["A1", "AN30"];
                Array myvalues = (System.Array)r.Cells.get_Value(Type.Missing);
                //
                int searchingRow = 0, searchingCol = 0;

                //Tìm cột muốn tìm - Sét từ dòng 5 trở xuống
                for (searchingRow = 5; searchingRow < 20; searchingRow++)
                {
                    for (searchingCol = 1; searchingCol < 10; searchingCol++)
                    {
                        if (myvalues.GetValue(searchingRow, searchingCol) != null)
                        {
                            strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();
                            if (strCaption == columnCaptionForSearch)
                                break;
                        }
                    }

                    if (strCaption == columnCaptionForSearch)
                        break;
                }

                //Nếu không tìm thấy thì trả về false
                if (searchingRow == 20)
                {
                    objExcel.Close(false);
                    return false;
                }

                // Only the header row is scanned here; there is no data-start search or second
                // header row in this version.
                Hashtable hstColumnIndex = new Hashtable();

                //Dò tìm các cột cần nhập
                for (searchingCol = 1; searchingCol < 39; searchingCol++)//Lấy con số column khi có cùng giá trị với grid
                {
                    //Đọc tiêu đề cột
                    if (myvalues.GetValue(searchingRow, searchingCol) != null)
                    {
                        strCaption = myvalues.GetValue(searchingRow, searchingCol).ToString().ToUpper();
                        foreach (BandedGridColumn objColumn in Columns)
                        {
                            // Captions match regardless of Visible, so hidden grid columns can be
                            // exported.
                            if (strCaption == objColumn.Caption.ToUpper()) 
                            {
                                string strFieldName = objColumn.FieldName;
                                // hstReplaceFieldName maps a grid field name to the DataView field
                                // to write instead. For example, {"CustomerID" → "CustomerName"}
                                // puts names under the column captioned for the ID. The
                                // replacement name must exist in the DataView.
                                if ((hstReplaceFieldName != null) && (hstReplaceFieldName.ContainsKey(strFieldName))) strFieldName = hstReplaceFieldName[strFieldName].ToString();
                                // If several grid columns resolve to the same field, the first
                                // sheet column found keeps it.
                                if (!hstColumnIndex.ContainsKey(strFieldName)) hstColumnIndex.Add(strFieldName, searchingCol);
                            }
                        }
                    }
                }

                // The workbook is closed unsaved when no caption matched.
                if (hstColumnIndex.Count == 0)
                {
                    objExcel.Close(false);
                    return false;
                }

                // Each placeholder key found in A1:AN30 is replaced by its value's text; a null
                // value would make ToString throw.
                foreach (string str in hstReplaceValues.Keys)
                {
                    if (r.Find(str, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSearchDirection.xlNext, Type.Missing, Type.Missing, Type.Missing) != null)
                        r.Replace(str, hstReplaceValues[str].ToString(), Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }

                DataView dtvTempData = DataView;
                // Output starts right under the header; the template row that was there is pushed
                // down by each insert and removed after the loop.
                int rowIndex = searchingRow + 1;

                for (int ii = 0; ii < dtvTempData.Count; ii++)
                {
                    ((Excel.Worksheet)objExcel.WorkSheet).Range["A" + rowIndex.ToString(), "AN" + rowIndex.ToString()].Insert(Type.Missing, Type.Missing);
                    // Column A receives the 1-based sequence number first, so a grid field mapped
                    // to column 1 overwrites it with that field's value.
                    DataRowView drvThis = dtvTempData[ii];

                    ((Excel.Worksheet)objExcel.WorkSheet).Cells[rowIndex, 1] = (ii + 1).ToString();

                    foreach (string fieldname in hstColumnIndex.Keys)
                    {
                        ((Excel.Worksheet)objExcel.WorkSheet).Cells[rowIndex, Convert.ToInt32(hstColumnIndex[fieldname])] = drvThis[fieldname];
                    }

                    // After the last row, rowIndex points at the original template row now sitting
                    // below the data. With the header at 6 and two rows, data fills 7 and 8 and
                    // row 9 is deleted.
                    rowIndex++;
                }

                ((Excel.Worksheet)objExcel.WorkSheet).Range["A" + rowIndex.ToString(), "AN" + rowIndex.ToString()].Delete(Type.Missing);

                // The result goes to a file chosen in a save dialog, so the template file keeps
                // its contents.
                SaveFileDialog objSaveResult = new SaveFileDialog();
                objSaveResult.Filter = "Excel(*.xls)| *.xls";
                if (objSaveResult.ShowDialog() != DialogResult.Cancel && objSaveResult.FileName != null)
                {
                    objExcel.SaveAs(objSaveResult.FileName);
                    objExcel.Close(false);

                    if (MessageManager.Confirm("Đã xuất thành công! Bạn có muốn mở file đã tạo?") == DialogResult.Yes)
                        Process.Start(objSaveResult.FileName);
                }
                else objExcel.Close(false);
                

                // Returns true even when the user cancels the save dialog; the workbook is then
                // closed without being saved.
                return true;
        }

        #endregion

        #region Search
        /// <summary>
        /// Function Search in DataTable
        /// </summary>
        /// <param name="fieldName">Column Name</param>
        /// <param name="value">& value </param>
        /// <returns> return index row in search : if not found is -1 </returns>
        public int SearchRow(string fieldName, object value)
        {
            // A null value never matches. Comparison is on the upper-cased text of both sides, and
            // a DBNull field reads as "", so an empty-string value finds the first row where the
            // field is null.
            if (value == null) return -1;

            string strValue = value.ToString().ToUpper();
            // Handles run 0 to RowCount-1, so only rows the view currently shows are searched, and
            // the result is a view handle rather than a table index.
            for (int i = 0; i < RowCount; i++)
            {
                DataRow dtr = GetDataRow(i);
                // Reading a field of a deleted DataRow throws, so such rows are passed over before
                // the comparison.
                if (dtr.RowState != DataRowState.Deleted)//Không lấy dòng đã xoá
                {
                    // The field must be a column of the bound table; an unknown name makes the
                    // indexer throw.
                    if (dtr[fieldName].ToString().ToUpper() == strValue)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Skips the row handle rowNoSearch, so a row being edited can be checked for a duplicate
        /// key elsewhere; -1 for rowNoSearch skips nothing.
        /// </summary>
        public int SearchRow(string fieldName, object value, int rowNoSearch)
        {
            if (value == null) return -1;

            string strValue = value.ToString().ToUpper();
            for (int i = 0; i < RowCount; i++)
            {
                if (i == rowNoSearch) continue;

                DataRow dtr = GetDataRow(i);
                if (dtr.RowState != DataRowState.Deleted)//Không lấy dòng đã xoá
                {
                    if (dtr[fieldName].ToString().ToUpper() == strValue)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the found handle or -1. On a hit, focus moves there and the row is selected;
        /// only handle 0 is unselected first, so other earlier selections stay selected.
        /// </summary>
        public int SearchAndSelectRow(string fieldName, object value)
        {
            int foundrowID = SearchRow(fieldName, value);
            if (foundrowID >= 0)
            {
                UnselectRow(0);
                FocusedRowHandle = foundrowID;
                SelectRow(foundrowID);
            }
            return foundrowID;
        }

        /// <summary>
        /// Matches only when both fields equal their values, each compared on upper-cased text.
        /// </summary>
        public int SearchRow(string fieldName1, string fieldName2, object value1, object value2)
        {
            if ((value1 == null) || (value2 == null)) return -1;
            string strValue1 = value1.ToString().ToUpper(), strValue2 = value2.ToString().ToUpper();
            for (int i = 0; i < RowCount; i++)
            {
                DataRow dtr = GetDataRow(i);
                if (dtr.RowState != DataRowState.Deleted)//Không lấy dòng đã xoá
                {
                    if ((dtr[fieldName1].ToString().ToUpper() == strValue1) &&
                        (dtr[fieldName2].ToString().ToUpper() == strValue2))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        public int SearchRow(string fieldName1, string fieldName2, object value1, object value2, int rowNoSearch)
        {
            if ((value1 == null) || (value2 == null)) return -1;
            string strValue1 = value1.ToString().ToUpper(), strValue2 = value2.ToString().ToUpper();
            // Unlike the other overloads, blank values return -1 here, so rows with empty keys
            // never report each other as duplicates.
            if ((strValue1 == "") || (strValue2 == "")) return -1;

            for (int i = 0; i < RowCount; i++)
            {
                if (i == rowNoSearch) continue;

                DataRow dtr = GetDataRow(i);
                if (dtr.RowState != DataRowState.Deleted)//Không lấy dòng đã xoá
                {
                    if ((dtr[fieldName1].ToString().ToUpper() == strValue1) &&
                        (dtr[fieldName2].ToString().ToUpper() == strValue2))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
        #endregion

        #region Xử lý CheckBox
        /// <summary>
        /// Writes 1-based positions in the current view order, e.g. three visible rows get 1, 2 and
        /// 3 from top to bottom; rows hidden by the filter keep their old values.
        /// </summary>
        public void SetOrder(string fieldName)
        {
            for (int i = 0; i < RowCount; i++)
            {
                DataRow dtr = GetDataRow(i);
                if (dtr != null) dtr[fieldName] = i + 1;
            }
        }

        public void UnCheckAll()
        {
            // The parameterless and bool overloads all target the IsSelected field.
            CheckAll("IsSelected", false);
        }

        public void CheckAll()
        {
            CheckAll("IsSelected", true);
        }

        public void CheckAll(bool value)
        {
            CheckAll("IsSelected", value);
        }

        /// <summary>
        /// Columns[fieldName] checks the grid's columns, not the table's, so a field that exists
        /// only in the table leaves the call doing nothing. Only rows currently shown in the view
        /// are changed.
        /// </summary>
        public void CheckAll(string fieldName, bool value)
        {
            if (Columns[fieldName] == null) return;

            for (int i = 0; i < RowCount; i++)
            {
                DataRow dtr = GetDataRow(i);
                if (dtr != null) dtr[fieldName] = value;
            }
        }

        public void UnCheckSelected()
        {
            CheckSelected("IsSelected", false);
        }

        public void CheckSelected()
        {
            CheckSelected("IsSelected", true);
        }

        public void CheckSelected(bool value)
        {
            CheckSelected("IsSelected", value);
        }

        public void CheckSelected(string fieldName, bool value)
        {
            if (Columns[fieldName] == null) return;

            // GetSelectedRows returns view handles, which GetDataRow turns into table rows; a null
            // from GetDataRow, for handles with no data row, is skipped.
            int[] selectedRowIndex = GetSelectedRows();
            for (int i = 0; i < selectedRowIndex.Length; i++)
            {
                int selectedRowID = selectedRowIndex[i];
                DataRow dtr = GetDataRow(selectedRowID);
                if (dtr != null) dtr[fieldName] = value;
            }
        }

        public string GetIDListSelected(string valueFieldName)
        {
            return GetIDListSelected("IsSelected", valueFieldName);
        }

        /// <summary>
        /// Joins the value field of every shown row whose check field is true. For example, rows
        /// with IDs 3 and 7 checked give "3,7"; none checked gives "". The check field must hold a
        /// value in every shown row, since Convert.ToBoolean cannot convert DBNull.
        /// </summary>
        public string GetIDListSelected(string checkFieldName, string valueFieldName)
        {
            string s = "";
            for (int i = 0; i < RowCount; i++)
            {
                DataRow dtr = GetDataRow(i);
                if (dtr != null)
                {
                    if (Convert.ToBoolean(dtr[checkFieldName]))
                        s += "," + dtr[valueFieldName].ToString();
                }
            }

            // Drops the leading comma that each appended value brings.
            if (s != "") s = s.Substring(1);
            return s;
        }

        #endregion

        #region Xử lý record khác
        /// <summary>
        /// Exchanges the focused row with the one delta positions away, normally -1 or +1. Field
        /// values are swapped, not DataRow objects, so both rows become modified and keep their
        /// identity. For example, focus on 2 with delta -1 swaps rows 2 and 1 and moves focus to 1.
        /// </summary>
        public void SwapRow(int delta)//-1/+1
        {
            if (DataSource == null) return;

            int currentRowID = FocusedRowHandle;
            // Returns without change when nothing is focused or the target falls outside 0 to
            // RowCount-1, e.g. moving the first row up.
            if ((currentRowID < 0) || (currentRowID + delta < 0) ||
                (currentRowID + delta >= RowCount))
                return;

            DataRow dtrCurrent = GetDataRow(currentRowID);
            DataRow dtrOther = GetDataRow(currentRowID + delta);

            if ((dtrCurrent == null) || (dtrOther == null))
                return;

            for (int i = 0; i < dtrCurrent.ItemArray.Length; i++)
            {
                Object objTemp = dtrCurrent[i];
                dtrCurrent[i] = dtrOther[i];
                dtrOther[i] = objTemp;
            }

            // Focus and selection follow the moved data to its new position.
            FocusedRowHandle = currentRowID + delta;
            UnselectRow(currentRowID);
            SelectRow(currentRowID + delta);
        }

        #endregion

        #region Replace
        /// <summary>
        /// Replace Header
        /// </summary>        
        /// <param name="strCaption">Tiêu đề replace</param>
        /// <param name="strReplace">Replace</param>
        public void ReplaceHeader(string strCaption, string strReplace)
        {
            // string.Replace is case-sensitive and replaces every occurrence in every column
            // caption, hidden columns included.
            foreach (GridColumn column in Columns)
            {
                column.Caption = column.Caption.Replace(strCaption, strReplace);
            }
        }
        #endregion Replace

        #region Các, function khác
        public void InitGridColumn(string queryName, int langID)
        {
            // One-shot guard: the flag is cleared before the work, so later calls do nothing until
            // ResetGridColumn is set to true again.
            if (!bolResetGridColumn) return;
            bolResetGridColumn = false;

            DataTable dtbTemp = DgGridView.GridColumnTable;

            // Selects the layout rows for this query name and language; queryName is placed inside
            // quotes in the filter expression.
            DataRow[] drwColumns = dtbTemp.Select("QueryName='" + queryName + "' and LangID = " + langID.ToString());
            foreach (GridColumn column in Columns)
            {
                // Every column starts hidden, so only fields listed for this query and language
                // are shown.
                column.Visible = false;
                foreach (DataRow dtrThis in drwColumns)
                {
                    if (dtrThis["FieldName"].ToString() == column.FieldName)
                    {
                        column.Visible = true;
                        column.Caption = dtrThis["Caption"].ToString();
                        column.OptionsColumn.AllowEdit = Convert.ToBoolean(dtrThis["Editable"]);
                        int colWidth = Convert.ToInt32(dtrThis["Width"]);
                        // A width of 0 or less keeps the column's current width.
                        if (colWidth > 0) column.Width = colWidth;
                        int visibleIndex = Convert.ToInt32(dtrThis["VisibleIndex"]);
                        // A VisibleIndex of 0 or less leaves the position assigned when Visible
                        // was set to true.
                        if (visibleIndex > 0) column.VisibleIndex = visibleIndex;
                        // Codes 1, 2 and 3 set left, centre and right alignment; any other code
                        // falls back to the default.
                        switch (Convert.ToInt32(dtrThis["HAlignment"]))
                        {
                            case 1://Left
                                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                break;
                            case 2://Center
                                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                break;
                            case 3://Right
                                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                                break;
                            default://Default
                                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds DefaultView.RowFilter from the two sources. For example, IsSelecting true with
        /// RowFilter "Type = 2" gives "IsActived = 1 And (Type = 2)". With both empty the filter is
        /// cleared. A non-DataTable source is left untouched.
        /// </summary>
        public void FilterData()
        {
            DataTable dtbData = GridControl.DataSource as DataTable;
            if (dtbData != null)
            {
                string strRows = "";//RowFilter nếu có bolIsSelecting => Lấy thêm IsActived
                if (bolIsSelecting && dtbData.Columns.Contains("IsActived"))
                {
                    strRows = "IsActived = 1";
                }
                // The user filter is wrapped in parentheses, so an OR inside it cannot escape the
                // IsActived condition.
                if (strRowFilter != "")
                    strRows = strRows != ""?strRows + " And (" + strRowFilter + ")"
                        :strRowFilter;

                dtbData.DefaultView.RowFilter = strRows;
            }
        }
        #endregion Các, function khác

        #region Event
        private void _DataSourceChanged(object sender, EventArgs e)
        {
            // The header, even-row and group-row look is reapplied on every data source change.
            Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Appearance.EvenRow.BackColor = System.Drawing.Color.Lavender;
            Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            Appearance.EvenRow.Options.UseBackColor = true;
            OptionsView.EnableAppearanceEvenRow = true;

            Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(91, 147, 205);
            Appearance.GroupRow.BackColor2 = System.Drawing.Color.FromArgb(249, 243, 218);
            Appearance.GroupRow.ForeColor = System.Drawing.Color.White;
            Appearance.GroupRow.Options.UseBackColor = true;
            Appearance.GroupRow.Options.UseForeColor = true;

            // Filtering, sorting and summaries need a bound source, so a null source gets only the
            // styling.
            if (GridControl.DataSource != null)
            {
                // Refilters the new table with the current RowFilter and IsSelecting values.
                FilterData();

                DataTable dtbData = GridControl.DataSource as DataTable;
                // In selecting mode the table must have an OrderIndex column, since DataView
                // rejects a sort on an unknown column.
                if (bolIsSelecting)
                {
                    if (dtbData != null)
                        dtbData.DefaultView.Sort = "OrderIndex ASC";
                }

                if ((strSummaryCollection != null) && (strSummaryCollection != ""))
                {
                    string[] sumCols = strSummaryCollection.Split(new char[] { ',' });
                    for (int jj = 0; jj < sumCols.Length; jj++)
                    {
                        string strColumnName = sumCols[jj];
                        // Names with no matching grid column are skipped; matched ones show their
                        // total with one decimal place.
                        if (Columns[strColumnName] != null)
                        {
                            Columns[strColumnName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            Columns[strColumnName].SummaryItem.DisplayFormat = "{0:n1}";
                        }
                    }
                }
            }
        }

        private void _CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The indicator shows the 1-based row handle, so handle 0 reads as 1.
            if (e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }
        #endregion Event

        #region Function tiện ích
        /// <summary>
        /// Fills a lookup editor whose value is the first table column and whose text is the
        /// second, with the two default columns.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit objResLookUpEdit,
            DataTable dtbData)
        {
            InitRepositoryLookUpEdit(objResLookUpEdit, dtbData, "[Chọn]");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit objResLookUpEdit,
            DataTable dtbData, string strTitle)
        {
            // The table needs at least two columns: column 0 becomes the value member and column 1
            // the display member.
            InitRepositoryLookUpEdit(objResLookUpEdit, dtbData, strTitle,
                dtbData.Columns[0].ColumnName, dtbData.Columns[1].ColumnName);
        }

        /// <summary>
        /// arrColumns holds FieldName and Caption pairs, e.g. "Code", "Code", "Name", "Full name".
        /// Fewer than two entries fall back to the value and text fields, and the pair count must
        /// be whole, since arrColumns[i + 1] is read for each pair.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit objResLookUpEdit,
            DataTable dtbData, string strTitle, string strValueFieldName, string strTextFieldName,
                params string[] arrColumns)
        {
            objResLookUpEdit.DataSource = dtbData;
            objResLookUpEdit.DisplayMember = strTextFieldName;
            objResLookUpEdit.ValueMember = strValueFieldName;
            objResLookUpEdit.Columns.Clear();
            if (arrColumns.Length < 2)
            {
                // The value column gets a width of 5 and the text column the editor's default
                // width.
                objResLookUpEdit.Columns.Add(new LookUpColumnInfo(strValueFieldName,
                    5, "Mã"));
                objResLookUpEdit.Columns.Add(new LookUpColumnInfo(strTextFieldName,
                    "Tên"));
            }
            else
            {
                for (int i = 0; i < arrColumns.Length; i += 2)
                {
                    objResLookUpEdit.Columns.Add(new LookUpColumnInfo(arrColumns[i],
                        arrColumns[i + 1]));
                }
            }
            // An empty NullText shows a blank editor when no value is chosen.
            objResLookUpEdit.NullText = "";
        }

        /// <summary>
        /// Tạo colum cho Lookup 
        /// </summary>
        /// <param name="objResGridLookUpEdit"></param>
        /// <param name="dtbData"></param>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit objResGridLookUpEdit,
            DataTable dtbData)
        {
            // Same defaults as the LookUpEdit overloads, applied to a grid-style lookup.
            InitRepositoryLookUpEdit(objResGridLookUpEdit, dtbData, "[Chọn]");
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit objResGridLookUpEdit,
            DataTable dtbData, string strTitle)
        {
            // Again the table's first column is the value member and its second the display
            // member.
            InitRepositoryLookUpEdit(objResGridLookUpEdit, dtbData, strTitle,
                dtbData.Columns[0].ColumnName, dtbData.Columns[1].ColumnName);
        }

        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit objResGridLookUpEdit,
            DataTable dtbData, string strTitle, string strValueFieldName, string strTextFieldName,
            params string[] arrColumns)
        {
            // Standard text style lets the user type in the editor as well as pick from the
            // dropdown.
            objResGridLookUpEdit.TextEditStyle = TextEditStyles.Standard;
            objResGridLookUpEdit.NullText = "";
            objResGridLookUpEdit.DataSource = dtbData;
            objResGridLookUpEdit.DisplayMember = strTextFieldName;
            objResGridLookUpEdit.ValueMember = strValueFieldName;
            // Clears the dropdown view's columns so repeated calls do not pile up columns.
            objResGridLookUpEdit.View.Columns.Clear();
            //
            if (arrColumns.Length < 2)//Mặc định
            {
                GridColumn col1 = new GridColumn();
                col1.FieldName = strValueFieldName;
                col1.Caption = "Mã";
                col1.Visible = true;
                //
                GridColumn col2 = new GridColumn();
                col2.FieldName = strTextFieldName;
                col2.Caption = "Tên";
                col2.Visible = true;
                //
                objResGridLookUpEdit.View.Columns.AddRange(new GridColumn[] { col1, col2 });
            }
            else//Cụ thể theo nhiều cặp param: FieldName1, Caption1, FieldName2, ...
            {
                for (int i = 0; i < arrColumns.Length; i += 2)
                {
                    GridColumn col1 = new GridColumn();
                    col1.FieldName = arrColumns[i];
                    col1.Caption = arrColumns[i + 1];
                    col1.Visible = true;
                    // VisibleIndex is the pair's array offset (0, 2, 4, …), which keeps the
                    // columns in argument order.
                    col1.VisibleIndex = i;
                    objResGridLookUpEdit.View.Columns.Add(col1);
                }
            }
        }
        #endregion Function tiện ích
    }
}
