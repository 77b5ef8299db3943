/*
 * Resolves the database connection string and provider name from the application configuration. An
 * encrypted "DefaultConnectionStringEncode" entry wins over the plain "DefaultConnectionString"
 * entry; the encrypted entry is decrypted with MachineIdentify.MachineID as the password. Both
 * members test the same entry first, so the string and the provider always come from one entry.
 */
using Core.Security;
using System.Configuration;

namespace Core
{
    public class ConnectionManager
    {
        public static string GetCurrentConnectionString()
        {
            if (ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncode"] != null)
                return Secure.DecryptRijndael(ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncode"].ConnectionString, MachineIdentify.MachineID);

            return ConfigurationManager.ConnectionStrings["DefaultConnectionString"].ConnectionString;
        }

        public static string CurrentDataProvider
        {
            get 
            {
                if (ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncode"] != null)
                    return ConfigurationManager.ConnectionStrings["DefaultConnectionStringEncode"].ProviderName;

                return ConfigurationManager.ConnectionStrings["DefaultConnectionString"].ProviderName;
            }
        }
    }
}
