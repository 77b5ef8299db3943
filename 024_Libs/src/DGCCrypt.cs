using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Libs
{
    /// <summary>
    /// Password-based encryption of text, as JalvoZo uses it for the encoded connection strings
    /// and the config file: Encrypt gives Base64 text that Decrypt turns back with the same
    /// password. A random salt is stored in front of each result, so the same text encrypts
    /// differently each time.
    /// </summary>
    public class DGCCrypt
    {
        private const int SaltSize = 16;
        private const int Iterations = 1000;

        public static string Encrypt(string text, string password)
        {
            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (Rijndael alg = Create(password, salt))
            using (MemoryStream stream = new MemoryStream())
            {
                stream.Write(salt, 0, salt.Length);
                using (CryptoStream crypt = new CryptoStream(stream, alg.CreateEncryptor(), CryptoStreamMode.Write))
                    crypt.Write(data, 0, data.Length);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// Throws FormatException or CryptographicException for text that Encrypt did not make
        /// with this password.
        /// </summary>
        public static string Decrypt(string text, string password)
        {
            byte[] data = Convert.FromBase64String(text);
            if (data.Length <= SaltSize)
                throw new CryptographicException("The text is not encrypted.");
            byte[] salt = new byte[SaltSize];
            Array.Copy(data, salt, SaltSize);
            using (Rijndael alg = Create(password, salt))
            using (MemoryStream stream = new MemoryStream())
            {
                using (CryptoStream crypt = new CryptoStream(stream, alg.CreateDecryptor(), CryptoStreamMode.Write))
                    crypt.Write(data, SaltSize, data.Length - SaltSize);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private static Rijndael Create(string password, byte[] salt)
        {
            Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(password, salt, Iterations);
            Rijndael alg = Rijndael.Create();
            alg.Key = key.GetBytes(32);
            alg.IV = key.GetBytes(16);
            return alg;
        }
    }
}
