// Stand-in for Microsoft.Office.Interop.Excel (Office Excel COM automation): the workbook and its
// sheet list, kept in an NPOI workbook.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        internal readonly IWorkbook Book;
        private string fullName;
        private readonly Sheets worksheets;
        private readonly Dictionary<string, ICellStyle> derivedStyles = new Dictionary<string, ICellStyle>();

        internal Workbook(IWorkbook book, string fullName)
        {
            this.Book = book;
            this.fullName = fullName;
            this.worksheets = new Sheets(this);
        }

        public Sheets Worksheets
        {
            get { return worksheets; }
        }

        /// <summary>
        /// Writes the workbook in the format it was read in (BIFF8 for .xls, OpenXML for .xlsx);
        /// the other arguments are Excel's saving options and change nothing here. Later saves
        /// go to the new name, as in Excel.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            fullName = Path.GetFullPath(Filename.ToString());
            using (FileStream stream = new FileStream(fullName, FileMode.Create, FileAccess.Write))
                Book.Write(stream, true);
        }

        /// <summary>
        /// With SaveChanges true the workbook is first written to Filename when one is given, else
        /// to the file it came from.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
                SaveAs(Filename is string ? Filename : fullName);
            Book.Close();
        }

        /// <summary>
        /// A copy of a cell style with one change, made once per style and change so the file does
        /// not fill up with equal styles.
        /// </summary>
        internal ICellStyle DerivedStyle(ICellStyle style, string change, Action<ICellStyle> apply)
        {
            string key = style.Index + "|" + change;
            ICellStyle derived;
            if (!derivedStyles.TryGetValue(key, out derived))
            {
                derived = Book.CreateCellStyle();
                derived.CloneStyleFrom(style);
                apply(derived);
                derivedStyles[key] = derived;
            }
            return derived;
        }
    }

    public class Sheets
    {
        private readonly Workbook workbook;
        private readonly Dictionary<int, Worksheet> sheets = new Dictionary<int, Worksheet>();

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>
        /// A sheet by its number, counted from 1 as in Excel, or by its name.
        /// </summary>
        public object this[object Index]
        {
            get
            {
                int position = Index is string ? workbook.Book.GetSheetIndex((string)Index) : Convert.ToInt32(Index) - 1;
                if (position < 0 || position >= workbook.Book.NumberOfSheets)
                    throw new ArgumentOutOfRangeException("Index");
                Worksheet sheet;
                if (!sheets.TryGetValue(position, out sheet))
                    sheets[position] = sheet = new Worksheet(workbook, workbook.Book.GetSheetAt(position));
                return sheet;
            }
        }
    }
}
