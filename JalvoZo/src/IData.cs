using System.Collections;
using System.Data;

namespace JalvoZo
{
    /// <summary>
    /// Access to the database: a stored procedure or SQL text is prepared, its parameters added,
    /// then run once. Every Exec opens the connection when it is closed.
    /// </summary>
    public interface IData
    {
        IDbConnection IConnection { get; }

        bool Connect();
        void Disconnect();

        void CreateNewStoredProcedure(string strStoreName);
        void CreateNewSqlText(string strSQL);

        void AddParameter(string strName, object objValue);
        /// <summary>Alternating parameter names and values.</summary>
        void AddParameter(params object[] objParams);

        int ExecNonQuery();
        IDataReader ExecStoreToDataReader();
        DataTable ExecStoreToDataTable();
        string ExecStoreToString();
        ArrayList ExecStoreToArrayList();

        DataTable ExecQueryToDataTable(string strSQL);
        string ExecQueryToString(string strSQL);

        void BeginTransaction();
        void CommitTransaction();
        void RollBackTransaction();
    }
}
