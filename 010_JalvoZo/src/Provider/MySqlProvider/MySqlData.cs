using System;
using System.Collections.Generic;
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
        /// <summary>Declared parameter names of each procedure, by database and procedure name.</summary>
        private static readonly Dictionary<string, List<string>> dicProcedureParameters =
            new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        public MySqlData(string strConnect)
            : base(new MySqlConnection(strConnect))
        {
        }

        protected override DbDataAdapter CreateDataAdapter(DbCommand objCommand)
        {
            return new MySqlDataAdapter((MySqlCommand)objCommand);
        }

        protected override void PrepareStoredProcedure(DbCommand objCommand)
        {
            MySqlCommand cmd = (MySqlCommand)objCommand;
            // SQL Server quotes names as [Name]; MariaDB knows the procedure as Name.
            cmd.CommandText = cmd.CommandText.Replace("[", "").Replace("]", "");
            foreach (string strName in GetProcedureParameters(cmd))
            {
                if (!cmd.Parameters.Contains(strName) && !cmd.Parameters.Contains("@" + strName))
                    cmd.Parameters.AddWithValue("@" + strName, DBNull.Value);
            }
        }

        private static List<string> GetProcedureParameters(MySqlCommand cmd)
        {
            string strKey = cmd.Connection.Database + "." + cmd.CommandText;
            List<string> lstNames;
            lock (dicProcedureParameters)
            {
                if (dicProcedureParameters.TryGetValue(strKey, out lstNames))
                    return lstNames;
            }
            lstNames = new List<string>();
            using (MySqlCommand cmdParameters = new MySqlCommand(
                "SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @Name AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION",
                cmd.Connection, cmd.Transaction))
            {
                cmdParameters.Parameters.AddWithValue("@Name", cmd.CommandText);
                using (MySqlDataReader reader = cmdParameters.ExecuteReader())
                {
                    while (reader.Read())
                        lstNames.Add(reader.GetString(0));
                }
            }
            lock (dicProcedureParameters)
                dicProcedureParameters[strKey] = lstNames;
            return lstNames;
        }
    }
}
