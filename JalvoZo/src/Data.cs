using JalvoZo.Provider.MySqlProvider;
using JalvoZo.Provider.SqlProvider;

namespace JalvoZo
{
    /// <summary>
    /// Creates the IData of the provider named in the configuration (ConnectionManager.CurrentDataProvider).
    /// </summary>
    public class Data
    {
        public static IData CreateData()
        {
            return CreateData(ConnectionManager.GetCurrentConnectionString());
        }

        /// <summary>
        /// An empty string takes the configured connection string.
        /// </summary>
        public static IData CreateData(string strConnect)
        {
            if (string.IsNullOrEmpty(strConnect))
                strConnect = ConnectionManager.GetCurrentConnectionString();
            switch (ConnectionManager.CurrentDataProvider)
            {
                case "MySqlConnector":
                    return new MySqlData(strConnect);
            }
            return new SqlData(strConnect);
        }
    }
}
