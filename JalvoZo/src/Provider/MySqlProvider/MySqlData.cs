using System;
using System.Data.Common;
using MySqlConnector;

namespace JalvoZo.Provider.MySqlProvider
{
    /// <summary>
    /// IData on MariaDB/MySQL (providerName MySqlConnector). MariaDB procedures have no parameter
    /// defaults, so every declared parameter that the caller left out is bound as NULL, as the
    /// SQL Server procedures' "= NULL" defaults did.
    /// </summary>
    public class MySqlData : DbData
    {
        public MySqlData(string strConnect)
            : base(new MySqlConnection(strConnect))
        {
            objConnection.StateChange += Core.MariaDB.LeaveStrictMode;
        }

        protected override DbDataAdapter CreateDataAdapter(DbCommand objCommand)
        {
            return new MySqlDataAdapter((MySqlCommand)objCommand);
        }

        protected override void PrepareStoredProcedure(DbCommand objCommand)
        {
            Core.MariaDB.BindLeftOutParameters((MySqlCommand)objCommand);
        }

        /// <summary>The SQL Server forms of the code's own SQL text, as MariaDB reads them.</summary>
        protected override void PrepareSqlText(DbCommand objCommand)
        {
            objCommand.CommandText = Core.MariaDB.FromSqlServerText(objCommand.CommandText);
        }

        /// <summary>The text's convert(bit, x) columns as bool, as SQL Server gives them.</summary>
        protected override System.Data.DataTable Filled(System.Data.DataTable dtbResult, string strText)
        {
            return Core.MariaDB.BitColumns(dtbResult, strText);
        }
    }
}
