/*
 * Resolves the application's database connection settings from the connectionStrings section of
 * the configuration file, decrypting the encoded entries with the key held in strMachineID.
 * GetCurrentConnectionString and CurrentDataProvider check the same three entry names in the same
 * order, so the connection string and the provider name come from one entry. The other helpers
 * read or decrypt a named entry, encrypt a string with the same key, or open a connection to
 * report the database name.
 */
using System;
using System.Configuration;
using Libs;

namespace JalvoZo
{
    public class ConnectionManager
    {
        /// <summary>
        /// Key passed to DGCCrypt for every decrypt and encrypt in this class, so strings made by
        /// EncodeConnectionString are decoded with the same key only while this value stays the
        /// same.
        /// </summary>
        private static string strMachineID = "MACHINE_ID_PLACEHOLDER";

        /// <summary>
        /// Prefers the encrypted DefaultConnectionStringEncodeNew, then
        /// DefaultConnectionStringEncode, and only then the plain DefaultConnectionString, which is
        /// returned as stored; if none of the three exists, the last lookup is null and reading
        /// ConnectionString on it throws.
        /// </summary>
        public static string GetCurrentConnectionString()
        {
            if (ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncodeNew"] != null)
                return DGCCrypt.Decrypt(ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncodeNew"].ConnectionString, strMachineID);
            else if (ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncode"] != null)
                return DGCCrypt.Decrypt(ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncode"].ConnectionString, strMachineID);
            else
            return ConfigurationManager.ConnectionStrings["DefaultConnectionString"].ConnectionString;
        }

        public static String CurrentDataProvider
        {
            get
            {
                // The provider comes from the same entry that GetCurrentConnectionString uses.
                // DefaultConnectionStringEncodeNew is consulted first.
                if (ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncodeNew"] != null)
                    return ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncodeNew"].ProviderName;
                else if (ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncode"] != null)
                    return ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncode"].ProviderName;
                else
                    return ConfigurationManager.ConnectionStrings["DefaultConnectionString"].ProviderName;
            }
        }

        /// <summary>
        /// Returns the entry as stored, without decryption, or an empty string when the name is not
        /// configured.
        /// </summary>
        public static string GetConnectionString(string connectionStringName)
        {
            if (ConfigurationManager.ConnectionStrings[connectionStringName] != null)
                return ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString;
            else
                return "";
        }

        /// <summary>
        /// Function to get connection string and decode
        /// </summary>
        /// <param name="connectionStringEncodeName">Name of connection string</param>
        /// <returns>Decoded connection string</returns>
        public static string GetConnectionStringAndDecode(string connectionStringEncodeName)
        {
            // A missing entry gives an empty string rather than an exception, the same as
            // GetConnectionString.
            if (ConfigurationManager.ConnectionStrings[connectionStringEncodeName] != null)
                return DGCCrypt.Decrypt(ConfigurationManager.ConnectionStrings[connectionStringEncodeName].ConnectionString, strMachineID);
            else
                return "";
        }

        /// <summary>
        /// Function to Encode string to connection string
        /// </summary>
        /// <param name="connnectionString">Connection string</param>
        /// <returns>Encoded string</returns>
        public static string EncodeConnectionString(string connnectionString)
        {
            return DGCCrypt.Encrypt(connnectionString, strMachineID);
        }

        /// <summary>
        /// Each read creates a data object, connects, takes the database name from the open
        /// connection and disconnects, so every access opens and closes a connection.
        /// </summary>
        public static string DatabaseName
        {
            get
            {
                IData iData = Data.CreateData();
                iData.Connect();
                string dBName = iData.IConnection.Database;
                iData.Disconnect();
                return dBName;
            }
        }

    }
}
