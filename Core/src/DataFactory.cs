/*
 * Wraps an IDB chosen from the configured provider name and forwards every IDB call to it, so
 * callers hold one type whatever the database. The parameterless constructor picks the backend
 * through CreateData, and the other constructor accepts any IDB. Two calls change what passes
 * through: a null parameter value becomes DBNull, and errors from the parameterless rollback are
 * discarded. Every other result and exception passes through unchanged.
 */
using System;
using System.Data;
namespace Core
{
    public class DataFactory: IDB
    {
        /// <summary>
        /// The backend every member delegates to. It is set only by a constructor.
        /// </summary>
        private IDB _idb = null;

        public DataFactory(IDB idb)
        {
            _idb = idb;
        }

        /// <summary>
        /// Chains to the IDB overload with the backend that CreateData picks, so building a
        /// DataFactory reads configuration and creates a backend instance.
        /// </summary>
        public DataFactory()
            : this(CreateData())
        {
        }

        /// <summary>
        /// MySqlConnector yields a MariaDB; any other provider name, including an unknown one, yields a SQLServer on the configured
        /// connection string.
        /// </summary>
        public static IDB CreateData()
        {
            string provider = ConnectionManager.CurrentDataProvider;
            // A string switch matches exactly and case-sensitively, so "system.data.sqlclient"
            // falls through to the SQLServer fallback below.
            switch (provider)
            {
                // Gives the same result as the fallback after the switch.
                case "System.Data.SqlClient":
                    return new SQLServer();
                case "MySqlConnector":
                    return new MariaDB();
            }
            return new SQLServer();
        }

        /// <summary>
        /// When the provider is neither "System.Data.SqlClient" nor "MySqlConnector", strConnect is ignored and the
        /// configured connection string is used instead.
        /// </summary>
        public static IDB CreateData(string strConnect)
        {
            string provider = ConnectionManager.CurrentDataProvider;
            switch (provider)
            {
                case "System.Data.SqlClient":
                    return new SQLServer(strConnect);
                case "MySqlConnector":
                    return new MariaDB(strConnect);
            }
            return new SQLServer();
        }

        #region IDataFactory Members

        public void PrepairSP(string storedProcName)
        {
            _idb.PrepairSP(storedProcName);
        }

        public void PrepairQuery(string sql)
        {
            _idb.PrepairQuery(sql);
        }

        public IDataParameter AddParameter(string paramName, object paramValue)
        {
            if (paramValue != null)
                return _idb.AddParameter(paramName, paramValue);

            return _idb.AddParameter(paramName, DBNull.Value);
        }

        public IDataParameter AddParameter(string paramName, object paramValue, ParameterDirection direction)
        {
            return _idb.AddParameter(paramName, paramValue, direction);
        }

        public void ClearParameter()
        {
            _idb.ClearParameter();
        }

        public void RemoveParameter(string paramName)
        {
            _idb.RemoveParameter(paramName);
        }

        public void RemoveParameter(int paramIndex)
        {
            _idb.RemoveParameter(paramIndex);
        }

        /// <summary>
        /// The catch uses a bare throw, which keeps the original stack trace, so callers see the
        /// backend's exception as is. The wrapped calls below behave the same way.
        /// </summary>
        public void Connect()
        {
            try
            {
                _idb.Connect();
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
                _idb.Disconnect();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable ExecToDataTable()
        {
            try
            {
                return _idb.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }

        }

        public int ExecNonQuery()
        {
            try
            {
                return _idb.ExecNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public object ExecScalar()
        {
            try
            {
                return _idb.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }

        }

        public IDataReader ExecToReader()
        {
            try
            {
                return _idb.ExecToReader();
            }
            catch (Exception)
            {

                throw;
            }
        }

        public void BeginTransaction()
        {
            try
            {
                _idb.BeginTransaction();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void CommitTransaction()
        {
            try
            {
                _idb.CommitTransaction();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the other members, this one catches any exception from the backend rollback and
        /// discards it, so the call returns normally even when the rollback fails.
        /// </summary>
        public void RollbackTransaction()
        {
            try
            {
                _idb.RollbackTransaction();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Both properties return the backend's own connection and transaction objects, not
        /// wrappers.
        /// </summary>
        public IDbConnection Connection
        {
            get { return _idb.Connection; }
        }

        public IDbTransaction Transaction
        {
            get { return _idb.Transaction; }
        }

        /// <summary>
        /// Passes the name on to the backend. For SQLServer this starts a transaction or, inside an
        /// open one, sets a savepoint.
        /// </summary>
        public void BeginTransaction(string savedPoint)
        {
            try
            {
                _idb.BeginTransaction(savedPoint);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the parameterless overload, this one lets rollback exceptions reach the caller.
        /// </summary>
        public void RollbackTransaction(string savedPoint)
        {
            try
            {
                _idb.RollbackTransaction(savedPoint);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
