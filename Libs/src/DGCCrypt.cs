namespace Libs
{
    /// <summary>
    /// Password-based encryption of text, as JalvoZo uses it for the encoded connection strings
    /// and the config file: Encrypt gives Base64 text that Decrypt turns back with the same
    /// password. The work is the project's own Rijndael in Core.Security.Secure.
    /// </summary>
    public class DGCCrypt
    {
        public static string Encrypt(string text, string password)
        {
            return Core.Security.Secure.EncryptRijndael(text, password);
        }

        /// <summary>
        /// Throws FormatException or CryptographicException for text that Encrypt did not make
        /// with this password.
        /// </summary>
        public static string Decrypt(string text, string password)
        {
            return Core.Security.Secure.DecryptRijndael(text, password);
        }
    }
}
