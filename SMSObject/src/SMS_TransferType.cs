/*
 * Holds one transfer-type record as typed fields and moves it to and from the database through
 * named stored procedures for get, list, search, add, edit and delete. Parse copies reader or row
 * columns into the fields, and Get, Add and Update read or send those same fields as procedure
 * parameters. Every data method shares objIData and bolIsExistIData: when the flag is false, each
 * call creates its own connection and disconnects it in finally. When the flag is true, calls
 * reuse the shared connection and leave it open. BeginTransaction sets the flag, and
 * CommitTransaction or RollBackTransaction clears it, so transactional calls must sit between
 * them.
 */
using System;
using JalvoZo;
using System.Data;
namespace SMSObject
{
	public class SMS_TransferType
	{
	#region Properties
		/// <summary>
		/// Parameter names bound to the stored procedures; each matches a C_ column name with an
		/// added @ prefix.
		/// </summary>
		public const string P_TransferTypeID = "@TransferTypeID";
		public const string P_TransferTypeCode = "@TransferTypeCode";
		public const string P_TransferTypeName = "@TransferTypeName";
		public const string P_TransferTypeNameEn = "@TransferTypeNameEn";
		public const string P_ReportTemplate = "@ReportTemplate";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		/// <summary>
		/// Result-set column names read by both Parse overloads.
		/// </summary>
		public const string C_TransferTypeID = "TransferTypeID";
		public const string C_TransferTypeCode = "TransferTypeCode";
		public const string C_TransferTypeName = "TransferTypeName";
		public const string C_TransferTypeNameEn = "TransferTypeNameEn";
		public const string C_ReportTemplate = "ReportTemplate";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		private int? intTransferTypeID = null;
		public int? TransferTypeID
		{
			get { return intTransferTypeID; }
			set {  intTransferTypeID = value; }
		}
		private string strTransferTypeCode = null;
		public string TransferTypeCode
		{
			get { return strTransferTypeCode; }
			set {  strTransferTypeCode = value; }
		}
		private string strTransferTypeName = null;
		public string TransferTypeName
		{
			get { return strTransferTypeName; }
			set {  strTransferTypeName = value; }
		}
		private string strTransferTypeNameEn = null;
		public string TransferTypeNameEn
		{
			get { return strTransferTypeNameEn; }
			set {  strTransferTypeNameEn = value; }
		}
		private string strReportTemplate = null;
		public string ReportTemplate
		{
			get { return strReportTemplate; }
			set {  strReportTemplate = value; }
		}
		private string strDescription = null;
		public string Description
		{
			get { return strDescription; }
			set {  strDescription = value; }
		}
		/// <summary>
		/// Non-nullable flags default to false, so an unloaded or NULL-valued record reads as not
		/// default and not active.
		/// </summary>
		private bool bolIsDefault = false;
		public bool IsDefault
		{
			get { return bolIsDefault; }
			set {  bolIsDefault = value; }
		}
		private bool bolIsActived = false;
		public bool IsActived
		{
			get { return bolIsActived; }
			set {  bolIsActived = value; }
		}
		private long? lngOrderIndex = null;
		public long? OrderIndex
		{
			get { return lngOrderIndex; }
			set {  lngOrderIndex = value; }
		}
		private DateTime? dtmCreatedDate = null;
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set {  dtmCreatedDate = value; }
		}
		private string strCreatedUser = null;
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set {  strCreatedUser = value; }
		}
		private DateTime? dtmUpdatedDate = null;
		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set {  dtmUpdatedDate = value; }
		}
		private string strUpdatedUser = null;
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set {  strUpdatedUser = value; }
		}
	#endregion
	#region Data Access
		/// <summary>
		/// Connection used by every data method; it is replaced on each call while bolIsExistIData
		/// is false.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// True while a caller-supplied or transactional connection is in use; it decides whether
		/// methods disconnect in finally and whether failures roll back.
		/// </summary>
		private bool bolIsExistIData = false;
		public IData IDB
		{
			get { return objIData; }
			// Assigning a non-null connection makes later calls reuse it and leave it open, so the
			// caller owns disconnecting it; assigning null returns to per-call connections.
			set { objIData = value; bolIsExistIData = value != null; }
		}
		/// <summary>
		/// Last exception caught by any method; it is not cleared on success, so check it only
		/// after a false or null result.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		/// <summary>
		/// Scans the reader's columns and fills only fields whose column is present and not NULL,
		/// so a partial SELECT leaves the other fields as they were. Example: columns
		/// transfertypeid=5, TransferTypeName=NULL and IsActived=1 set the ID to 5 and IsActived to
		/// true, and keep the earlier name.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int index = 0; index < reader.FieldCount; index++)
				{
					// Names are compared after ToUpper, so column case in the result set does not
					// matter; the value is then fetched by name, not by index.
					if (reader.GetName(index).ToUpper().Equals(C_TransferTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_TransferTypeID]))
						intTransferTypeID = Convert.ToInt32(reader[C_TransferTypeID]);
					if (reader.GetName(index).ToUpper().Equals(C_TransferTypeCode.ToUpper()) && !Convert.IsDBNull(reader[C_TransferTypeCode]))
						strTransferTypeCode = Convert.ToString(reader[C_TransferTypeCode]);
					if (reader.GetName(index).ToUpper().Equals(C_TransferTypeName.ToUpper()) && !Convert.IsDBNull(reader[C_TransferTypeName]))
						strTransferTypeName = Convert.ToString(reader[C_TransferTypeName]);
					if (reader.GetName(index).ToUpper().Equals(C_TransferTypeNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_TransferTypeNameEn]))
						strTransferTypeNameEn = Convert.ToString(reader[C_TransferTypeNameEn]);
					if (reader.GetName(index).ToUpper().Equals(C_ReportTemplate.ToUpper()) && !Convert.IsDBNull(reader[C_ReportTemplate]))
						strReportTemplate = Convert.ToString(reader[C_ReportTemplate]);
					if (reader.GetName(index).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(index).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(index).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(index).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(index).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(index).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(index).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(index).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch (Exception e)
			{
				// Any conversion failure, such as a non-numeric ID, ends parsing, and fields
				// assigned before it keep their new values.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_TransferType", e);
				objErrorException = e;
				return false;
			}
		}
		/// <summary>
		/// Unlike the reader overload, this overload indexes every column by name, so a table
		/// missing any C_ column throws inside the try and returns false partway through. NULL
		/// cells leave the current field value unchanged.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_TransferTypeID]))
					intTransferTypeID = Convert.ToInt32(drw[C_TransferTypeID]);
				if (!Convert.IsDBNull(drw[C_TransferTypeCode]))
					strTransferTypeCode = Convert.ToString(drw[C_TransferTypeCode]);
				if (!Convert.IsDBNull(drw[C_TransferTypeName]))
					strTransferTypeName = Convert.ToString(drw[C_TransferTypeName]);
				if (!Convert.IsDBNull(drw[C_TransferTypeNameEn]))
					strTransferTypeNameEn = Convert.ToString(drw[C_TransferTypeNameEn]);
				if (!Convert.IsDBNull(drw[C_ReportTemplate]))
					strReportTemplate = Convert.ToString(drw[C_ReportTemplate]);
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
				return true;
			}
			catch (Exception e)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_TransferType", e);
				objErrorException = e;
				return false;
			}
		}
		public bool Get()
		{
			// Without a shared connection, a fresh one is created here and disconnected in
			// finally.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Loads by the current TransferTypeID, so set it first.
				objIData.CreateNewStoredProcedure("SMS_TransferType_GET");
				objIData.AddParameter(P_TransferTypeID, intTransferTypeID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first returned row is parsed; an empty result or a failed Parse returns
				// false with the reader closed.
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
			catch (Exception e)
			{
				// In shared mode a failure rolls back the whole transaction, and
				// RollBackTransaction also disconnects and clears the flag, so later calls fall
				// back to per-call connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_TransferType", e);
				objErrorException = e;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Returns a new instance rather than filling this one, or null when nothing loads; in that
		/// case this object's ErrorException holds the copy's error.
		/// </summary>
		public SMS_TransferType Get(int? intTransferTypeID)
		{
			SMS_TransferType objSMS_TransferType = new SMS_TransferType();
			// The copy reuses this object's shared connection, so the load joins any open
			// transaction.
			if (bolIsExistIData) objSMS_TransferType.IDB = objIData;
			objSMS_TransferType.TransferTypeID = intTransferTypeID;
			if (objSMS_TransferType.Get()) return objSMS_TransferType;
			objErrorException = objSMS_TransferType.ErrorException;
			// If the copy's failure rolled back the shared connection, its flag is now false;
			// clearing this flag too stops this object from using the closed connection.
			if (!objSMS_TransferType.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
		/// <summary>
		/// Runs any stored procedure that returns no rows and passes pars to AddParameter
		/// unchanged; returns false on failure, with the error in ErrorException.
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
			catch(Exception e)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_TransferType", e);
				objErrorException = e;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Returns null on failure, which callers must tell apart from an empty table.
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
			catch(Exception e)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_TransferType", e);
				objErrorException = e;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Runs with an empty parameter array.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("SMS_TransferType_GETALL");
		}
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SMS_TransferType_SEARCH", pars);
		}
		/// <summary>
		/// Sends neither TransferTypeID nor CreatedDate; the procedure's scalar result is converted
		/// to int and stored as the new ID. A result that cannot be converted throws here and
		/// returns false, even if the insert itself ran.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_TransferType_ADD");
				objIData.AddParameter(P_TransferTypeCode, strTransferTypeCode);
				objIData.AddParameter(P_TransferTypeName, strTransferTypeName);
				objIData.AddParameter(P_TransferTypeNameEn, strTransferTypeNameEn);
				objIData.AddParameter(P_ReportTemplate, strReportTemplate);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				intTransferTypeID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception e)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_TransferType", e);
				objErrorException = e;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Identifies the row by TransferTypeID and sends UpdatedUser but neither the created
		/// fields nor UpdatedDate.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_TransferType_EDIT");
				objIData.AddParameter(P_TransferTypeID, intTransferTypeID);
				objIData.AddParameter(P_TransferTypeCode, strTransferTypeCode);
				objIData.AddParameter(P_TransferTypeName, strTransferTypeName);
				objIData.AddParameter(P_TransferTypeNameEn, strTransferTypeNameEn);
				objIData.AddParameter(P_ReportTemplate, strReportTemplate);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception e)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_TransferType", e);
				objErrorException = e;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Deletes by the current TransferTypeID; the fields are left as they are after success.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SMS_TransferType_DELETE");
				objIData.AddParameter(P_TransferTypeID, intTransferTypeID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception e)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_TransferType", e);
				objErrorException = e;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Overwrites this instance's ID before deleting, so the object then refers to the deleted
		/// key.
		/// </summary>
		public bool Delete(int? intTransferTypeID)
		{
			this.intTransferTypeID = intTransferTypeID;
			return Delete();
		}
		/// <summary>
		/// Always creates a new connection, dropping any previous one without disconnecting it. The
		/// flag is set only after Connect and BeginTransaction both succeed, so on failure later
		/// calls keep using per-call connections.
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
			catch (Exception e)
			{
				// Unlike the other data methods, this failure is only stored and not reported
				// through SystemError.
				objErrorException = e;
				return false;
			}
		}
		/// <summary>
		/// Requires an earlier successful BeginTransaction or an assigned IDB; it disconnects the
		/// shared connection and returns the object to per-call connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Also called by the data methods on failure in shared mode, so a transaction can already
		/// be closed when the caller reaches its own rollback.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
	#endregion
	#region Constructor
		/// <summary>
		/// Loads right away from the given ID; the constructor cannot return the Get result, so a
		/// missing row or an error shows only as unchanged default fields and, for errors, as
		/// ErrorException.
		/// </summary>
		public SMS_TransferType(int? intTransferTypeID)
		{
			this.intTransferTypeID = intTransferTypeID;
			Get();
		}
		public SMS_TransferType()
		{
		}
	#endregion
	}
}
