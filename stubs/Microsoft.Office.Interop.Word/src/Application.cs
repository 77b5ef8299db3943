// Stand-in for Microsoft.Office.Interop.Word (Office Word COM automation). There is no COM here:
// the application, its documents and the selection are in-process objects over NPOI XWPF
// documents (.docx), read from the template file and written by SaveAs.
using System.Collections.Generic;
using System.IO;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    public class _Application
    {
        private readonly Documents documents;
        private readonly Selection selection = new Selection();

        public _Application()
        {
            documents = new Documents(this);
        }

        /// <summary>
        /// Kept for the callers; there is no Word window to show.
        /// </summary>
        public bool Visible { get; set; }

        public Documents Documents
        {
            get { return documents; }
        }

        public Selection Selection
        {
            get { return selection; }
        }

        /// <summary>
        /// Closes every open document, saving those that have a file when SaveChanges is true.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (_Document document in documents.Open.ToArray())
                document.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
        }
    }

    public class ApplicationClass : _Application
    {
    }

    public class Documents
    {
        private readonly _Application application;
        internal readonly List<_Document> Open = new List<_Document>();

        internal Documents(_Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// A new unsaved document, a copy of the Template file (.docx) when one is named, else blank.
        /// </summary>
        public _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            XWPFDocument book;
            if (Template is string)
                using (FileStream stream = new FileStream((string)Template, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    book = new XWPFDocument(stream);
            else
                book = new XWPFDocument();
            _Document document = new _Document(application, book);
            Open.Add(document);
            return document;
        }
    }

    /// <summary>
    /// The range last selected; typing replaces it.
    /// </summary>
    public class Selection
    {
        internal Range Range;

        public void TypeText(string Text)
        {
            Range.Replace(Text);
        }
    }
}
