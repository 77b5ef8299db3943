/*
 * Binds DbData to SQL Server: the base class receives a SqlConnection built from the connection
 * string, and data adapters are made as SqlDataAdapter.
 */
using System.Data.Common;
using System.Data.SqlClient;

namespace JalvoZo.Provider.SqlProvider
{
    /// <summary>
    /// IData on SQL Server (providerName System.Data.SqlClient).
    /// </summary>
    public class SqlData : DbData
    {
        public SqlData(string strConnect)
            : base(new SqlConnection(strConnect))
        {
        }

        protected override DbDataAdapter CreateDataAdapter(DbCommand objCommand)
        {
            return new SqlDataAdapter((SqlCommand)objCommand);
        }
    }
}
