/*
 * Drives Word through Office Interop. Word only holds a file name. WordObject starts a Word
 * process, creates a document from a template path, fills merge fields, reads table cells, saves,
 * and closes or quits. Open must run first, either directly or through the two-argument
 * constructor, because wordApp and wordDoc stay null until then. Cell reads go through the Windows
 * clipboard: a cell range is selected and copied, then the clipboard text is read back, so each
 * read overwrites whatever the clipboard held. GetInt, GetObj and GetBool are all built on
 * GetText.
 */
using System;
using System.Collections;
using System.Linq;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace Libs
{
    public class Word
    {
        public string FileName
        {
            set { this.strFileName = value; }
            get { return this.strFileName; }
        }

        private string strFileName = "";

        public Word(string fileName)
        {
            this.strFileName = fileName;
        }
    }

    public class WordObject
    {
        // 创建 Word 应用程序对象。 
        private _Application wordApp;
        // 创建 Word 文档对象。 
        private _Document wordDoc;
        // 创建文字段落对象。
        private Paragraph wordPara;

        public _Application Application
        {
            set { this.wordApp = value; }
            get { return this.wordApp; }
        }

        public _Document Document
        {
            set { this.wordDoc = value; }
            get { return this.wordDoc; }
        }

        public Paragraph Paragraph
        {
            set { this.wordPara = value; }
            get { return this.wordPara; }
        }

        public string FileName
        {
            set { this.strFileName = value; }
            get { return this.strFileName; }
        }

        public bool Visible
        {
            set { this.bolVisible = value; }
            get { return this.bolVisible; }
        }

        private bool bolVisible = false;
        /// <summary>
        /// Missing.Value is passed by ref for every optional COM argument, so Word applies its own
        /// defaults for those parameters.
        /// </summary>
        private object misValue = System.Reflection.Missing.Value;
        private string strFileName = "";
        /// <summary>
        /// This is boxed as object because the Interop Close and Quit calls take it by ref. The
        /// parameterless Close and Quit pass false, which discards unsaved changes.
        /// </summary>
        private object save_changes = false;

        public WordObject() { }
        /// <summary>
        /// Opens Word at once, so an instance built this way is ready for use.
        /// </summary>
        public WordObject(string fileName, bool visible) { this.Open(fileName, visible); }

        public void Open() { this.Open(this.strFileName, this.bolVisible); }
        public void Open(string fileName, bool visible)
        {
            this.strFileName = fileName;
            //是否显示
            this.bolVisible = visible;
            // 创建 Word 应用程序对象。 
            this.wordApp = new ApplicationClass();
            //是否显示Word
            this.wordApp.Visible = this.bolVisible;
            //创建新的Word文档
            object template = this.strFileName;
            // Documents.Add treats the file as a template and builds a new, unsaved document from
            // it, so results must be written out with SaveAs.
            this.wordDoc = this.wordApp.Documents.Add(ref template, ref this.misValue, ref this.misValue, ref this.misValue);
        }

        /// <summary>
        /// 根据域名，写入值
        /// </summary>
        /// <param name="hstValues">域名与值</param>
        public void WriteField(Hashtable hstValues)
        {
            string key;
            // The fields are copied to a list first because typing over a selected field replaces
            // it, which changes the Fields collection while the loop runs.
            foreach (Field f in this.wordDoc.Fields.Cast<Field>().ToList())
            {
                // Expects a field code shaped like " MERGEFIELD  name \* MERGEFORMAT": the name
                // starts at index 11 and ends one character before the first backslash. A field
                // code without a backslash, or too short, is skipped.
                int intSlash = f.Code.Text.IndexOf("\\");
                if (intSlash < 12)
                    continue;
                // Example: in " MERGEFIELD  Name \* MERGEFORMAT" the backslash is at 18, so
                // Substring(11, 6) gives "  Name" and Trim leaves "Name". Keys that are not in the
                // table leave their field untouched.
                key = f.Code.Text.Substring(11, intSlash - 12).Trim();
                if (hstValues.ContainsKey(key))
                {
                    f.Select();
                    this.wordApp.Selection.TypeText(hstValues[key].ToString());
                }
            }
        }

        /// <summary>
        /// 增加段落
        /// </summary>
        public void AddParagraph()
        {
            // Adds a paragraph at the end of the document and keeps it in the Paragraph property.
            this.wordPara = this.wordDoc.Paragraphs.Add(ref this.misValue);
        }

        /// <summary>
        /// 文档另存为
        /// </summary>
        public void SaveAs(object fileSaveAs)
        {
            this.wordDoc.SaveAs(ref fileSaveAs,
                        ref this.misValue, ref this.misValue, ref this.misValue,
                        ref this.misValue, ref this.misValue, ref this.misValue,
                        ref this.misValue, ref this.misValue, ref this.misValue,
                        ref this.misValue, ref this.misValue, ref this.misValue,
                        ref this.misValue, ref this.misValue, ref this.misValue);
        }

        /// <summary>
        /// 退出Word
        /// </summary>
        public void Quit()
        {
            this.Quit(this.save_changes);
        }
        /// <summary>
        /// Quit ends the whole Word process, not just the document.
        /// </summary>
        public void Quit(object isSaveChanged)
        {
            this.wordApp.Quit(ref isSaveChanged, ref this.misValue, ref this.misValue);
        }

        /// <summary>
        /// 关闭文档
        /// </summary>
        public void Close()
        {
            this.Close(this.save_changes);
        }
        public void Close(object isSaveChanged)
        {
            object s = isSaveChanged;
            this.wordDoc.Close(ref s, ref this.misValue, ref this.misValue);
        }

        /// <summary>
        /// 获取表格中的值（文本格式）
        /// </summary>
        public string GetText(int table, int row, int col)
        {
            // Word table, row and cell indexes are 1-based. Trim strips surrounding whitespace,
            // such as line breaks, from the copied text.
            this.wordDoc.Tables[table].Rows[row].Cells[col].Range.Select();
            this.wordDoc.Tables[table].Rows[row].Cells[col].Range.Copy();
            return Clipboard.GetText(TextDataFormat.Text).Trim();
        }

        /// <summary>
        /// 获取表格中的值（Rtf格式）
        /// </summary>
        public string GetRtf(int table, int row, int col)
        {
            // Three 150 ms pauses add about 450 ms to each call, placed around the select and copy
            // steps before the RTF is read from the clipboard.
            System.Threading.Thread.Sleep(150);
            this.wordDoc.Tables[table].Rows[row].Cells[col].Range.Select();
            System.Threading.Thread.Sleep(150);
            this.wordDoc.Tables[table].Rows[row].Cells[col].Range.Copy();
            System.Threading.Thread.Sleep(150);

            return Clipboard.GetText(TextDataFormat.Rtf);
        }

        /// <summary>
        /// 获取表格中的值（int格式）
        /// </summary>
        public int? GetInt(int table, int row, int col)
        {
            string str = this.GetText(table, row, col);
            // An empty cell gives null. Text that is not a whole number, such as "abc", makes
            // Convert.ToInt32 throw FormatException.
            return str == "" ? (int?)null : Convert.ToInt32(str);
        }

        /// <summary>
        /// 获取表格中的值（object格式）
        /// </summary>
        public object GetObj(int table, int row, int col, object defaulValue = null)
        {
            object result;
            string str = this.GetText(table, row, col);
            if (str == "")
            {
                // An empty cell returns the caller's default, which is null if none is given.
                result = defaulValue;
            }
            else
            {
                result = str;
            }
            return result;
        }

        /// <summary>
        /// 获取表格中的值（bool格式）
        /// </summary>
        public bool GetBool(int table, int row, int col, bool defaulValue = false)
        {
            // Only the exact text "1" yields true; "0" or "yes" yield false, and an empty cell
            // yields defaulValue.
            object o = this.GetObj(table, row, col);
            if (o != null)
            {
                return o.ToString() == "1";
            }
            else
            {
                return defaulValue;
            }
        }
    }
}
