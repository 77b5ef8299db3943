/*
 * Maps one device-kind record between database rows and this object's fields, and runs the
 * FAM_DeviceKind_* stored procedures to load, list, search, add, edit and delete it. Each data
 * method either uses a shared IData (set through IDB or opened by BeginTransaction, which sets
 * bolIsExistIData) or creates its own and disconnects it in finally. For grouped work, call
 * BeginTransaction, then any data methods, then CommitTransaction or RollBackTransaction; a
 * failure inside a data method rolls the shared transaction back itself and clears the flag.
 * Exceptions raised inside the data and Parse try blocks are not rethrown: the method returns
 * false or null and stores the exception in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace FamObject
{
	public class FAM_DeviceKind
	{
		#region ST - Param
		/// <summary>
		/// Argument names for the stored procedures; each method sends only the subset its
		/// procedure takes, so a new column must be added to every method that should send it.
		/// </summary>
		public const string P_DeviceKindID = "@DeviceKindID";
		public const string P_DeviceKindCode = "@DeviceKindCode";
		public const string P_DeviceKindName = "@DeviceKindName";
		public const string P_DeviceGroupID = "@DeviceGroupID";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

		#region ST - Column
		/// <summary>
		/// Column names read by both Parse overloads; Parse(DataRow) needs every one of them
		/// present in the row, while Parse(IDataReader) skips any the reader lacks.
		/// </summary>
		public const string C_DeviceKindID = "DeviceKindID";
		public const string C_DeviceKindCode = "DeviceKindCode";
		public const string C_DeviceKindName = "DeviceKindName";
		public const string C_DeviceGroupID = "DeviceGroupID";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion

		#region ST - Constructor
		public FAM_DeviceKind() {}

		/// <summary>
		/// Loads the row at once through Get(), which opens and closes its own connection because
		/// no IDB is set yet; Get's result is dropped, so a missing row leaves every field but
		/// DeviceKindID at its default and ErrorException null.
		/// </summary>
		public FAM_DeviceKind(int? intDeviceKindID)
		{
			this.intDeviceKindID = intDeviceKindID;
			Get();
		}
		#endregion

		#region ST - Properties
		public int? DeviceKindID
		{
			get { return intDeviceKindID; }
			set { intDeviceKindID = value; }
		}

		public string DeviceKindCode
		{
			get { return strDeviceKindCode; }
			set { strDeviceKindCode = value; }
		}

		public string DeviceKindName
		{
			get { return strDeviceKindName; }
			set { strDeviceKindName = value; }
		}

		public int? DeviceGroupID
		{
			get { return intDeviceGroupID; }
			set { intDeviceGroupID = value; }
		}

		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}

		public bool IsDefault
		{
			get { return bolIsDefault; }
			set { bolIsDefault = value; }
		}

		public bool IsActived
		{
			get { return bolIsActived; }
			set { bolIsActived = value; }
		}

		public long? OrderIndex
		{
			get { return lngOrderIndex; }
			set { lngOrderIndex = value; }
		}

		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}

		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}

		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}

		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}

		/// <summary>
		/// Assigning a non-null IData marks it as shared: data methods then neither create nor
		/// disconnect it, and roll it back on error; assigning null returns to per-call
		/// connections.
		/// </summary>
		public IData IDB
		{
			get { return objIData; }
			set { objIData = value; bolIsExistIData = (value != null); }
		}

		/// <summary>
		/// Holds the last caught exception and is never cleared on success, so it can still hold an
		/// earlier failure.
		/// </summary>
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion

		#region ST - Methods
		/// <summary>
		/// For each field index the name is compared, ignoring case, with all twelve column names,
		/// and a match reads the value by column name. DBNull leaves the field unchanged, so a
		/// reused object keeps its old values; e.g. a reader with only DeviceKindID and
		/// DEVICEKINDNAME sets those two fields and keeps the rest. A failed conversion ends the
		/// loop in the catch, leaving fields set so far in place.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_DeviceKindID.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceKindID]))
						intDeviceKindID = Convert.ToInt32(reader[C_DeviceKindID]);
					if (reader.GetName(i).ToUpper().Equals(C_DeviceKindCode.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceKindCode]))
						strDeviceKindCode = Convert.ToString(reader[C_DeviceKindCode]);
					if (reader.GetName(i).ToUpper().Equals(C_DeviceKindName.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceKindName]))
						strDeviceKindName = Convert.ToString(reader[C_DeviceKindName]);
					if (reader.GetName(i).ToUpper().Equals(C_DeviceGroupID.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceGroupID]))
						intDeviceGroupID = Convert.ToInt32(reader[C_DeviceGroupID]);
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
			catch (Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong FAM_DeviceKind", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Reads each column by name with no presence check, so a row lacking any listed column
		/// throws, returns false and leaves the earlier fields already assigned.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_DeviceKindID]))
					intDeviceKindID = Convert.ToInt32(drw[C_DeviceKindID]);
				if (!Convert.IsDBNull(drw[C_DeviceKindCode]))
					strDeviceKindCode = Convert.ToString(drw[C_DeviceKindCode]);
				if (!Convert.IsDBNull(drw[C_DeviceKindName]))
					strDeviceKindName = Convert.ToString(drw[C_DeviceKindName]);
				if (!Convert.IsDBNull(drw[C_DeviceGroupID]))
					intDeviceGroupID = Convert.ToInt32(drw[C_DeviceGroupID]);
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
			catch (Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong FAM_DeviceKind", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Looks up the row for the current DeviceKindID and parses only the first row returned; no
		/// row or a failed Parse both give false, with the reader closed either way.
		/// </summary>
		public bool Get()
		{
			// Without a shared connection a new IData is created for this call alone and
			// disconnected in finally.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceKind_GET");
				objIData.AddParameter(P_DeviceKindID, intDeviceKindID);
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
			catch (Exception objEx)
			{
				// On a shared connection the whole transaction is rolled back and the shared flag
				// cleared, so later calls on this object open their own connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin FAM_DeviceKind", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Returns a new object rather than filling this one. The new object reuses this object's
		/// connection when one is shared. On a missing row or an error it returns null and copies the
		/// other object's ErrorException here, which is null when no row matched.
		/// </summary>
		public FAM_DeviceKind Get(int? intDeviceKindID)
		{
			FAM_DeviceKind objFAM_DeviceKind = new FAM_DeviceKind();
			if (bolIsExistIData) objFAM_DeviceKind.IDB = objIData;
			objFAM_DeviceKind.DeviceKindID = intDeviceKindID;
			if (objFAM_DeviceKind.Get()) return objFAM_DeviceKind;
			else
			{
				objErrorException = objFAM_DeviceKind.ErrorException;
				// The other object's failed Get may have rolled back the shared transaction and
				// cleared its flag; copying the flag keeps this object from going on with the
				// ended transaction.
				bolIsExistIData = objFAM_DeviceKind.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Runs any procedure with the given arguments; true means only that no exception occurred,
		/// not that any row was affected.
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
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceKind", objEx);
				objErrorException = objEx;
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
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceKind", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Passes an empty argument array to the procedure.
		/// </summary>
		public DataTable GetAll()
		{
			return GetDataTable("FAM_DeviceKind_GETALL");
		}

		public DataTable Search(params object[] pars)
		{
			return GetDataTable("FAM_DeviceKind_SEARCH", pars);
		}

		/// <summary>
		/// Sends every field except DeviceKindID, the two dates and UpdatedUser. The scalar the
		/// procedure returns is converted to the new ID: a returned "17" sets DeviceKindID to 17.
		/// If that conversion throws, the insert has already run; only on a shared connection does
		/// the rollback undo it.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceKind_ADD");
				objIData.AddParameter(P_DeviceKindCode, strDeviceKindCode);
				objIData.AddParameter(P_DeviceKindName, strDeviceKindName);
				objIData.AddParameter(P_DeviceGroupID, intDeviceGroupID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				intDeviceKindID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin FAM_DeviceKind", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Rows are matched by DeviceKindID; UpdatedUser is sent instead of CreatedUser, and true
		/// is returned even when no row matches.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceKind_EDIT");
				objIData.AddParameter(P_DeviceKindID, intDeviceKindID);
				objIData.AddParameter(P_DeviceKindCode, strDeviceKindCode);
				objIData.AddParameter(P_DeviceKindName, strDeviceKindName);
				objIData.AddParameter(P_DeviceGroupID, intDeviceGroupID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin FAM_DeviceKind", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Deletes by the current DeviceKindID, which must be set first by the constructor, Parse,
		/// Add or the property.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceKind_DELETE");
				objIData.AddParameter(P_DeviceKindID, intDeviceKindID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin FAM_DeviceKind", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Overwrites this object's DeviceKindID before deleting, so the object keeps the deleted
		/// ID afterwards.
		/// </summary>
		public bool Delete(int? intDeviceKindID)
		{
			this.intDeviceKindID = intDeviceKindID;
			return Delete();
		}

		/// <summary>
		/// Always creates a new IData, replacing objIData whatever it held. The flag is set only
		/// after connect and begin both succeed; a failure is stored in ErrorException without a
		/// rollback.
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
			catch (Exception objEx)
			{				
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Needs objIData set by a successful BeginTransaction or IDB, or the call throws; nothing
		/// here is caught. Clearing the flag sends later calls back to their own connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Also called from the data methods' catch blocks; like commit it disconnects and clears
		/// the shared flag.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region ST - Variables
		/// <summary>
		/// The nullable fields let a missing ID, group or order index pass through to the
		/// procedures unchanged; the two flags start false.
		/// </summary>
		private int? intDeviceKindID = null;
		private string strDeviceKindCode = null;
		private string strDeviceKindName = null;
		private int? intDeviceGroupID = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// When bolIsExistIData is true this connection belongs to the transaction or to the caller
		/// that set IDB, and data methods must not disconnect it.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		#endregion
	}
}
