/*
 * Loads Excel workbooks into DataTables and DataSets, and writes table data back out as Excel.
 * Most reads go through NPOI's ReadBook, which opens the file, reads every sheet and closes it
 * again on each call. OpenSchemaTable and SelectSheet use the ACE OLE DB provider instead. An
 * instance keeps only the path and the last sheet list it built. The static exporters either fill
 * an interop template through ExcelObject and save it under a new name, or stream an HTML table to
 * the current HTTP response as an .xls download.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Web;

namespace Libs
{
    public class Excel
    {
        /// <summary>
        /// Path of the workbook that every instance read uses; it is read again from disk on each
        /// call, since no file handle is kept between calls.
        /// </summary>
        private string strFileName = "";
        public string FileName
        {
            get { return strFileName; }
            set { strFileName = value; }
        }

        /// <summary>
        /// Holds the last sheet list built: the OLE DB schema rows after OpenSchemaTable, or NPOI's
        /// one-column TABLE_NAME table after OpenBook by names. It stays null until one of them
        /// runs.
        /// </summary>
        private DataTable dtbSchemaTable = null;
        public DataTable SchemaTable
        {
            get { return dtbSchemaTable; }
            set { dtbSchemaTable = value; }
        }

        /// <summary>
        /// Only stores the path; nothing is opened or checked until a read method is called.
        /// </summary>
        public Excel(string fileName)
        {
            strFileName = fileName;
        }

        /// <summary>
        /// Opens a short-lived ACE OLE DB connection to list the workbook's tables (sheets and
        /// named ranges), caches the result in SchemaTable and returns it.
        /// </summary>
        public DataTable OpenSchemaTable()
        {
            string strConnection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strFileName + ";" + @"Extended Properties=Excel 8.0";
            OleDbConnection cnn = new OleDbConnection(strConnection);
            cnn.Open();

            // Create a DataTable to hold the schema table of the Excel workbook (including sheet names).
            dtbSchemaTable = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

            cnn.Close();

            return dtbSchemaTable;
        }

        /// <summary>
        /// Gives the same OLE DB schema as OpenSchemaTable, not the NPOI list that GetSheetTable
        /// returns, so row order may differ from OpenBook's sheet order.
        /// </summary>
        public DataTable OpenSheetTable()
        {
            return OpenSchemaTable();
        }

        public DataSet OpenBook(params string[] sheetNames)
        {
            // Read through NPOI: the ACE OLE DB driver can't be had here. With no names given,
            // every sheet is loaded, in the workbook's order; named sheets are loaded in the order
            // given, and a name the workbook lacks throws.
            DataSet dtsBook = ReadBook(strFileName);
            // Refreshes SchemaTable on every call by name, even when some of the requested names
            // later fail.
            dtbSchemaTable = SheetTable(dtsBook);
            if (sheetNames == null || sheetNames.Length == 0)
                return dtsBook;
            // Each chosen table is copied because a DataTable can belong to only one DataSet, and
            // the source tables already sit in dtsBook. Requesting the same name twice adds a
            // second table with the same name, which DataSet rejects.
            DataSet dts = new DataSet();
            foreach (string sheetName in sheetNames)
                dts.Tables.Add(dtsBook.Tables[sheetName].Copy());
            return dts;
        }

        /// <summary>
        /// Each sheet of the workbook (.xls or .xlsx) as a table named after it, its first row the
        /// column names (a blank or repeated name becomes F and the column's number, as the OLE DB
        /// driver named them); numbers, dates and booleans keep their types, empty cells are DBNull.
        /// </summary>
        private static DataSet ReadBook(string fileName)
        {
            DataSet dts = new DataSet();
            using (FileStream stream = File.OpenRead(fileName))
            {
                // WorkbookFactory picks the .xls or .xlsx reader from the stream's content, not
                // from the file extension.
                NPOI.SS.UserModel.IWorkbook book = NPOI.SS.UserModel.WorkbookFactory.Create(stream);
                for (int s = 0; s < book.NumberOfSheets; s++)
                {
                    NPOI.SS.UserModel.ISheet sheet = book.GetSheetAt(s);
                    DataTable dtb = dts.Tables.Add(sheet.SheetName);
                    // The header is the sheet's first physical row, which need not be row 1. If
                    // the sheet has no rows, head is null and the table is left with no columns
                    // and no rows.
                    NPOI.SS.UserModel.IRow head = sheet.GetRow(sheet.FirstRowNum);
                    // LastCellNum is one past the last cell's index, so c runs over every header
                    // cell, blanks included.
                    for (int c = 0; head != null && c < head.LastCellNum; c++)
                    {
                        string name = Convert.ToString(CellValue(head.GetCell(c))).Trim();
                        // For example, a blank third header cell, or a second "Name", becomes F3.
                        // All columns are typed object so that each cell keeps its own CLR type.
                        dtb.Columns.Add(name == "" || dtb.Columns.Contains(name) ? "F" + (c + 1) : name, typeof(object));
                    }
                    // Data starts on the row after the header and runs through LastRowNum
                    // inclusive.
                    for (int r = sheet.FirstRowNum + 1; head != null && r <= sheet.LastRowNum; r++)
                    {
                        NPOI.SS.UserModel.IRow row = sheet.GetRow(r);
                        // Rows with no cells at all are absent from the sheet and are skipped, so
                        // the table has no gap for them. A row that exists but is blank still adds
                        // a row of DBNull.
                        if (row == null) continue;
                        DataRow dtr = dtb.NewRow();
                        for (int c = 0; c < dtb.Columns.Count; c++)
                            dtr[c] = CellValue(row.GetCell(c)) ?? DBNull.Value;
                        dtb.Rows.Add(dtr);
                    }
                }
            }
            return dts;
        }

        /// <summary>
        /// Maps one cell to a CLR value: a date-formatted number gives a DateTime, any other number
        /// a double, text a string, and a boolean a bool. A missing cell, an empty string, a blank,
        /// an error or any other type gives null, which callers turn into DBNull or an F-style
        /// header name.
        /// </summary>
        private static object CellValue(NPOI.SS.UserModel.ICell cell)
        {
            if (cell == null) return null;
            // A formula cell is read by its cached result type, so the value is whatever the
            // workbook last computed, not a fresh evaluation.
            NPOI.SS.UserModel.CellType type = cell.CellType == NPOI.SS.UserModel.CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case NPOI.SS.UserModel.CellType.Numeric:
                    // Excel stores dates as numbers, so only the cell's number format tells them
                    // apart.
                    if (NPOI.SS.UserModel.DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case NPOI.SS.UserModel.CellType.String:
                    return cell.StringCellValue == "" ? null : cell.StringCellValue;
                case NPOI.SS.UserModel.CellType.Boolean:
                    return cell.BooleanCellValue;
            }
            return null;
        }

        /// <summary>The sheets' names, one row each in the column TABLE_NAME, in the workbook's order.</summary>
        private static DataTable SheetTable(DataSet dtsBook)
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("TABLE_NAME", typeof(string));
            foreach (DataTable sheet in dtsBook.Tables)
                dtb.Rows.Add(sheet.TableName);
            return dtb;
        }
        /// <summary>
        /// An empty index list returns an empty DataSet. Unlike the by-name overload, this one
        /// leaves SchemaTable untouched.
        /// </summary>
        public DataSet OpenBook(params int[] indexSheets)
        {
            // Read through NPOI, as OpenBook by names: each index is a sheet's place in the
            // workbook's order, and an index out of range throws.
            DataSet dtsBook = ReadBook(strFileName);
            DataSet dts = new DataSet();
            foreach (int indexSheet in indexSheets)
                dts.Tables.Add(dtsBook.Tables[indexSheet].Copy());
            return dts;
        }
        public DataTable OpenSheet(string sheetName)
        {
            // Resolves to the params string[] overload, so the whole workbook is read and one copy
            // is returned.
            return OpenBook(sheetName).Tables[0];
        }
        public DataTable OpenSheet(int indexSheet)
        {
            return OpenBook(new int[] { indexSheet }).Tables[0];
        }
        public DataTable OpenSheet()
        {
            // The first sheet in workbook order, whatever its name.
            return OpenBook(new int[] { 0 }).Tables[0];
        }
        /// <summary>
        /// Runs selectCmd as an OLE DB query against the workbook through the ACE provider and
        /// fills a fresh table with the result; the connection lives only for this call.
        /// </summary>
        public DataTable SelectSheet(string selectCmd)
        {
            string strConnection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strFileName + ";" + @"Extended Properties=Excel 8.0";
            OleDbConnection cnn = new OleDbConnection(strConnection);
            cnn.Open();

            DataTable dtb = new DataTable();
            OleDbDataAdapter oda = new OleDbDataAdapter(selectCmd, cnn);
            oda.Fill(dtb);

            cnn.Close();

            return dtb;
        }

        //================================================
        public static DataTable OpenExcel2DataTable(string fileName)
        {
            // Index 0 is the first sheet, read through NPOI.
            return new Excel(fileName).OpenSheet(0);
        }
        public static DataTable OpenExcel2DataTable()
        {
            string fileName = Files.ShowOpenDialog(".xls", "Excel files (*.xls)|*.xls|All files (*.*)|*.*");
            // An empty or whitespace name from the dialog returns null without reading anything.
            if (fileName.Trim().Length > 0)
                return OpenExcel2DataTable(fileName);
            else
                return null;
        }
        //================================================

        public static DataTable GetSchemaTable(string fileName)
        {
            return new Excel(fileName).OpenSchemaTable();
        }
        public static DataTable GetSheetTable(string fileName)
        {
            // Through NPOI, as OpenBook: the sheets in the workbook's order, so that a sheet's row
            // here and its table in OpenBook() share an index.
            return SheetTable(ReadBook(fileName));
        }

        /// <summary>
        /// Fills a template workbook. It finds the header row holding columnCaptionForSearch, maps
        /// each key of hstColumns to the column whose caption matches its value, replaces
        /// placeholder text, inserts one row per data row with a running number in column A, and
        /// saves as fileNameSaveAs. It returns false when the caption or every mapped caption is
        /// missing.
        /// </summary>
        public static bool ExportTemplateExcel(DataTable dtbData, string fileName, string columnCaptionForSearch, Hashtable hstColumns, Hashtable hstReplaceValues, string fileNameSaveAs)
        {
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            String strCaption = "";
            ExcelObject excel = new ExcelObject(fileName);
            try
            {

            // The range A1:BN30 covers 30 rows and 66 columns. Its Value array is 1-based in both
            // dimensions, which matches the row and column numbers used below.
            Microsoft.Office.Interop.Excel.Range rngExcel = excel.WorkSheet.get_Range("A1", "BN30");
            System.Array arrValue = (System.Array)rngExcel.Cells.Value;

            // Tìm Row chứa columnCaptionForSearch
            int iRow = 0;
            int iColumn = 0;
            // The caption is searched case-insensitively in rows 3 to 19 and columns 1 to 9. On a
            // match both breaks leave iRow and iColumn at the caption's cell.
            for (iRow = 3; iRow < 20; iRow++)
            {
                for (iColumn = 1; iColumn < 10; iColumn++)
                {
                    if (arrValue.GetValue(iRow, iColumn) != null)
                    {
                        strCaption = arrValue.GetValue(iRow, iColumn).ToString().ToUpper();
                        if (strCaption == columnCaptionForSearch)
                        {
                            break;
                        }
                    }
                }

                if (strCaption == columnCaptionForSearch)
                {
                    break;
                }
            }

            // iRow reaches 20 only when no row matched, and in that case the workbook is closed
            // unsaved.
            if (iRow == 20)
            {
                excel.Close(false);
                return false;
            }

            // Tìm cột tương ứng của từng thuộc tính
            Hashtable hstColumnIndex = new Hashtable();
            string strKey;
            // Each key is matched against captions in columns 1 to 63 of the header row,
            // case-insensitively, and takes the first matching column. Keys with no match are left
            // out of hstColumnIndex and are never written.
            foreach (string key in hstColumns.Keys)
            {
                strKey = key;

                for (iColumn = 1; iColumn < 64; iColumn++)
                {
                    if (arrValue.GetValue(iRow, iColumn) != null)
                    {
                        strCaption = arrValue.GetValue(iRow, iColumn).ToString().ToUpper();
                        if (strCaption == hstColumns[strKey].ToString().ToUpper() && !hstColumnIndex.ContainsKey(strKey))
                        {
                            hstColumnIndex.Add(strKey, iColumn);
                            break;
                        }
                    }
                }
            }

            if (hstColumnIndex.Count == 0)
            {
                excel.Close(false);
                return false;
            }


            // Replace all value by hastable
            foreach (string key in hstReplaceValues.Keys)
            {
                strKey = key;

                // Find is run first so that Replace runs only for placeholders present in A1:BN30,
                // and each hit takes the value's ToString.
                if (rngExcel.Find(strKey) != null)
                    rngExcel.Replace(strKey, hstReplaceValues[strKey].ToString());
            }

            // Rows are inserted just below the header. For example, with the header on row 5 and
            // two data rows, rows 6 and 7 are filled, and the template's old row 6 is pushed down
            // to row 8.
            iRow++;
            // Add new row each row
            int iSTT = 1;
            for (int i = 0; i < dtbData.Rows.Count; i++)
            {
                Microsoft.Office.Interop.Excel.Range rng = excel.WorkSheet.get_Range("A" + (iRow).ToString(), "BN" + (iRow).ToString());
                // Insert shifts the existing cells down, so the template row below the header
                // keeps moving down ahead of the data.
                rng.Insert(System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                DataRow dtr = dtbData.Rows[i];

                // Fill thuộc tính
                foreach (string key in hstColumnIndex.Keys)
                {
                    strKey = key;
                    // dtr[strKey] needs strKey to be a column of dtbData, or it throws. When the
                    // workbook is still open on failure, it is closed before the exception goes on.
                    excel.WorkSheet.Cells[iRow, Convert.ToInt32(hstColumnIndex[strKey])] = dtr[strKey];
                }

                // The running number 1, 2, 3 is written after the mapped values, so it overwrites
                // any key mapped to column A.
                excel.WorkSheet.Cells[iRow, 1] = iSTT++;

                iRow++;
            }


            // Xóa dòng thừa ở cuối
            Microsoft.Office.Interop.Excel.Range rngDel = excel.WorkSheet.get_Range("A" + iRow.ToString(), "BN" + iRow.ToString());
            // iRow now points at the template's original row below the header, pushed below the
            // data in the example above. That row is removed.
            rngDel.Delete(System.Reflection.Missing.Value);

            // Any existing file at the target path is deleted first, so SaveAs writes a new file
            // there.
            if (System.IO.File.Exists(fileNameSaveAs)) System.IO.File.Delete(fileNameSaveAs);
            excel.SaveAs(fileNameSaveAs);
            excel.Close(false);

            return true;
            }
            catch
            {
                // The workbook is closed without saving before the exception is rethrown, so a
                // failed run leaves no file open.
                excel.Close(false);
                throw;
            }
        }
        /// <summary>
        /// Works like ExportTemplateExcel, but writes no running number into column A, and a key
        /// mapped to column A keeps its value.
        /// </summary>
        public static bool ExportTemplateExcel2(DataTable dtbData, string fileName, string columnCaptionForSearch, Hashtable hstColumns, Hashtable hstReplaceValues, string fileNameSaveAs)
        {
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            String strCaption = "";
            ExcelObject excel = new ExcelObject(fileName);
            try
            {

            Microsoft.Office.Interop.Excel.Range rngExcel = excel.WorkSheet.get_Range("A1", "BN30");
            System.Array arrValue = (System.Array)rngExcel.Cells.Value;

            // Tìm Row chứa columnCaptionForSearch
            int iRow = 0;
            int iColumn = 0;
            for (iRow = 3; iRow < 20; iRow++)
            {
                for (iColumn = 1; iColumn < 10; iColumn++)
                {
                    if (arrValue.GetValue(iRow, iColumn) != null)
                    {
                        strCaption = arrValue.GetValue(iRow, iColumn).ToString().ToUpper();
                        if (strCaption == columnCaptionForSearch)
                        {
                            break;
                        }
                    }
                }

                if (strCaption == columnCaptionForSearch)
                {
                    break;
                }
            }

            if (iRow == 20)
            {
                excel.Close(false);
                return false;
            }

            // Nhảy xuống dòng kế tiếp
            int iNewRow = iRow + 1;
            for (; iNewRow < 30; iNewRow++)
            {
                if (arrValue.GetValue(iNewRow, iColumn) != null
                    && arrValue.GetValue(iNewRow, iColumn).ToString() != ""
                    && arrValue.GetValue(iNewRow, iColumn).ToString().Trim() != "")
                {
                    break;
                }
            }

            // Tìm cột tương ứng của từng thuộc tính
            Hashtable hstColumnIndex = new Hashtable();
            string strKey;
            foreach (string key in hstColumns.Keys)
            {
                strKey = key;

                for (iColumn = 1; iColumn < 64; iColumn++)
                {
                    if (arrValue.GetValue(iRow, iColumn) != null)
                    {
                        strCaption = arrValue.GetValue(iRow, iColumn).ToString().ToUpper();
                        if (strCaption == hstColumns[strKey].ToString().ToUpper() && !hstColumnIndex.ContainsKey(strKey))
                        {
                            hstColumnIndex.Add(strKey, iColumn);
                            break;
                        }
                    }
                }
            }

            if (hstColumnIndex.Count == 0)
            {
                excel.Close(false);
                return false;
            }


            // Replace all value by hastable
            foreach (string key in hstReplaceValues.Keys)
            {
                strKey = key;

                if (rngExcel.Find(strKey) != null)
                    rngExcel.Replace(strKey, hstReplaceValues[strKey].ToString());
            }

            iRow++;
            // Add new row each row
            for (int i = 0; i < dtbData.Rows.Count; i++)
            {
                Microsoft.Office.Interop.Excel.Range rng = excel.WorkSheet.get_Range("A" + (iRow).ToString(), "BN" + (iRow).ToString());
                rng.Insert(System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                DataRow dtr = dtbData.Rows[i];

                // Fill thuộc tính
                foreach (string key in hstColumnIndex.Keys)
                {
                    strKey = key;
                    excel.WorkSheet.Cells[iRow, Convert.ToInt32(hstColumnIndex[strKey])] = dtr[strKey];
                }

                iRow++;
            }


            // Xóa dòng thừa ở cuối
            Microsoft.Office.Interop.Excel.Range rngDel = excel.WorkSheet.get_Range("A" + iRow.ToString(), "BN" + iRow.ToString());
            rngDel.Delete(System.Reflection.Missing.Value);

            if (System.IO.File.Exists(fileNameSaveAs)) System.IO.File.Delete(fileNameSaveAs);
            excel.SaveAs(fileNameSaveAs);
            excel.Close(false);

            return true;
            }
            catch
            {
                excel.Close(false);
                throw;
            }
        }

        public static void ExportToExcel(DataTable dtbData)
        {
            ExportToExcel(dtbData, "ExportData.xls");
        }
        public static void ExportToExcel(DataTable dtbData, string strFileName)
        {
            ExportToExcel(dtbData, strFileName, null);
        }
        /// <summary>
        /// hstColumns maps DataTable column names to header captions. When it is null, every column
        /// is shown under its own name. Output follows the DataTable's column order, not the
        /// hashtable's, and columns that are not keys are left out.
        /// </summary>
        public static void ExportToExcel(DataTable dtbData, string strFileName, Hashtable hstColumns)
        {
            if (hstColumns == null)
            {
                hstColumns = new Hashtable();
                foreach (DataColumn dtc in dtbData.Columns)
                {
                    hstColumns.Add(dtc.ColumnName, dtc.ColumnName);
                }
            }

            // Create the header
            string strContent = "<table><tr style='background-color:Blue; color:White;'>";
            // Captions and cell text are HTML-encoded so that characters such as < or & in the
            // data cannot break the table markup.
            foreach (DataColumn dtc in dtbData.Columns)
            {
                if (hstColumns.ContainsKey(dtc.ColumnName))
                    strContent += "<td>" + HttpUtility.HtmlEncode(hstColumns[dtc.ColumnName].ToString()) + "</td>";
            }
            strContent += "</tr>";

            // Create the content
            int count = 0;
            foreach (DataRow dtr in dtbData.Rows)
            {
                // Rows 0, 2, 4 and so on are plain, and the odd rows are shaded.
                if (count % 2 == 0)
                    strContent += "<tr>";
                else
                    strContent += "<tr style='background-color:#F5FDDE'>";

                foreach (DataColumn dtc in dtbData.Columns)
                {
                    if (hstColumns.ContainsKey(dtc.ColumnName))
                        strContent += "<td>" + HttpUtility.HtmlEncode(dtr[dtc.ColumnName].ToString()) + "</td>";
                }
                strContent += "</tr>";
                count++;
            }
            strContent += "</table>";

            WriteExcel(strContent, strFileName);
        }
        /// <summary>
        /// Sends the content as an Excel download on the current ASP.NET response, so it needs a
        /// live HttpContext and replaces whatever the response held.
        /// </summary>
        public static void WriteExcel(string content, string strFileName)
        {
            // ".xls" is always appended, so a name that already ends in .xls gets the extension
            // twice, as with the default "ExportData.xls".
            string header = "attachment; filename=" + strFileName + ".xls";
            HttpContext.Current.Response.ClearContent();
            HttpContext.Current.Response.AddHeader("content-disposition", header);
            HttpContext.Current.Response.Charset = "utf-8";
            HttpContext.Current.Response.ContentType = "application/vnd.ms-excel";
            HttpContext.Current.Response.ContentEncoding = System.Text.Encoding.Unicode;
            // The UTF-16 byte-order mark is written before the text so that Excel decodes the HTML
            // as Unicode rather than in a local code page.
            HttpContext.Current.Response.BinaryWrite(System.Text.Encoding.Unicode.GetPreamble());
            HttpContext.Current.Response.Write(content);
            // Ends the response here, so nothing else is written after the file.
            HttpContext.Current.Response.End();
        }
    }
}
