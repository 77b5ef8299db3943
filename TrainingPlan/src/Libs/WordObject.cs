using System;
using System.Linq;
using System.Collections;
using System.Reflection;

using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Threading;

namespace Libs
{
    /// <summary>
    /// Kế thừa dùng cho tất cả các trường hợp thao tác hàm Word
    /// </summary>
    public class  WordObject
    {
        private bool bolVisible = false;
        private object misValue = Missing.Value;
        private string strFileName = "";
        /// <summary>
        /// Microsoft Word Application
        /// </summary>
        private Microsoft.Office.Interop.Word._Application wordApp;
        /// <summary>
        /// Microsoft Word Document
        /// </summary>
        private Microsoft.Office.Interop.Word._Document wordDoc;
        /// <summary>
        /// Microsoft Word Paragraph
        /// </summary>
        private Microsoft.Office.Interop.Word.Paragraph wordPara;
        /// <summary>
        /// Microsoft Word Application
        /// </summary>
        public Microsoft.Office.Interop.Word._Application Application
        {
            get { return wordApp; }
            set { wordApp = value; }
        }

        /// <summary>
        /// Microsoft Word Document
        /// </summary>
        public Microsoft.Office.Interop.Word._Document Document
        {
            get { return wordDoc; }
            set { wordDoc = value; }
        }

        /// <summary>
        /// Microsoft Word Paragraph
        /// </summary>
        public Microsoft.Office.Interop.Word.Paragraph Paragraph
        {
            get { return wordPara; }
            set { wordPara = value; }
        }

     
        /// <summary>
        /// Tên tập tin word
        /// </summary>
        public string FileName
        {
            get { return strFileName; }
            set { strFileName = value; }
        }

        /// <summary>
        /// Hiện tập tin word
        /// </summary>
        public bool Visible
        {
            get { return bolVisible; }
            set { bolVisible = value; }
        }

        /// <summary>
        /// Giá trị mặc định của bạn lưu file khi đóng mà bạn kh rõ. chỉ sử dụng cho các hàm không có lưu phần này. khi đóng
        /// </summary>
        private object save_changes = false;

        public WordObject()
        {

        }

        public WordObject(string fileName, bool visible)
        {
            Open(fileName, visible);
        }

        /// <summary>
        /// Mở tập tin bạn đã khai báo N1 trong class
        /// </summary>
        public void Open()
        {
            Open(strFileName, bolVisible);
        }

        /// <summary>
        /// Mở tập tin chỉ định
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="visible"></param>
        public void Open(string fileName, bool visible)
        {
            strFileName = fileName;
            bolVisible = visible;

            // Each call starts a new Word process and overwrites the reference to any earlier one.
            // Call Quit on the earlier instance first, or it stays running.
            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            wordApp.Visible =bolVisible;
            object template = strFileName;
            // The file is used as a template, so a new unsaved document is created from it and the
            // file itself is never modified. Use SaveAs to write the result.
            this.wordDoc = wordApp.Documents.Add(ref template, ref misValue, ref misValue, ref misValue);
        }

        /// <summary>
        /// Ghi vào trường.
        /// </summary>
        /// <param name="hstValues">Hashtable lưu gán tên trường và giá tri trường</param>
        public void WriteField(Hashtable hstValues)
        {
            foreach (Microsoft.Office.Interop.Word.Field item in wordDoc.Fields.Cast<Microsoft.Office.Interop.Word.Field>().ToList())
            {
                // Takes the text between a fixed 11-character prefix and the first backslash in
                // the field code, minus one more character, then trims it. It relies on every
                // field code having a backslash switch; fields without one, or too short, are
                // skipped.
                int intSlash = item.Code.Text.IndexOf("\\");
                if (intSlash < 12)
                    continue;
                string strKey = item.Code.Text.Substring(11, intSlash - 12).Trim();
                if (hstValues.ContainsKey(strKey))
                {
                    // Selecting the field and then typing replaces the whole field result with the
                    // value. The field's own text is overwritten this way, so filling the same
                    // fields a second time will not find them again.
                    item.Select();
                    // The value must not be null, since ToString is called on it. A key with no
                    // entry in the table leaves its field untouched.
                    this.wordApp.Selection.TypeText(hstValues[strKey].ToString());

                }
            }


        }


        /// <summary>
        /// Them 1 doan dong trong trang
        /// </summary>
        public void AddParagraph()
        {
            wordPara = wordDoc.Paragraphs.Add(ref misValue);
        }

       /// <summary>
       /// Lưu thành file khác
       /// Ex: SaveAs("c:\\file.docx");
       /// </summary>
       /// <param name="fileSaveAs"></param>
        public void SaveAs(object fileSaveAs)
        {
            wordDoc.SaveAs(ref fileSaveAs, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue, ref misValue);
          
        }

        /// <summary>
        /// Thoat word
        /// </summary>
        public void Quit()
        {
            // Uses the save_changes value of false, so changes that were not saved are thrown
            // away.
            Quit(save_changes);
        }

        /// <summary>
        /// Thoat word
        /// </summary>
        public void Quit(object isSaveChanged)
        {
            wordApp.Quit(ref  isSaveChanged, ref misValue, ref misValue);
        }

        /// <summary>
        /// Đóng file word
        /// </summary>
        public void Close()
        {
            // Closes without saving by default. The Word process keeps running until Quit is
            // called.
            Close(save_changes);
        }

        /// <summary>
        /// Đóng file word
        /// </summary>
        public void Close(object isSaveChanged)
        {
            wordDoc.Close(ref isSaveChanged, ref misValue, ref misValue);
        }

        /// <summary>
        /// Lấy chuỗi trên cell
        /// </summary>
        /// <param name="table">Table</param>
        /// <param name="row">Row</param>
        /// <param name="col">Column</param>
        /// <returns></returns>
        public string GetText(int table, int row, int col)
        {
            wordDoc.Tables[table].Rows[row].Cells[col].Range.Select();
            wordDoc.Tables[table].Rows[row].Cells[col].Range.Copy();
            // Reads back through the system clipboard, so anything the user copied before is lost.
            // The Windows Forms clipboard needs an STA thread, and an empty cell gives an empty
            // string after Trim.
            return Clipboard.GetText(TextDataFormat.Text).Trim();
        }
        /// <summary>
        /// Lấy RTF trên cell
        /// </summary>
        /// <param name="table">Table</param>
        /// <param name="row">Row</param>
        /// <param name="col">Column</param>
        /// <returns></returns>
        public string GetRtf(int table, int row, int col)
        {
            // The pauses give Word time to finish the selection and the copy before the clipboard
            // is read. Each cell costs at least 450 ms.
            Thread.Sleep(150);
            wordDoc.Tables[table].Rows[row].Cells[col].Range.Select();
            Thread.Sleep(150);
            wordDoc.Tables[table].Rows[row].Cells[col].Range.Copy();
            Thread.Sleep(150);
            // The RTF text is returned without trimming, unlike GetText.
            return Clipboard.GetText(TextDataFormat.Rtf);
        }

        /// <summary>
        /// Lấy số trên cell
        /// </summary>
        /// <param name="table">Table</param>
        /// <param name="row">Row</param>
        /// <param name="col">Column</param>
        /// <returns></returns>
        public int? GetInt(int table, int row, int col)
        {
            string str = GetText(table, row, col);
            // An empty cell gives null. Any other text that is not a whole number, such as "1.5"
            // or "N/A", makes Convert throw a FormatException.
            return str == "" ? (int?)null : Convert.ToInt32(str);
        }
        /// <summary>
        /// Lấy Object trên cell
        /// </summary>
        /// <param name="table">Table</param>
        /// <param name="row">Row</param>
        /// <param name="col">Column</param>
        /// <returns></returns>
        public object GetObj(int table, int row, int col, object defaulValue = null)
        {
            string str = GetText(table, row, col);
            // Returns the trimmed text, or the given default when the cell is empty.
            return str == "" ? defaulValue : str;
        }
        /// <summary>
        /// Lấy bool trên cell
        /// </summary>
        /// <param name="table">Table</param>
        /// <param name="row">Row</param>
        /// <param name="col">Column</param>
        /// <returns></returns>
        public bool GetBool(int table, int row, int col, bool defaulValue = false)
        {
            // No default is passed to GetObj, so an empty cell comes back as null here and falls
            // to the bool default. Only the exact text "1" counts as true.
            object obj =GetObj(table, row, col);
            if (obj != null)
                return obj.ToString() == "1";
            else
                return defaulValue;
        }
    }

}
