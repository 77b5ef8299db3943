/*
 * Implements IDB over SqlClient with one connection and one command reused for every call. A
 * caller prepares the command text, adds parameters, then calls an Exec method. That method opens
 * the connection if it is closed, attaches the current transaction, runs the command and clears
 * the parameters in a finally block. The connection stays open between calls until Disconnect, and
 * a begin issued inside an open transaction becomes a savepoint.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Core
{
    public class SQLServer : IDB
    {
        private SqlConnection _connection;
        private SqlCommand _command;
        private SqlDataAdapter _adapter;
        /// <summary>
        /// Set by the first BeginTransaction and kept after that. While it is not null, every Exec
        /// attaches it to the command.
        /// </summary>
        private SqlTransaction _trans = null;

        public SQLServer()
            : this(ConnectionManager.GetCurrentConnectionString())
        {
        }

        public SQLServer(string connectionString)
        {
            _connection = new SqlConnection(connectionString);
            // The command is created once here, so its text, type and parameters carry over
            // between calls until they are replaced or cleared.
            _command = _connection.CreateCommand();
        }

        #region IDataBase Members

        /// <summary>
        /// Leaves existing parameters in place; they are cleared after each Exec, whether or not it succeeds.
        /// </summary>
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

        /// <summary>
        /// SqlParameter infers the type from the value. A null value is passed as given and is not
        /// turned into DBNull here.
        /// </summary>
        public IDataParameter AddParameter(string paramName, object paramValue, ParameterDirection direction)
        {
            SqlParameter param = new SqlParameter(paramName, paramValue);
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
            try
            {
                // Only a Closed connection is opened; a connection in any other state, such as
                // Broken, is left as it is.
                if (_connection.State == ConnectionState.Closed)
                    _connection.Open();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Disconnect()
        {
            try
            {
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable ExecToDataTable()
        {
            DataTable dt = new DataTable();
            try
            {
                // A new adapter wraps the shared command on each call. Fill uses the connection
                // that Connect has already opened.
                _adapter = new SqlDataAdapter(_command);
                Connect();
                if (_trans != null)
                    _command.Transaction = _trans;
                _adapter.Fill(dt);
                return dt;
            }
            finally
            {
                ClearParameter();
            }
        }

        public int ExecNonQuery()
        {
            try
            {
                Connect();
                if (_trans != null)
                    _command.Transaction = _trans;
                return _command.ExecuteNonQuery();
            }
            finally
            {
                ClearParameter();
            }

        }

        public object ExecScalar()
        {
            try
            {
                Connect();
                if (_trans != null)
                    _command.Transaction = _trans;
                return _command.ExecuteScalar();
            }
            finally
            {
                ClearParameter();
            }

        }

        public IDataReader ExecToReader()
        {
            try
            {
                Connect();
                if (_trans != null)
                    _command.Transaction = _trans;
                // The returned reader occupies the open connection, so it has to be closed before
                // this connection runs another command. Clearing the parameters afterwards does
                // not affect a reader that has already been returned.
                return _command.ExecuteReader();
            }
            finally
            {
                ClearParameter();
            }
        }

        public void BeginTransaction()
        {
            // Passes "DefaultSavedPoint" on, so a parameterless begin inside an open transaction
            // sets a savepoint with that name.
            BeginTransaction("DefaultSavedPoint");
        }

        public void CommitTransaction()
        {
            try
            {
                // Requires an earlier BeginTransaction, because _trans is null until then. After a
                // commit the object is kept, not reset.
                _trans.Commit();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void RollbackTransaction()
        {
            // Rolls back to "DefaultSavedPoint", which undoes the whole transaction when that is
            // the transaction's name, or undoes only back to a savepoint of that name.
            RollbackTransaction("DefaultSavedPoint");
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
        /// Opens the connection if needed and begins a transaction of that name, or sets a savepoint
        /// of that name inside the transaction already open.
        /// </summary>
        public void BeginTransaction(string savedPoint)
        {
            try
            {
                Connect();
                // After a commit or a full rollback, SqlTransaction.Connection becomes null, so a
                // finished transaction is replaced by a new one instead of receiving a savepoint.
                // For example, Begin, Commit, Begin starts a fresh transaction.
                if (_trans != null && _trans.Connection != null)
                    _trans.Save(savedPoint);
                else
                    _trans = _connection.BeginTransaction(savedPoint);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void RollbackTransaction(string savedPoint)
        {
            try
            {
                // The name may be the transaction's own name or a savepoint set later by a nested
                // BeginTransaction.
                _trans.Rollback(savedPoint);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
