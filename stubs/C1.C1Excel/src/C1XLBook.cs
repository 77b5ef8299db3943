// Stand-in for ComponentOne C1.C1Excel (C1XLBook and its sheets, rows, cells and styles): only the
// members the program calls, kept in an NPOI workbook that is read from and written to the file.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace C1.C1Excel
{
    public class C1XLBook
    {
        internal IWorkbook Book;
        private XLSheetCollection sheets;
        internal Dictionary<short, ICellStyle> DateStyles = new Dictionary<short, ICellStyle>();

        /// <summary>
        /// A new book has one empty sheet.
        /// </summary>
        public C1XLBook()
        {
            Book = new HSSFWorkbook();
            Book.CreateSheet("Sheet1");
            sheets = new XLSheetCollection(this);
        }

        public XLSheetCollection Sheets
        {
            get { return sheets; }
        }

        public void Load(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                Book = WorkbookFactory.Create(stream);
            DateStyles = new Dictionary<short, ICellStyle>();
            sheets = new XLSheetCollection(this);
        }

        /// <summary>
        /// Writes the book in the format it was loaded in (BIFF8 for .xls, OpenXML for .xlsx).
        /// </summary>
        public void Save(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Book.Write(stream, true);
        }
    }

    public class XLSheetCollection
    {
        private readonly C1XLBook book;
        private readonly XLSheet[] sheets;

        internal XLSheetCollection(C1XLBook book)
        {
            this.book = book;
            sheets = new XLSheet[book.Book.NumberOfSheets];
        }

        /// <summary>
        /// Sheets count from 0.
        /// </summary>
        public XLSheet this[int index]
        {
            get { return sheets[index] ?? (sheets[index] = new XLSheet(book, book.Book.GetSheetAt(index))); }
        }
    }
}
