/*
 * Reads Excel workbooks into DataTables and DataSets, and writes report data back out either by
 * filling a template workbook or by streaming an HTML table to the browser. Reads by sheet name go
 * through the Excel class. Reads by sheet index and free SQL open an ACE OLE DB connection on
 * FileName for each call, so FileName must be set before any instance reader runs. The schema read
 * by OpenSchemaTable or by OpenBook by names is kept in SchemaTable. The static template exporters
 * find a header row in a CExcelObject sheet, map DataTable columns to sheet columns by caption,
 * insert one sheet row per data row and save to a new path. The ExportToExcel overloads build HTML
 * and hand it to WriteExcel.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Collections;
using System.IO;
using System.Web;
using System.Windows.Forms;

namespace Libs
{
    /// <summary>
    /// Reads workbooks (OpenBook by sheet names and GetSheetTable through NPOI, the other readers
    /// through the ACE OLE DB provider) and fills report templates. Its static export helpers write
    /// to the current HTTP response.
    /// </summary>
    public class CExcel
    {
        /// <summary>
        /// Workbook path; every OLE DB reader here builds its connection string from it, and
        /// OpenBook by names passes it on to Excel.
        /// </summary>
        string strFileName = "";
        /// <summary>
        /// Last schema read, filled by OpenSchemaTable and by OpenBook by sheet names; it stays
        /// null until one of them runs.
        /// </summary>
        DataTable dtbSchemaTable = null;

        public DataTable SchemaTable
        {
            get { return dtbSchemaTable; }
            set { dtbSchemaTable = value; }
        }

        public string FileName
        {
            get { return strFileName; }
            set { strFileName = value; }
        }

        public CExcel(string fileName)
        {
            strFileName = fileName;
        }

        /// <summary>
        /// Opens the workbook through the ACE provider and reads its table list, one row per sheet
        /// or named range with the name in TABLE_NAME. It stores the list in SchemaTable and
        /// returns it, using a fresh connection that is opened and closed on each call.
        /// </summary>
        public DataTable OpenSchemaTable()
        {
            OleDbConnection oleDbcConnection = new OleDbConnection();
            // The same connection string is repeated in OpenBook by index and in SelectSheet; keep
            // all three in step.
            oleDbcConnection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strFileName + ";Extended Properties=Excel 8.0";
            oleDbcConnection.Open();

            dtbSchemaTable = oleDbcConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

            oleDbcConnection.Close();

            return dtbSchemaTable;
        }

        /// <summary>
        /// Same result as OpenSchemaTable, including the update of SchemaTable.
        /// </summary>
        public DataTable OpenSheetTable()
        {
            return OpenSchemaTable();
        }

        /// <summary>
        /// Read through NPOI, as Excel.OpenBook: the ACE OLE DB driver can't be had here.
        /// </summary>
        public DataSet OpenBook(params string[] sheetNames)
        {
            Excel excel = new Excel(strFileName);
            DataSet ds = excel.OpenBook(sheetNames);
            // Copies the schema the Excel reader found, so SchemaTable reflects the last OpenBook
            // by names.
            dtbSchemaTable = excel.SchemaTable;
            return ds;
        }

        /// <summary>
        /// Wraps a sheet name in square brackets for an OLE DB query. A name containing ']' would
        /// close the bracket early, so it is rejected; null passes the check and yields "[]".
        /// </summary>
        private static string QuoteSheetName(string sheetName)
        {
            if (sheetName != null && sheetName.IndexOf(']') >= 0)
                throw new ArgumentException("Invalid sheet name.", "sheetName");
            return "[" + sheetName + "]";
        }

        /// <summary>
        /// Returns one DataTable per requested index, in the order given; a repeated index reads
        /// the same sheet again. Each index picks a row of the provider's table list, so an index
        /// at or past its row count throws.
        /// </summary>
        public DataSet OpenBook(params int[] indexSheets)
        {
            OleDbConnection oleDbcConnection = new OleDbConnection();
            oleDbcConnection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strFileName + ";Extended Properties=Excel 8.0";
            oleDbcConnection.Open();

            DataSet ds = new DataSet();

            // This local schema table is separate from the field, so SchemaTable is left as it was
            // by this overload.
            DataTable dtbSchemaTable = oleDbcConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

            foreach (int indexSheet in indexSheets)
            {
                DataTable dtb = new DataTable();
                // Reads the whole table at that list position with SELECT *, using the name
                // exactly as the provider listed it, inside brackets.
                OleDbDataAdapter oleAdapter = new OleDbDataAdapter(" SELECT * FROM [" + dtbSchemaTable.Rows[indexSheet]["TABLE_NAME"].ToString() + "]", oleDbcConnection);
                oleAdapter.Fill(dtb);
                ds.Tables.Add(dtb);
            }

            oleDbcConnection.Close();

            return ds;
        }

        /// <summary>
        /// Goes to OpenBook by sheet names, so this read uses the Excel reader, not OLE DB.
        /// </summary>
        public DataTable OpenSheet(string sheetName)
        {
            return OpenBook(sheetName).Tables[0];
        }

        /// <summary>
        /// Uses OpenBook by index, the OLE DB path; the index is a position in the provider's table
        /// list.
        /// </summary>
        public DataTable OpenSheet(int indexSheet)
        {
            return OpenBook(indexSheet).Tables[0];
        }

        /// <summary>
        /// First entry of the provider's table list, read over OLE DB.
        /// </summary>
        public DataTable OpenSheet()
        {
            return OpenBook(0).Tables[0];
        }

        /// <summary>
        /// Runs the caller's whole command against the workbook, e.g. SELECT * FROM [Sheet1$]. The
        /// text goes to the adapter unchanged, so the caller builds and quotes it.
        /// </summary>
        public DataTable SelectSheet(string selectCmd)
        {
            OleDbConnection oleDbcConnection;
            oleDbcConnection = new OleDbConnection();
            oleDbcConnection.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strFileName + ";Extended Properties=Excel 8.0";
            oleDbcConnection.Open();
            DataTable dtb = new DataTable();
            OleDbDataAdapter oleDbDataAdapter2 = new OleDbDataAdapter(selectCmd, oleDbcConnection);
            oleDbDataAdapter2.Fill(dtb);
            oleDbcConnection.Close();
            return dtb;
        }


        /// <summary>
        /// Reads sheet 0 of the given file through a new Excel object; no CExcel instance or its
        /// SchemaTable is involved.
        /// </summary>
        public static DataTable OpenExcel2DataTable(string fileName)
        {
            Excel excel = new Excel(fileName);

            return excel.OpenSheet(0);
        }

        /// <summary>
        /// Asks for a file through Files.ShowOpenDialog with an .xls filter. A blank or
        /// whitespace-only answer returns null; otherwise the first sheet is returned.
        /// </summary>
        public static DataTable OpenExcel2DataTable()
        {
            string fileName = Files.ShowOpenDialog(".xls", "Excel files (*.xls)|*.xls|All files (*.*)|*.*");
            if (fileName.Trim().Length > 0)
                return OpenExcel2DataTable(fileName);

            return null;
        }

        /// <summary>
        /// Schema table of the file, read through a new Excel object.
        /// </summary>
        public static DataTable GetSchemaTable(string fileName)
        {
            Excel excel = new Excel(fileName);
            return excel.OpenSchemaTable();
        }

        /// <summary>
        /// Pass-through to Excel.GetSheetTable with the same file name.
        /// </summary>
        public static DataTable GetSheetTable(string fileName)
        {
            return Excel.GetSheetTable(fileName);
        }

        /// <summary>
        /// Fills a template workbook: finds the header row by a caption, maps DataTable columns to
        /// header cells and replaces placeholder text. It then inserts one sheet row per data row
        /// below the header and saves to fileNameSaveAs. hstColumns maps DataTable column name to
        /// header caption. It returns false, writing no file, when the caption or every mapped
        /// column is missing.
        /// </summary>
        public static bool ExportTemplateExcel(DataTable dtbData, string fileName, string columnCaptionForSearch, Hashtable hstColumns, Hashtable hstReplaceValues, string fileNameSaveAs)
        {
            // Captions are matched case-insensitively by upper-casing both sides.
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            string strColumnCaption = "";

            CExcelObject excelObj = new CExcelObject(fileName);

            int i = 3, j = 0;
            // Search window is rows 3 to 19, columns 1 to 9. Breaking out of both loops leaves i
            // on the header row.
            for (i = 3; i < 20; i++)
            {
                for (j = 1; j < 10; j++)
                {
                    if (excelObj.WorkSheet[i, j].Value != null)
                    {
                        strColumnCaption = excelObj.WorkSheet[i, j].Value.ToString().ToUpper();
                        if (strColumnCaption == columnCaptionForSearch)
                            break;
                    }
                }

                if (strColumnCaption == columnCaptionForSearch)
                    break;
            }

            // i reaches 20 only when no cell in the window matched.
            if (i == 20)
                return false;

            // Rightmost non-empty header cell seen while mapping; it bounds the style copy below.
            // Each scan stops at its match, so cells right of the last match may not be counted.
            int lastColumnUsed = 0;
            Hashtable hstIndexColumns = new Hashtable();

            foreach (object objcolumn in hstColumns.Keys)
            {
                string strIndexColumn = (string)objcolumn;

                // Each key scans header columns 1 to 99, and the ContainsKey check keeps the first
                // matching column per key. Two keys with the same caption both map to that column.
                for (j = 1; j < 100; j++)
                {
                    if (excelObj.WorkSheet[i, j].Value != null)
                    {
                        lastColumnUsed = lastColumnUsed < j ? j : lastColumnUsed;
                        strColumnCaption = excelObj.WorkSheet[i, j].Value.ToString().ToUpper();
                        if (strColumnCaption == hstColumns[strIndexColumn].ToString().ToUpper() && !hstIndexColumns.ContainsKey(strIndexColumn))
                        {
                            hstIndexColumns.Add(strIndexColumn, j);
                            break;
                        }
                    }
                }
            }

            // No caption matched, so nothing would be written; return before touching
            // placeholders.
            if (hstIndexColumns.Count == 0)
                return false;

            // Each key and the text of its value are handed to excelObj.Replace before any data
            // row is inserted.
            foreach (object objKey in hstReplaceValues.Keys)
            {
                string strIndexColumn = (string)objKey;
                excelObj.Replace(strIndexColumn, hstReplaceValues[strIndexColumn].ToString());
            }

            // Rows are inserted just below the header, where the template row sits. Each Insert
            // pushes the template down one; after the loop it sits at i and is removed. Example:
            // header at 5 with two data rows gives inserts at 6 and 7, the template ends at 8, and
            // RemoveAt(8) runs. With no data rows, RemoveAt(6) removes the template directly.
            i = i + 1;
            for (int r = 0; r < dtbData.Rows.Count; r++)
            {
                excelObj.WorkSheet.Rows.Insert(i);

                DataRow dr = dtbData.Rows[r];

                // Column 0 holds the 1-based row number.
                excelObj.WorkSheet[i, 0].Value = r + 1;
                foreach (object objKey in hstIndexColumns.Keys)
                {
                    string strIndexColumn = (string)objKey;
                    // dr[key] needs the key to be a DataTable column name; the DataRow indexer
                    // throws if it is not.
                    excelObj.WorkSheet[i, Convert.ToInt32(hstIndexColumns[strIndexColumn])].Value = dr[strIndexColumn];
                }

                // Row i+1 is the template row just pushed down. Copying its row style and its cell
                // styles for columns 0 to lastColumnUsed carries the template formatting onto the
                // new row.
                excelObj.WorkSheet.Rows[i].Style = excelObj.WorkSheet.Rows[i + 1].Style;
                for (int c = 0; c <= lastColumnUsed; c++)
                {
                    excelObj.WorkSheet[i, c].Style = excelObj.WorkSheet[i + 1, c].Style;
                }

                i++;
            }

            excelObj.WorkSheet.Rows.RemoveAt(i);


            // An existing file at the target path is deleted before saving.
            if (File.Exists(fileNameSaveAs))
                File.Delete(fileNameSaveAs);

            excelObj.SaveAs(fileNameSaveAs);

            return true;

        }

        public static void ExportToExcel(DataTable dtbData)
        {
            // WriteExcel appends .xls to whatever name is passed here.
            ExportToExcel(dtbData, "ExportData.xls");
        }

        public static void ExportToExcel(DataTable dtbData, string strFileName)
        {
            ExportToExcel(dtbData, strFileName, null);
        }

        /// <summary>
        /// Builds an HTML table that Excel opens as a spreadsheet. Only columns in hstColumns are
        /// written, in DataTable order, with the hashtable value as the header. Headers and cell
        /// values are HTML-encoded. Every other row gets a background color, starting with the second data
        /// row.
        /// </summary>
        public static void ExportToExcel(DataTable dtbData, string strFileName, Hashtable hstColumns)
        {           
            // Without a map, every DataTable column is exported with its own column name as
            // header.
            if (hstColumns == null)
            {
                hstColumns = new Hashtable();
                foreach (DataColumn dtc in dtbData.Columns)
                {
                    hstColumns.Add(dtc.ColumnName, dtc.ColumnName);
                }
            }

            string strExportString = "<table><tr style='background-color:Blue; color:White;'>";

            foreach (DataColumn dtc in dtbData.Columns)
            {
                if (hstColumns.ContainsKey(dtc.ColumnName))
                    strExportString += "<td>" + HttpUtility.HtmlEncode(hstColumns[dtc.ColumnName].ToString()) + "</td>";
            }

            strExportString += "</tr>";

            int i = 0;
            foreach (DataRow dr in dtbData.Rows)
            {
                if (i % 2 == 0)
                    strExportString += "<tr>";
                else
                    strExportString += "<tr style='background-color:#F5FDDE'>";

                foreach (DataColumn dtc in dtbData.Columns)
                {
                    if (hstColumns.ContainsKey(dtc.ColumnName))
                        strExportString += "<td>" + HttpUtility.HtmlEncode(dr[dtc.ColumnName].ToString()) + "</td>";
                }

                strExportString += "</tr>";
                i++;
            }

            strExportString += "</table>";

            // WriteExcel ends the response, so no code after this call runs in the request.
            WriteExcel(strExportString, strFileName);
        }

        /// <summary>
        /// Sends content as a download. It clears the buffered response, sets an attachment name of
        /// strFileName plus .xls and the Excel content type, then writes the UTF-16 byte order
        /// mark, the text in UTF-16, and ends the response.
        /// </summary>
        public static void WriteExcel(string content, string strFileName)
        {
            string attachment = "attachment; filename=" + strFileName + ".xls";
            HttpContext.Current.Response.ClearContent();
            HttpContext.Current.Response.AddHeader("content-disposition", attachment);
            HttpContext.Current.Response.Charset = "utf-8";
            HttpContext.Current.Response.ContentType = "application/vnd.ms-excel";

            // Encoding.Unicode is UTF-16 little-endian; its preamble written first marks the bytes
            // that follow as UTF-16.
            HttpContext.Current.Response.ContentEncoding = System.Text.Encoding.Unicode;
            HttpContext.Current.Response.BinaryWrite(System.Text.Encoding.Unicode.GetPreamble());

            HttpContext.Current.Response.Write(content);
            // Response.End stops the request here; callers cannot add to the output after this.
            HttpContext.Current.Response.End();
        }



        /// <summary>
        /// Variant for a date-range report: the header search starts at row 5, and captions may sit
        /// on two header rows. One column per day, from dtmFrom up to but not including dtmTo, is
        /// added from sheet column 5. Data rows get no style copy. Return values are as in the
        /// overload above.
        /// </summary>
        public static bool ExportTemplateExcel(DataTable dtbData, string fileName, string columnCaptionForSearch, Hashtable hstColumns, Hashtable hstReplaceValues, string fileNameSaveAs, DateTime dtmFrom, DateTime dtmTo)
        {
            columnCaptionForSearch = columnCaptionForSearch.ToUpper();
            string strColumnCaption = "";

            CExcelObject excelObj = new CExcelObject(fileName);

            int i = 5, j = 0;
            for (i = 5; i < 20; i++)
            {
                for (j = 1; j < 10; j++)
                {
                    if (excelObj.WorkSheet[i, j].Value != null)
                    {
                        strColumnCaption = excelObj.WorkSheet[i, j].Value.ToString().ToUpper();
                        if (strColumnCaption == columnCaptionForSearch)
                            break;
                    }
                }

                if (strColumnCaption == columnCaptionForSearch)
                    break;
            }

            if (i == 20)
                return false;

            // From the row after the header, walks down the caption's column j to the first
            // non-blank cell, up to row 29; j1 ends there, or at 30 if none is found.
            int j1 = i + 1;

            for (; j1 < 30; j1++)
            {
                if (excelObj.WorkSheet[j1, j].Value != null)
                {
                    if (excelObj.WorkSheet[j1, j].Value.ToString().Trim() != "")
                        break;
                }
            }

            Hashtable hstIndexColumns = new Hashtable();

            foreach (object objcolumn in hstColumns.Keys)
            {
                string strIndexColumn = (string)objcolumn;

                // First pass maps keys against header row i, columns 1 to 199.
                for (j = 1; j < 200; j++)
                {
                    if (excelObj.WorkSheet[i, j].Value != null)
                    {
                        strColumnCaption = excelObj.WorkSheet[i, j].Value.ToString().ToUpper();
                        if (strColumnCaption == hstColumns[strIndexColumn].ToString().ToUpper() && !hstIndexColumns.ContainsKey(strIndexColumn))
                        {
                            hstIndexColumns.Add(strIndexColumn, j);
                            break;
                        }
                    }
                }
            }

            j = 1;
            // Second pass uses row j1-1, the row just above that non-blank cell, so a second
            // header line can supply captions the first pass missed; already mapped keys are
            // skipped. Data insertion later starts below this row.
            i = j1 - 1;
            foreach (object objcolumn in hstColumns.Keys)
            {
                string strIndexColumn = (string)objcolumn;

                for (j = 1; j < 70; j++)
                {
                    if (excelObj.WorkSheet[i, j].Value != null)
                    {
                        strColumnCaption = excelObj.WorkSheet[i, j].Value.ToString().ToUpper();
                        if (strColumnCaption == hstColumns[strIndexColumn].ToString().ToUpper() && !hstIndexColumns.ContainsKey(strIndexColumn))
                        {
                            hstIndexColumns.Add(strIndexColumn, j);
                            break;
                        }
                    }
                }
            }

            if (hstIndexColumns.Count == 0)
                return false;

            // Day columns start at sheet column 5 and advance one per day. Row i-1 gets the
            // two-digit day of month and row i a weekday label, overwriting whatever the template
            // holds there.
            int k = 5;
            DateTime d = dtmFrom;
            for (; d < dtmTo; )
            {
                excelObj.WorkSheet[i - 1, k].Value = d.ToString("dd");

                // DayOfWeek counts Sunday as 0: Sunday gives CN, Monday (1) gives T2 and Saturday
                // (6) gives T7.
                int dayOfWeek = Convert.ToInt32(d.DayOfWeek);
                string strThu = "T";
                if (dayOfWeek == 0)
                    strThu = "CN";
                else strThu += (dayOfWeek + 1).ToString();

                excelObj.WorkSheet[i, k].Value = strThu;
                // The key is "Date" plus the date as dd_MM_yyyy, so dtbData needs a column of
                // exactly that name for each day in the range. Add throws if the key is already in
                // the map.
                hstIndexColumns.Add("Date" + d.ToString("dd_MM_yyyy"), k);

                d = d.AddDays(1);
                k++;
            }

            foreach (object objKey in hstReplaceValues.Keys)
            {
                string strIndexColumn = (string)objKey;
                excelObj.Replace(strIndexColumn, hstReplaceValues[strIndexColumn].ToString());
            }

            // Rows go in below row i, and the row that was there is removed after the loop.
            // Example: one data row with i at 9 gives an insert at 10, i becomes 11, and
            // RemoveAt(11) runs.
            i = i + 1;
            for (int r = 0; r < dtbData.Rows.Count; r++)
            {
                excelObj.WorkSheet.Rows.Insert(i);

                DataRow dr = dtbData.Rows[r];

                excelObj.WorkSheet[i, 0].Value = r + 1;
                foreach (object objKey in hstIndexColumns.Keys)
                {
                    string strIndexColumn = (string)objKey;
                    excelObj.WorkSheet[i, Convert.ToInt32(hstIndexColumns[strIndexColumn])].Value = dr[strIndexColumn];
                }

                i++;
            }

            excelObj.WorkSheet.Rows.RemoveAt(i);

            if (File.Exists(fileNameSaveAs))
                File.Delete(fileNameSaveAs);

            excelObj.SaveAs(fileNameSaveAs);

            return true;
        }
    }
}
