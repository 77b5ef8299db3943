/*
 * Extends the DevExpress grid view with helpers for grids bound to a DataTable: Excel import and
 * template export through ExcelObject and the Office interop, case-insensitive row lookup, bulk
 * setting of a checkbox column, column layout read from a metadata table, and row filtering. Most
 * methods read the bound table through GridControl.DataSource or walk rows by handle with
 * GetDataRow, so the view must already sit in a GridControl. Filters, sorting and summaries are
 * applied when the data source changes, so IsSelecting, RowFilter and SummaryCollection should be
 * set before binding. InitGridColumn needs the static GridColumnTable, which every instance
 * shares, to be assigned first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Card;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing.Drawing2D;
using Microsoft.Office.Interop.Excel;
using Libs;
using DataTable = System.Data.DataTable;

namespace Control
{
    /// <summary>
    /// Shown in the designer toolbox. The constructor wires the data-source and row-indicator
    /// handlers, so every instance gets the striped look and a numbered indicator column.
    /// </summary>
    [ToolboxItem(true)]
    public class DgGridView : GridView
    {
        #region Fields

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One-shot flag for InitGridColumn. It starts true, and InitGridColumn clears it on its
        /// first run. Later calls do nothing until ResetGridColumn sets it back to true.
        /// </summary>
        private bool bolResetGridColumn = true;
        /// <summary>
        /// Caller filter in DataTable filter syntax. FilterData combines it with And and the
        /// active-rows condition.
        /// </summary>
        private string strRowFilter = "";
        /// <summary>
        /// Static, so one table of column metadata serves every instance. InitGridColumn selects
        /// rows from it by QueryName and LangID.
        /// </summary>
        private static DataTable dtbGridColumn = null;
        /// <summary>
        /// When true, FilterData keeps only rows with IsActived = 1 if the table has that column,
        /// and binding sorts the table by OrderIndex.
        /// </summary>
        private bool bolIsSelecting = false;
        /// <summary>
        /// Comma-separated field names that get a Sum summary each time the data source changes.
        /// </summary>
        private string strSummaryCollection = "";
        private int intLanguageID = 1;
        #endregion

        #region Properties
        /// <summary>
        /// InitGridColumn calls Select on this table directly, so it must be assigned before any
        /// view calls InitGridColumn.
        /// </summary>
        public static DataTable GridColumnTable
        {
            get { return DgGridView.dtbGridColumn; }
            set { DgGridView.dtbGridColumn = value; }
        }
        /// <summary>
        /// Set to true so that the next InitGridColumn call applies the layout again.
        /// </summary>
        public bool ResetGridColumn
        {
            get { return this.bolResetGridColumn; }
            set { this.bolResetGridColumn = value; }
        }
        /// <summary>
        /// Setting the filter applies it at once through FilterData, which reads
        /// GridControl.DataSource.
        /// </summary>
        public string RowFilter
        {
            get { return this.strRowFilter; }
            set
            {
                this.strRowFilter = value;
                this.FilterData();
            }
        }
        /// <summary>
        /// FilterData and the data-source handler read this flag. Changing it does not refilter on
        /// its own, so call FilterData or rebind afterwards.
        /// </summary>
        public bool IsSelecting
        {
            get { return this.bolIsSelecting; }
            set { this.bolIsSelecting = value; }
        }

        /// <summary>
        /// Returns the bound table's DefaultView after copying the grid's first sort column into
        /// its Sort, so exports walk rows in the grid's primary order. Only that first column is
        /// copied. With no sorted column, the existing Sort stays as it was. Because it writes
        /// DefaultView.Sort, it also reorders anything else bound to that view. Returns null when
        /// the source is not a DataTable.
        /// </summary>
        public DataView DataView
        {
            get
            {
                DataTable dtb = this.GridControl.DataSource as DataTable;
                if (dtb != null)
                {
                    if (this.SortedColumns.Count > 0)
                    {
                        // For example, a grid sorted by Amount descending gives a Sort of "Amount
                        // DESC".
                        if (this.SortedColumns[0].SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtb.DefaultView.Sort = this.SortedColumns[0].FieldName + " ASC";
                        else dtb.DefaultView.Sort = this.SortedColumns[0].FieldName + " DESC";
                    }
                    return dtb.DefaultView;
                }
                return null;
            }
        }

        /// <summary>
        /// For example, "Qty,Amount" puts a Sum on those two columns. Names are not trimmed, so
        /// "Qty, Amount" looks for " Amount", finds no column and skips it.
        /// </summary>
        public string SummaryCollection
        {
            get { return this.strSummaryCollection; }
            set { this.strSummaryCollection = value; }
        }

        public int LanguageID
        {
            get { return this.intLanguageID; }
            set { this.intLanguageID = value; }
        }
        #endregion

        #region Constractors
        /// <summary>
        /// The two handlers restyle the view on each rebind and write row numbers into the 35-pixel
        /// indicator column. Copying to the clipboard leaves out column headers.
        /// </summary>
        public DgGridView()
        {
            InitializeComponent();

            this.DataSourceChanged += new EventHandler(_DataSourceChanged);
            this.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(_CustomDrawRowIndicator);
            this.IndicatorWidth = 35;
            this.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Exports the whole view with the grid's own ExportToXls after the user picks a path.
        /// Returns the path on success, an empty string on cancel, and null after an error. The
        /// error is shown in a message box instead of thrown, so callers must tell these three
        /// results apart by the return value.
        /// </summary>
        public string QuickExportToExcel()
        {
            try
            {
                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "Excel(*.xls)| *.xls";

                if (dlgSave.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    string strFilePath = dlgSave.FileName;
                    this.ExportToXls(strFilePath);
                    MessageBox.Show("Đã xuất excel thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return strFilePath;
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Việc xuất excel bị lỗi!" + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        /// <summary>
        /// Updates existing grid rows from an .xls sheet the user picks, and skips sheet rows that
        /// match no grid row. The header holding columnCaptionForSearch must lie in the first 19
        /// rows and first nine columns. That column is the key matched against the grid. Returns -1
        /// when that header is not found, 0 on cancel or when the key caption maps to no visible
        /// column, and otherwise the number of grid rows updated.
        /// </summary>
        public int QuickImportFromExcel(string columnCaptionForSearch, string ignoreCaptions, string defaultDirectory = null)
        {
            // Captions are upper-cased on both sides, so matching ignores case.
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            // Entries are tested with Contains on ",CAPTION,", so every entry needs commas on both
            // sides, e.g. ",NOTE,TOTAL,". A list written "NOTE,TOTAL" never skips its first or
            // last entry.
            ignoreCaptions = ignoreCaptions.ToUpper();
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "Excel(*.xls)| *.xls";
            if (defaultDirectory != null) dlgOpen.InitialDirectory = defaultDirectory;
            if (dlgOpen.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                string strCaption = "", strFieldNameForSearch = "";
                string strFilePath = dlgOpen.FileName;
                ExcelObject objExcel = new ExcelObject(strFilePath);
                // Reads A1:AN2000 in one call. Excel returns a 1-based two-dimensional object
                // array, hence the loops from 1 and GetValue(row, column).
                Range objRange = ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).get_Range("A1", "AN2000") as Range;
                Array arrCaption = objRange.get_Value(System.Reflection.Missing.Value) as Array;
                // The values are already held in the managed array, so the workbook can be closed
                // before any processing.
                objExcel.Close(false);
                int intRow = 0, intColumn = 0;
                // The inner break leaves intColumn on the key column, and the outer test stops the
                // row loop on that same match.
                for (intRow = 1; intRow < 20; intRow++)
                {
                    for (intColumn = 1; intColumn < 10; intColumn++)
                    {
                        if (arrCaption.GetValue(intRow, intColumn) != null)
                        {
                            strCaption = arrCaption.GetValue(intRow, intColumn).ToString().ToUpper();
                            if (strCaption == columnCaptionForSearch)
                                break;
                        }
                    }
                    if (strCaption == columnCaptionForSearch)
                        break;
                }
                // The row counter only reaches 20 when no cell in the scanned block matched.
                if (intRow == 20)
                    return -1;
                // Finds the first data row: the first row below the header whose key column is not
                // blank. Headers may span rows. For example, a header at row 3 with a blank key
                // cell in row 4 and the first key value in row 5 gives intMaxHeader = 5. When no
                // value appears by row 29 it stays 30.
                int intMaxHeader = 0;
                for (intMaxHeader = intRow + 1; intMaxHeader < 30; intMaxHeader++)
                {
                    if (arrCaption.GetValue(intMaxHeader, intColumn) != null && arrCaption.GetValue(intMaxHeader, intColumn).ToString().Trim() != "")
                        break;
                }
                // Maps each grid FieldName to a sheet column index, scanning columns 1 to 38. Only
                // visible grid columns whose caption equals the header text are used. Once a field
                // is mapped, later sheet columns with the same caption are not mapped to it again.
                Hashtable htb = new Hashtable();
                for (intColumn = 1; intColumn < 39; intColumn++)
                {
                    if (arrCaption.GetValue(intRow, intColumn) != null)
                    {
                        strCaption = arrCaption.GetValue(intRow, intColumn).ToString().ToUpper();
                        if (!ignoreCaptions.Contains("," + strCaption + ","))
                        {
                            foreach (GridColumn objColumn in this.Columns)
                            {
                                if (objColumn.Visible && strCaption == objColumn.Caption.ToUpper() && !htb.ContainsKey(objColumn.FieldName))
                                {
                                    htb.Add(objColumn.FieldName, intColumn);
                                    if (strCaption == columnCaptionForSearch)
                                        strFieldNameForSearch = objColumn.FieldName;
                                    break;
                                }
                            }
                        }
                    }
                }
                // A second pass reads the row just above the data, for captions in the lower line
                // of a two-row header. With a one-row header this is the same row, and ContainsKey
                // keeps fields from being mapped twice.
                for (intColumn = 1; intColumn < 39; intColumn++)
                {
                    if (arrCaption.GetValue(intMaxHeader - 1, intColumn) != null)
                    {
                        strCaption = arrCaption.GetValue(intMaxHeader - 1, intColumn).ToString().ToUpper();
                        if (!ignoreCaptions.Contains("," + strCaption + ","))
                        {
                            foreach (GridColumn objColumn in this.Columns)
                            {
                                if (objColumn.Visible && strCaption == objColumn.Caption.ToUpper() && !htb.ContainsKey(objColumn.FieldName))
                                {
                                    htb.Add(objColumn.FieldName, intColumn);
                                    if (strCaption == columnCaptionForSearch)
                                        strFieldNameForSearch = objColumn.FieldName;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Without a mapped key column there is nothing to match sheet rows against.
                if (htb.Count == 0 || strFieldNameForSearch == "") return 0;

                int intRowCount = 0;
                // Data rows run from intMaxHeader until the first blank key cell, up to row 2000
                // at most, which is the array's upper bound.
                for (intRow = intMaxHeader; intRow <= arrCaption.GetUpperBound(0); intRow++)
                {
                    object strValueForSearch = arrCaption.GetValue(intRow, Convert.ToInt32(htb[strFieldNameForSearch]));
                    if (strValueForSearch == null || strValueForSearch.ToString().Trim() == "") break;
                    // SearchRow compares upper-cased text, so "ab01" in the sheet matches "AB01"
                    // in the grid.
                    int intRowIndex = this.SearchRow(strFieldNameForSearch, strValueForSearch);
                    if (intRowIndex >= 0)
                    {
                        DataRow objRowEdit = this.GetDataRow(intRowIndex);
                        foreach (string strFieldName in htb.Keys)
                        {
                            if (strFieldName != strFieldNameForSearch)
                            {
                                object value = arrCaption.GetValue(intRow, Convert.ToInt32(htb[strFieldName]));
                                // A blank sheet cell sets the field to DBNull instead of keeping
                                // the old value.
                                if (value != null && value.ToString().Trim() != "")
                                    objRowEdit[strFieldName] = value;
                                else objRowEdit[strFieldName] = DBNull.Value;
                                // Every updated row is flagged in IsEdit, so the bound table must
                                // have that column.
                                objRowEdit["IsEdit"] = 1;
                            }
                        }
                        intRowCount++;
                    }
                }
                MessageBox.Show("Đã nhập dữ liệu thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return intRowCount;
            }
            else return 0;
        }
        /// <summary>
        /// Uses the same header detection, mapping and matching as QuickImportFromExcel. In
        /// addition, sheet rows whose key is not found are appended to the bound DataTable as new
        /// rows. Returns -1, 0 or the count of updated plus added rows, on the same rules. The grid
        /// source must be a DataTable for the append to work.
        /// </summary>
        public int ImportFromExcel(string columnCaptionForSearch, string ignoreCaptions, string defaultDirectory = null)
        {
            DataTable dtb = this.GridControl.DataSource as DataTable;
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            ignoreCaptions = ignoreCaptions.ToUpper();
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "Excel(*.xls)| *.xls";
            if (defaultDirectory != null) dlgOpen.InitialDirectory = defaultDirectory;
            if (dlgOpen.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                string strCaption = "", strFieldNameForSearch = "";
                string strFilePath = dlgOpen.FileName;
                ExcelObject objExcel = new ExcelObject(strFilePath);
                Range objRange = ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).get_Range("A1", "AN2000") as Range;
                Array arrCaption = objRange.get_Value(System.Reflection.Missing.Value) as Array;
                objExcel.Close(false);

                int intRow = 0, intColumn = 0;
                for (intRow = 1; intRow < 20; intRow++)
                {
                    for (intColumn = 1; intColumn < 10; intColumn++)
                    {
                        if (arrCaption.GetValue(intRow, intColumn) != null)
                        {
                            strCaption = arrCaption.GetValue(intRow, intColumn).ToString().ToUpper();
                            if (strCaption == columnCaptionForSearch)
                                break;
                        }
                    }
                    if (strCaption == columnCaptionForSearch)
                        break;
                }
                if (intRow == 20)
                    return -1;
                int intMaxHeader = 0;
                for (intMaxHeader = intRow + 1; intMaxHeader < 30; intMaxHeader++)
                {
                    if (arrCaption.GetValue(intMaxHeader, intColumn) != null && arrCaption.GetValue(intMaxHeader, intColumn).ToString().Trim() != "")
                        break;
                }
                Hashtable htb = new Hashtable();
                for (intColumn = 1; intColumn < 39; intColumn++)
                {
                    if (arrCaption.GetValue(intRow, intColumn) != null)
                    {
                        strCaption = arrCaption.GetValue(intRow, intColumn).ToString().ToUpper();
                        if (!ignoreCaptions.Contains("," + strCaption + ","))
                        {
                            foreach (GridColumn objColumn in this.Columns)
                            {
                                if (objColumn.Visible && strCaption == objColumn.Caption.ToUpper() && !htb.ContainsKey(objColumn.FieldName))
                                {
                                    htb.Add(objColumn.FieldName, intColumn);
                                    if (strCaption == columnCaptionForSearch)
                                        strFieldNameForSearch = objColumn.FieldName;
                                    break;
                                }
                            }
                        }
                    }
                }
                for (intColumn = 1; intColumn < 39; intColumn++)
                {
                    if (arrCaption.GetValue(intMaxHeader - 1, intColumn) != null)
                    {
                        strCaption = arrCaption.GetValue(intMaxHeader - 1, intColumn).ToString().ToUpper();
                        if (!ignoreCaptions.Contains("," + strCaption + ","))
                        {
                            foreach (GridColumn objColumn in this.Columns)
                            {
                                if (objColumn.Visible && strCaption == objColumn.Caption.ToUpper() && !htb.ContainsKey(objColumn.FieldName))
                                {
                                    htb.Add(objColumn.FieldName, intColumn);
                                    if (strCaption == columnCaptionForSearch)
                                        strFieldNameForSearch = objColumn.FieldName;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (htb.Count == 0 || strFieldNameForSearch == "") return 0;

                int intRowCount = 0;
                for (intRow = intMaxHeader; intRow <= arrCaption.GetUpperBound(0); intRow++)
                {
                    object strValueForSearch = arrCaption.GetValue(intRow, Convert.ToInt32(htb[strFieldNameForSearch]));
                    if (strValueForSearch == null || strValueForSearch.ToString().Trim() == "") break;
                    int intRowIndex = this.SearchRow(strFieldNameForSearch, strValueForSearch);
                    if (intRowIndex >= 0)
                    {
                        DataRow objRowEdit = this.GetDataRow(intRowIndex);
                        foreach (string strFieldName in htb.Keys)
                        {
                            if (strFieldName != strFieldNameForSearch)
                            {
                                object value = arrCaption.GetValue(intRow, Convert.ToInt32(htb[strFieldName]));
                                if (value != null && value.ToString().Trim() != "")
                                    objRowEdit[strFieldName] = value;
                                else objRowEdit[strFieldName] = DBNull.Value;
                                objRowEdit["IsEdit"] = 1;
                            }
                        }
                        intRowCount++;
                    }
                    else
                    {
                        // The row joins the table before its fields are filled. At Add time every
                        // column holds its default, so the table's constraints must accept those
                        // defaults.
                        DataRow objRow = dtb.NewRow();
                        dtb.Rows.Add(objRow);
                        foreach (string strFieldName in htb.Keys)
                        {
                            object value = arrCaption.GetValue(intRow, Convert.ToInt32(htb[strFieldName]));
                            if (value != null && value.ToString().Trim() != "")
                                objRow[strFieldName] = value;
                            else objRow[strFieldName] = DBNull.Value;
                            objRow["IsEdit"] = 1;
                        }
                        intRowCount++;
                    }
                }
                MessageBox.Show("Đã nhập dữ liệu thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return intRowCount;
            }
            else return 0;
        }
        /// <summary>
        /// Fills a user-chosen .xls template with the view's rows and saves the result beside the
        /// template. The header is searched in rows 5 to 19 of A1:AA30, and data rows are inserted
        /// from the template's first data row. Returns false on cancel, when the key header is
        /// missing, or when no caption maps to a visible column.
        /// </summary>
        public bool ExportTemplateExcel_OLD(string columnCaptionForSearch, Hashtable hstReplaceValues, string defaultFileName)
        {
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "Excel(*.xls)| *.xls";
            dlgOpen.FileName = defaultFileName;
            if (dlgOpen.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                string strCaption = "";
                string strFilePath = dlgOpen.FileName;
                ExcelObject objExcel = new ExcelObject(strFilePath);
                Range objRange = ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).get_Range("A1", "AA30") as Range;
                Array arrCaption = objRange.get_Value(System.Reflection.Missing.Value) as Array;
                int intRow = 0, intColumn = 0;
                for (intRow = 5; intRow < 20; intRow++)
                {
                    for (intColumn = 1; intColumn < 10; intColumn++)
                    {
                        if (arrCaption.GetValue(intRow, intColumn) != null)
                        {
                            strCaption = arrCaption.GetValue(intRow, intColumn).ToString().ToUpper();
                            if (strCaption == columnCaptionForSearch)
                                break;
                        }
                    }
                    if (strCaption == columnCaptionForSearch)
                        break;
                }
                if (intRow == 20)
                {
                    objExcel.Close(false);
                    return false;
                }
                int intMaxHeader = 0;
                for (intMaxHeader = intRow + 1; intMaxHeader < 30; intMaxHeader++)
                {
                    if (arrCaption.GetValue(intMaxHeader, intColumn) != null && arrCaption.GetValue(intMaxHeader, intColumn).ToString().Trim() != "")
                        break;
                }
                Hashtable htb = new Hashtable();
                // Reads header cells left to right until the first empty one. The inner loop has
                // no break, so one caption maps every visible field that carries it.
                for (intColumn = 1; arrCaption.GetValue(intRow, intColumn) != null; intColumn++)
                {
                    strCaption = arrCaption.GetValue(intRow, intColumn).ToString().ToUpper();
                    foreach (GridColumn objColumn in this.Columns)
                    {
                        if (objColumn.Visible && strCaption == objColumn.Caption.ToUpper() && !htb.ContainsKey(objColumn.FieldName))
                            htb.Add(objColumn.FieldName, intColumn);
                    }
                }
                if (htb.Count == 0)
                {
                    objExcel.Close(false);
                    return false;
                }

                // Each key found in A1:AA30 is replaced there by the text of its value. For
                // example, a key "#TITLE#" in a cell becomes the value given for it.
                foreach (string key in hstReplaceValues.Keys)
                {
                    if (objRange.Find(key, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, Microsoft.Office.Interop.Excel.XlSearchDirection.xlNext, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value) != null)
                        objRange.Replace(key, hstReplaceValues[key].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }

                // The rows follow the grid's first sort column, as the DataView property sets it.
                DataView dv = this.DataView;

                // Insert shifts the row at i down before values are written, so the template's
                // first data row moves down one row per data row. After the loop, the row at i,
                // which is that pushed-down template row, is deleted. For example, with
                // intMaxHeader 8 and three rows, data goes to rows 8, 9 and 10, and the template
                // row deleted from 11.
                int i = intMaxHeader;
                for (int j = 0; j < dv.Count; j++)
                {
                    ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).get_Range("A" + i.ToString(), "AN" + i.ToString()).Insert(System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    DataRowView drv = dv[j];
                    foreach (string strFieldName in htb.Keys)
                    {
                        ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).Cells[i, Convert.ToInt32(htb[strFieldName])] = drv[strFieldName];
                    }
                    i++;
                }
                ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).get_Range("A" + i.ToString(), "AN" + i.ToString()).Delete(System.Reflection.Missing.Value);
                // For example, Report.xls is saved as Report_.xls, so the template file itself is
                // not overwritten.
                string strNewFileName = strFilePath.Replace(".xls", "_.xls");
                objExcel.SaveAs(strNewFileName);
                objExcel.Close(false);
                // The saved file opens with the program the system associates with .xls, and only
                // when the user answers Yes.
                if (MessageManager.Confirm("Đã xuất thành công! Bạn có muốn mở file đã tạo?") == System.Windows.Forms.DialogResult.Yes)
                    System.Diagnostics.Process.Start(strNewFileName);
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Uses defaultFileName as the template path when given, and shows the open dialog only
        /// when it is null. A cancelled open dialog returns true. The header is searched in rows 5
        /// to 19 of A1:AN30, data starts right below the header row, and column 1 gets a running
        /// number. The output path comes from a save dialog. Returns false only when the key header
        /// is missing or no caption maps to a field.
        /// </summary>
        public bool ExportTemplateExcel(string columnCaptionForSearch, Hashtable hstReplaceValues, string defaultFileName, string defaultDirectory = null, Hashtable hstReplaceFieldName = null)
        {
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            string strFilePath = defaultFileName;
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "Excel(*.xls)| *.xls";
            if (defaultDirectory != null) dlgOpen.InitialDirectory = defaultDirectory;
            if (defaultFileName == null)
            {
                if (dlgOpen.ShowDialog() == System.Windows.Forms.DialogResult.Cancel
                    || dlgOpen.FileName == null) return true;
                strFilePath = dlgOpen.FileName;
            }
                string strCaption = "";
                ExcelObject objExcel = new ExcelObject(strFilePath);
                Range objRange = ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).get_Range("A1", "AN30") as Range;
                Array arrCaption = objRange.get_Value(System.Reflection.Missing.Value) as Array;
                int intRow = 0, intColumn = 0;
                for (intRow = 5; intRow < 20; intRow++)
                {
                    for (intColumn = 1; intColumn < 10; intColumn++)
                    {
                        if (arrCaption.GetValue(intRow, intColumn) != null)
                        {
                            strCaption = arrCaption.GetValue(intRow, intColumn).ToString().ToUpper();
                            if (strCaption == columnCaptionForSearch)
                                break;
                        }
                    }
                    if (strCaption == columnCaptionForSearch)
                        break;
                }
                if (intRow == 20)
                {
                    objExcel.Close(false);
                    return false;
                }
                Hashtable htb = new Hashtable();
                // Hidden grid columns count here too. hstReplaceFieldName redirects a grid field
                // to another field of the DataView. For example, mapping "UnitID" to "UnitName"
                // writes the name column under that header. A caption shared by several columns
                // maps each of their fields. A field already mapped keeps its first sheet column.
                for (intColumn = 1; intColumn < 39; intColumn++)
                {
                    if (arrCaption.GetValue(intRow, intColumn) != null)
                    {
                        strCaption = arrCaption.GetValue(intRow, intColumn).ToString().ToUpper();
                        foreach (GridColumn objColumn in this.Columns)
                        {
                            if (strCaption == objColumn.Caption.ToUpper())
                            {
                                string strFieldName = objColumn.FieldName;
                                if (hstReplaceFieldName != null && hstReplaceFieldName.ContainsKey(strFieldName))
                                    strFieldName = hstReplaceFieldName[strFieldName].ToString();
                                if (!htb.ContainsKey(strFieldName))
                                    htb.Add(strFieldName, intColumn);
                            }
                        }
                    }
                }
                if (htb.Count == 0)
                {
                    objExcel.Close(false);
                    return false;
                }

                foreach (string key in hstReplaceValues.Keys)
                {
                    if (objRange.Find(key, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, Microsoft.Office.Interop.Excel.XlSearchDirection.xlNext, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value) != null)
                        objRange.Replace(key, hstReplaceValues[key].ToString(), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }

                // Rows are inserted right below the single header row.
                intRow++;
                DataView dv = this.DataView;

                int i = intRow;
                for (int j = 0; j < dv.Count; j++)
                {
                    ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).get_Range("A" + i.ToString(), "AN" + i.ToString()).Insert(System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).Cells[i, 1] = (j + 1).ToString();

                    // Column 1 already holds the running number j + 1 (1, 2, 3 ...), and a field
                    // mapped to column 1 overwrites it.
                    DataRowView drv = dv[j];
                    foreach (string strFieldName in htb.Keys)
                    {
                        ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).Cells[i, Convert.ToInt32(htb[strFieldName])] = drv[strFieldName];
                    }
                    // After the loop, the row at i is the template row pushed down by the inserts,
                    // and it is deleted as in ExportTemplateExcel_OLD.
                    i++;
                }
                ((Microsoft.Office.Interop.Excel._Worksheet)objExcel.WorkSheet).get_Range("A" + i.ToString(), "AN" + i.ToString()).Delete(System.Reflection.Missing.Value);

                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "Excel(*.xls)| *.xls";
                // Cancelling here closes the filled workbook without saving it, and the method
                // still returns true.
                if (dlgSave.ShowDialog() != System.Windows.Forms.DialogResult.Cancel && dlgSave.FileName != null)
                {
                    objExcel.SaveAs(dlgSave.FileName);
                    objExcel.Close(false);
                    if (MessageManager.Confirm("Đã xuất thành công! Bạn có muốn mở file đã tạo?") == System.Windows.Forms.DialogResult.Yes)
                        System.Diagnostics.Process.Start(dlgSave.FileName);
                }
                else objExcel.Close(false);
                return true;
        }

        /// <summary>
        /// Tìm row index của row có giá trị của cột tương ứng.
        /// </summary>
        /// <param name="fieldName">Tên cột</param>
        /// <param name="value">Giá trị</param>
        /// <returns>=-1 khi không tìm thấy</returns>
        public int SearchRow(string fieldName, object value)
        {
            // Walks row handles 0 to RowCount - 1, skips deleted rows and compares upper-cased
            // text. A DBNull cell reads as "", so an empty value finds the first row whose field
            // is null or empty. The result is a row handle, not a table index.
            if (value == null) return -1;
            string strValue = value.ToString().ToUpper();
            for (int i = 0; i < this.RowCount; i++)
            {
                DataRow row = this.GetDataRow(i);
                if (row.RowState != DataRowState.Deleted)
                    if (row[fieldName].ToString().ToUpper() == strValue)
                        return i;
            }
            return -1;
        }
        /// <summary>
        /// Skips the handle rowNoSearch, so it can check whether any other row already holds the
        /// value that this row has. Handles without a DataRow are skipped as well.
        /// </summary>
        public int SearchRow(string fieldName, object value, int rowNoSearch)
        {
            if (value == null) return -1;
            string strValue = value.ToString().ToUpper();
            for (int i = 0; i < this.RowCount; i++)
            {
                if (i == rowNoSearch) continue;
                DataRow row = this.GetDataRow(i);
                if (row != null)
                    if (row.RowState != DataRowState.Deleted)
                        if (row[fieldName].ToString().ToUpper() == strValue)
                            return i;
            }
            return -1;
        }

        /// <summary>
        /// Tìm row index của row có giá trị của cột tương ứng.
        /// </summary>
        /// <param name="fieldName">Tên cột</param>
        /// <param name="value">Giá trị</param>
        /// <returns>=-1 khi không tìm thấy</returns>
        public int SearchAndSelectRow(string fieldName, object value)
        {
            // Only row handle 0 is unselected before the found row is focused and selected. Other
            // selected rows stay selected when multi-select is on.
            int intRowNo = SearchRow(fieldName, value);
            if (intRowNo >= 0)
            {
                this.UnselectRow(0);
                this.FocusedRowHandle = intRowNo;
                this.SelectRow(intRowNo);
            }
            return intRowNo;
        }
        /// <summary>
        /// Tìm row index của row có giá trị của cột tương ứng.
        /// </summary>
        /// <param name="fieldName1">Tên cột 1</param>
        /// <param name="fieldName2">Tên cột 2</param>
        /// <param name="value1">Giá trị 1</param>
        /// <param name="value2">Giá trị 2</param>
        /// <returns>=-1 khi không tìm thấy</returns>
        public int SearchRow(string fieldName1, string fieldName2, object value1, object value2)
        {
            // Both fields must match, each compared as upper-cased text. A null in either value
            // returns -1 at once.
            if (value1 == null || value2 == null) return -1;
            string strValue1 = value1.ToString().ToUpper();
            string strValue2 = value2.ToString().ToUpper();
            for (int i = 0; i < this.RowCount; i++)
            {
                DataRow row = this.GetDataRow(i);
                if (row.RowState != DataRowState.Deleted)
                    if (row[fieldName1].ToString().ToUpper() == strValue1 && row[fieldName2].ToString().ToUpper() == strValue2)
                        return i;
            }
            return -1;
        }
        /// <summary>
        /// Tìm row index của row có giá trị của cột tương ứng (với vùng giới hạn tìm kiếm).
        /// </summary>
        /// <param name="fieldName1">Tên cột 1</param>
        /// <param name="fieldName2">Tên cột 2</param>
        /// <param name="value1">Giá trị 1</param>
        /// <param name="value2">Giá trị 2</param>
        /// <param name="rowNoSearch">Vị trí của row không tìm kiếm</param>
        /// <returns>=-1 khi không tìm thấy</returns>
        public int SearchRow(string fieldName1, string fieldName2, object value1, object value2, int rowNoSearch)
        {
            if (value1 == null || value2 == null) return -1;
            string strValue1 = value1.ToString().ToUpper();
            string strValue2 = value2.ToString().ToUpper();
            // Unlike the other overloads, an empty value never matches here.
            if (strValue1 == "" || strValue2 == "")
                return -1;
            for (int i = 0; i < this.RowCount; i++)
            {
                if (i == rowNoSearch) continue;
                DataRow row = this.GetDataRow(i);
                if (row.RowState != DataRowState.Deleted)
                    if (row[fieldName1].ToString().ToUpper() == strValue1 && row[fieldName2].ToString().ToUpper() == strValue2)
                        return i;
            }
            return -1;
        }

        /// <summary>
        /// Tự động đánh số từ 1 đến số lượng row (cột mặc định lấy tên "Order")
        /// </summary>
        public void SetOrder()
        {
            SetOrder("Order");
        }
        /// <summary>
        /// Tự động đánh số từ 1 đến số lượng row
        /// </summary>
        /// <param name="fieldName">Tên cột</param>
        public void SetOrder(string fieldName)
        {
            // Numbers follow the grid's current row order. After sorting by another column,
            // SetOrder renumbers the rows 1, 2, 3 in that order. Rows hidden by a filter keep
            // their old numbers.
            for (int i = 0; i < this.RowCount; i++)
            {
                DataRow row = this.GetDataRow(i);
                if (row != null) row[fieldName] = i + 1;
            }
        }

        #region Các phương thức hỗ trợ cho quản lý check

        /// <summary>
        /// Bỏ chọn tất cả
        /// </summary>
        public void UnCheckAll()
        {
            CheckAll("IsSelected", false);
        }
        /// <summary>
        /// Chọn tất cả
        /// </summary>
        public void CheckAll()
        {
            CheckAll("IsSelected", true);
        }
        /// <summary>
        /// Chọn hoặc bỏ chọn tất cả
        /// </summary>
        /// <param name="value">Giá trị chọn hoặc bỏ chọn</param>
        public void CheckAll(bool value)
        {
            CheckAll("IsSelected", value);
        }
        /// <summary>
        /// Chọn hoặc bỏ chọn tất cả
        /// </summary>
        /// <param name="fieldName">Tên cột</param>
        /// <param name="value">Giá trị chọn hoặc bỏ chọn</param>
        public void CheckAll(string fieldName, bool value)
        {
            // The column is looked up by field name, and when the view has none the call does
            // nothing instead of throwing. Only rows currently in the view are changed.
            if (this.Columns[fieldName] == null) return;
            for (int i = 0; i < this.RowCount; i++)
            {
                DataRow row = this.GetDataRow(i);
                if (row != null) row[fieldName] = value;
            }
        }
        /// <summary>
        /// Bỏ chọn đối với các hàng đang được chọn
        /// </summary>
        public void UnCheckSelected()
        {
            CheckSelected("IsSelected", false);
        }
        /// <summary>
        /// Chọn đối với các hàng đang được chọn
        /// </summary>
        public void CheckSelected()
        {
            CheckSelected("IsSelected", true);
        }
        /// <summary>
        /// Chọn hoặc bỏ chọn đối với các hàng đang được chọn
        /// </summary>
        /// <param name="value">Giá trị cần chọn hoặc bỏ chọn</param>
        public void CheckSelected(bool value)
        {
            CheckSelected("IsSelected", value);
        }
        /// <summary>
        /// Chọn hoặc bỏ chọn đối với các hàng đang được chọn
        /// </summary>
        /// <param name="fieldName">Tên cột</param>
        /// <param name="value">Giá trị cần chọn hoặc bỏ chọn</param>
        public void CheckSelected(string fieldName, bool value)
        {
            if (this.Columns[fieldName] == null) return;
            // GetSelectedRows returns the handles of highlighted rows, which is separate from the
            // check column being written.
            int[] arrSelectedRows = this.GetSelectedRows();
            for (int i = 0; i < arrSelectedRows.Length; i++)
            {
                int rowno = arrSelectedRows[i];
                DataRow row = this.GetDataRow(rowno);
                if (row != null) row[fieldName] = value;
            }
        }
        /// <summary>
        /// Lấy danh sách Mã đang được check (IsSelected=true)
        /// </summary>
        /// <param name="valueFieldName">Tên cột</param>
        /// <returns>Mã đang được check</returns>
        public string GetIDListSelected(string valueFieldName)
        {
            return GetIDListSelected("IsSelected", valueFieldName);
        }
        /// <summary>
        /// Lấy danh sách Mã đang được check = true
        /// </summary>
        /// <param name="checkFieldName">Cột được check</param>
        /// <param name="valueFieldName">Tên cột lấy giá trị</param>
        /// <returns>Mã đang được check</returns>
        public string GetIDListSelected(string checkFieldName, string valueFieldName)
        {
            // Builds ",a,b" and drops the leading comma. For example, checked rows with IDs 5 and
            // 9 give "5,9", and no checked row gives "". Convert.ToBoolean throws on a DBNull
            // check value, so the check column must be filled.
            string strIDList = "";
            for (int i = 0; i < this.RowCount; i++)
            {
                DataRow row = this.GetDataRow(i);
                if (row != null)
                {
                    if (Convert.ToBoolean(row[checkFieldName]))
                        strIDList = strIDList + "," + row[valueFieldName].ToString();
                }
            }
            if (strIDList != "")
                strIDList = strIDList.Substring(1);
            return strIDList;
        }
        #endregion

        /// <summary>
        /// Lên xuống row đang chọn
        /// </summary>
        /// <param name="delta">+1: xuống row kế, -1: lên row trước</param>
        public void SwapRow(int delta)
        {
            // Swaps the contents of the focused row and its neighbour column by column instead of
            // moving DataRow objects. The table's row positions stay the same and only values
            // change, key columns included.
            if (this.DataSource == null) return;
            int focusRow = this.FocusedRowHandle;
            // For example, focus on handle 2 with delta -1 swaps with handle 1. Delta -1 on handle
            // 0, or +1 on the last row, returns without change.
            if (focusRow < 0 || focusRow + delta < 0 || focusRow + delta >= this.RowCount) return;
            DataRow dr1 = this.GetDataRow(focusRow);
            DataRow dr2 = this.GetDataRow(focusRow + delta);
            if (dr1 == null || dr2 == null) return;
            for (int i = 0; i < dr1.ItemArray.Length; i++)
            {
                object temp = dr1[i];
                dr1[i] = dr2[i];
                dr2[i] = temp;
            }
            // Focus and selection follow the moved values to the neighbour row.
            this.FocusedRowHandle = focusRow + delta;
            this.UnselectRow(focusRow);
            this.SelectRow(focusRow + delta);
        }
        public void ReplaceHeader(string strCaption, string strReplace)
        {
            // Replaces a substring in every caption, hidden columns included. For example,
            // replacing "Qty" with "Quantity" turns "Qty sold" into "Quantity sold".
            foreach (GridColumn col in this.Columns)
            {
                col.Caption = col.Caption.Replace(strCaption, strReplace);
            }
        }
        /// <summary>
        /// Applies the layout stored in GridColumnTable for queryName and langID. Every column is
        /// hidden first. Only columns with a matching FieldName row become visible again, taking
        /// that row's caption, editability, width, position and alignment. Runs once until
        /// ResetGridColumn is set to true.
        /// </summary>
        public void InitGridColumn(string queryName, int langID)
        {
            if (!bolResetGridColumn) return;
            // The flag is cleared before the work, so a run that fails partway still blocks later
            // calls until it is reset.
            bolResetGridColumn = false;
            DataRow[] drs = dtbGridColumn.Select("QueryName='" + queryName + "' and LangID = " + langID.ToString());
            foreach (GridColumn col in this.Columns)
            {
                col.Visible = false;
                foreach (DataRow dr in drs)
                {
                    if (dr["FieldName"].ToString() == col.FieldName)
                    {
                        col.Visible = true;
                        col.Caption = dr["Caption"].ToString();
                        col.OptionsColumn.AllowEdit = Convert.ToBoolean(dr["Editable"]);
                        int intWidth = Convert.ToInt32(dr["Width"]);
                        // A Width or VisibleIndex of 0 or less keeps the column's current value.
                        if(intWidth>0) col.Width= intWidth;
                        int intVisibleIndex = Convert.ToInt32(dr["VisibleIndex"]);
                        if (intVisibleIndex > 0) col.VisibleIndex = intVisibleIndex;
                        // 1, 2 and 3 give Near, Center and Far. Any other number gives the default
                        // alignment.
                        switch (Convert.ToInt32(dr["HAlignment"]))
                        {
                            case 1: col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near; break;
                            case 2: col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center; break;
                            case 3: col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far; break;
                            default: col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Default; break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the DefaultView filter from IsSelecting and RowFilter, and clears it when both
        /// give nothing. For example, IsSelecting true with an IsActived column and RowFilter "Qty
        /// &gt; 0" gives "IsActived = 1 And (Qty &gt; 0)".
        /// </summary>
        public void FilterData()
        {
            DataTable dtb = this.GridControl.DataSource as DataTable;
            if (dtb != null)
            {
                // This local shadows the field; this.strRowFilter below is the caller's filter.
                String strRowFilter = "";

                if (bolIsSelecting && dtb.Columns.Contains("IsActived"))
                {
                    strRowFilter = "IsActived = 1";
                }

                if (this.strRowFilter != "")
                    strRowFilter = strRowFilter != "" ? strRowFilter + " And (" + this.strRowFilter + ")" : this.strRowFilter;

                dtb.DefaultView.RowFilter = strRowFilter;
            }
        }
        #endregion

        #region Private Methods
        private void _RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Runs on every rebind. It reapplies the centred headers, lavender even-row striping, and
        /// the blue-to-cream group rows with white text. With a source bound, it then applies the
        /// filter, the OrderIndex sort and the summaries, which are only read here.
        /// </summary>
        private void _DataSourceChanged(object sender, EventArgs e)
        {
            this.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;

            this.Appearance.EvenRow.BackColor = Color.Lavender;
            this.Appearance.EvenRow.GradientMode = LinearGradientMode.Vertical;
            this.Appearance.EvenRow.Options.UseBackColor = true;
            this.OptionsView.EnableAppearanceEvenRow = true;

            Appearance.GroupRow.BackColor = Color.FromArgb(91, 147, 205);
            Appearance.GroupRow.BackColor2 = Color.FromArgb(249, 243, 218);
            Appearance.GroupRow.ForeColor = Color.White;
            Appearance.GroupRow.Options.UseBackColor = true;
            Appearance.GroupRow.Options.UseForeColor = true;


            if (this.GridControl.DataSource != null)
            {
                FilterData();
                DataTable dtb = this.GridControl.DataSource as DataTable;
                if (bolIsSelecting)
                {
                    // In selecting mode the table must have an OrderIndex column, because DataView
                    // throws when asked to sort by a missing column.
                    if (dtb != null) dtb.DefaultView.Sort = "OrderIndex ASC";
                }
                if (strSummaryCollection != null && strSummaryCollection != "")
                {
                    string[] arrSummaryCollection = strSummaryCollection.Split(',');
                    for (int i = 0; i < arrSummaryCollection.Length; i++)
                    {
                        string strFieldName = arrSummaryCollection[i];
                        if (this.Columns[strFieldName] != null)
                        {
                            // Sums use the n1 format, so 1234.56 shows as 1,234.6 under the
                            // current culture's separators.
                            this.Columns[strFieldName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            this.Columns[strFieldName].SummaryItem.DisplayFormat = "{0:n1}";
                        }
                    }
                }
            }
        }
        private void _CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // The indicator shows handle + 1, so handle 0 is numbered 1.
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }

        #endregion

        #region Static Methods
        /// <summary>
        /// Takes the table's first column as the value and its second as the display text, so the
        /// table needs at least two columns.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit objResLookUpEdit, DataTable dtbData)
        {
            InitRepositoryLookUpEdit(objResLookUpEdit, dtbData, "[Chọn]");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit objResLookUpEdit, DataTable dtbData, string strTitle)
        {
            InitRepositoryLookUpEdit(objResLookUpEdit, dtbData, strTitle, dtbData.Columns[0].ColumnName, dtbData.Columns[1].ColumnName);
        }
        /// <summary>
        /// Binds the lookup to dtbData. arrColumns is read as pairs of field name and caption:
        /// ("Code", "Code", "Name", "Full name") shows two dropdown columns. With fewer than two
        /// entries, the dropdown shows the value field (width 5) and the text field under two fixed
        /// captions. NullText "" leaves an empty editor blank.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemLookUpEdit objResLookUpEdit, DataTable dtbData, string strTitle
            , string strValueFieldName, string strTextFieldName, params string[] arrColumns)
        {
            objResLookUpEdit.DataSource = dtbData;
            objResLookUpEdit.DisplayMember = strTextFieldName;
            objResLookUpEdit.ValueMember = strValueFieldName;
            objResLookUpEdit.Columns.Clear();
            if (arrColumns.Length < 2)
            {
                objResLookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(strValueFieldName, 5, "Mã"));
                objResLookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(strTextFieldName, "Tên"));
            }
            else
            {
                for (int i = 0; i < arrColumns.Length; i += 2)
                {
                    objResLookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(arrColumns[i], arrColumns[i + 1]));
                }
            }
            objResLookUpEdit.NullText = "";
        }

        /// <summary>
        /// Same defaults as the plain lookup overload: the first column is the value, the second
        /// the text.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit objResGridLookUpEdit, DataTable dtbData)
        {
            InitRepositoryLookUpEdit(objResGridLookUpEdit, dtbData, "[Chọn]");
        }
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit objResGridLookUpEdit, DataTable dtbData, string strTitle)
        {
            InitRepositoryLookUpEdit(objResGridLookUpEdit, dtbData, strTitle, dtbData.Columns[0].ColumnName, dtbData.Columns[1].ColumnName);
        }
        /// <summary>
        /// Does the same setup for the grid-based lookup. TextEditStyle Standard lets the user type
        /// in the editor, and columns go into the popup view's column set.
        /// </summary>
        public static void InitRepositoryLookUpEdit(RepositoryItemGridLookUpEdit objResGridLookUpEdit, DataTable dtbData, string strTitle
            , string strValueFieldName, string strTextFieldName, params string[] arrColumns)
        {
            objResGridLookUpEdit.TextEditStyle = TextEditStyles.Standard;
            objResGridLookUpEdit.NullText = "";
            objResGridLookUpEdit.DataSource = dtbData;
            objResGridLookUpEdit.DisplayMember = strTextFieldName;
            objResGridLookUpEdit.ValueMember = strValueFieldName;
            objResGridLookUpEdit.View.Columns.Clear();
            if (arrColumns.Length < 2)
            {
                GridColumn col1 = new GridColumn();
                col1.FieldName = strValueFieldName;
                col1.Caption = "Mã";
                col1.Visible = true;
                GridColumn col2 = new GridColumn();
                col2.FieldName = strTextFieldName;
                col2.Caption = "Tên";
                col2.Visible = true;
                objResGridLookUpEdit.View.Columns.AddRange(new GridColumn[] { col1, col2 });
            }
            else
            {
                for (int i = 0; i < arrColumns.Length; i += 2)
                {
                    GridColumn col = new GridColumn();
                    col.FieldName = arrColumns[i];
                    col.Caption = arrColumns[i + 1];
                    col.Visible = true;
                    // VisibleIndex takes the array index (0, 2, 4 ...), so columns show in the
                    // order their pairs were given.
                    col.VisibleIndex = i;
                    objResGridLookUpEdit.View.Columns.Add(col);
                }
            }
        }
        #endregion
    }
}
