namespace ExamObject
{
    /// <summary>
    /// The password encryption that EXM_DoneExam.CheckLogin compares with (text and key in,
    /// Base64 out); the project's own Rijndael encryption in Core does the work.
    /// </summary>
    internal static class Cryptography
    {
        public static string Encrypt(string strText, string strKey)
        {
            return Core.Security.Secure.EncryptRijndael(strText, strKey);
        }
    }
}
