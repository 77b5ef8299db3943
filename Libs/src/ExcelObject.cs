/*
 * Wraps one Excel automation session held in three fields: an application, the workbook opened in
 * it and a current worksheet. Open starts the application, opens the file at the given path and
 * selects a sheet by 1-based index. The file-name constructor simply runs Open while constructing.
 * ChangeCurrentSheet, GetWorkSheet, SaveAs and Close all act on the stored workbook, so a workbook
 * must first come from Open or the WorkBook setter, or these calls hit a null reference.
 */
#region Using
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
#endregion

namespace Libs
{
    public class ExcelObject
    {
        /// <summary>
        /// The setters replace any one of these three fields on its own, with no check that the
        /// sheet belongs to the workbook or the workbook to the application.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application xlApplication;
        private Microsoft.Office.Interop.Excel.Workbook xlWorkBook;
        private Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet;

        /// <summary>
        /// Stands for an omitted optional COM argument in SaveAs, which leaves Excel to apply its
        /// defaults for those parameters.
        /// </summary>
        private object misValue = System.Reflection.Missing.Value;

        /// <summary>
        /// Starts empty; Open stores its path here, and the parameterless Open reads it back.
        /// </summary>
        private string strFileName = "";
        public Microsoft.Office.Interop.Excel.Application Application
        {
            get
            {
                return xlApplication;
            }
            set
            {
                xlApplication = value;
            }
        }
        public Microsoft.Office.Interop.Excel.Workbook WorkBook
        {
            get
            {
                return xlWorkBook;
            }
            set
            {
                xlWorkBook = value;
            }
        }
        public Microsoft.Office.Interop.Excel.Worksheet WorkSheet
        {
            get
            {
                return xlWorkSheet;
            }
            set
            {
                xlWorkSheet = value;
            }
        }

        public string FileName
        {
            get
            {
                return strFileName;
            }
            set
            {
                strFileName = value;
            }
        }

        public ExcelObject() { }

        public ExcelObject(string fileName)
        {
            this.Open(fileName);
        }

        /// <summary>
        /// Reuses the last path given to Open or the FileName setter, and opens the first sheet.
        /// </summary>
        public void Open()
        {
            this.Open(this.strFileName);
        }
        public void Open(string fileName)
        {
            this.Open(fileName, 1);
        }

        /// <summary>
        /// Starts a new Excel process on every call; the previous application, workbook and sheet
        /// are replaced without being closed.
        /// </summary>
        public void Open(string fileName, int sheetIndex)
        {
            this.strFileName = fileName;
            //Start Excel and get Application object.
            xlApplication = new Microsoft.Office.Interop.Excel.Application();

            //Open the workbook.
            xlWorkBook = xlApplication.Workbooks.Open(fileName, 0, false, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", true,
                false, 0, true, 1, 0);
            // Worksheets are numbered from 1, which is why the single-argument Open passes 1.
            xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets[sheetIndex];
        }
        /// <summary>
        /// Only the current sheet moves; GetWorkSheet reads the same collection without changing
        /// it.
        /// </summary>
        public void ChangeCurrentSheet(int sheetIndex)
        {
            xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets[sheetIndex];
        }
        public Microsoft.Office.Interop.Excel.Worksheet GetWorkSheet(int sheetIndex)
        {            
            return (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets[sheetIndex];
        }
        /// <summary>
        /// Saves in the workbookNormal format with shared access mode.
        /// </summary>
        public void SaveAs(string fileSaveAs)
        {
            xlWorkBook.SaveAs(fileSaveAs, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, misValue, misValue,false, misValue, 
                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, misValue, misValue, misValue, misValue, misValue);
        }

        /// <summary>
        /// Closes only the workbook; the Excel application started by Open stays running.
        /// </summary>
        public void Close(bool isSaveChanged)
        {            
            xlWorkBook.Close(isSaveChanged, System.Reflection.Missing.Value, System.Reflection.Missing.Value); ;
        }
    }
}
