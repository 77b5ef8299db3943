/*
 * Abstraction over one database connection with one reusable command. A caller prepares a stored
 * procedure or SQL text, adds parameters, runs the command for one of four result forms, and can
 * manage a transaction with named savepoints. DataFactory forwards to it and SQLServer implements
 * it.
 */
using System.Data;

namespace Core
{
    public interface IDB
    {
        #region Method
        void PrepairSP(string storedProcName);
        void PrepairQuery(string sql);
        IDataParameter AddParameter(string paramName, object paramValue);
        IDataParameter AddParameter(string paramName, object paramValue, ParameterDirection direction);
        void ClearParameter();
        void RemoveParameter(string paramName);
        void RemoveParameter(int paramIndex);
        void Connect();
        void Disconnect();
        DataTable ExecToDataTable();
        int ExecNonQuery();
        object ExecScalar();
        IDataReader ExecToReader();

        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();

        void BeginTransaction(string savedPoint);

        void RollbackTransaction(string savedPoint);

        IDbConnection Connection { get; }

        IDbTransaction Transaction { get; }
        #endregion
    }
}
