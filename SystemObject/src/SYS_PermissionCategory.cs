/*
 * Moves one permission category record between the database and this object through the
 * SYS_PermissionCategory_* stored procedures. Each data method either opens its own IData for that
 * single call and disconnects it in finally, or, once BeginTransaction or an IDB assignment has
 * set bolIsExistIData, reuses the shared IData and leaves it open. Get fills the fields through
 * Parse(IDataReader), and Add, Update and Delete send the current field values. The query methods
 * catch their failures, construct a JalvoZo.SystemError with a message, store the exception in
 * ErrorException and return false or null. On a shared connection, a failure also rolls back and
 * disconnects that connection.
 */
using System;
using System.Data;
using JalvoZo;
namespace SystemObject{
        public class SYS_PermissionCategory 
        {
		/// <summary>
		/// P_ constants are stored-procedure parameter names, and C_ constants are the result
		/// column names read by both Parse overloads.
		/// </summary>
		public const string P_PermissionCategoryID = "@PermissionCategoryID";
		public const string P_PermissionCategoryName = "@PermissionCategoryName";
		public const string P_OrderIndex = "@OrderIndex";
		public const string C_PermissionCategoryID = "PermissionCategoryID";
		public const string C_PermissionCategoryName = "PermissionCategoryName";
		public const string C_OrderIndex = "OrderIndex";
		private string strPermissionCategoryID = null;
		private string strPermissionCategoryName = null;
		/// <summary>
		/// Nullable, so a missing or DBNull column leaves it null, and Add/Update then pass that
		/// null to AddParameter.
		/// </summary>
		private Nullable<int> intOrderIndex = null;
		/// <summary>
		/// Together with bolIsExistIData this decides who owns the connection. When the flag is
		/// false, each data method makes and disconnects its own IData. When it is true, this
		/// instance is reused and left open.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last caught exception and is never cleared on success, so read it only after a
		/// false or null result.
		/// </summary>
		private Exception objErrorException = null;
		public SYS_PermissionCategory()
		{
		}
		/// <summary>
		/// Loads at once through Get. IDB cannot be set before construction, so this always uses a
		/// fresh connection. The bool result is discarded, so if no row is found only the ID is
		/// set.
		/// </summary>
		public SYS_PermissionCategory(string strPermissionCategoryID)
		{
			this.strPermissionCategoryID = strPermissionCategoryID;
			Get();
		}
		public string PermissionCategoryID
		{
			get{return strPermissionCategoryID;}
			set{ strPermissionCategoryID = value;}
		}
		public string PermissionCategoryName
		{
			get{return strPermissionCategoryName;}
			set{ strPermissionCategoryName = value;}
		}
		public int? OrderIndex
		{
			get{return intOrderIndex;}
			set{ intOrderIndex = value;}
		}
		/// <summary>
		/// A non-null value makes later calls reuse it without disconnecting, and null goes back to
		/// per-call connections.
		/// </summary>
		public IData IDB
		{
			set {
		        	objIData = value;
				bolIsExistIData = (value != null);
		   	}
			get {
			        return objIData;
		   	}
		}
		public Exception ErrorException
		{
			set {
		        	objErrorException = value;
		   	}
			get {
			        return objErrorException;
		   	}
		}
		/// <summary>
		/// The reader must already be on a row. Each column name is compared case-insensitively
		/// against the three known names, and any other column is skipped. DBNull keeps the field's
		/// previous value; for example, a row with only PermissionCategoryID and a DBNull
		/// OrderIndex sets the ID and changes nothing else.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try{			
				for (int i = 0; i < reader.FieldCount; i++)
				{				
					if (reader.GetName(i).ToUpper().Equals(C_PermissionCategoryID.ToUpper()) 
                        	&& !Convert.IsDBNull(reader[C_PermissionCategoryID])) 
						strPermissionCategoryID = Convert.ToString(reader[C_PermissionCategoryID]); 
							
					if (reader.GetName(i).ToUpper().Equals(C_PermissionCategoryName.ToUpper()) 
                        	&& !Convert.IsDBNull(reader[C_PermissionCategoryName])) 
						strPermissionCategoryName = Convert.ToString(reader[C_PermissionCategoryName]); 
							
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) 
                        	&& !Convert.IsDBNull(reader[C_OrderIndex])) 
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]); 
							
				}
				return true;
			}
			catch (Exception objex)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SYS_PermissionCategory",objex);
				objErrorException = objex;
				return false;
			}
		}
		/// <summary>
		/// Unlike the reader overload, this indexes each column directly. A table that lacks any of
		/// the three columns throws, and the method returns false, keeping the fields set before
		/// that column.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{	
				if (!Convert.IsDBNull(drw[C_PermissionCategoryID])) 
					strPermissionCategoryID = Convert.ToString(drw[C_PermissionCategoryID]); 
							
				if (!Convert.IsDBNull(drw[C_PermissionCategoryName])) 
					strPermissionCategoryName = Convert.ToString(drw[C_PermissionCategoryName]); 
							
				if (!Convert.IsDBNull(drw[C_OrderIndex])) 
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]); 

				return true;
			}
			catch (Exception objex)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SYS_PermissionCategory",objex);
				objErrorException = objex;
				return false;
			}
		}
		/// <summary>
		/// Looks up strPermissionCategoryID and returns true only when a row comes back and parses.
		/// When no row comes back, it returns false without setting ErrorException.
		/// </summary>
		public bool Get()
		{
			// Without a shared connection, each call creates its own IData, which finally
			// disconnects.
			if(!bolIsExistIData) objIData = Data.CreateData();
			IDataReader reader;
			try
			{								
				objIData.CreateNewStoredProcedure("SYS_PermissionCategory_GET");
				objIData.AddParameter(P_PermissionCategoryID, strPermissionCategoryID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first row is read, and any further rows are ignored.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
		        	return false;
			}
			catch (Exception objex)
			{
				// With a shared connection, this rolls back the whole transaction, including work
				// done by other objects given the same IDB.
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi nạp thông tin SYS_PermissionCategory",objex);
				objErrorException = objex;
				return false;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
		}
		/// <summary>
		/// Returns a new instance rather than filling this one. Any shared IData is handed to that
		/// instance, so the lookup joins the current transaction.
		/// </summary>
		public SYS_PermissionCategory Get(string strPermissionCategoryID)
		{
	      		SYS_PermissionCategory objSYS_PermissionCategory = new SYS_PermissionCategory();
	      		if(bolIsExistIData) objSYS_PermissionCategory.IDB = objIData;
	      		objSYS_PermissionCategory.PermissionCategoryID = strPermissionCategoryID;
	      		if (objSYS_PermissionCategory.Get())
		       		return objSYS_PermissionCategory;
		  	else
		  	{
				objErrorException = objSYS_PermissionCategory.ErrorException;
				// If the child's failure rolled back the shared connection, its flag was cleared,
				// so this object clears its own and later calls open fresh connections. When only
				// no row is found, both flags stay set.
				if(!objSYS_PermissionCategory.bolIsExistIData) bolIsExistIData = false;
		       		return null;
		       	}
		}
		/// <summary>
		/// Runs any named procedure, passing the values to AddParameter as one array. That array's
		/// layout is defined by IData.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{								
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SYS_PermissionCategory",objex);
				objErrorException = objex;
				return false;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
		}
	
		/// <summary>
		/// Follows the same connection rules as ExecNonQuery. It returns null on failure, which
		/// callers must tell apart from an empty table.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{								
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SYS_PermissionCategory",objex);
				objErrorException = objex;
				return null;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
			
		}
		public DataTable GetAll()
		{
			// No arguments are given, so AddParameter receives an empty array.
			return GetDataTable("SYS_PermissionCategory_GETALL");			
		}
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SYS_PermissionCategory_SEARCH", pars);			
		}
		/// <summary>
		/// Sends all three current fields. Update sends the same set to the _EDIT procedure.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{								
				objIData.CreateNewStoredProcedure("SYS_PermissionCategory_ADD");
				objIData.AddParameter(P_PermissionCategoryID, strPermissionCategoryID);
				objIData.AddParameter(P_PermissionCategoryName, strPermissionCategoryName);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi thêm thông tin SYS_PermissionCategory",objex);
				objErrorException = objex;
				return false;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
		}
		public bool Update()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{								
				objIData.CreateNewStoredProcedure("SYS_PermissionCategory_EDIT");
				objIData.AddParameter(P_PermissionCategoryID, strPermissionCategoryID);
				objIData.AddParameter(P_PermissionCategoryName, strPermissionCategoryName);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SYS_PermissionCategory",objex);
				objErrorException = objex;
				return false;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
		}
		public bool Delete()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{								
				objIData.CreateNewStoredProcedure("SYS_PermissionCategory_DELETE");
				objIData.AddParameter(P_PermissionCategoryID, strPermissionCategoryID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi xóa thông tin SYS_PermissionCategory",objex);
				objErrorException = objex;
				return false;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
		}
		/// <summary>
		/// Overwrites this object's ID first, so the new ID stays even if the delete fails.
		/// </summary>
		public bool Delete(string strPermissionCategoryID)
		{
		  	this.strPermissionCategoryID = strPermissionCategoryID;
		  	return Delete();
		}
		/// <summary>
		/// Always replaces objIData, dropping any IDB assigned earlier. The flag is set only after
		/// both Connect and BeginTransaction succeed, so on failure it keeps its prior value.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try{
				objIData.Connect();
			    	objIData.BeginTransaction(); 
			    	bolIsExistIData = true;
			    	return true;
		   	}
		   	catch(Exception objex)
		   	{
				objErrorException = objex;
			   	return false;
		   	}
		}
		
		/// <summary>
		/// Calls objIData directly, so it must follow a successful BeginTransaction or IDB
		/// assignment. Clearing the flag sends later calls back to per-call connections. Other
		/// objects given the same IDB keep their own flags.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Each data method's catch also calls this while a shared connection is active, so after
		/// such a failure the transaction has already ended.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
       	}
}
