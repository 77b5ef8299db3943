/*
 * Holds a file name set by the constructor and later read or replaced through FileName.
 */
using System.Windows.Forms;

namespace Libs
{
    public class Word
    {
        private string strFileName = "";
        public string FileName
        {
            // Stores any value unchecked, null included.
            set { strFileName = value; }
            get { return strFileName; }
        }
        public Word(string fileName)
        {
            strFileName = fileName;
        }
    }
}
