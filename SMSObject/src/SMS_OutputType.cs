/*
 * Maps one row of an output-type table to an object and runs its load, insert, update, delete and
 * query stored procedures through an IData handle. Get, Add, Update, Delete, ExecNonQuery and
 * GetDataTable each either create their own IData and disconnect it in finally, or reuse a shared
 * one while bolIsExistIData is true. That flag is set by assigning a non-null IDB or by a
 * successful BeginTransaction. Result rows come back through Parse, which copies non-null columns
 * into the private fields that the properties expose and that Add and Update send as parameters.
 * In these methods and in Parse, exceptions are caught, passed to SystemError and stored in
 * ErrorException, and the method returns false or null; with a shared handle the data methods also
 * roll back and disconnect.
 */
namespace SMSObject
{
    using System;
	using System.Data;
	using JalvoZo;

	/// <summary>
	/// An instance keeps state between calls. The id set by the constructor, Get, Add or
	/// Delete(int?) is the one that Get, Update and Delete send. Reusing one object for several
	/// rows carries over any field that a later Parse finds null.
	/// </summary>
	public class SMS_OutputType
	{
		#region Member Variables
		private int? intOutputTypeID = null;
		private string strOutputTypeCode = null;
		private string strOutputTypeName = null;
		private string strOutputTypeNameEn = null;
		/// <summary>
		/// The flags start false and keep their current value whenever the matching column is
		/// DBNull.
		/// </summary>
		private bool bolIsReturnOutput = false;
		private bool bolIsFollowOrder = false;
		private bool bolIsPrivateOutput = false;
		private bool bolIsForClass = false;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		/// <summary>
		/// Parse fills this with Convert.ToInt64, so a column value outside the long range makes
		/// Parse return false.
		/// </summary>
		private long? lngOrderIndex = null;
		/// <summary>
		/// Only Parse fills CreatedDate and UpdatedDate; neither Add nor Update sends a date
		/// parameter.
		/// </summary>
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		private string strReportTemplate = null;
		#endregion

		#region Constants
		/// <summary>
		/// These are the stored procedure parameter names that Get, Add, Update and Delete pass to
		/// AddParameter.
		/// </summary>
		public const string P_OutputTypeID = "@OutputTypeID";
		public const string P_OutputTypeCode = "@OutputTypeCode";
		public const string P_OutputTypeName = "@OutputTypeName";
		public const string P_OutputTypeNameEn = "@OutputTypeNameEn";
		public const string P_IsReturnOutput = "@IsReturnOutput";
		public const string P_IsFollowOrder = "@IsFollowOrder";
		public const string P_IsPrivateOutput = "@IsPrivateOutput";
		public const string P_IsForClass = "@IsForClass";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		public const string P_ReportTemplate = "@ReportTemplate";
		/// <summary>
		/// These are the column names Parse looks for. The reader overload matches them
		/// case-insensitively by upper-casing both sides, while the DataRow overload indexes by
		/// them directly.
		/// </summary>
		public const string C_OutputTypeID = "OutputTypeID";
		public const string C_OutputTypeCode = "OutputTypeCode";
		public const string C_OutputTypeName = "OutputTypeName";
		public const string C_OutputTypeNameEn = "OutputTypeNameEn";
		public const string C_IsReturnOutput = "IsReturnOutput";
		public const string C_IsFollowOrder = "IsFollowOrder";
		public const string C_IsPrivateOutput = "IsPrivateOutput";
		public const string C_IsForClass = "IsForClass";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_ReportTemplate = "ReportTemplate";
		#endregion

		#region Properties
		public int? OutputTypeID 
		{ 
			set { intOutputTypeID = value; }
            get { return intOutputTypeID; }
		}

		public string OutputTypeCode 
		{ 
			set { strOutputTypeCode = value; }
            get { return strOutputTypeCode; }
		}

		public string OutputTypeName 
		{ 
			set { strOutputTypeName = value; }
            get { return strOutputTypeName; }
		}

		public string OutputTypeNameEn 
		{ 
			set { strOutputTypeNameEn = value; }
            get { return strOutputTypeNameEn; }
		}

		public bool IsReturnOutput 
		{ 
			set { bolIsReturnOutput = value; }
            get { return bolIsReturnOutput; }
		}

		public bool IsFollowOrder 
		{ 
			set { bolIsFollowOrder = value; }
            get { return bolIsFollowOrder; }
		}

		public bool IsPrivateOutput 
		{ 
			set { bolIsPrivateOutput = value; }
            get { return bolIsPrivateOutput; }
		}

		public bool IsForClass 
		{ 
			set { bolIsForClass = value; }
            get { return bolIsForClass; }
		}

		public string Description 
		{ 
			set { strDescription = value; }
            get { return strDescription; }
		}

		public bool IsDefault 
		{ 
			set { bolIsDefault = value; }
            get { return bolIsDefault; }
		}

		public bool IsActived 
		{ 
			set { bolIsActived = value; }
            get { return bolIsActived; }
		}

		public long? OrderIndex 
		{ 
			set { lngOrderIndex = value; }
            get { return lngOrderIndex; }
		}

		public DateTime? CreatedDate 
		{ 
			set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
		}

		public string CreatedUser 
		{ 
			set { strCreatedUser = value; }
            get { return strCreatedUser; }
		}

		public DateTime? UpdatedDate 
		{ 
			set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
		}

		public string UpdatedUser 
		{ 
			set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
		}

		public string ReportTemplate 
		{ 
			set { strReportTemplate = value; }
            get { return strReportTemplate; }
		}

		/// <summary>
		/// Holds the shared handle while bolIsExistIData is true; otherwise each data method
		/// overwrites it with a fresh one.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// While true, data methods reuse objIData, skip Disconnect in finally and roll back on
		/// error. IDB and BeginTransaction set it, and CommitTransaction and RollBackTransaction
		/// clear it.
		/// </summary>
		private bool bolIsExistIData = false;
        public IData IDB
        {
            set
            {
                // Assigning a caller's handle makes this object join its connection and
                // transaction. A failure in any data method then rolls back and disconnects that
                // caller's handle too. Assigning null returns to per-call connections.
                objIData = value;
                bolIsExistIData = (value != null);
            }
            get { return objIData; }
		}

		private Exception objErrorException = null;
        /// <summary>
        /// Holds the last caught exception. A successful call does not reset it, so check the
        /// return value before reading it.
        /// </summary>
        public Exception ErrorException
        {
			set { objErrorException = value; }
            get { return objErrorException; }
		}

		#endregion

		#region Constructors
		public SMS_OutputType()
		{
		
		}

        /// <summary>
        /// Loads immediately on a per-call connection, because IDB cannot be set yet. The result of
        /// Get is discarded, so a missing row leaves only the id filled, and a failure shows only
        /// in ErrorException.
        /// </summary>
        public SMS_OutputType(int? intOutputTypeID)
		{
			this.intOutputTypeID = intOutputTypeID;
			Get();
		}
		#endregion

		#region Parse Methods
		/// <summary>
		/// Reads the reader's current row, so Read must already have returned true, as in Get. For
		/// each column it tests every known name. A column that is absent or holds DBNull leaves
		/// its field unchanged; for example, a result with only OutputTypeID and OutputTypeName
		/// columns updates those two fields alone.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{ 
				for(int i = 0 ; i < reader.FieldCount ; i++)
				{
					// The name comparison upper-cases both sides, so a column named outputtypeid
					// still matches. The value is then fetched by the constant name.
					if ((reader.GetName(i).ToUpper().Equals(C_OutputTypeID.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_OutputTypeID]))) 
						intOutputTypeID = Convert.ToInt32(reader[C_OutputTypeID]);
					if ((reader.GetName(i).ToUpper().Equals(C_OutputTypeCode.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_OutputTypeCode]))) 
						strOutputTypeCode = Convert.ToString(reader[C_OutputTypeCode]);
					if ((reader.GetName(i).ToUpper().Equals(C_OutputTypeName.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_OutputTypeName]))) 
						strOutputTypeName = Convert.ToString(reader[C_OutputTypeName]);
					if ((reader.GetName(i).ToUpper().Equals(C_OutputTypeNameEn.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_OutputTypeNameEn]))) 
						strOutputTypeNameEn = Convert.ToString(reader[C_OutputTypeNameEn]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsReturnOutput.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_IsReturnOutput]))) 
						bolIsReturnOutput = Convert.ToBoolean(reader[C_IsReturnOutput]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsFollowOrder.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_IsFollowOrder]))) 
						bolIsFollowOrder = Convert.ToBoolean(reader[C_IsFollowOrder]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsPrivateOutput.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_IsPrivateOutput]))) 
						bolIsPrivateOutput = Convert.ToBoolean(reader[C_IsPrivateOutput]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsForClass.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_IsForClass]))) 
						bolIsForClass = Convert.ToBoolean(reader[C_IsForClass]);
					if ((reader.GetName(i).ToUpper().Equals(C_Description.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_Description]))) 
						strDescription = Convert.ToString(reader[C_Description]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_IsDefault]))) 
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if ((reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_IsActived]))) 
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if ((reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_OrderIndex]))) 
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_CreatedDate]))) 
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if ((reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_CreatedUser]))) 
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if ((reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_UpdatedDate]))) 
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if ((reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_UpdatedUser]))) 
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					if ((reader.GetName(i).ToUpper().Equals(C_ReportTemplate.ToUpper())) && 
						(!Convert.IsDBNull(reader[C_ReportTemplate]))) 
						strReportTemplate = Convert.ToString(reader[C_ReportTemplate]);
				}
				return true;
			}
			catch(Exception ex)
			{
				// Fields assigned before the failing column keep their new values; the rest keep
				// their old ones.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_OutputType", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Unlike the reader overload, all 17 columns must exist in the row's table. A missing one
		/// makes the DataRow indexer throw, which is caught, so the method returns false with the
		/// earlier fields already assigned.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
					if (!Convert.IsDBNull(drw[C_OutputTypeID])) 
						intOutputTypeID = Convert.ToInt32(drw[C_OutputTypeID]);
					if (!Convert.IsDBNull(drw[C_OutputTypeCode])) 
						strOutputTypeCode = Convert.ToString(drw[C_OutputTypeCode]);
					if (!Convert.IsDBNull(drw[C_OutputTypeName])) 
						strOutputTypeName = Convert.ToString(drw[C_OutputTypeName]);
					if (!Convert.IsDBNull(drw[C_OutputTypeNameEn])) 
						strOutputTypeNameEn = Convert.ToString(drw[C_OutputTypeNameEn]);
					if (!Convert.IsDBNull(drw[C_IsReturnOutput])) 
						bolIsReturnOutput = Convert.ToBoolean(drw[C_IsReturnOutput]);
					if (!Convert.IsDBNull(drw[C_IsFollowOrder])) 
						bolIsFollowOrder = Convert.ToBoolean(drw[C_IsFollowOrder]);
					if (!Convert.IsDBNull(drw[C_IsPrivateOutput])) 
						bolIsPrivateOutput = Convert.ToBoolean(drw[C_IsPrivateOutput]);
					if (!Convert.IsDBNull(drw[C_IsForClass])) 
						bolIsForClass = Convert.ToBoolean(drw[C_IsForClass]);
					if (!Convert.IsDBNull(drw[C_Description])) 
						strDescription = Convert.ToString(drw[C_Description]);
					if (!Convert.IsDBNull(drw[C_IsDefault])) 
						bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
					if (!Convert.IsDBNull(drw[C_IsActived])) 
						bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
					if (!Convert.IsDBNull(drw[C_OrderIndex])) 
						lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
					if (!Convert.IsDBNull(drw[C_CreatedDate])) 
						dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
					if (!Convert.IsDBNull(drw[C_CreatedUser])) 
						strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
					if (!Convert.IsDBNull(drw[C_UpdatedDate])) 
						dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
					if (!Convert.IsDBNull(drw[C_UpdatedUser])) 
						strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
					if (!Convert.IsDBNull(drw[C_ReportTemplate])) 
						strReportTemplate = Convert.ToString(drw[C_ReportTemplate]);
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_OutputType", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads the row for intOutputTypeID through SMS_OutputType_GET into this object. It
		/// returns true only when a row is read and parsed. When no row comes back it returns false
		/// without setting ErrorException.
		/// </summary>
		public bool Get()
		{
			IDataReader reader;
			// Without a shared handle a new one is created here and disconnected in finally. With
			// one, the open transaction's connection is used and left open.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_OutputType_GET");
				objIData.AddParameter(P_OutputTypeID, intOutputTypeID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first row is parsed; any further rows are ignored when the reader
				// closes.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
					else
					{
						reader.Close();
						return false;
					}
				}
				else
				{
					reader.Close();
					return false;
				}
			}
			catch (Exception ex)
			{
				// The rollback disconnects the shared handle and clears the flag, so the finally
				// block then calls Disconnect on that same handle as well.
				if (bolIsExistIData)
				{
					RollBackTransaction();
				}
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_OutputType", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Loads into a separate new instance rather than this one, passing on the shared handle if
		/// there is one. Returns null when no row is found or on error. In both cases it copies the
		/// child's ErrorException, which is null when the row was simply missing.
		/// </summary>
		public SMS_OutputType Get(int? intOutputTypeID)
		{
			SMS_OutputType objSMS_OutputType = new SMS_OutputType();
			if (bolIsExistIData) objSMS_OutputType.IDB = objIData;
			objSMS_OutputType.OutputTypeID = intOutputTypeID;
			if (objSMS_OutputType.Get())
				return objSMS_OutputType;
			else
			{
				objErrorException = objSMS_OutputType.ErrorException;
				// If the child's rollback ended the shared transaction, the child's flag is now
				// false and this object clears its own too, so later calls stop reusing the closed
				// handle. Without a shared handle both flags are already false and nothing
				// changes.
				if (!objSMS_OutputType.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}

		/// <summary>
		/// Runs any named procedure, handing the arguments to AddParameter as one array. True means
		/// only that no exception occurred; no affected-row count is returned.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
				{
					RollBackTransaction();
				}
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputType", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

        /// <summary>
        /// Returns null on error, which callers must tell apart from an empty table returned by a
        /// successful call.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
				{
					RollBackTransaction();
				}
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_OutputType", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		public DataTable GetAll()
		{	
			// No arguments are given, so AddParameter receives an empty array.
			return GetDataTable("SMS_OutputType_GETALL");
        }

		public DataTable Search(params object[] pars)
		{
			// The arguments go to the procedure unchanged, in the order given.
			return GetDataTable("SMS_OutputType_SEARCH", pars); 
		}

		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_OutputType_ADD");
				objIData.AddParameter(P_OutputTypeCode, strOutputTypeCode);
				objIData.AddParameter(P_OutputTypeName, strOutputTypeName);
				objIData.AddParameter(P_OutputTypeNameEn, strOutputTypeNameEn);
				objIData.AddParameter(P_IsReturnOutput, bolIsReturnOutput);
				objIData.AddParameter(P_IsFollowOrder, bolIsFollowOrder);
				objIData.AddParameter(P_IsPrivateOutput, bolIsPrivateOutput);
				objIData.AddParameter(P_IsForClass, bolIsForClass);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				// CreatedUser is sent only on insert; UpdatedUser is sent only by Update.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_ReportTemplate, strReportTemplate);
				intOutputTypeID = Convert.ToInt32(objIData.ExecStoreToString()); 
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
				{
					RollBackTransaction();
				}
        	
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_OutputType", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
	
		/// <summary>
		/// Sends every editable field keyed by intOutputTypeID. Fields never loaded or set go out
		/// as their defaults, null or false, so load with Get before changing only a few
		/// properties.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_OutputType_EDIT");
				objIData.AddParameter(P_OutputTypeID, intOutputTypeID);
				objIData.AddParameter(P_OutputTypeCode, strOutputTypeCode);
				objIData.AddParameter(P_OutputTypeName, strOutputTypeName);
				objIData.AddParameter(P_OutputTypeNameEn, strOutputTypeNameEn);
				objIData.AddParameter(P_IsReturnOutput, bolIsReturnOutput);
				objIData.AddParameter(P_IsFollowOrder, bolIsFollowOrder);
				objIData.AddParameter(P_IsPrivateOutput, bolIsPrivateOutput);
				objIData.AddParameter(P_IsForClass, bolIsForClass);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_ReportTemplate, strReportTemplate);
				objIData.ExecNonQuery(); 
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
				{
					RollBackTransaction();
				}
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_OutputType", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
	
		/// <summary>
		/// Deletes the row keyed by intOutputTypeID; the object keeps all its field values
		/// afterwards.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_OutputType_DELETE");
				objIData.AddParameter(P_OutputTypeID, intOutputTypeID);
				objIData.ExecNonQuery(); 
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData)
				{
					RollBackTransaction();
				}
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_OutputType", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		public bool Delete(int? intOutputTypeID)
		{
			// Overwrites this object's id first, so a later Get or Update on the same object
			// targets the deleted id.
			this.intOutputTypeID = intOutputTypeID;
			return Delete();
		}
		#endregion
		
		#region Transaction
		/// <summary>
		/// Always creates a new handle, replacing any previous one, then connects it and opens a
		/// transaction. The flag is set only after both steps succeed, and from then on the data
		/// methods join the transaction. A failure is stored in ErrorException without calling
		/// SystemError and leaves the flag as it was.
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
		/// Needs a handle from a successful BeginTransaction or a non-null IDB. It commits,
		/// disconnects and clears the flag, so later calls go back to per-call connections; with
		/// IDB set, the caller's handle is committed and disconnected too.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// The data methods call this on any failure while a handle is shared, so after a failed
		/// call the transaction is already rolled back and the flag is cleared.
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
