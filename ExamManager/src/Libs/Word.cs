/*
 * Holds a single file name, given to the constructor and readable or replaceable through FileName;
 * nothing else is done with it here.
 */
namespace Libs
{
    public class Word
    {
        #region Khai báo biến
        
        private string strFileName = "";
        #endregion


        #region Khởi tạo
        public Word(string fileName)
        {
            strFileName = fileName;
        }        
        #endregion

        #region Thuộc tính
        public string FileName
        {
            get { return strFileName; }
            set { strFileName = value; }
        }
        #endregion
    }
}
