using System;
using System.Security.Cryptography;
using System.Text;

namespace Libs
{
    /// <summary>
    /// The one-way password form that SYS_User keeps and compares at login and on a password
    /// change.
    /// </summary>
    public class SOLLETROCrypt
    {
        /// <summary>
        /// SHA-256 of the UTF-8 text, in Base64 (44 characters); the same password always gives the
        /// same result, so stored and typed passwords compare as strings.
        /// </summary>
        public static string EncryptPass(string password)
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(password)));
        }
    }
}
