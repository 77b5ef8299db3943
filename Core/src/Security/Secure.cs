/*
 * Encrypts and decrypts with Rijndael, using either a raw key and IV or a password. A password is
 * turned by PasswordDeriveBytes, with a fixed 13-byte salt, into a 32-byte key and a 16-byte IV.
 * The string overloads encode text as UTF-16 and carry ciphertext as Base64, so output from
 * EncryptRijndael(string, string) decrypts through DecryptRijndael(string, string) with the same
 * password. Encode and Decode apply these with the class-level password.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
namespace Core.Security
{
    public class Secure
    {
        /// <summary>
        /// Writes the data through an encrypting CryptoStream into memory. Closing the stream
        /// flushes the final padded block, so Close has to come before ToArray.
        /// </summary>
        public static byte[] EncryptRijndael(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream stmEncrypted = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream stmEncrypt = new CryptoStream(stmEncrypted, alg.CreateEncryptor(), CryptoStreamMode.Write);
            stmEncrypt.Write(clearData, 0, clearData.Length);
            stmEncrypt.Close();
            byte[] encryptedData = stmEncrypted.ToArray();
            return encryptedData;
        }

        public static string EncryptRijndael(string clearText, string Password)
        {
            byte[] clearData = System.Text.Encoding.Unicode.GetBytes(clearText);
            PasswordDeriveBytes pwdGen = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            // The key is taken first and then the IV from the same generator, and each GetBytes
            // call continues that generator's output. The decrypt overloads use the same order,
            // which gives the same key and IV for the same password.
            byte[] encryptedData = EncryptRijndael(clearData, pwdGen.GetBytes(32), pwdGen.GetBytes(16)); return Convert.ToBase64String(encryptedData);
        }

        public static byte[] EncryptRijndael(byte[] clearData, string Password)
        {
            PasswordDeriveBytes pwdGen = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            return EncryptRijndael(clearData, pwdGen.GetBytes(32), pwdGen.GetBytes(16));
        }

        /// <summary>
        /// Password shared by Encode and Decode.
        /// </summary>
        static string strPass = "PASSWORD_PLACEHOLDER";

        public static byte[] DecryptRijndael(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream stmDecrypted = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            // Uses the same write-then-close pattern in reverse. With a wrong key or damaged data,
            // Close can throw a CryptographicException when the padding does not check out.
            CryptoStream stmDecrypt = new CryptoStream(stmDecrypted, alg.CreateDecryptor(), CryptoStreamMode.Write);
            stmDecrypt.Write(cipherData, 0, cipherData.Length);
            stmDecrypt.Close();
            byte[] decryptedData = stmDecrypted.ToArray();
            return decryptedData;
        }

        public static string DecryptRijndael(string cipherText, string Password)
        {
            // Throws a FormatException when the text is not valid Base64.
            byte[] cipherData = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pwdGen = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            byte[] decryptedData = DecryptRijndael(cipherData, pwdGen.GetBytes(32), pwdGen.GetBytes(16));
            return System.Text.Encoding.Unicode.GetString(decryptedData);
        }

        public static byte[] DecryptRijndael(byte[] cipherData, string Password)
        {
            PasswordDeriveBytes pwdGen = new PasswordDeriveBytes(Password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            return DecryptRijndael(cipherData, pwdGen.GetBytes(32), pwdGen.GetBytes(16));
        }

        public static string Encode(string strData)
        {
            return EncryptRijndael(strData, strPass);
        }

        public static string Decode(string strData)
        {
            return DecryptRijndael(strData, strPass);
        }

    }
}
