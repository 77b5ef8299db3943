/*
 * Wraps one OleDb connection for running SQL text: reads go through GetDataTable into a DataTable,
 * and writes go through ExecuteNonQuery with parameters given as name and value pairs. Each of
 * these opens the connection with Connect just before its command and closes it with Disconnect
 * just after. The connection string is a static field shared by every instance, so the
 * parameterless constructor uses whatever the last string-taking constructor or StringConnection
 * setter stored.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Libs
{
	public class AccessObject
	{
		private OleDbConnection conn=new OleDbConnection();
		private static string strConn="";
		public AccessObject(string connString)
		{
			strConn=connString;
			conn = new OleDbConnection(strConn);
		}
		public AccessObject()
		{
			conn = new OleDbConnection(strConn);
		}
		public static string StringConnection
		{
			set
			{
				strConn=value;
			}
			get
			{
				return strConn;
			}
		}
		public void Connect()
		{
			if(conn.State==ConnectionState.Closed)
			{
				conn.Open();
			}
		}
		public void Disconnect()
		{
			if(conn.State==ConnectionState.Open)
			{
				conn.Close();
			}
		}

		public DataTable GetDataTable(string selectString)
		{
			Connect();
			OleDbDataAdapter objOleDbData=new OleDbDataAdapter();
			OleDbCommand objOleDbCommand=new OleDbCommand();
			DataTable	objTable=new DataTable();
			objOleDbCommand.Connection=conn;
			objOleDbCommand.CommandType=System.Data.CommandType.Text;
			objOleDbCommand.CommandText=selectString;
			objOleDbData.SelectCommand=objOleDbCommand;
			objOleDbData.Fill(objTable);
			Disconnect();
			return objTable;
		}

        public int ExecuteNonQuery(string query, params object[] parameters)
        {
            Connect();
            OleDbCommand objOleDbCommand = new OleDbCommand(query, conn);
            // Arguments are read in name, value pairs, so the count must be even. For example,
            // ("@id", 5, "@name", null) gives two parameters, and the second is sent as DBNull.
            // OleDb text commands bind by position, so the pairs must follow the placeholder
            // order.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                OleDbParameter param = new OleDbParameter(parameters[i].ToString(), parameters[i + 1]);
                if (parameters[i + 1] == null)
                    param.Value = DBNull.Value;
                objOleDbCommand.Parameters.Add(param);
            }
            int result = objOleDbCommand.ExecuteNonQuery();
            Disconnect();
            return result;
        }
	}
}
