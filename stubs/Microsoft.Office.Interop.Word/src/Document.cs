// Stand-in for Microsoft.Office.Interop.Word (Office Word COM automation): one document, its
// fields, paragraphs and tables, held as an NPOI XWPF document.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.XWPF.UserModel;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Reads and changes the document in memory through NPOI, with no running Word behind it.
    /// Unlike Word's live collections, Fields, Paragraphs and Tables are rebuilt from the NPOI body
    /// on every get, so each one is a snapshot of the moment it was read.
    /// </summary>
    public class _Document
    {
        internal readonly _Application Application;
        internal readonly XWPFDocument Book;
        private string fullName;

        internal _Document(_Application application, XWPFDocument book)
        {
            Application = application;
            Book = book;
        }

        /// <summary>
        /// The fields of the body and its tables, in document order: complex fields (begin,
        /// instruction, separate, result, end runs) and simple ones (w:fldSimple).
        /// </summary>
        public IEnumerable<Field> Fields
        {
            get
            {
                List<Field> fields = new List<Field>();
                AddFields(Book, fields);
                return fields;
            }
        }

        private void AddFields(IBody body, List<Field> fields)
        {
            foreach (IBodyElement element in body.BodyElements)
            {
                if (element is XWPFTable)
                {
                    foreach (XWPFTableRow row in ((XWPFTable)element).Rows)
                        foreach (XWPFTableCell cell in row.GetTableCells())
                            AddFields(cell, fields);
                    continue;
                }
                XWPFParagraph paragraph = element as XWPFParagraph;
                if (paragraph == null)
                    continue;
                foreach (object item in paragraph.GetCTP().Items)
                    if (item is CT_SimpleField)
                        fields.Add(new Field(this, paragraph, (CT_SimpleField)item));
                List<XWPFRun> runs = null;
                string code = null;
                bool inCode = false;
                foreach (XWPFRun run in paragraph.Runs)
                {
                    CT_R r = run.GetCTR();
                    foreach (CT_FldChar mark in r.GetFldCharList())
                    {
                        if (mark.fldCharType == ST_FldCharType.begin)
                        {
                            runs = new List<XWPFRun>();
                            code = "";
                            inCode = true;
                        }
                        else if (mark.fldCharType == ST_FldCharType.separate)
                            inCode = false;
                    }
                    if (runs == null)
                        continue;
                    runs.Add(run);
                    if (inCode)
                        foreach (CT_Text text in r.GetInstrTextList())
                            code += text.Value;
                    if (r.GetFldCharList().Any(m => m.fldCharType == ST_FldCharType.end))
                    {
                        fields.Add(new Field(this, paragraph, runs, code));
                        runs = null;
                    }
                }
            }
        }

        public Paragraphs Paragraphs
        {
            get { return new Paragraphs(this); }
        }

        /// <summary>
        /// The body's tables, counted from 1.
        /// </summary>
        public Tables Tables
        {
            get { return new Tables(Application, Book.Tables); }
        }

        /// <summary>
        /// Writes the document to FileName as .docx; the other arguments are Word's saving options
        /// and change nothing here.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            fullName = Path.GetFullPath((string)FileName);
            using (FileStream stream = new FileStream(fullName, FileMode.Create, FileAccess.Write))
                Book.Write(stream);
        }

        /// <summary>
        /// Closes the document; with SaveChanges true, one saved before is written again.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // Word also accepts a WdSaveOptions value for SaveChanges. This stub writes only on a
            // boxed bool true, and only after SaveAs has given the document a file name.
            if (fullName != null && SaveChanges is bool && (bool)SaveChanges)
            {
                object name = fullName, none = Type.Missing;
                SaveAs(ref name, ref none, ref none, ref none, ref none, ref none, ref none, ref none,
                    ref none, ref none, ref none, ref none, ref none, ref none, ref none, ref none);
            }
            Application.Documents.Open.Remove(this);
        }
    }

    public class Field
    {
        private readonly _Document document;
        private readonly XWPFParagraph paragraph;
        private readonly List<XWPFRun> runs;
        private readonly CT_SimpleField simple;
        private readonly Range code;

        internal Field(_Document document, XWPFParagraph paragraph, List<XWPFRun> runs, string code)
        {
            this.document = document;
            this.paragraph = paragraph;
            this.runs = runs;
            this.code = new Range(code, null, null);
        }

        internal Field(_Document document, XWPFParagraph paragraph, CT_SimpleField simple)
        {
            this.document = document;
            this.paragraph = paragraph;
            this.simple = simple;
            code = new Range(simple.instr, null, null);
        }

        /// <summary>
        /// The field's instruction, e.g. " MERGEFIELD  Name \* MERGEFORMAT ".
        /// </summary>
        public Range Code
        {
            get { return code; }
        }

        /// <summary>
        /// Selects the whole field, so that TypeText puts plain text in its place.
        /// </summary>
        public void Select()
        {
            new Range(code.Text, Replace, document.Application).Select();
        }

        private void Replace(string text)
        {
            CT_R plain = new CT_R();
            if (simple != null)
            {
                CT_P p = paragraph.GetCTP();
                int index = p.Items.IndexOf(simple);
                p.Items[index] = plain;
                p.ItemsElementName[index] = ParagraphItemsChoiceType.r;
                plain.AddNewT().Value = text;
                return;
            }
            XWPFRun first = runs[0];
            first.GetCTR().Items.Clear();
            first.GetCTR().ItemsElementName.Clear();
            first.SetText(text);
            for (int i = runs.Count - 1; i > 0; i--)
                paragraph.RemoveRun(paragraph.Runs.IndexOf(runs[i]));
        }
    }

    public class Paragraphs
    {
        private readonly _Document document;

        internal Paragraphs(_Document document)
        {
            this.document = document;
        }

        /// <summary>
        /// A new empty paragraph at the end of the document.
        /// </summary>
        public Paragraph Add(ref object Range)
        {
            // The Range argument is ignored. Word adds the new paragraph before the range given,
            // while this stub always appends it at the end of the body.
            return new Paragraph(document.Book.CreateParagraph());
        }
    }

    public class Paragraph
    {
        internal readonly XWPFParagraph Body;

        internal Paragraph(XWPFParagraph body)
        {
            Body = body;
        }
    }

    public class Tables
    {
        private readonly _Application application;
        private readonly IList<XWPFTable> tables;

        internal Tables(_Application application, IList<XWPFTable> tables)
        {
            this.application = application;
            this.tables = tables;
        }

        public Table this[int Index]
        {
            get { return new Table(application, tables[Index - 1]); }
        }
    }

    public class Table
    {
        private readonly _Application application;
        private readonly XWPFTable table;

        internal Table(_Application application, XWPFTable table)
        {
            this.application = application;
            this.table = table;
        }

        public Rows Rows
        {
            get { return new Rows(application, table); }
        }
    }

    public class Rows
    {
        private readonly _Application application;
        private readonly XWPFTable table;

        internal Rows(_Application application, XWPFTable table)
        {
            this.application = application;
            this.table = table;
        }

        public Row this[int Index]
        {
            get { return new Row(application, table.Rows[Index - 1]); }
        }
    }

    public class Row
    {
        private readonly _Application application;
        private readonly XWPFTableRow row;

        internal Row(_Application application, XWPFTableRow row)
        {
            this.application = application;
            this.row = row;
        }

        public Cells Cells
        {
            get { return new Cells(application, row); }
        }
    }

    public class Cells
    {
        private readonly _Application application;
        private readonly XWPFTableRow row;

        internal Cells(_Application application, XWPFTableRow row)
        {
            this.application = application;
            this.row = row;
        }

        public Cell this[int Index]
        {
            get { return new Cell(application, row.GetTableCells()[Index - 1]); }
        }
    }

    public class Cell
    {
        private readonly _Application application;
        private readonly XWPFTableCell cell;

        internal Cell(_Application application, XWPFTableCell cell)
        {
            this.application = application;
            this.cell = cell;
        }

        /// <summary>
        /// The cell's text, its paragraphs joined by "\r", ending with Word's end-of-cell mark.
        /// </summary>
        public Range Range
        {
            get { return new Range(string.Join("\r", cell.Paragraphs.Select(p => p.Text)) + "\r\a", SetText, application); }
        }

        private void SetText(string text)
        {
            while (cell.Paragraphs.Count > 1)
                cell.RemoveParagraph(1);
            XWPFParagraph paragraph = cell.Paragraphs[0];
            while (paragraph.Runs.Count > 0)
                paragraph.RemoveRun(0);
            paragraph.CreateRun().SetText(text);
        }
    }

    /// <summary>
    /// A stretch of the document: its text, and what typing over it does.
    /// </summary>
    public class Range
    {
        private readonly string text;
        private readonly Action<string> replace;
        private readonly _Application application;

        internal Range(string text, Action<string> replace, _Application application)
        {
            this.text = text;
            this.replace = replace;
            this.application = application;
        }

        public string Text
        {
            get { return text; }
        }

        internal void Replace(string value)
        {
            replace(value);
        }

        public void Select()
        {
            application.Selection.Range = this;
        }

        /// <summary>
        /// Puts the text on the clipboard, as plain text and as RTF; a cell's end mark becomes a line end.
        /// </summary>
        public void Copy()
        {
            // Word copies the range's formatted content. Here only its text goes on the clipboard,
            // both as plain text and as a bare RTF string.
            string text = this.text.Replace("\r\a", "\r\n");
            DataObject data = new DataObject();
            data.SetData(DataFormats.UnicodeText, text);
            data.SetData(DataFormats.Rtf, "{\\rtf1\\ansi " + string.Concat(text.Select(c => c == '\\' || c == '{' || c == '}' ? "\\" + c
                : c > 127 ? "\\u" + (short)c + "?" : c == '\n' ? "\\par " : c == '\r' ? "" : c.ToString())) + "}");
            Clipboard.SetDataObject(data, true);
        }
    }
}
