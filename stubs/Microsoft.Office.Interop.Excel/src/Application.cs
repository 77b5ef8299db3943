// Stand-in for Microsoft.Office.Interop.Excel (Office Excel COM automation). There is no COM here:
// Application, Workbook, Worksheet and Range are in-process objects over an NPOI workbook that is
// read from and written to the spreadsheet file itself (.xls or .xlsx).
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// Reads the whole file into memory, so the file is not held open afterwards. The other
        /// arguments are Excel's opening options and change nothing here.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            IWorkbook book;
            using (FileStream stream = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(stream);
            return new Workbook(book, Path.GetFullPath(Filename));
        }
    }

    public enum XlPlatform
    {
        xlWindows = 2
    }

    public enum XlFileFormat
    {
        xlWorkbookNormal = -4143
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2
    }

    public enum XlSearchDirection
    {
        xlNext = 1
    }

    public enum XlInsertShiftDirection
    {
        xlShiftDown = -4121
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108
    }
}
