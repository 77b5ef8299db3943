/*
 * Maps one size record between the database and a plain object: the C_ constants name the columns
 * read by the two Parse overloads, and the P_ constants name the stored-procedure parameters sent
 * by Get, Add, Update and Delete. Each data method runs a stored procedure through an IData
 * object. It reports failure by returning false or null, records the exception in ErrorException
 * and logs it through SystemError. When no IData is shared, each call creates its own and
 * disconnects it afterwards. After BeginTransaction or an IDB assignment, calls reuse that IData
 * and leave it open, and on any exception they roll back the whole transaction, which disconnects
 * it and ends the sharing.
 */
namespace GeneralObject
{
	using System;
	using System.Data;
	using JalvoZo;
	
	/// <summary>
	/// GEN_Size.
	/// </summary>
	public class GEN_Size
	{
		#region Public constants

		/// <summary>
		/// Names of the stored-procedure parameters; Add and Update send neither P_CreatedDate nor
		/// P_UpdatedDate.
		/// </summary>
		public const string P_SizeID = "@SizeID";
		public const string P_SizeCode = "@SizeCode";
		public const string P_SizeName = "@SizeName";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		/// <summary>
		/// Column names matched by both Parse overloads; the reader overload compares them
		/// case-insensitively, while the DataRow overload looks them up by name directly.
		/// </summary>
		public const string C_SizeID = "SizeID";
		public const string C_SizeCode = "SizeCode";
		public const string C_SizeName = "SizeName";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		#endregion

		#region Local variables
		
		/// <summary>
		/// Backing fields start as null or false; Parse skips DBNull columns, so such a column
		/// leaves the field at its current value rather than resetting it.
		/// </summary>
		private int? intSizeID = null;
		private string strSizeCode = null;
		private string strSizeName = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;

		/// <summary>
		/// objIData is the wrapper used by every data method; bolIsExistIData being true means it
		/// is shared (set through IDB or BeginTransaction), so methods neither create nor
		/// disconnect it.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last caught exception; successful calls do not clear it, so it may still
		/// describe an earlier failure.
		/// </summary>
		private Exception objErrorException = null;
		#endregion

		#region Constructor

		/// <summary>
		/// Constructor of the class.
		/// </summary>
		public GEN_Size()
		{
		}
		/// <summary>
		/// Loads the record at once; the result of Get is discarded, so a missing row or an error
		/// shows only through unchanged fields and ErrorException.
		/// </summary>
		public GEN_Size(int? intSizeID)
		{
			this.intSizeID = intSizeID;
			Get();
		}
		#endregion

		#region Public properties
		
		public int? SizeID
		{
			get {  return intSizeID; }
			set	{  intSizeID = value;  }
		}
		public string SizeCode
		{
			get {  return strSizeCode; }
			set	{  strSizeCode = value;  }
		}
		public string SizeName
		{
			get {  return strSizeName; }
			set	{  strSizeName = value;  }
		}
		public string Description
		{
			get {  return strDescription; }
			set	{  strDescription = value;  }
		}
		public bool IsDefault
		{
			get {  return bolIsDefault; }
			set	{  bolIsDefault = value;  }
		}
		public bool IsActived
		{
			get {  return bolIsActived; }
			set	{  bolIsActived = value;  }
		}
		public long? OrderIndex
		{
			get {  return lngOrderIndex; }
			set	{  lngOrderIndex = value;  }
		}
		public DateTime? CreatedDate
		{
			get {  return dtmCreatedDate; }
			set	{  dtmCreatedDate = value;  }
		}
		public string CreatedUser
		{
			get {  return strCreatedUser; }
			set	{  strCreatedUser = value;  }
		}
		public DateTime? UpdatedDate
		{
			get {  return dtmUpdatedDate; }
			set	{  dtmUpdatedDate = value;  }
		}
		public string UpdatedUser
		{
			get {  return strUpdatedUser; }
			set	{  strUpdatedUser = value;  }
		}
		public IData IDB
		{
			get { return objIData; }
			// Assigning a non-null IData makes later calls join it instead of opening their own;
			// assigning null returns to per-call connections.
			set { objIData = value; bolIsExistIData = value != null; }
		}

		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion

		/// <summary>
		/// Copy all data from DataReader to Properties of the class.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks the reader's own columns, so only columns present in the result are read;
				// absent ones leave their fields untouched.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// Each test upper-cases both names, so a column named sizeid still matches
					// C_SizeID; the value is then fetched by the constant's name.
					if (reader.GetName(i).ToUpper().Equals(C_SizeID.ToUpper()) && !Convert.IsDBNull(reader[C_SizeID])) 
						intSizeID = Convert.ToInt32(reader[C_SizeID]);
					if (reader.GetName(i).ToUpper().Equals(C_SizeCode.ToUpper()) && !Convert.IsDBNull(reader[C_SizeCode])) 
						strSizeCode = Convert.ToString(reader[C_SizeCode]);
					if (reader.GetName(i).ToUpper().Equals(C_SizeName.ToUpper()) && !Convert.IsDBNull(reader[C_SizeName])) 
						strSizeName = Convert.ToString(reader[C_SizeName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) 
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) 
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) 
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) 
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) 
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) 
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) 
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) 
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch(Exception ex)
			{
				// Any conversion failure, such as text in IsDefault, ends the loop early; fields
				// set before it keep their new values.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong " + "GEN_Size", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Copy all data from DataRow to Properties of the class.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, every column must exist in the row; a missing one
				// makes the DataRow indexer throw, and the method returns false.
				if (!Convert.IsDBNull(drw[C_SizeID])) intSizeID = Convert.ToInt32(drw[C_SizeID]);
				if (!Convert.IsDBNull(drw[C_SizeCode])) strSizeCode = Convert.ToString(drw[C_SizeCode]);
				if (!Convert.IsDBNull(drw[C_SizeName])) strSizeName = Convert.ToString(drw[C_SizeName]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong " + "GEN_Size", ex);
				objErrorException = ex;
				return false;
			}
		}

		public bool Get()
		{
			// Without a shared IData a fresh one is created here and disconnected in finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Size_GET");
				objIData.AddParameter(P_SizeID, intSizeID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is used; when no row comes back the method returns false
				// without setting ErrorException.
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
			catch (Exception ex)
			{
				// In shared mode an error also rolls back the caller's transaction, so earlier
				// work in it is undone and later calls open their own connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin " + "GEN_Size", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Builds a separate object rather than loading into this one, passing along the shared
		/// IData if there is one; this instance's own fields stay unchanged.
		/// </summary>
		public  GEN_Size Get(int? intSizeID)
		{
			GEN_Size obj = new GEN_Size();
			if (bolIsExistIData)
				obj.IDB = objIData;
			obj.SizeID = intSizeID;
			if (obj.Get())
				return obj;
			else
			{
				objErrorException = obj.ErrorException;
				// If the child rolled back the shared transaction, its flag is now false, so this
				// instance clears its own flag too; for example, true && false gives false, and
				// later calls stop using the disconnected IData.
				bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
				return null;
			}
		}
		
        /// <summary>
        /// Runs any named procedure with the arguments passed straight to AddParameter, so their
        /// layout is whatever IData expects; returns true once the procedure executes without an
        /// exception.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
		{
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong " + "GEN_Size", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
		}

		/// <summary>
		/// Uses the same connection handling as ExecNonQuery, but returns the procedure's result
		/// set, or null on error.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong " + "GEN_Size", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		public DataTable GetAll()
		{
            // Passes an empty argument array, so the procedure receives no parameters.
            return this.GetDataTable("GEN_Size_GETALL", new object[]{});
		}

        public DataTable Search(params object[] pars)
        {
            return this.GetDataTable("GEN_Size_SEARCH", pars);
        }
		
        /// <summary>
        /// Sends CreatedUser but not SizeID; the procedure's scalar result, read as text, becomes
        /// the new SizeID.
        /// </summary>
        public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
                objIData.CreateNewStoredProcedure("GEN_Size_ADD");
				objIData.AddParameter(P_SizeCode, strSizeCode);
				objIData.AddParameter(P_SizeName, strSizeName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // If the returned text cannot convert to an int, the catch path runs and returns
                // false after the procedure has already executed.
                intSizeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin " + "GEN_Size", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends UpdatedUser rather than CreatedUser; SizeID selects the row, and a null SizeID is
		/// passed as is.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Size_EDIT");
				objIData.AddParameter(P_SizeID, intSizeID);
				objIData.AddParameter(P_SizeCode, strSizeCode);
				objIData.AddParameter(P_SizeName, strSizeName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin " + "GEN_Size", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_Size_DELETE");
				objIData.AddParameter(P_SizeID, intSizeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin " + "GEN_Size", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Overwrites this instance's SizeID before deleting, so afterwards the object refers to
		/// the deleted id.
		/// </summary>
		public bool Delete(int? intSizeID)
		{
			this.intSizeID = intSizeID;
			return Delete();
		}

		/// <summary>
		/// Always replaces objIData with a new connected IData and opens a transaction on it; later
		/// calls on this instance join it until CommitTransaction, RollBackTransaction or a failing
		/// call ends it. On failure the flag stays as it was and ErrorException is set.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Requires objIData to be set; commits, disconnects and clears the flag, so later calls go
		/// back to per-call connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Also called by the data methods' catch blocks in shared mode; afterwards the IData is
		/// disconnected and no longer treated as shared.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
	}
}
