using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Core
{
    /// <summary>
    /// IDB on MariaDB/MySQL (providerName MySqlConnector), in the manner of SQLServer. MariaDB
    /// procedures have no parameter defaults, so every declared parameter that the caller left out
    /// is bound as NULL before the procedure runs.
    /// </summary>
    public class MariaDB : IDB
    {
        /// <summary>Declared parameter names of each procedure, by database and procedure name.</summary>
        private static readonly Dictionary<string, List<string>> _procParameters =
            new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        private MySqlConnection _connection;
        private MySqlCommand _command;
        private MySqlTransaction _trans = null;
        private string _transName;

        public MariaDB()
            : this(ConnectionManager.GetCurrentConnectionString())
        {
        }

        public MariaDB(string connectionString)
        {
            _connection = new MySqlConnection(connectionString);
            _connection.StateChange += LeaveStrictMode;
            _command = _connection.CreateCommand();
        }

        #region IDataBase Members

        public void PrepairSP(string storedProcName)
        {
            _command.CommandText = storedProcName;
            _command.CommandType = CommandType.StoredProcedure;
        }

        public void PrepairQuery(string sql)
        {
            _command.CommandText = sql;
            _command.CommandType = CommandType.Text;
        }

        public IDataParameter AddParameter(string paramName, object paramValue)
        {
            return AddParameter(paramName, paramValue, ParameterDirection.Input);
        }

        public IDataParameter AddParameter(string paramName, object paramValue, ParameterDirection direction)
        {
            MySqlParameter param = new MySqlParameter(paramName, paramValue);
            param.Direction = direction;
            _command.Parameters.Add(param);
            return param;
        }

        public void ClearParameter()
        {
            _command.Parameters.Clear();
        }

        public void RemoveParameter(string paramName)
        {
            _command.Parameters.RemoveAt(paramName);
        }

        public void RemoveParameter(int paramIndex)
        {
            _command.Parameters.RemoveAt(paramIndex);
        }

        public void Connect()
        {
            if (_connection.State == ConnectionState.Closed)
                _connection.Open();
        }

        public void Disconnect()
        {
            if (_connection.State == ConnectionState.Open)
                _connection.Close();
        }

        public DataTable ExecToDataTable()
        {
            DataTable dt = new DataTable();
            string sql = _command.CommandText;
            try { new MySqlDataAdapter(Prepare()).Fill(dt); }
            finally { ClearParameter(); }
            return BitColumns(dt, sql);
        }

        public int ExecNonQuery()
        {
            try { return Prepare().ExecuteNonQuery(); }
            finally { ClearParameter(); }
        }

        public object ExecScalar()
        {
            try { return Prepare().ExecuteScalar(); }
            finally { ClearParameter(); }
        }

        /// <summary>
        /// The connection stays open for the reader; the caller must close the reader.
        /// </summary>
        public IDataReader ExecToReader()
        {
            try { return Prepare().ExecuteReader(); }
            finally { ClearParameter(); }
        }

        public void BeginTransaction()
        {
            BeginTransaction("DefaultSavedPoint");
        }

        public void CommitTransaction()
        {
            _trans.Commit();
        }

        public void RollbackTransaction()
        {
            _trans.Rollback();
        }

        public IDbConnection Connection
        {
            get { return _connection; }
        }

        public IDbTransaction Transaction
        {
            get { return _trans; }
        }

        /// <summary>
        /// Begins a transaction, or sets a savepoint of that name inside the transaction already open.
        /// MariaDB transactions have no name: the name they were begun with stands for the whole.
        /// </summary>
        public void BeginTransaction(string savedPoint)
        {
            Connect();
            if (_trans != null && _trans.Connection != null)
                _trans.Save(savedPoint);
            else
            {
                _trans = _connection.BeginTransaction();
                _transName = savedPoint;
            }
        }

        public void RollbackTransaction(string savedPoint)
        {
            if (savedPoint == _transName)
                _trans.Rollback();
            else
                _trans.Rollback(savedPoint);
        }
        #endregion

        /// <summary>
        /// Opens the connection, joins the open transaction and binds a procedure's left-out
        /// parameters as NULL.
        /// </summary>
        private MySqlCommand Prepare()
        {
            Connect();
            if (_trans != null && _trans.Connection != null)
                _command.Transaction = _trans;
            else
                _command.Transaction = null;
            if (_command.CommandType == CommandType.StoredProcedure)
                BindLeftOutParameters(_command);
            else
                _command.CommandText = FromSqlServerText(_command.CommandText);
            return _command;
        }

        /// <summary>
        /// The code's own SQL text in the SQL Server forms that MariaDB reads otherwise: [Name]
        /// quoting (frmImportData quotes its table and columns so) becomes `Name`, brackets inside
        /// quoted strings staying as they are. Outside quoted strings: "DELETE Table" without FROM
        /// (SIM_SchoolTimeStatusDAO.DeleteAll) becomes "DELETE FROM Table", and a DELETE or INSERT
        /// that follows another statement with no ";" between (frmStudentReceiptPlan's import
        /// sends them so) starts a statement of its own; "SUM (" (frmLoreMatrix), and COUNT, MIN
        /// and MAX so, lose the space before the parenthesis; two-argument ISNULL(x, y) becomes
        /// IFNULL(x, y) (MariaDB's ISNULL takes one); convert(bit, x) (the mark transfers of StudentManager)
        /// becomes ((x) &lt;&gt; 0), an integer that BitColumns makes bool once filled.
        /// </summary>
        public static string FromSqlServerText(string sql)
        {
            sql = sql ?? "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder(sql.Length);
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char ch = sql[i];
                if (quote == '[')
                {
                    if (ch == ']' && i + 1 < sql.Length && sql[i + 1] == ']') { sb.Append(']'); i++; }
                    else if (ch == ']') { sb.Append('`'); quote = '\0'; }
                    else sb.Append(ch == '`' ? "``" : ch.ToString());
                    continue;
                }
                if (quote != '\0')
                {
                    if (ch == '\\' && i + 1 < sql.Length) sb.Append(ch).Append(sql[++i]);
                    else { sb.Append(ch); if (ch == quote) quote = '\0'; }
                    continue;
                }
                if (ch == '\'' || ch == '"' || ch == '`' || ch == '[') quote = ch;
                sb.Append(ch == '[' ? '`' : ch);
            }
            sql = sb.ToString();
            // Right to left, so that the text left of each form stays where it was found.
            MatchCollection forms = Regex.Matches(Unquoted(sql),
                @"\b(?:(?<aggregate>SUM|COUNT|MIN|MAX)\s+\(|ISNULL\s*(?<isnull>\()|CONVERT\s*(?<bit>\()\s*bit\s*,|(?<statement>DELETE|INSERT)\b)", RegexOptions.IgnoreCase);
            for (int m = forms.Count - 1; m >= 0; m--)
            {
                Match form = forms[m];
                string code = Unquoted(sql);
                int commas;
                if (form.Groups["aggregate"].Success)
                    sql = sql.Remove(form.Index + form.Groups["aggregate"].Length, form.Length - form.Groups["aggregate"].Length - 1);
                else if (form.Groups["statement"].Success)
                {
                    if (form.Value.ToUpper() == "DELETE" && Regex.IsMatch(sql.Substring(form.Index + 6), @"^\s+(?!FROM\b)[\w.`]+\s*(WHERE\b|;|$)", RegexOptions.IgnoreCase))
                        sql = sql.Insert(form.Index + 6, " FROM");
                    if (code.Substring(0, form.Index).Trim().Length > 0 && !code.Substring(0, form.Index).TrimEnd().EndsWith(";"))
                        sql = sql.Insert(form.Index, "; ");
                }
                else if (form.Groups["isnull"].Success)
                {
                    if (Closing(code, form.Groups["isnull"].Index, out commas) >= 0 && commas == 1)
                        sql = sql.Remove(form.Index, 6).Insert(form.Index, "IFNULL");
                }
                else
                {
                    int close = Closing(code, form.Groups["bit"].Index, out commas);
                    if (close >= 0)
                        sql = sql.Substring(0, form.Index) + "((" + sql.Substring(form.Index + form.Length, close - form.Index - form.Length) + ") <> 0)" + sql.Substring(close + 1);
                }
            }
            return sql;
        }

        /// <summary>
        /// The table filled from the code's own SQL text, each column that the text names
        /// convert(bit, x) being bool, the type of SQL Server's bit (a check box in the grids), and
        /// not the integer that ((x) &lt;&gt; 0) gives on MariaDB.
        /// </summary>
        public static DataTable BitColumns(DataTable table, string sql)
        {
            string code = Unquoted(sql ?? "");
            foreach (Match form in Regex.Matches(code, @"\bCONVERT\s*(\()\s*bit\s*,", RegexOptions.IgnoreCase))
            {
                int commas, close = Closing(code, form.Groups[1].Index, out commas);
                Match name = Regex.Match(sql.Substring(close + 1), @"^\s*(?:AS\s+)?[""`\[]?(\w+)", RegexOptions.IgnoreCase);
                DataColumn column = close < 0 || !name.Success ? null : table.Columns[name.Groups[1].Value];
                if (column == null || column.DataType == typeof(bool)) continue;
                DataTable typed = table.Clone();
                typed.Columns[column.Ordinal].DataType = typeof(bool);
                typed.Load(table.CreateDataReader());
                table = typed;
            }
            return table;
        }

        /// <summary>The text with the insides of its quoted strings and names blanked.</summary>
        private static string Unquoted(string sql)
        {
            char[] code = sql.ToCharArray();
            char quote = '\0';
            for (int i = 0; i < code.Length; i++)
            {
                if (quote == '\0') { if (code[i] == '\'' || code[i] == '"' || code[i] == '`') quote = code[i]; continue; }
                if (code[i] == quote) { quote = '\0'; continue; }
                if (code[i] == '\\' && quote != '`' && i + 1 < code.Length) code[i++] = ' ';
                code[i] = ' ';
            }
            return new string(code);
        }

        /// <summary>The index of the parenthesis that closes the one at open, and the commas between them at its level; -1 if none closes it.</summary>
        private static int Closing(string code, int open, out int commas)
        {
            commas = 0;
            for (int i = open + 1, depth = 0; i < code.Length; i++)
            {
                if (code[i] == '(') depth++;
                else if (code[i] == ')' && depth-- == 0) return i;
                else if (code[i] == ',' && depth == 0) commas++;
            }
            return -1;
        }

        /// <summary>
        /// Once open, a connection leaves MariaDB's strict mode for its session, so that an empty
        /// string stores 0 in a number column, as SQL Server stores it (frmImportData binds a blank
        /// cell so), and not "Incorrect integer value". Procedures keep the mode they were made in.
        /// </summary>
        public static void LeaveStrictMode(object sender, StateChangeEventArgs e)
        {
            if (e.CurrentState != ConnectionState.Open) return;
            using (MySqlCommand command = new MySqlCommand("SET SESSION sql_mode = REPLACE(REPLACE(@@sql_mode, 'STRICT_TRANS_TABLES', ''), 'STRICT_ALL_TABLES', '')", (MySqlConnection)sender))
                command.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds as NULL every declared parameter of the command's procedure that the caller left
        /// out. SQL Server's [Name] quoting is dropped first: MariaDB knows the procedure as Name.
        /// </summary>
        public static void BindLeftOutParameters(MySqlCommand command)
        {
            command.CommandText = command.CommandText.Replace("[", "").Replace("]", "");
            foreach (string name in GetProcParameters(command))
            {
                if (!command.Parameters.Contains(name) && !command.Parameters.Contains("@" + name))
                    command.Parameters.AddWithValue("@" + name, DBNull.Value);
            }
        }

        private static List<string> GetProcParameters(MySqlCommand command)
        {
            string key = command.Connection.Database + "." + command.CommandText;
            List<string> names;
            lock (_procParameters)
            {
                if (_procParameters.TryGetValue(key, out names))
                    return names;
            }
            names = new List<string>();
            using (MySqlCommand cmd = new MySqlCommand(
                "SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @Name AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION",
                command.Connection, command.Transaction))
            {
                cmd.Parameters.AddWithValue("@Name", command.CommandText);
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        names.Add(reader.GetString(0));
                }
            }
            lock (_procParameters)
                _procParameters[key] = names;
            return names;
        }
    }
}
