/*
 * Maps one row of the EXM_QuestionGroup table to an object and runs its stored procedures to get,
 * list, search, add, edit and delete rows. Each data method either opens its own IData from
 * JalvoZo.Data.CreateData and disconnects it in finally, or reuses a shared connection and leaves
 * it open. The connection is shared when a caller has called BeginTransaction or assigned IDB. The
 * two Parse overloads copy a reader or DataRow into the private fields and skip DB nulls, and Get
 * feeds the first result row through Parse(IDataReader). Failures are caught, logged through
 * SystemError, stored in ErrorException and reported as false or null instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace ExamObject
{
	
	public class EXM_QuestionGroup
	{
	    /// <summary>
	    /// Nullable keys and values stay null until Parse or a setter fills them. Get, Update and
	    /// Delete send intQuestionGroupID as the key, and Add overwrites it with the value the ADD
	    /// procedure returns.
	    /// </summary>
	    private int? intQuestionGroupID = null;
		private string strQuestionGroupCode = null;
		private string strQuestionGroupName = null;
		private string strQuestionGroupNameEn = null;
		private long? lngQuestionBankID = null;
		private string strQuestionGroupContentHtml = null;
		private string strQuestionGroupContent = null;
		private string strDescription = null;
		/// <summary>
		/// Both flags default to false, so a row whose IsDefault or IsActived is DB null leaves
		/// them false rather than null.
		/// </summary>
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private int? intOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;

		#region CONTRUCTOR

		public EXM_QuestionGroup(){}
	   
        /// <summary>
        /// Sets the key and loads the row at once, on a fresh connection because IDB cannot have
        /// been set yet. If the row is missing or loading fails, the object keeps only the key, and
        /// ErrorException is the only sign of a failure since a constructor cannot return false.
        /// </summary>
        public EXM_QuestionGroup(int? intQuestionGroupID)
        {
            this.intQuestionGroupID = intQuestionGroupID;
            Get();
        }

		#endregion	

		#region PUBLIC FUNCTIONS

		public int? QuestionGroupID
		{
			get{return intQuestionGroupID;}
			set{intQuestionGroupID = value;}
		}
		public string QuestionGroupCode
		{
			get{return strQuestionGroupCode;}
			set{strQuestionGroupCode = value;}
		}
		public string QuestionGroupName
		{
			get{return strQuestionGroupName;}
			set{strQuestionGroupName = value;}
		}
		public string QuestionGroupNameEn
		{
			get{return strQuestionGroupNameEn;}
			set{strQuestionGroupNameEn = value;}
		}
		public long? QuestionBankID
		{
			get{return lngQuestionBankID;}
			set{lngQuestionBankID = value;}
		}
		public string QuestionGroupContentHtml
		{
			get{return strQuestionGroupContentHtml;}
			set{strQuestionGroupContentHtml = value;}
		}
		public string QuestionGroupContent
		{
			get{return strQuestionGroupContent;}
			set{strQuestionGroupContent = value;}
		}
		public string Description
		{
			get{return strDescription;}
			set{strDescription = value;}
		}
		public bool IsDefault
		{
			get{return bolIsDefault;}
			set{bolIsDefault = value;}
		}
		public bool IsActived
		{
			get{return bolIsActived;}
			set{bolIsActived = value;}
		}
		public int? OrderIndex
		{
			get{return intOrderIndex;}
			set{intOrderIndex = value;}
		}
		public DateTime? CreatedDate
		{
			get{return dtmCreatedDate;}
			set{dtmCreatedDate = value;}
		}
		public string CreatedUser
		{
			get{return strCreatedUser;}
			set{strCreatedUser = value;}
		}
		public DateTime? UpdatedDate
		{
			get{return dtmUpdatedDate;}
			set{dtmUpdatedDate = value;}
		}
		public string UpdatedUser
		{
			get{return strUpdatedUser;}
			set{strUpdatedUser = value;}
		}

		/// <summary>
		/// objIData holds the current connection. bolIsExistIData marks it as caller-owned (set
		/// through IDB or BeginTransaction), which decides whether each method disconnects it in
		/// finally and whether a failure rolls it back.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Dinh nghia kieu ket noi muon su dung
		/// </summary>
		public IData IDB
		{
		    // Assigning a non-null IData makes every later call reuse it and leave it open;
		    // assigning null goes back to one short-lived connection per call.
		    set
		    {
		        objIData = value; 
		        bolIsExistIData = (value!= null);
		    }
		    get
		    {
		        return (objIData);
		    }
		}

		/// <summary>
		/// Holds only the latest caught exception, and a later successful call does not clear it,
		/// so check the bool or null result first.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
		    get
		    {
		        return (objErrorException);
		    }
			set
			{
			    objErrorException = value;
			}
		}
		
		/// <summary>
		/// Walks each column of the current row and matches its name against every C_ constant,
		/// ignoring case. Column order does not matter, and a result set holding only some columns
		/// is fine: absent or DB null columns leave their field unchanged. For example, a reader
		/// with just QuestionGroupID = 7 and Description null sets only the ID to 7.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
    		try
    		{
    			for (int i=0; i<reader.FieldCount; i++)
    			{
					// The value is fetched again by name through reader[...] rather than by index
					// i; once the names have matched, this is the same column.
					if (reader.GetName(i).ToUpper().Equals(C_QuestionGroupID.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_QuestionGroupID]))
	                  	intQuestionGroupID = Convert.ToInt32(reader[C_QuestionGroupID]);
					if (reader.GetName(i).ToUpper().Equals(C_QuestionGroupCode.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_QuestionGroupCode]))
	                  	strQuestionGroupCode = Convert.ToString(reader[C_QuestionGroupCode]);
					if (reader.GetName(i).ToUpper().Equals(C_QuestionGroupName.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_QuestionGroupName]))
	                  	strQuestionGroupName = Convert.ToString(reader[C_QuestionGroupName]);
					if (reader.GetName(i).ToUpper().Equals(C_QuestionGroupNameEn.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_QuestionGroupNameEn]))
	                  	strQuestionGroupNameEn = Convert.ToString(reader[C_QuestionGroupNameEn]);
					// The bank ID is read as a 64-bit value, unlike the 32-bit group ID and order
					// index. A value outside Int32 range in either of those throws
					// OverflowException and ends in the catch.
					if (reader.GetName(i).ToUpper().Equals(C_QuestionBankID.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_QuestionBankID]))
	                  	lngQuestionBankID = Convert.ToInt64(reader[C_QuestionBankID]);
					if (reader.GetName(i).ToUpper().Equals(C_QuestionGroupContentHtml.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_QuestionGroupContentHtml]))
	                  	strQuestionGroupContentHtml = Convert.ToString(reader[C_QuestionGroupContentHtml]);
					if (reader.GetName(i).ToUpper().Equals(C_QuestionGroupContent.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_QuestionGroupContent]))
	                  	strQuestionGroupContent = Convert.ToString(reader[C_QuestionGroupContent]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_Description]))
	                  	strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_IsDefault]))
	                  	bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_IsActived]))
	                  	bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_OrderIndex]))
	                  	intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_CreatedDate]))
	                  	dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_CreatedUser]))
	                  	strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_UpdatedDate]))
	                  	dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) &&
					 	!Convert.IsDBNull(reader[C_UpdatedUser]))
	                  	strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
  			}
  			catch(Exception objErr)
  			{
    			// Fields assigned before the exception are kept, so after a false result the
    			// object can hold a mix of new and old values.
    			new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong EXM_QuestionGroup", objErr);
    			objErrorException = objErr;
    			return false;
  			}
		}

		/// <summary>
		/// Unlike the reader overload, this indexes every C_ column directly, so the row's table
		/// must have all fifteen columns. A missing one throws from the DataRow indexer, and the
		/// method returns false with the earlier fields already copied.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_QuestionGroupID]))
	                intQuestionGroupID = Convert.ToInt32(drw[C_QuestionGroupID]);
				if (!Convert.IsDBNull(drw[C_QuestionGroupCode]))
	                strQuestionGroupCode = Convert.ToString(drw[C_QuestionGroupCode]);
				if (!Convert.IsDBNull(drw[C_QuestionGroupName]))
	                strQuestionGroupName = Convert.ToString(drw[C_QuestionGroupName]);
				if (!Convert.IsDBNull(drw[C_QuestionGroupNameEn]))
	                strQuestionGroupNameEn = Convert.ToString(drw[C_QuestionGroupNameEn]);
				if (!Convert.IsDBNull(drw[C_QuestionBankID]))
	                lngQuestionBankID = Convert.ToInt64(drw[C_QuestionBankID]);
				if (!Convert.IsDBNull(drw[C_QuestionGroupContentHtml]))
	                strQuestionGroupContentHtml = Convert.ToString(drw[C_QuestionGroupContentHtml]);
				if (!Convert.IsDBNull(drw[C_QuestionGroupContent]))
	                strQuestionGroupContent = Convert.ToString(drw[C_QuestionGroupContent]);
				if (!Convert.IsDBNull(drw[C_Description]))
	                strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault]))
	                bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived]))
	                bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
	                intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
	                dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
	                strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
	                dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
	                strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception objErr)
  			{
    			new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong EXM_QuestionGroup", objErr);
    			objErrorException = objErr;
    			return false;
  			}
		}

		/// <summary>
		/// Loads the row for the current intQuestionGroupID through EXM_QuestionGroup_GET and
		/// parses only the first row returned. It returns false both when no row comes back and
		/// when Parse fails; only a failure sets ErrorException.
		/// </summary>
		public bool Get()
		{
			// Without a caller-owned connection, a new IData is created for this call alone and
			// disconnected in finally.
			if (!bolIsExistIData)
			    objIData = JalvoZo.Data.CreateData();
		    try
			{
				objIData.CreateNewStoredProcedure("EXM_QuestionGroup_GET");
				objIData.AddParameter(P_QuestionGroupID,intQuestionGroupID);
				IDataReader reader = objIData.ExecStoreToDataReader();				
				// The reader is closed on both the success path and the not-found path before
				// returning.
				if(reader.Read())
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
	  		catch(Exception objErr)
	  		{
	  		    // Inside a caller's transaction, any error rolls back and disconnects the whole
	  		    // transaction. RollBackTransaction clears bolIsExistIData, so the finally block
	  		    // below also calls Disconnect, and later calls on this object fall back to their
	  		    // own connections.
	  		    if (bolIsExistIData)
	  		        RollBackTransaction();
	    		new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin EXM_QuestionGroup", objErr);
	    		objErrorException = objErr;
	    		return false;
	  		}
	  		finally
	  		{
				if (!bolIsExistIData) objIData.Disconnect();
	  		}
		}

		/// <summary>
		/// Returns a separate instance rather than filling this one, and null when the row is not
		/// found or loading fails. A transaction held by this object is handed to the new instance
		/// through IDB. If that instance's failure rolled it back, its flag is now false, and this
		/// object clears its own flag to match.
		/// </summary>
		public EXM_QuestionGroup Get(int? intQuestionGroupID)
		{
			EXM_QuestionGroup clsEXM_QuestionGroup = new EXM_QuestionGroup();
			if (bolIsExistIData)
			    clsEXM_QuestionGroup.IDB = objIData;
			clsEXM_QuestionGroup.QuestionGroupID = intQuestionGroupID;
			if (clsEXM_QuestionGroup.Get())
				return (clsEXM_QuestionGroup);
			// The child's error is copied even when it is null, which is what happens in the
			// not-found case.
			objErrorException = clsEXM_QuestionGroup.ErrorException;
			if (bolIsExistIData && !clsEXM_QuestionGroup.bolIsExistIData)
				bolIsExistIData = false;
			 return null;
		}

		/// <summary>
		/// Runs any stored procedure with the given parameters and discards its result. pars is
		/// handed unchanged to IData.AddParameter, and its layout must match what that overload
		/// accepts.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
			    objIData = JalvoZo.Data.CreateData();
		    try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
	  		catch(Exception objErr)
	  		{
	  		    if (bolIsExistIData)
	  		        RollBackTransaction();
	    		new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_QuestionGroup", objErr);
	    		objErrorException = objErr;
	    		return false;
	  		}
	  		finally
	  		{
				if (!bolIsExistIData) objIData.Disconnect();
	  		}
		}
		
		/// <summary>
		/// Uses the same connection handling as ExecNonQuery but returns the procedure's result as
		/// a DataTable, or null on failure, so callers must check for null before reading rows.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
			    objIData = JalvoZo.Data.CreateData();
		    try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
	  		catch(Exception objErr)
	  		{
	  		    if (bolIsExistIData)
	  		        RollBackTransaction();
	    		new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong EXM_QuestionGroup", objErr);
	    		objErrorException = objErr;
	    		return null;
	  		}
	  		finally
	  		{
				if (!bolIsExistIData) objIData.Disconnect();
	  		}
		}

		public DataTable GetAll()
		{
		    // Calls the list procedure with an empty params array.
		    return GetDataTable("EXM_QuestionGroup_GETALL");
		}
		
		/// <summary>
		/// Forwards its arguments unchanged as the SEARCH procedure's parameters.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
		    return GetDataTable("EXM_QuestionGroup_SEARCH", pars);
		}

		/// <summary>
		/// Inserts the current fields through EXM_QuestionGroup_ADD. The ID is not sent;
		/// CreatedUser is sent, while the two date fields and UpdatedUser are not. The procedure's
		/// result, converted from string, becomes intQuestionGroupID, so after a true return the
		/// object can go straight to Update or Delete.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
			    objIData = JalvoZo.Data.CreateData();
		    try
			{
				objIData.CreateNewStoredProcedure("EXM_QuestionGroup_ADD");
				objIData.AddParameter(P_QuestionGroupCode,strQuestionGroupCode);
				objIData.AddParameter(P_QuestionGroupName,strQuestionGroupName);
				objIData.AddParameter(P_QuestionGroupNameEn,strQuestionGroupNameEn);
				objIData.AddParameter(P_QuestionBankID,lngQuestionBankID);
				objIData.AddParameter(P_QuestionGroupContentHtml,strQuestionGroupContentHtml);
				objIData.AddParameter(P_QuestionGroupContent,strQuestionGroupContent);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_IsDefault,bolIsDefault);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_OrderIndex,intOrderIndex);
				objIData.AddParameter(P_CreatedUser,strCreatedUser);
                // Convert.ToInt32 turns a null string into 0 and throws FormatException on text
                // that is not an integer. In that case the procedure has already run, but the
                // method returns false.
                intQuestionGroupID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
	  		catch(Exception objErr)
	  		{
	  		    if (bolIsExistIData)
	  		        RollBackTransaction();
	    		new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_QuestionGroup", objErr);
	    		objErrorException = objErr;
	    		return false;
	  		}
	  		finally
	  		{
				if (!bolIsExistIData) objIData.Disconnect();
	  		}

		}

		/// <summary>
		/// Sends every editable field with intQuestionGroupID as the key. Unlike Add, it passes
		/// UpdatedUser and not CreatedUser, so set UpdatedUser before calling. No affected-row
		/// count is checked, so true means only that the procedure ran without an exception.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
			    objIData = JalvoZo.Data.CreateData();
		    try
			{
				objIData.CreateNewStoredProcedure("EXM_QuestionGroup_EDIT");
				objIData.AddParameter(P_QuestionGroupID,intQuestionGroupID);
				objIData.AddParameter(P_QuestionGroupCode,strQuestionGroupCode);
				objIData.AddParameter(P_QuestionGroupName,strQuestionGroupName);
				objIData.AddParameter(P_QuestionGroupNameEn,strQuestionGroupNameEn);
				objIData.AddParameter(P_QuestionBankID,lngQuestionBankID);
				objIData.AddParameter(P_QuestionGroupContentHtml,strQuestionGroupContentHtml);
				objIData.AddParameter(P_QuestionGroupContent,strQuestionGroupContent);
				objIData.AddParameter(P_Description,strDescription);
				objIData.AddParameter(P_IsDefault,bolIsDefault);
				objIData.AddParameter(P_IsActived,bolIsActived);
				objIData.AddParameter(P_OrderIndex,intOrderIndex);
				objIData.AddParameter(P_UpdatedUser,strUpdatedUser);
                
				objIData.ExecNonQuery();
				return true;
			}
	  		catch(Exception objErr)
	  		{
	  		    if (bolIsExistIData)
	  		        RollBackTransaction();
	    		new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_QuestionGroup", objErr);
	    		objErrorException = objErr;
	    		return false;
	  		}
	  		finally
	  		{
				if (!bolIsExistIData) objIData.Disconnect();
	  		}

		}
		
		/// <summary>
		/// Deletes by the current intQuestionGroupID. As with Update, true means only that the
		/// procedure ran without an exception.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
			    objIData = JalvoZo.Data.CreateData();
		    try
			{
				objIData.CreateNewStoredProcedure("EXM_QuestionGroup_DELETE");
				objIData.AddParameter(P_QuestionGroupID,intQuestionGroupID);
				objIData.ExecNonQuery();
				return true;
			}
	  		catch(Exception objErr)
	  		{
	  		    if (bolIsExistIData)
	  		        RollBackTransaction();
	    		new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_QuestionGroup", objErr);
	    		objErrorException = objErr;
	    		return false;
	  		}
	  		finally
	  		{
				if (!bolIsExistIData) objIData.Disconnect();
	  		}
		}

		/// <summary>
		/// Overwrites this object's ID with the argument before deleting, so afterwards the object
		/// still holds the deleted key.
		/// </summary>
		public bool Delete(int? intQuestionGroupID)
		{
			this.intQuestionGroupID = intQuestionGroupID;
			return Delete();
		}
		
		/// <summary>
		/// Always replaces objIData with a new connected IData inside a transaction and marks it
		/// caller-owned, so later calls on this object join the transaction until CommitTransaction
		/// or RollBackTransaction runs. If Connect or BeginTransaction throws, the error is stored
		/// but not logged through SystemError, and the flag keeps its previous value.
		/// </summary>
		public bool BeginTransaction()
		{
		    objIData = JalvoZo.Data.CreateData();
		    try
		    {
		        objIData.Connect();
		        objIData.BeginTransaction();
		        bolIsExistIData = true;
		        return true;
		    }
		    catch (Exception objErr)
		    {
		        objErrorException = objErr;
		        return false;
		    }
		}
		
		/// <summary>
		/// Commits, disconnects and clears the flag so later calls open their own connections
		/// again. It needs objIData to be set: before any BeginTransaction, IDB assignment or data
		/// call it is null, and this throws NullReferenceException.
		/// </summary>
		public void CommitTransaction()
		{
		    objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Each data method's catch block also calls this while a transaction is open. After a
		/// failed call the transaction is therefore already ended, and calling this again acts on
		/// an IData that has been disconnected.
		/// </summary>
		public void RollBackTransaction()
		{
		    objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		
		#region Const of table EXM_QuestionGroup
		//Khai bao cac hangr	
		// Khai bao ten cac cot trong table 
		public const string P_QuestionGroupID = "@QuestionGroupID";
		/// <summary>
		/// The P_ names are the stored procedure parameter names passed to AddParameter. The C_
		/// names below are the result column names that both Parse overloads look up.
		/// </summary>
		public const string P_QuestionGroupCode = "@QuestionGroupCode";
		public const string P_QuestionGroupName = "@QuestionGroupName";
		public const string P_QuestionGroupNameEn = "@QuestionGroupNameEn";
		public const string P_QuestionBankID = "@QuestionBankID";
		public const string P_QuestionGroupContentHtml = "@QuestionGroupContentHtml";
		public const string P_QuestionGroupContent = "@QuestionGroupContent";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		//Khai bao ten cac cot trong table 
		public const string C_QuestionGroupID = "QuestionGroupID";
		public const string C_QuestionGroupCode = "QuestionGroupCode";
		public const string C_QuestionGroupName = "QuestionGroupName";
		public const string C_QuestionGroupNameEn = "QuestionGroupNameEn";
		public const string C_QuestionBankID = "QuestionBankID";
		public const string C_QuestionGroupContentHtml = "QuestionGroupContentHtml";
		public const string C_QuestionGroupContent = "QuestionGroupContent";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
	}
}
