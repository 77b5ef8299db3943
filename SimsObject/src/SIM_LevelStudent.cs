/*
 * Maps one level-student record to and from the database through stored procedures run on an IData
 * object, and copies result columns into private fields with either Parse overload. Get, Add,
 * Update, Delete, ExecNonQuery and GetDataTable each build one procedure call. When no shared
 * IData exists, each call creates its own and disconnects it in finally. When one was set through
 * IDB or BeginTransaction, the call reuses it and leaves the connection open, and a failure rolls
 * back that transaction and clears the shared flag. The data methods log errors through
 * SystemError, keep them in ErrorException and return false or null instead of throwing, so
 * callers must check the result and call CommitTransaction after a successful sequence.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalvoZo;

namespace SimsObject
{
	#region Class level student info
	public class SIM_LevelStudent  
	{
		#region Constructor
		public SIM_LevelStudent() { }
		/// <summary>
		/// Loads the record at once through Get, and the outcome is not returned, so callers must
		/// inspect the fields or ErrorException. No shared IData can exist yet here, so Get opens
		/// and disconnects its own connection.
		/// </summary>
		public SIM_LevelStudent(int? intLevelStudentID) 
		{ 
			this.intLevelStudentID = intLevelStudentID; 
			Get();
		}
		#endregion
		
		#region Declare const column name
		/// <summary>
		/// P_ names are the stored-procedure parameter names, and the C_ names below are the result
		/// column names read by both Parse overloads.
		/// </summary>
		public const string P_LevelStudentID = "@LevelStudentID";
		public const string P_LevelStudentName = "@LevelStudentName";
		public const string P_IsBasicLevel = "@IsBasicLevel";
		public const string P_IsActived = "@IsActived";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_LevelValue = "@LevelValue";

		public const string C_LevelStudentID = "LevelStudentID";
		public const string C_LevelStudentName = "LevelStudentName";
		public const string C_IsBasicLevel = "IsBasicLevel";
		public const string C_IsActived = "IsActived";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_LevelValue = "LevelValue";
#endregion
		
		#region Private field
		private int? intLevelStudentID = null;
		private string strLevelStudentName = null;
		private bool bolIsBasicLevel = false;
		private bool bolIsActived = false;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private string strLevelValue = null;
		/// <summary>
		/// When bolIsExistIData is true, every data method reuses objIData and never disconnects
		/// it. When it is false, each call replaces objIData with a fresh one from Data.CreateData.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last captured exception and is never cleared on success, so it can be stale
		/// after a later call that succeeds.
		/// </summary>
		private Exception objErrorException = null;
		#endregion

		#region Public properties
		public int? LevelStudentID 
		{ 
			get {  return intLevelStudentID; } 
			set {  intLevelStudentID = value; } 
		}	
		public string LevelStudentName 
		{ 
			get {  return strLevelStudentName; } 
			set {  strLevelStudentName = value; } 
		}	
		public bool IsBasicLevel 
		{ 
			get {  return bolIsBasicLevel; } 
			set {  bolIsBasicLevel = value; } 
		}	
		public bool IsActived 
		{ 
			get {  return bolIsActived; } 
			set {  bolIsActived = value; } 
		}	
		public DateTime? CreatedDate 
		{ 
			get {  return dtmCreatedDate; } 
			set {  dtmCreatedDate = value; } 
		}	
		public string CreatedUser 
		{ 
			get {  return strCreatedUser; } 
			set {  strCreatedUser = value; } 
		}	
		public DateTime? UpdatedDate 
		{ 
			get {  return dtmUpdatedDate; } 
			set {  dtmUpdatedDate = value; } 
		}	
		public string UpdatedUser 
		{ 
			get {  return strUpdatedUser; } 
			set {  strUpdatedUser = value; } 
		}
		public string LevelValue
		{
			get { return strLevelValue; }
			set { strLevelValue = value; }
		}
	    public IData IDB
		{
			get { return objIData; }
			// A non-null IData becomes shared, so later calls run on it without disconnecting.
			// Null switches back to one connection per call.
			set 
			{
				objIData = value;
			    bolIsExistIData = (value == null) ? false : true;			
			}
		}
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion
				
		#region Read data from DataReader
		/// <summary>
		/// Parse object from data reader.
		/// </summary>
		/// <param name="reader">IData reader</param>
		/// <returns>True/False</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Column names are matched case-insensitively by upper-casing, but the value is
				// then read by the constant name. Columns that are absent or DBNull leave the
				// field at its previous value.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_LevelStudentID.ToUpper()) && !Convert.IsDBNull(reader[C_LevelStudentID])) 
					    intLevelStudentID = Convert.ToInt32(reader[C_LevelStudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_LevelStudentName.ToUpper()) && !Convert.IsDBNull(reader[C_LevelStudentName])) 
					    strLevelStudentName = Convert.ToString(reader[C_LevelStudentName]);
					if (reader.GetName(i).ToUpper().Equals(C_IsBasicLevel.ToUpper()) && !Convert.IsDBNull(reader[C_IsBasicLevel])) 
					    bolIsBasicLevel = Convert.ToBoolean(reader[C_IsBasicLevel]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) 
					    bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) 
					    dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) 
					    strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) 
					    dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) 
					    strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_LevelValue.ToUpper()) && !Convert.IsDBNull(reader[C_LevelValue])) 
					    strLevelValue = Convert.ToString(reader[C_LevelValue]);
				}
				// Returns true even when no column matched, so an unrelated row still counts as
				// parsed.
				return true;
			}
			catch(Exception ex)
			{
				// SystemError is constructed only for its logging side effect, and the instance is
				// discarded.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_LevelStudent", ex);
				objErrorException = ex;
				return false;
			}                		
		}
        /// <summary>
		/// Parse object from DataRow
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns>True/False</returns>
		public bool Parse(DataRow drw)
		{
			try
			{														
    			// Unlike the reader overload, this indexes each column directly, so a missing
    			// column throws and returns false. Fields assigned before that column keep their
    			// new values.
    			if (!Convert.IsDBNull(drw[C_LevelStudentID])) intLevelStudentID = Convert.ToInt32(drw[C_LevelStudentID]);
				if (!Convert.IsDBNull(drw[C_LevelStudentName])) strLevelStudentName = Convert.ToString(drw[C_LevelStudentName]);
				if (!Convert.IsDBNull(drw[C_IsBasicLevel])) bolIsBasicLevel = Convert.ToBoolean(drw[C_IsBasicLevel]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				if (!Convert.IsDBNull(drw[C_LevelValue])) strLevelValue = Convert.ToString(drw[C_LevelValue]);
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_LevelStudent", ex);
				objErrorException = ex;
				return false;
			}		
		}
		#endregion
		
		#region Standard method
		/// <summary>
		/// Get infomation of the SIM_LevelStudent.
		/// </summary>
		/// <returns>True/False</returns>
		public bool Get()
		{
			// Runs SIM_LevelStudent_GET with the current ID and parses only the first row. It
			// returns false when no row comes back or Parse fails.
			if (!bolIsExistIData) objIData = Data.CreateData(); 
			try
			{
				// Assign procedure and parameters
                objIData.CreateNewStoredProcedure("SIM_LevelStudent_GET");
				objIData.AddParameter(P_LevelStudentID, intLevelStudentID);
				// Get data
				IDataReader reader = objIData.ExecStoreToDataReader();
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
			catch(Exception ex)
			{
				// A rollback ends the caller's whole transaction, not just this read.
				// RollBackTransaction clears the shared flag, so later calls on this object open
				// their own connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_LevelStudent", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// After a rollback in catch the flag is already false, so this also calls
				// Disconnect on the same IData.
				if (!bolIsExistIData) objIData.Disconnect();
			}					
		}
		/// <summary>
		/// Get infomation of the SIM_LevelStudent.
		/// </summary>
		/// <param name = "intLevelStudentID">Khóa chính</param>
		/// <returns>SIM_LevelStudent object</returns>
		public SIM_LevelStudent Get(int? intLevelStudentID)
		{
			// Loads into a separate instance, so this object's fields are left unchanged, and null
			// means not found or failed.
			SIM_LevelStudent objSIM_LevelStudent = new SIM_LevelStudent();
			// The new object joins this object's shared IData, if any, so the lookup runs inside the same open
			// transaction when there is one.
			if (bolIsExistIData) objSIM_LevelStudent.IDB = objIData;
			objSIM_LevelStudent.LevelStudentID = intLevelStudentID; 
	        if (objSIM_LevelStudent.Get())
    			return objSIM_LevelStudent;
	        else
				objErrorException = objSIM_LevelStudent.ErrorException;
			// Runs only on failure. If the child rolled back the shared transaction, its flag went
			// false, and this object's flag follows. For example, true && false gives false, so
			// this object stops treating the disconnected IData as shared.
			bolIsExistIData = bolIsExistIData && objSIM_LevelStudent.bolIsExistIData;
				
			return null;		
		}
		/// <summary>
		/// ExecNonQuery
		/// </summary>
		/// <param name="storeName">store proceduce</param>
		/// <param name="pars">Danh sách tham số của proceduce</param>
		/// <returns>True/False</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// The pars array is passed unchanged to IData.AddParameter, so its layout must match
			// what that method expects for storeName.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Assign procedure and parameters
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// Executes command
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				// Saves system error
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +  " trong SIM_LevelStudent", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}					
		}
		/// <summary>
		/// Get DataTable. Data source is stored procedure
		/// </summary>
		/// <param name="storeName">Name of the stored proceduce</param>
		/// <param name="pars">List of parameters</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Returns null on failure, which callers must tell apart from an empty table on
			// success.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Assign procedure and parameters
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// Get data
				return objIData.ExecStoreToDataTable();			
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				// Saves system error
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName +  " trong SIM_LevelStudent", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}				
		}
        /// <summary>
		/// Get all SIM_LevelStudent
		/// </summary>
		/// <returns>DataTable</returns>
		public DataTable GetAll()
		{
			// Calls the list procedure with no parameters and has the same null-on-failure
			// behaviour as GetDataTable.
			return GetDataTable("SIM_LevelStudent_GETALL");
		}
        /// <summary>
		/// Find SIM_LevelStudent
		/// </summary>
		/// <param name="pars">List parameter to search</param>
		/// <returns>DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_LevelStudent_SEARCH", pars);
		}
		/// <summary>
		/// Add intormation to DataBase
		/// </summary>
		/// <returns>True/False</returns>
		public bool Add()
		{
			// The ID is not sent. The new ID comes back as the procedure's string result and is
			// converted with Convert.ToInt32, and a value that will not convert throws into catch,
			// so Add returns false. Dates and UpdatedUser are not sent.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Assign procedure and parameters
				objIData.CreateNewStoredProcedure("SIM_LevelStudent_ADD");
				objIData.AddParameter(P_LevelStudentName, strLevelStudentName);
				objIData.AddParameter(P_IsBasicLevel, bolIsBasicLevel);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_LevelValue, strLevelValue);
				intLevelStudentID = Convert.ToInt32(objIData.ExecStoreToString());				
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				// Saves system error
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_LevelStudent", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}					
		}
		/// <summary>
		/// Update infomation
		/// </summary>
		/// <returns>True/False</returns>
		public bool Update()
		{
			// Sends the ID and UpdatedUser but not CreatedUser or either date, so those columns
			// are left to the procedure.
			if (!bolIsExistIData) objIData = Data.CreateData(); 
			try
			{
				// Assign procedure and parameters
				objIData.CreateNewStoredProcedure("SIM_LevelStudent_EDIT");
				objIData.AddParameter(P_LevelStudentID, intLevelStudentID);
				objIData.AddParameter(P_LevelStudentName, strLevelStudentName);
				objIData.AddParameter(P_IsBasicLevel, bolIsBasicLevel);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_LevelValue, strLevelValue);
				objIData.ExecNonQuery();				
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				// Saves system error
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_LevelStudent", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}						
		}
		/// <summary>
		/// Delete SIM_LevelStudent
		/// </summary>
		/// <returns>True/False</returns>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Assign procedure and parameters
				objIData.CreateNewStoredProcedure("SIM_LevelStudent_DELETE");
				// Deletes by whatever ID the object currently holds, which may still be null if it
				// was never set or loaded.
				objIData.AddParameter(P_LevelStudentID, intLevelStudentID);
				objIData.ExecNonQuery();				
				return true;
			}
			catch(Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				// Save system error
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_LevelStudent", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}	
		}	
		/// <summary>
		/// Delete SIM_LevelStudent
		/// </summary>
		/// <param name = "intLevelStudentID">Khóa chính</param>
		/// <returns>True/False</returns>
		public bool Delete(int? intLevelStudentID)
		{
			// Overwrites this object's ID before deleting, so the object then refers to the
			// removed record.
			this.intLevelStudentID = intLevelStudentID; 
			return Delete();		
		}
		#endregion
		
		#region Method for transaction
		/// <summary>
		/// Khởi tạo transaction
		/// </summary>
		/// <returns>True/False</returns>
		public bool BeginTransaction()
		{
			// Replaces objIData unconditionally, even if a shared one is already open. The shared
			// flag is set only after both Connect and BeginTransaction succeed. A failure is
			// stored in ErrorException but not logged through SystemError.
			objIData = Data.CreateData();			
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;				
				return true;
			}
			catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}	
		}
		/// <summary>
		/// Kết thúc transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Needs the shared IData from BeginTransaction or IDB. It has no try block, so an
			// exception reaches the caller. Clearing the flag makes later calls use their own
			// connections.
			objIData.CommitTransaction();			
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Phục hồi transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// The data methods also call this from their catch blocks when a shared IData exists,
			// so a caller's own rollback after a failed call would run on an IData that has
			// already been disconnected.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	 }
}
#endregion
