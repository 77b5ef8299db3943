/*
 * Keeps application settings in a static Hashtable and saves them to a file as XML that is
 * encrypted twice: each value with one key and the whole document with another. A constructor must
 * run first, because it creates the table and sets strEncryptKey, which WriteConfig() uses for the
 * values; until then the parameter methods and properties find the table null. The file-based
 * LoadConfig returns a separate table and leaves the shared one unchanged. The parameterless
 * LoadConfig only tests the connection string from ConnectionManager and stores it in
 * ConnectionString when the test succeeds.
 */
using System;
using System.Collections;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Xml;
using Libs;
namespace JalvoZo
{
    /// <summary>
    /// Class Config cua he thong
    /// </summary>
    public class SystemConfig
    {
        /// <summary>
        /// Replaces the shared value key and resets the shared table to empty, so settings added
        /// earlier are dropped each time an instance is constructed.
        /// </summary>
        public SystemConfig(string strEncryptKey)
        {
            SystemConfig.strEncryptKey = strEncryptKey;
            hstbParameter = new Hashtable();
        }
        public SystemConfig()
        {
            // Uses the value from SystemInfo.GetBoardSerial as the value key, so values written by
            // WriteConfig() after this constructor need that same value to be read back.
            strEncryptKey = SystemInfo.GetBoardSerial();
            hstbParameter = new Hashtable();
        }

        public static int DefaultStoreID
        {
            // A missing key gives null, which Convert.ToInt32 turns into 0.
            get { return Convert.ToInt32(hstbParameter["DefaultStoreID"]); }
        }

        public static string Versions
        {
            // A missing key gives an empty string, since Convert.ToString of a null object is
            // empty.
            get { return Convert.ToString(hstbParameter["Version"]).Trim(); }
        }

        public static DateTime LastUpdate
        {
            // A missing key gives DateTime.MinValue; a stored string that is not a date makes
            // Convert.ToDateTime throw FormatException.
            get { return Convert.ToDateTime(hstbParameter["LastUpdate"]); }
        }

        public static Hashtable ListParameter
        {
            // Returns the live shared table, so changes made through it are seen by every other
            // member.
            get { return hstbParameter; }
        }

        private static Hashtable hstbParameter = null;
        private static string strPasswordStatic3 = "STATIC_PASSWORD_PLACEHOLDER";
        private static string strConfigFile = "config.ini";
        /// <summary>
        /// Value key used by WriteConfig(); both constructors overwrite it.
        /// </summary>
        private static string strEncryptKey = "abcdefghijklmn";
        /// <summary>
        /// File key used by WriteConfig(); no constructor changes it.
        /// </summary>
        private static string strEncryptKey2 = "abcdefghijklmn";
        private static string strPassword3 = "STATIC_PASSWORD_PLACEHOLDER";
        private static string strSessionUserName = null;

        public static string SessionUserName
        {
            get { return strSessionUserName; }
            set { strSessionUserName = value; }
        }

        /// <summary>
        /// Set by the parameterless LoadConfig after a successful connection test, or by callers
        /// through ConnectionString.
        /// </summary>
        private static string strConnect = "";
        public static string ConnectionString { get { return strConnect; } set { strConnect = value; } }

        /// <summary>
        /// Ham ma hoa chuoi
        /// </summary>
        private static string Encrypt(string strText, string strPassword)
        {
            // Text is encoded as UTF-16 little-endian, so decryption has to decode with the same
            // encoding to get the text back.
            byte[] clearBytes = Encoding.Unicode.GetBytes(strText);
            byte[] saltBytes = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D };
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(strPassword, saltBytes);
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            // Key and IV come from successive GetBytes calls on the same derivation object: the 32
            // key bytes first, then the next 16 bytes as the IV, so swapping the two calls gives a
            // different key and IV.
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearBytes, 0, clearBytes.Length);
            // Closing the crypto stream writes the final padded block, which is why ms is read
            // only after this line.
            cs.Close();
            return Convert.ToBase64String(ms.ToArray());
        }
        private static string EncryptStatic(string strText, string strPassword)
        {
            // Same steps as Encrypt: UTF-16 bytes, key and IV derived from the password and the
            // fixed salt, and the result returned as Base64.
            byte[] clearBytes = Encoding.Unicode.GetBytes(strText);
            byte[] saltBytes = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D };
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(strPassword, saltBytes);
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearBytes, 0, clearBytes.Length);
            cs.Close();
            return Convert.ToBase64String(ms.ToArray());
        }
        /// <summary>
        /// Ham doc file
        /// </summary>
        private static string ReadFile(string strFileName)
        {
            string strContent = "";
            // FileMode.Open throws when the file is missing; the file-based LoadConfig catches
            // this and returns an empty table.
            FileStream file = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(file);
            strContent = sr.ReadToEnd();
            sr.Close();
            file.Close();
            return strContent;
        }

        /// <summary>
        /// Ham ghi vao file
        /// </summary>
        private static void WriteFile(string strFileName, string strContent)
        {
            // FileMode.Create replaces any existing file, so the whole config is rewritten on
            // every save.
            FileStream file = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(file);
            sw.Write(strContent);
            sw.Close();
            file.Close();
        }

        /// <summary>
        /// Kiem tra keu
        /// </summary>
        public static bool IsParameterExist(string strKey)
        {
            // Trims the key before the lookup, whereas AddParameter, EditParameter and
            // RemoveParameter use the key exactly as given.
            return hstbParameter.ContainsKey(strKey.Trim());
        }

        public static string GetParameter(string strKey)
        {
            // Missing keys give an empty string; for keys containing ConnectStr the stored value
            // is passed through EncryptStatic with strPasswordStatic3, so callers get Base64
            // ciphertext instead of the stored text.
            if (!hstbParameter.ContainsKey(strKey.Trim()))
                return "";
            else if (strKey.Contains("ConnectStr"))
                return EncryptStatic(Convert.ToString(hstbParameter[strKey.Trim()]), strPasswordStatic3);
            else
                return Convert.ToString(hstbParameter[strKey.Trim()]);
        }

        public static void AddParameter(string strKey, string strValue)
        {
            // Hashtable.Add throws ArgumentException when the key is already present;
            // EditParameter replaces an existing entry instead.
            hstbParameter.Add(strKey, strValue);
        }

        public static void EditParameter(string strKey, string strValue)
        {
            // Remove does nothing for an absent key, so this works as insert-or-replace.
            hstbParameter.Remove(strKey);
            hstbParameter.Add(strKey, strValue);
        }

        public static void RemoveParameter(string strKey)
        {
            hstbParameter.Remove(strKey);
        }

        /// <summary>
        /// Reads the file, decrypts its whole content with strPassword, then walks its elements,
        /// decrypting each Value with strPassValue and pairing it with the latest Key. Any failure,
        /// such as a missing file, blank decrypted text or a duplicate key, returns an empty table
        /// instead of throwing.
        /// </summary>
        public static Hashtable LoadConfig(string strFileName, string strPassword, string strPassValue)
        {
            Hashtable hstbParam = new Hashtable();
            try
            {
                //read config file                                
                string strXML = ReadFile(strFileName);

                //giai ma noi dung config file
                strXML = DGCCrypt.Decrypt(strXML, strPassword);
                // Blank decrypted text is turned into an exception so that the catch below returns
                // an empty table.
                if (strXML.Trim().Length == 0)
                    throw new Exception();

                //chuyen noi dung config thanh xml
                XmlTextReader xmlreader = new XmlTextReader(new StringReader(strXML));
                // With no resolver the reader does not fetch external resources referenced by the
                // decrypted XML.
                xmlreader.XmlResolver = null;

                //cac bien luu thong tin trong file xml
                string strKey = "";
                string strValue = "";

                //doc noi dung trong config file
                while (xmlreader.Read())
                {
                    //neu node dang doc la node element
                    if (xmlreader.NodeType == XmlNodeType.Element)
                    {
                        //lay key
                        if (xmlreader.LocalName.Equals("Key"))
                            strKey = xmlreader.ReadString();

                        //lay value
                        if (xmlreader.LocalName.Equals("Value"))
                            strValue = DGCCrypt.Decrypt(xmlreader.ReadString(), strPassValue);

                        //them key va value vao hashtable
                        if (strKey != "" && strValue != "")
                        {
                            // A pair is added only once both parts are non-empty, in either order.
                            // For example, if Key A has a Value that decrypts to empty, A is not
                            // added, and the next Key B replaces A while the value is still
                            // pending. Both parts are cleared after adding so the next Item starts
                            // fresh.
                            hstbParam.Add(strKey, strValue);
                            strKey = "";
                            strValue = "";
                        }
                    }
                }
                xmlreader.Close();
            }
            catch
            {
                return new Hashtable();
            }

            //tra ve hashtable
            return hstbParam;
        }

        /// <summary>
        /// Connects once with the current connection string from ConnectionManager; on failure the
        /// exception text is appended to Globals.ERROR_LOG_FILE and false is returned, and only on
        /// success is the string kept in ConnectionString.
        /// </summary>
        public static bool LoadConfig()
        {
            string connStr = ConnectionManager.GetCurrentConnectionString();            
            IData db = Data.CreateData(connStr);
            try
            {
                db.Connect();
            }
            catch (Exception ex)
            {
                System.IO.File.AppendAllText(Globals.ERROR_LOG_FILE, ex.ToString());
                return false;
            }
            finally
            {
                // Runs whether or not Connect threw, so the connection is closed before either
                // return.
                db.Disconnect();
            }
            SystemConfig.ConnectionString = connStr;
            return true;
        }

        /// <summary>
        /// Ghi noi dung config
        /// </summary>
        public static void WriteConfig(string strFileName, string strPassword, string strPassValue)
        {
            // Builds a Config element with one Item per table entry, each holding the key as plain
            // text and the encrypted value, in the form the file-based LoadConfig reads back.
            StringWriter strWriter = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(strWriter);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            writer.WriteStartElement("Config");
            foreach (object key in hstbParameter.Keys)
            {
                writer.WriteStartElement("Item");
                writer.WriteStartElement("Key");
                writer.WriteString(key.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("Value");
                // Each value is encrypted with strPassValue, separately from the whole-document
                // encryption below.
                writer.WriteString(DGCCrypt.Encrypt(hstbParameter[key].ToString(), strPassValue));
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Flush moves all buffered XML into strWriter before its text is read below.
            writer.Flush();
            writer.Close();
            // The whole document is encrypted with strPassword and then overwrites the file.
            WriteFile(strFileName, DGCCrypt.Encrypt(strWriter.ToString(), strPassword));
            strWriter.Close();
        }

        public static void WriteConfig()
        {
            // Passes strEncryptKey2 as the file key and strEncryptKey as the value key, the same
            // argument order that LoadConfig(file, password, passValue) takes to read the file
            // back.
            WriteConfig(strConfigFile, strEncryptKey2, strEncryptKey);
        }
    }
}
