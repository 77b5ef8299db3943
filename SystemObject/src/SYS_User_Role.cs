/*
 * Maps a user-to-role link, a user name with a role ID, to an object and runs its stored
 * procedures. Get, Add, Update and Delete act on the single pair held in Username and RoleID,
 * while Add(string, string) and SelectTable work on one user. Each call opens and closes its own
 * connection unless one is shared through IDB or BeginTransaction, in which case a failure rolls
 * the transaction back. Errors are logged via SystemError, kept in ErrorException and returned as
 * false or null.
 */
using System;
using System.Data;
using JalvoZo;
namespace SystemObject
{
	///<summary>
	/// Table SYS_User_Role
	///</summary>
	public class SYS_User_Role
	{
		/// <summary>
		/// P_ constants name procedure parameters; C_ constants name the result columns that Parse
		/// matches.
		/// </summary>
		public const string P_Username = "@Username";
		public const string P_RoleID = "@RoleID";
		public const string C_Username = "Username";
		public const string C_RoleID = "RoleID";

		#region Properties

		/// <summary>
		/// Assigns several roles to one user in one call through Sys_User_Role_AddList. The role
		/// list travels as a single string, so its format is whatever the procedure reads. Names
		/// and values go to ExecNonQuery in the order shown.
		/// </summary>
		public bool Add(string userName, string strRoleListID)
		{
			return ExecNonQuery("Sys_User_Role_AddList", P_Username, userName, "RoleListID", strRoleListID);
		}
		/// <summary>
		/// Returns the table from SYS_User_Role_SelectTable for one user, or null on error.
		/// </summary>
		public DataTable SelectTable(string userName)
		{
			return GetDataTable("SYS_User_Role_SelectTable", P_Username, userName);
		}
		/// <summary>
		/// The key pair; Get, Add, Update and Delete each send both values.
		/// </summary>
		string strUsername = null;
	

		int? intRoleID = null;
	

		/// <summary>
		/// objIData is the connection in use; bolIsExistIData marks it as shared and kept open
		/// across calls. objErrorException holds the last exception caught.
		/// </summary>
		IData objIData = null;
		bool bolIsExistIData = false;
		Exception objErrorException = null;
		#endregion

		#region Consummer use for Item

		public string Username
		{
			get
			{
				return strUsername;
			}
			set
			{
				strUsername = value;
			}
		}
	

		public int? RoleID
		{
			get
			{
				return intRoleID;
			}
			set
			{
				intRoleID = value;
			}
		}
	

		/// <summary>
		/// A non-null IData makes later calls reuse it without connecting or disconnecting; null
		/// returns to per-call connections.
		/// </summary>
		public IData IDB
		{
			get
			{
				return objIData;
			}
			set
			{
				objIData = value;
				bolIsExistIData = value != null;
			}
		}
		/// <summary>
		/// Last exception caught; nothing clears it on success, so read it only after a false or
		/// null return.
		/// </summary>
		public Exception ErrorException
		{
			get
			{
				return objErrorException;
			}
			set
			{
				objErrorException = value;
			}
		}
		#endregion

		#region  Constructors & destructors
		public SYS_User_Role()
		{}
	
		/// <summary>
		/// Loads the pair at once through Get, ignoring its result; check ErrorException to tell a
		/// failure from a missing row.
		/// </summary>
		public SYS_User_Role(string strUsername,int? intRoleID)
		{
			this.strUsername = strUsername;
			this.intRoleID = intRoleID;
			Get();
		}
		#endregion
		
		#region Parse Methods

		/// <summary>
		/// Parse ra 1 object từ IDataReader
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			// Copies Username and RoleID from the current row when a column name matches, ignoring
			// case; absent or DBNull columns leave the field unchanged.
			try
			{
			for(int i = 0 ; i < reader.FieldCount ; i ++)
			{
				if (reader.GetName(i).ToUpper().Equals(C_Username.ToUpper()) && ! Convert.IsDBNull(reader[C_Username]))
					strUsername = Convert.ToString(reader[C_Username]);
				if (reader.GetName(i).ToUpper().Equals(C_RoleID.ToUpper()) && ! Convert.IsDBNull(reader[C_RoleID]))
					intRoleID = Convert.ToInt32(reader[C_RoleID]);
			}
			return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SYS_User_Role", ex);
				objErrorException = ex;
				return false;
			}
		}

		public bool Parse(DataRow drw)
		{
			// Both columns must exist in the row, or the lookup throws and Parse returns false.
			try
			{
			if (! Convert.IsDBNull(drw[C_Username]))
				strUsername = Convert.ToString(drw[C_Username]);
			if (! Convert.IsDBNull(drw[C_RoleID]))
				intRoleID = Convert.ToInt32(drw[C_RoleID]);
			return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SYS_User_Role", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion
		
		#region Execute Stored Method

		 /// <summary>
		// Nạp thông tin SYS_User_Role
		/// </summary>
		public bool Get()
		{
			// Looks up the current pair through SYS_User_Role_GET and parses only the first row
			// returned. Returns false when no row comes back.
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			IDataReader reader;
			try
			{
			objIData.CreateNewStoredProcedure("SYS_User_Role_GET");
			objIData.AddParameter(P_Username,strUsername);
			objIData.AddParameter(P_RoleID,intRoleID);
			reader = objIData.ExecStoreToDataReader();
			if(reader.Read())
				if(Parse(reader))
				{
					reader.Close();
					return true;
				}
			reader.Close();
			return false;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SYS_User_Role", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
        
	
		 /// <summary>
		// Nạp thông tin SYS_User_Role
		/// </summary>
		public SYS_User_Role Get(string strUsername,int? intRoleID)
		{
			// Loads into a new object, sharing this object's connection if it has one, and returns
			// null when the pair is not found or the load fails.
			SYS_User_Role obj = new SYS_User_Role();
			if(bolIsExistIData)
				obj.IDB = objIData;
			
			obj.Username = strUsername;
			obj.RoleID = intRoleID;
			if(obj.Get())
				return obj;
			objErrorException = obj.ErrorException;
			// A rollback inside the child closes the shared connection, so this object drops its
			// flag as well.
			if(!obj.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
		#endregion
	
		#region Execute Method

		/// <summary>
		/// ExecNonQuery StoreName
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any procedure by name with pars handed to AddParameter unchanged; true means no
			// exception occurred.
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_User_Role", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Execute StoreName return DataTable
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SYS_User_Role", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy tất cả
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SYS_User_Role_GETALL");
		}

		/// <summary>
		/// Tìm kiếm theo điều kiện
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SYS_User_Role_SEARCH",pars);
		}

		/// <summary>
		/// Inserts the current pair through SYS_User_Role_ADD; no value is read back.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_User_Role_ADD");
				objIData.AddParameter(P_Username,strUsername);
				objIData.AddParameter(P_RoleID,intRoleID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SYS_User_Role", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		public bool Update()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Sends only the two key values, the same ones Delete sends, since this type holds
				// no other fields.
				objIData.CreateNewStoredProcedure("SYS_User_Role_EDIT");
				objIData.AddParameter(P_Username,strUsername);
				objIData.AddParameter(P_RoleID,intRoleID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SYS_User_Role", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		public bool Delete()
		{
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SYS_User_Role_DELETE");
				objIData.AddParameter(P_Username,strUsername);
				objIData.AddParameter(P_RoleID,intRoleID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SYS_User_Role", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites both key fields with the given values and then deletes that pair.
		/// </summary>
		public bool Delete(string strUsername,int? intRoleID)
		{
			this.strUsername=strUsername;
			this.intRoleID=intRoleID;
			return Delete();
		}
		#endregion
	

		#region Transaction
		/// <summary>
		/// Opens a new connection with a transaction and marks it shared until CommitTransaction or
		/// RollBackTransaction ends it.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData=true;
				return true;
			}
			catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}

		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Called from every catch block when the connection is shared, so any failed call ends the
		/// whole transaction.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
}
