/*
 * Moves one permission group record, which carries its own ID and a PermissionCategoryID, between
 * the database and this object through the SYS_PermissionGroup_* stored procedures. Each data
 * method either creates an IData for one call and disconnects it in finally, or reuses a shared
 * IData left open once BeginTransaction or IDB has set bolIsExistIData. Get loads by group ID
 * through Parse(IDataReader), and Add and Update send all four field values. Failures are caught,
 * passed to a new JalvoZo.SystemError, kept in ErrorException and returned as false or null, and
 * on a shared connection they also roll it back.
 */
using System;
using System.Data;
using JalvoZo;
namespace SystemObject{
        public class SYS_PermissionGroup 
        {
		/// <summary>
		/// P_ names are stored-procedure parameters, and C_ names are the result columns both Parse
		/// overloads look for.
		/// </summary>
		public const string P_PermissionGroupID = "@PermissionGroupID";
		public const string P_PermissionGroupName = "@PermissionGroupName";
		public const string P_PermissionCategoryID = "@PermissionCategoryID";
		public const string P_OrderIndex = "@OrderIndex";
		public const string C_PermissionGroupID = "PermissionGroupID";
		public const string C_PermissionGroupName = "PermissionGroupName";
		public const string C_PermissionCategoryID = "PermissionCategoryID";
		public const string C_OrderIndex = "OrderIndex";
		private string strPermissionGroupID = null;
		private string strPermissionGroupName = null;
		/// <summary>
		/// Uses the same column name as SYS_PermissionCategory's key. It is stored, not checked
		/// here.
		/// </summary>
		private string strPermissionCategoryID = null;
		/// <summary>
		/// Stays null when the column is missing or DBNull, and that null goes unchanged to
		/// AddParameter in Add/Update.
		/// </summary>
		private Nullable<int> intOrderIndex = null;
		/// <summary>
		/// When bolIsExistIData is true, this IData is reused across calls and never disconnected
		/// by them. When it is false, each call makes its own.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// The last caught exception. Success does not reset it, so consult it only after a failed
		/// result.
		/// </summary>
		private Exception objErrorException = null;
		public SYS_PermissionGroup()
		{
		}
		/// <summary>
		/// Calls Get immediately on a fresh connection, since IDB cannot be assigned yet. The
		/// result is dropped, so a missing row leaves just the ID set.
		/// </summary>
		public SYS_PermissionGroup(string strPermissionGroupID)
		{
			this.strPermissionGroupID = strPermissionGroupID;
			Get();
		}
		public string PermissionGroupID
		{
			get{return strPermissionGroupID;}
			set{ strPermissionGroupID = value;}
		}
		public string PermissionGroupName
		{
			get{return strPermissionGroupName;}
			set{ strPermissionGroupName = value;}
		}
		public string PermissionCategoryID
		{
			get{return strPermissionCategoryID;}
			set{ strPermissionCategoryID = value;}
		}
		public int? OrderIndex
		{
			get{return intOrderIndex;}
			set{ intOrderIndex = value;}
		}
		/// <summary>
		/// Passing the IDB of an object that called BeginTransaction lets this object join the same
		/// transaction. Setting null restores per-call connections.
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
		/// Needs a reader already on a row. Columns are matched case-insensitively by name, and
		/// unknown columns are ignored. For example, a row holding PermissionGroupID and a DBNull
		/// PermissionCategoryID sets only the group ID.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try{			
				for (int i = 0; i < reader.FieldCount; i++)
				{				
					if (reader.GetName(i).ToUpper().Equals(C_PermissionGroupID.ToUpper()) 
                        	&& !Convert.IsDBNull(reader[C_PermissionGroupID])) 
						strPermissionGroupID = Convert.ToString(reader[C_PermissionGroupID]); 
							
					if (reader.GetName(i).ToUpper().Equals(C_PermissionGroupName.ToUpper()) 
                        	&& !Convert.IsDBNull(reader[C_PermissionGroupName])) 
						strPermissionGroupName = Convert.ToString(reader[C_PermissionGroupName]); 
							
					if (reader.GetName(i).ToUpper().Equals(C_PermissionCategoryID.ToUpper()) 
                        	&& !Convert.IsDBNull(reader[C_PermissionCategoryID])) 
						strPermissionCategoryID = Convert.ToString(reader[C_PermissionCategoryID]); 
							
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) 
                        	&& !Convert.IsDBNull(reader[C_OrderIndex])) 
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]); 
							
				}
				return true;
			}
			catch (Exception objex)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong SYS_PermissionGroup",objex);
				objErrorException = objex;
				return false;
			}
		}
		/// <summary>
		/// Reads each column by name with no existence check. A table missing one of the four
		/// columns throws, and the method returns false, with the earlier fields already
		/// overwritten.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{	
				if (!Convert.IsDBNull(drw[C_PermissionGroupID])) 
					strPermissionGroupID = Convert.ToString(drw[C_PermissionGroupID]); 
							
				if (!Convert.IsDBNull(drw[C_PermissionGroupName])) 
					strPermissionGroupName = Convert.ToString(drw[C_PermissionGroupName]); 
							
				if (!Convert.IsDBNull(drw[C_PermissionCategoryID])) 
					strPermissionCategoryID = Convert.ToString(drw[C_PermissionCategoryID]); 
							
				if (!Convert.IsDBNull(drw[C_OrderIndex])) 
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]); 

				return true;
			}
			catch (Exception objex)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong SYS_PermissionGroup",objex);
				objErrorException = objex;
				return false;
			}
		}
		/// <summary>
		/// Succeeds only when SYS_PermissionGroup_GET returns a row that parses. When no row is
		/// found, it returns false and leaves ErrorException untouched.
		/// </summary>
		public bool Get()
		{
			// With no shared connection, a new IData is made here and disconnected in finally.
			if(!bolIsExistIData) objIData = Data.CreateData();
			IDataReader reader;
			try
			{								
				objIData.CreateNewStoredProcedure("SYS_PermissionGroup_GET");
				objIData.AddParameter(P_PermissionGroupID, strPermissionGroupID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first returned row is used.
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
				// A shared connection gets rolled back and disconnected, discarding every pending
				// change made through it, including those from other objects holding the same IDB.
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi nạp thông tin SYS_PermissionGroup",objex);
				objErrorException = objex;
				return false;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
		}
		/// <summary>
		/// Builds and returns a separate instance, lending it the shared IData when one is active
		/// so the read runs inside the transaction.
		/// </summary>
		public SYS_PermissionGroup Get(string strPermissionGroupID)
		{
	      		SYS_PermissionGroup objSYS_PermissionGroup = new SYS_PermissionGroup();
	      		if(bolIsExistIData) objSYS_PermissionGroup.IDB = objIData;
	      		objSYS_PermissionGroup.PermissionGroupID = strPermissionGroupID;
	      		if (objSYS_PermissionGroup.Get())
		       		return objSYS_PermissionGroup;
		  	else
		  	{
				objErrorException = objSYS_PermissionGroup.ErrorException;
				// A child that rolled back the shared connection has cleared its flag, so this one
				// follows, and later calls use their own connections. When only no row is found,
				// both flags stay set.
				if(!objSYS_PermissionGroup.bolIsExistIData) bolIsExistIData = false;
		       		return null;
		       	}
		}
		/// <summary>
		/// Executes any procedure by name, with all values handed to AddParameter as a single array
		/// whose expected layout is set by IData.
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
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SYS_PermissionGroup",objex);
				objErrorException = objex;
				return false;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
		}
	
		/// <summary>
		/// Uses the same connection handling as ExecNonQuery. Null means failure, while an empty
		/// table means no rows.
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
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong SYS_PermissionGroup",objex);
				objErrorException = objex;
				return null;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
			
		}
		public DataTable GetAll()
		{
			// Passes no values, so AddParameter gets an empty array.
			return GetDataTable("SYS_PermissionGroup_GETALL");			
		}
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SYS_PermissionGroup_SEARCH", pars);			
		}
		/// <summary>
		/// Sends ID, name, category ID and order index. Update sends the same four values to
		/// SYS_PermissionGroup_EDIT.
		/// </summary>
		public bool Add()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{								
				objIData.CreateNewStoredProcedure("SYS_PermissionGroup_ADD");
				objIData.AddParameter(P_PermissionGroupID, strPermissionGroupID);
				objIData.AddParameter(P_PermissionGroupName, strPermissionGroupName);
				objIData.AddParameter(P_PermissionCategoryID, strPermissionCategoryID);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi thêm thông tin SYS_PermissionGroup",objex);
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
				objIData.CreateNewStoredProcedure("SYS_PermissionGroup_EDIT");
				objIData.AddParameter(P_PermissionGroupID, strPermissionGroupID);
				objIData.AddParameter(P_PermissionGroupName, strPermissionGroupName);
				objIData.AddParameter(P_PermissionCategoryID, strPermissionCategoryID);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi cập nhật thông tin SYS_PermissionGroup",objex);
				objErrorException = objex;
				return false;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
		}
		/// <summary>
		/// Removes the row matching the current strPermissionGroupID, and no other field is sent.
		/// </summary>
		public bool Delete()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{								
				objIData.CreateNewStoredProcedure("SYS_PermissionGroup_DELETE");
				objIData.AddParameter(P_PermissionGroupID, strPermissionGroupID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,"Lỗi xóa thông tin SYS_PermissionGroup",objex);
				objErrorException = objex;
				return false;
			}
		        finally {
			        if(!bolIsExistIData) objIData.Disconnect();
			}		
		}
		/// <summary>
		/// Assigns the given ID to this object before deleting, so it remains set after a failed
		/// delete.
		/// </summary>
		public bool Delete(string strPermissionGroupID)
		{
		  	this.strPermissionGroupID = strPermissionGroupID;
		  	return Delete();
		}
		/// <summary>
		/// Always creates a new IData, replacing any assigned IDB. The flag turns true only after
		/// connecting and beginning both succeed, so a failure leaves it as it was.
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
		/// Uses objIData directly, so a transaction must be active. Afterwards the flag is false
		/// and calls create their own connections again. Objects sharing this IDB keep their own
		/// flags.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Data methods call this from their catch blocks when a shared connection is active, so a
		/// failed call has already ended the transaction.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
       	}
}
