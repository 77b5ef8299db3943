/*
 * Maps one input-type record to an object and moves it to and from the database through stored
 * procedures called on an IData wrapper. The properties hold column values, Parse fills them from
 * a reader or a DataRow, and Get, Add, Update and Delete each build one stored-procedure call from
 * the P_ parameter names and these fields. Each data method either reuses a shared IData, set
 * through IDB or opened by BeginTransaction, or creates its own with Data.CreateData and
 * disconnects it in finally. On failure a shared IData is rolled back and released. Errors are
 * logged through SystemError and kept in ErrorException instead of being thrown, and callers see
 * them only as false or null results.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace SMSObject
{
	public class SMS_InputType
	{
		#region Field names
		/// <summary>
		/// Stored-procedure parameter names, passed to AddParameter by Get, Add, Update and Delete;
		/// each must match the procedure's declared parameter exactly.
		/// </summary>
		public const string P_InputTypeID = "@InputTypeID";
		public const string P_InputTypeCode = "@InputTypeCode";
		public const string P_InputTypeName = "@InputTypeName";
		public const string P_InputTypeNameEn = "@InputTypeNameEn";
		public const string P_IsReturnInput = "@IsReturnInput";
		public const string P_IsFollowOrder = "@IsFollowOrder";
		public const string P_IsPrivateInput = "@IsPrivateInput";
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
		#endregion
		
		#region Column names
		/// <summary>
		/// Result column names read by both Parse overloads; the reader overload compares them
		/// case-insensitively, the DataRow overload indexes the row by them.
		/// </summary>
		public const string C_InputTypeID = "InputTypeID";
		public const string C_InputTypeCode = "InputTypeCode";
		public const string C_InputTypeName = "InputTypeName";
		public const string C_InputTypeNameEn = "InputTypeNameEn";
		public const string C_IsReturnInput = "IsReturnInput";
		public const string C_IsFollowOrder = "IsFollowOrder";
		public const string C_IsPrivateInput = "IsPrivateInput";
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

		/// <summary>
		/// Null until Get or Parse loads a row or Add stores the id returned by the insert
		/// procedure.
		/// </summary>
		private Nullable<int> intInputTypeID = null;
		public Nullable<int> InputTypeID
		{
			set {intInputTypeID = value;}
			get {return intInputTypeID;}
		}
		
		private string strInputTypeCode = null;
		public string InputTypeCode
		{
			set {strInputTypeCode = value;}
			get {return strInputTypeCode;}
		}
		
		private string strInputTypeName = null;
		public string InputTypeName
		{
			set {strInputTypeName = value;}
			get {return strInputTypeName;}
		}
		
		private string strInputTypeNameEn = null;
		public string InputTypeNameEn
		{
			set {strInputTypeNameEn = value;}
			get {return strInputTypeNameEn;}
		}
		
		/// <summary>
		/// Boolean fields start false, and Parse leaves them unchanged when the column holds
		/// DBNull, so a NULL in the database reads as false on a fresh object.
		/// </summary>
		private bool bolIsReturnInput = false;
		public bool IsReturnInput
		{
			set {bolIsReturnInput = value;}
			get {return bolIsReturnInput;}
		}
		
		private bool bolIsFollowOrder = false;
		public bool IsFollowOrder
		{
			set {bolIsFollowOrder = value;}
			get {return bolIsFollowOrder;}
		}
		
		private bool bolIsPrivateInput = false;
		public bool IsPrivateInput
		{
			set {bolIsPrivateInput = value;}
			get {return bolIsPrivateInput;}
		}
		
		private bool bolIsForClass = false;
		public bool IsForClass
		{
			set {bolIsForClass = value;}
			get {return bolIsForClass;}
		}
		
		private string strDescription = null;
		public string Description
		{
			set {strDescription = value;}
			get {return strDescription;}
		}
		
		private bool bolIsDefault = false;
		public bool IsDefault
		{
			set {bolIsDefault = value;}
			get {return bolIsDefault;}
		}
		
		private bool bolIsActived = false;
		public bool IsActived
		{
			set {bolIsActived = value;}
			get {return bolIsActived;}
		}
		
		/// <summary>
		/// Read with Convert.ToInt64, so the column may be any integer type that fits in a long.
		/// </summary>
		private Nullable<long> lngOrderIndex = null;
		public Nullable<long> OrderIndex
		{
			set {lngOrderIndex = value;}
			get {return lngOrderIndex;}
		}
		
		/// <summary>
		/// CreatedDate and UpdatedDate are only ever filled by Parse; neither Add nor Update sends
		/// them.
		/// </summary>
		private Nullable<DateTime> dtmCreatedDate = null;
		public Nullable<DateTime> CreatedDate
		{
			set {dtmCreatedDate = value;}
			get {return dtmCreatedDate;}
		}
		
		/// <summary>
		/// Sent only by Add; Update sends UpdatedUser in its place.
		/// </summary>
		private string strCreatedUser = null;
		public string CreatedUser
		{
			set {strCreatedUser = value;}
			get {return strCreatedUser;}
		}
		
		private Nullable<DateTime> dtmUpdatedDate = null;
		public Nullable<DateTime> UpdatedDate
		{
			set {dtmUpdatedDate = value;}
			get {return dtmUpdatedDate;}
		}
		
		private string strUpdatedUser = null;
		public string UpdatedUser
		{
			set {strUpdatedUser = value;}
			get {return strUpdatedUser;}
		}
		
		private string strReportTemplate = null;
		public string ReportTemplate
		{
			set {strReportTemplate = value;}
			get {return strReportTemplate;}
		}
		
		/// <summary>
		/// objIData is the connection wrapper every data method uses; bolIsExistIData marks it as
		/// shared, and while it is true the methods neither create nor disconnect it.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Use this properties to write some SQL statement or stored procedure.
		/// </summary>
		public IData IDB
		{
			set
			{
				objIData = value;
				// Assigning null clears the flag, so later calls go back to creating and closing a
				// private connection each time.
				bolIsExistIData = (value == null) ? false : true;
			}
			get { return objIData; }
		}
		
		/// <summary>
		/// Holds the last caught exception; nothing resets it on success, so check it only right
		/// after a call that returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}
		#endregion
		
		#region Methods
		public SMS_InputType ()
		{
		}
		
		/// <summary>
		/// Loads the record at once through Get, but Get's result is discarded; no IDB can be set
		/// yet, so the read uses a private connection. Check ErrorException or InputTypeID to learn
		/// whether the load worked.
		/// </summary>
		public SMS_InputType (
			Nullable<int> intInputTypeID
		)
		{
			this.intInputTypeID = intInputTypeID;
			this.Get();
		}
		
		/// <summary>
		/// Walks the reader's columns by index and, for each one, compares its name with every C_
		/// constant, then reads the value by name. Columns missing from the result leave their
		/// fields untouched, so a procedure returning only some columns still parses: a row with
		/// columns inputtypeid and InputTypeName sets just those two fields and returns true.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// InputTypeID
					if (reader.GetName(i).ToUpper().Equals(C_InputTypeID.ToUpper()) && (!Convert.IsDBNull(reader[C_InputTypeID])))
						intInputTypeID = Convert.ToInt32(reader[C_InputTypeID]);
					// InputTypeCode
					if (reader.GetName(i).ToUpper().Equals(C_InputTypeCode.ToUpper()) && (!Convert.IsDBNull(reader[C_InputTypeCode])))
						strInputTypeCode = Convert.ToString(reader[C_InputTypeCode]);
					// InputTypeName
					if (reader.GetName(i).ToUpper().Equals(C_InputTypeName.ToUpper()) && (!Convert.IsDBNull(reader[C_InputTypeName])))
						strInputTypeName = Convert.ToString(reader[C_InputTypeName]);
					// InputTypeNameEn
					if (reader.GetName(i).ToUpper().Equals(C_InputTypeNameEn.ToUpper()) && (!Convert.IsDBNull(reader[C_InputTypeNameEn])))
						strInputTypeNameEn = Convert.ToString(reader[C_InputTypeNameEn]);
					// IsReturnInput
					if (reader.GetName(i).ToUpper().Equals(C_IsReturnInput.ToUpper()) && (!Convert.IsDBNull(reader[C_IsReturnInput])))
						bolIsReturnInput = Convert.ToBoolean(reader[C_IsReturnInput]);
					// IsFollowOrder
					if (reader.GetName(i).ToUpper().Equals(C_IsFollowOrder.ToUpper()) && (!Convert.IsDBNull(reader[C_IsFollowOrder])))
						bolIsFollowOrder = Convert.ToBoolean(reader[C_IsFollowOrder]);
					// IsPrivateInput
					if (reader.GetName(i).ToUpper().Equals(C_IsPrivateInput.ToUpper()) && (!Convert.IsDBNull(reader[C_IsPrivateInput])))
						bolIsPrivateInput = Convert.ToBoolean(reader[C_IsPrivateInput]);
					// IsForClass
					if (reader.GetName(i).ToUpper().Equals(C_IsForClass.ToUpper()) && (!Convert.IsDBNull(reader[C_IsForClass])))
						bolIsForClass = Convert.ToBoolean(reader[C_IsForClass]);
					// Description
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && (!Convert.IsDBNull(reader[C_Description])))
						strDescription = Convert.ToString(reader[C_Description]);
					// IsDefault
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && (!Convert.IsDBNull(reader[C_IsDefault])))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					// IsActived
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && (!Convert.IsDBNull(reader[C_IsActived])))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					// OrderIndex
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && (!Convert.IsDBNull(reader[C_OrderIndex])))
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					// CreatedDate
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedDate])))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					// CreatedUser
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedUser])))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					// UpdatedDate
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedDate])))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					// UpdatedUser
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedUser])))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
					// ReportTemplate
					if (reader.GetName(i).ToUpper().Equals(C_ReportTemplate.ToUpper()) && (!Convert.IsDBNull(reader[C_ReportTemplate])))
						strReportTemplate = Convert.ToString(reader[C_ReportTemplate]);
				}
				// Reaching here means every present, non-null column converted without error.
				return true;
			}
			catch (Exception exc)
			{
				// The SystemError object is built only for its side effect of logging and is not
				// kept.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_InputType", exc);
				objErrorException = exc;
				return false;
			}
		}
		
		/// <summary>
		/// Unlike the reader overload, this one indexes all 17 columns directly, so a row whose
		/// table lacks any of them throws; the catch returns false, and fields assigned before the
		/// missing column keep their new values.
		/// </summary>
		public bool Parse (DataRow drw)
		{
			try
			{
				// InputTypeID
				if (!Convert.IsDBNull(drw[C_InputTypeID]))
					intInputTypeID = Convert.ToInt32(drw[C_InputTypeID]);
				// InputTypeCode
				if (!Convert.IsDBNull(drw[C_InputTypeCode]))
					strInputTypeCode = Convert.ToString(drw[C_InputTypeCode]);
				// InputTypeName
				if (!Convert.IsDBNull(drw[C_InputTypeName]))
					strInputTypeName = Convert.ToString(drw[C_InputTypeName]);
				// InputTypeNameEn
				if (!Convert.IsDBNull(drw[C_InputTypeNameEn]))
					strInputTypeNameEn = Convert.ToString(drw[C_InputTypeNameEn]);
				// IsReturnInput
				if (!Convert.IsDBNull(drw[C_IsReturnInput]))
					bolIsReturnInput = Convert.ToBoolean(drw[C_IsReturnInput]);
				// IsFollowOrder
				if (!Convert.IsDBNull(drw[C_IsFollowOrder]))
					bolIsFollowOrder = Convert.ToBoolean(drw[C_IsFollowOrder]);
				// IsPrivateInput
				if (!Convert.IsDBNull(drw[C_IsPrivateInput]))
					bolIsPrivateInput = Convert.ToBoolean(drw[C_IsPrivateInput]);
				// IsForClass
				if (!Convert.IsDBNull(drw[C_IsForClass]))
					bolIsForClass = Convert.ToBoolean(drw[C_IsForClass]);
				// Description
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				// IsDefault
				if (!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				// IsActived
				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				// OrderIndex
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				// CreatedDate
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				// CreatedUser
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				// UpdatedDate
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				// UpdatedUser
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				// ReportTemplate
				if (!Convert.IsDBNull(drw[C_ReportTemplate]))
					strReportTemplate = Convert.ToString(drw[C_ReportTemplate]);
				return true;
			}
			catch (Exception exc)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_InputType", exc);
				objErrorException = exc;
				return false;
			}
		}
		
		/// <summary>
		/// Runs SMS_InputType_GET with the current InputTypeID and parses only the first returned
		/// row. Returns true only when a row exists and parses; any later rows are ignored.
		/// </summary>
		public bool Get()
		{
			IDataReader reader;
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_InputType_GET");
				objIData.AddParameter(P_InputTypeID, intInputTypeID);
				reader = objIData.ExecStoreToDataReader();
				// With no rows this falls through to return false without setting ErrorException,
				// so a missing record is told apart from a failure only by ErrorException.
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
			catch (Exception exc)
			{
				// A failure on a shared connection rolls back the whole transaction, undoing
				// earlier calls made within it, and clears the shared flag.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_InputType", exc);
				objErrorException = exc;
				return false;
			}
			finally
			{
				// Only a private connection is closed here; a shared one stays open for the next
				// call in the transaction.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Loads into a new object instead of this one, returning it or null. When this object
		/// shares a connection, the new object is given it so the read takes part in the same
		/// transaction.
		/// </summary>
		public SMS_InputType Get(
			Nullable<int> intInputTypeID
		)
		{
			SMS_InputType obj = new SMS_InputType();
			if (bolIsExistIData)
				obj.IDB = objIData;
			obj.InputTypeID = intInputTypeID;

			if (obj.Get())
				return obj;
			else
			{
				// Copies the child's error so the caller can inspect it here; for a missing row it
				// is null.
				objErrorException = obj.ErrorException;
				// If the child's rollback released the shared connection, this object drops its
				// flag too so later calls do not reuse the closed wrapper.
				if (!obj.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}
		
		/// <summary>
		/// Runs any named procedure that returns no rows; pars goes to AddParameter as given, so
		/// its layout must be what IData.AddParameter(params object[]) expects.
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
			catch (Exception objex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputType", objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Returns null on failure, which callers must tell apart from a table with zero rows.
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
			catch (Exception objex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_InputType", objex);
				objErrorException = objex;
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
			// Calls SMS_InputType_GETALL with no parameters.
			return GetDataTable("SMS_InputType_GETALL");
		}
		
		public DataTable Search(params object[] pars)
		{
			// Passes the caller's values straight to SMS_InputType_SEARCH in the same layout
			// GetDataTable takes.
			return GetDataTable("SMS_InputType_SEARCH", pars);
		}
		
		/// <summary>
		/// Inserts the current field values, leaving out InputTypeID, the two dates and
		/// UpdatedUser, and takes the new id from the procedure's scalar result.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_InputType_ADD");
				objIData.AddParameter(P_InputTypeCode, strInputTypeCode);
				objIData.AddParameter(P_InputTypeName, strInputTypeName);
				objIData.AddParameter(P_InputTypeNameEn, strInputTypeNameEn);
				objIData.AddParameter(P_IsReturnInput, bolIsReturnInput);
				objIData.AddParameter(P_IsFollowOrder, bolIsFollowOrder);
				objIData.AddParameter(P_IsPrivateInput, bolIsPrivateInput);
				objIData.AddParameter(P_IsForClass, bolIsForClass);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.AddParameter(P_ReportTemplate, strReportTemplate);
				// The result comes back as text and is converted, so a returned "42" sets
				// InputTypeID to 42; text that is not an integer throws and the insert is reported
				// as failed.
				intInputTypeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_InputType", objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Updates the row identified by InputTypeID, which must already be set, for example by Get
		/// or Add; a null id is passed through to the procedure as is.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_InputType_EDIT");
				objIData.AddParameter(P_InputTypeID, intInputTypeID);
				objIData.AddParameter(P_InputTypeCode, strInputTypeCode);
				objIData.AddParameter(P_InputTypeName, strInputTypeName);
				objIData.AddParameter(P_InputTypeNameEn, strInputTypeNameEn);
				objIData.AddParameter(P_IsReturnInput, bolIsReturnInput);
				objIData.AddParameter(P_IsFollowOrder, bolIsFollowOrder);
				objIData.AddParameter(P_IsPrivateInput, bolIsPrivateInput);
				objIData.AddParameter(P_IsForClass, bolIsForClass);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter(P_ReportTemplate, strReportTemplate);
				// The affected row count is not checked, so an id that matches no row still
				// returns true.
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_InputType", objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Deletes by the current InputTypeID; as with Update, a match on no row still returns
		/// true.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_InputType_DELETE");
				objIData.AddParameter(P_InputTypeID, intInputTypeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_InputType", objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Overwrites this object's InputTypeID before deleting, so the object keeps the deleted id
		/// afterwards.
		/// </summary>
		public bool Delete(
			Nullable<int> intInputTypeID
		)
		{
			this.intInputTypeID = intInputTypeID;
			return Delete();
		}
		
		/// <summary>
		/// Creates a fresh IData, connects and opens a transaction, then sets the shared flag so
		/// every later data method on this object runs inside that transaction until
		/// CommitTransaction or RollBackTransaction. A failure here is stored in ErrorException but
		/// not logged through SystemError.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// Set only after both Connect and BeginTransaction succeed, so a failed start
				// leaves methods on their private-connection path.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objex)
			{
				objErrorException = objex;
				return false;
			}
		}
		
		/// <summary>
		/// Needs objIData to be set, by BeginTransaction or IDB, before the call; nothing here is
		/// caught, so a failing commit throws to the caller and leaves the flag set.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Also called from every catch block while a connection is shared; afterwards the flag is
		/// false and calls fall back to private connections.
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
