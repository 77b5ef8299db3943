using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace JalvoZo.Provider
{
    /// <summary>
    /// IData over an ADO.NET provider: one connection, one command prepared at a time, and the
    /// transaction that BeginTransaction opened, which every later command joins.
    /// </summary>
    public abstract class DbData : IData
    {
        protected DbConnection objConnection;
        protected DbCommand objCommand;
        protected DbTransaction objTransaction;

        protected DbData(DbConnection objConnection)
        {
            this.objConnection = objConnection;
        }

        protected abstract DbDataAdapter CreateDataAdapter(DbCommand objCommand);

        /// <summary>Called before a stored procedure runs, once its parameters are added.</summary>
        protected virtual void PrepareStoredProcedure(DbCommand objCommand)
        {
        }

        public IDbConnection IConnection
        {
            get { return objConnection; }
        }

        public bool Connect()
        {
            if (objConnection.State != ConnectionState.Open)
                objConnection.Open();
            return true;
        }

        /// <summary>Closing ends an open transaction, as the server rolls it back.</summary>
        public void Disconnect()
        {
            objTransaction = null;
            if (objConnection.State != ConnectionState.Closed)
                objConnection.Close();
        }

        public void CreateNewStoredProcedure(string strStoreName)
        {
            objCommand = objConnection.CreateCommand();
            objCommand.CommandType = CommandType.StoredProcedure;
            objCommand.CommandText = strStoreName;
        }

        public void CreateNewSqlText(string strSQL)
        {
            objCommand = objConnection.CreateCommand();
            objCommand.CommandType = CommandType.Text;
            objCommand.CommandText = strSQL;
        }

        public void AddParameter(string strName, object objValue)
        {
            DbParameter objParameter = objCommand.CreateParameter();
            objParameter.ParameterName = strName;
            objParameter.Value = objValue ?? DBNull.Value;
            objCommand.Parameters.Add(objParameter);
        }

        public void AddParameter(params object[] objParams)
        {
            if (objParams == null)
                return;
            for (int i = 0; i + 1 < objParams.Length; i += 2)
                AddParameter(Convert.ToString(objParams[i]), objParams[i + 1]);
        }

        /// <summary>Called before a command of SQL text runs.</summary>
        protected virtual void PrepareSqlText(DbCommand objCommand)
        {
        }

        /// <summary>Opens the connection, joins the transaction and completes a procedure's parameters.</summary>
        private DbCommand Prepare()
        {
            Connect();
            objCommand.Transaction = objTransaction;
            if (objCommand.CommandType == CommandType.StoredProcedure)
                PrepareStoredProcedure(objCommand);
            else
                PrepareSqlText(objCommand);
            return objCommand;
        }

        public int ExecNonQuery()
        {
            return Prepare().ExecuteNonQuery();
        }

        public IDataReader ExecStoreToDataReader()
        {
            return Prepare().ExecuteReader();
        }

        public DataTable ExecStoreToDataTable()
        {
            DataTable dtbResult = new DataTable();
            string strText = objCommand.CommandText;
            CreateDataAdapter(Prepare()).Fill(dtbResult);
            return Filled(dtbResult, strText);
        }

        /// <summary>The table filled from the command whose text (or procedure name) was strText, as the provider gives it.</summary>
        protected virtual DataTable Filled(DataTable dtbResult, string strText)
        {
            return dtbResult;
        }

        /// <summary>The first column of the first row; "" when there is none or it is NULL.</summary>
        public string ExecStoreToString()
        {
            return Convert.ToString(Prepare().ExecuteScalar());
        }

        /// <summary>Each row as an object[] of its column values.</summary>
        public ArrayList ExecStoreToArrayList()
        {
            ArrayList arrResult = new ArrayList();
            using (IDataReader reader = Prepare().ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] objValues = new object[reader.FieldCount];
                    reader.GetValues(objValues);
                    arrResult.Add(objValues);
                }
            }
            return arrResult;
        }

        public DataTable ExecQueryToDataTable(string strSQL)
        {
            CreateNewSqlText(strSQL);
            return ExecStoreToDataTable();
        }

        public string ExecQueryToString(string strSQL)
        {
            CreateNewSqlText(strSQL);
            return ExecStoreToString();
        }

        public void BeginTransaction()
        {
            Connect();
            objTransaction = objConnection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            objTransaction.Commit();
            objTransaction = null;
        }

        /// <summary>Does nothing when no transaction is open, as after an earlier rollback.</summary>
        public void RollBackTransaction()
        {
            if (objTransaction == null)
                return;
            try
            {
                objTransaction.Rollback();
            }
            finally
            {
                objTransaction = null;
            }
        }
    }
}
