/*
 * Holds one store record and moves it between database results and stored procedure calls through
 * an IData object. Parse fills the fields from a reader or a DataRow, Get loads one record by
 * StoreID, and Add, Update and Delete send the fields to their procedures. The bolIsExistIData
 * flag decides who owns the connection. When it is false, each call creates its own IData and
 * disconnects in its finally block. When it is true, after IDB is set or BeginTransaction
 * succeeds, calls share that connection and a failure rolls it back. Failures are logged through
 * SystemError, kept in ErrorException and reported as false or null rather than thrown.
 */
using System;
using System.Data;
using JalvoZo;
namespace SMSObject
{
	public class SMS_Store
	{
		#region Parameter
		/// <summary>
		/// Names given to AddParameter. Add sends every field except StoreID, UpdatedUser and the
		/// two dates. Update sends every field except CreatedUser and the two dates.
		/// </summary>
		public const string P_StoreID = "@StoreID";
		public const string P_StoreCode = "@StoreCode";
		public const string P_StoreName = "@StoreName";
		public const string P_StoreNameEn = "@StoreNameEn";
		public const string P_OfficeID = "@OfficeID";
		public const string P_TypeID = "@TypeID";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

		#region Column Name
		/// <summary>
		/// Result column names read by both Parse overloads. The reader overload matches them
		/// without regard to case; the DataRow overload indexes the row by them directly.
		/// </summary>
		public const string C_StoreID = "StoreID";
		public const string C_StoreCode = "StoreCode";
		public const string C_StoreName = "StoreName";
		public const string C_StoreNameEn = "StoreNameEn";
		public const string C_OfficeID = "OfficeID";
		public const string C_TypeID = "TypeID";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion

		#region Properties
		/// <summary>
		/// Nullable fields stay null until set or parsed, so a new object passes null for StoreID,
		/// OfficeID, TypeID and OrderIndex to the procedures.
		/// </summary>
		private int? intStoreID = null;
		public int? StoreID
		{
		    get { return intStoreID; }
		    set { intStoreID = value; }
		}
		private string strStoreCode = null;
		public string StoreCode
		{
		    get { return strStoreCode; }
		    set { strStoreCode = value; }
		}
		private string strStoreName = null;
		public string StoreName
		{
		    get { return strStoreName; }
		    set { strStoreName = value; }
		}
		private string strStoreNameEn = null;
		public string StoreNameEn
		{
		    get { return strStoreNameEn; }
		    set { strStoreNameEn = value; }
		}
		private int? intOfficeID = null;
		public int? OfficeID
		{
		    get { return intOfficeID; }
		    set { intOfficeID = value; }
		}
		private int? intTypeID = null;
		public int? TypeID
		{
		    get { return intTypeID; }
		    set { intTypeID = value; }
		}
		private string strDescription = null;
		public string Description
		{
		    get { return strDescription; }
		    set { strDescription = value; }
		}
		/// <summary>
		/// The two flags start as false, so Add or Update sends false for any flag the caller never
		/// set.
		/// </summary>
		private bool bolIsDefault = false;
		public bool IsDefault
		{
		    get { return bolIsDefault; }
		    set { bolIsDefault = value; }
		}
		private bool bolIsActived = false;
		public bool IsActived
		{
		    get { return bolIsActived; }
		    set { bolIsActived = value; }
		}
		private long? lngOrderIndex = null;
		public long? OrderIndex
		{
		    get { return lngOrderIndex; }
		    set { lngOrderIndex = value; }
		}
		private DateTime? dtmCreatedDate = null;
		public DateTime? CreatedDate
		{
		    get { return dtmCreatedDate; }
		    set { dtmCreatedDate = value; }
		}
		private string strCreatedUser = null;
		public string CreatedUser
		{
		    get { return strCreatedUser; }
		    set { strCreatedUser = value; }
		}
		private DateTime? dtmUpdatedDate = null;
		public DateTime? UpdatedDate
		{
		    get { return dtmUpdatedDate; }
		    set { dtmUpdatedDate = value; }
		}
		private string strUpdatedUser = null;
		public string UpdatedUser
		{
		    get { return strUpdatedUser; }
		    set { strUpdatedUser = value; }
		}
		/// <summary>
		/// Setting a non-null IData makes every later call reuse it and skip its own Disconnect.
		/// Setting null switches back to a fresh connection per call.
		/// </summary>
		private IData objIData = null;
		public IData IDB {
		    get { return objIData; }
		    set {
		        objIData = value;
				bolIsExistIData = value != null;
		    }
		}
		/// <summary>
		/// True while the object uses a shared connection. CommitTransaction and
		/// RollBackTransaction clear it, so a failure in one call ends the sharing for the calls
		/// after it.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds only the last failure. Successful calls do not reset it, so read it only after a
		/// call has returned false or null.
		/// </summary>
		private Exception objErrorException = null;
		public Exception ErrorException {
		    get { return objErrorException; }
		    set { objErrorException = value; }
		}
		#endregion

		#region Parse
		/// <summary>
		/// Walks every column of the current row and checks it against all fourteen names after
		/// upper-casing both sides, so a column called "storeid" matches C_StoreID because both
		/// become "STOREID". Fields whose column is absent from the result stay as they were, and a
		/// DBNull value keeps the current value. The reader must already be positioned on a row. On
		/// a conversion error the exception is logged and stored and false is returned, while
		/// fields from earlier columns have already been assigned.
		/// </summary>
		public bool Parse(IDataReader reader) {
			try {
				for (int i = 0; i < reader.FieldCount; i++) {
					if (reader.GetName(i).ToUpper().Equals(C_StoreID.ToUpper()) && !Convert.IsDBNull(reader[C_StoreID]))
						intStoreID = Convert.ToInt32(reader[C_StoreID]);
					if (reader.GetName(i).ToUpper().Equals(C_StoreCode.ToUpper()) && !Convert.IsDBNull(reader[C_StoreCode]))
						strStoreCode = Convert.ToString(reader[C_StoreCode]);
					if (reader.GetName(i).ToUpper().Equals(C_StoreName.ToUpper()) && !Convert.IsDBNull(reader[C_StoreName]))
						strStoreName = Convert.ToString(reader[C_StoreName]);
					if (reader.GetName(i).ToUpper().Equals(C_StoreNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_StoreNameEn]))
						strStoreNameEn = Convert.ToString(reader[C_StoreNameEn]);
					if (reader.GetName(i).ToUpper().Equals(C_OfficeID.ToUpper()) && !Convert.IsDBNull(reader[C_OfficeID]))
						intOfficeID = Convert.ToInt32(reader[C_OfficeID]);
					if (reader.GetName(i).ToUpper().Equals(C_TypeID.ToUpper()) && !Convert.IsDBNull(reader[C_TypeID]))
						intTypeID = Convert.ToInt32(reader[C_TypeID]);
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
			} catch(Exception ex) {
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_Store", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Indexes the row by each column name directly, so all fourteen columns must exist in the
		/// table. A missing one makes the indexer throw, which ends in false. DBNull values leave
		/// the current field values.
		/// </summary>
		public bool Parse(DataRow drw) {
			try {
				if (!Convert.IsDBNull(drw[C_StoreID]))
					intStoreID = Convert.ToInt32(drw[C_StoreID]);
				if (!Convert.IsDBNull(drw[C_StoreCode]))
					strStoreCode = Convert.ToString(drw[C_StoreCode]);
				if (!Convert.IsDBNull(drw[C_StoreName]))
					strStoreName = Convert.ToString(drw[C_StoreName]);
				if (!Convert.IsDBNull(drw[C_StoreNameEn]))
					strStoreNameEn = Convert.ToString(drw[C_StoreNameEn]);
				if (!Convert.IsDBNull(drw[C_OfficeID]))
					intOfficeID = Convert.ToInt32(drw[C_OfficeID]);
				if (!Convert.IsDBNull(drw[C_TypeID]))
					intTypeID = Convert.ToInt32(drw[C_TypeID]);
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
			} catch(Exception ex) {
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_Store", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion
		
		#region Get One Row
		/// <summary>
		/// Runs SMS_Store_GET with the current StoreID and parses only the first row. It returns
		/// false in two cases: when no row comes back, ErrorException is not set; when Parse fails,
		/// Parse has already set it.
		/// </summary>
		public bool Get()
		{
		    IDataReader reader;
		    // Without a shared connection, a new IData is made here and disconnected in finally.
		    if (!bolIsExistIData) objIData = Data.CreateData();
		    try {
				objIData.CreateNewStoredProcedure("SMS_Store_GET");
				objIData.AddParameter(P_StoreID, intStoreID);
				reader = objIData.ExecStoreToDataReader();
				if (reader.Read()) {
					if (Parse(reader)) {
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
		    } catch (Exception ex) {
		        // Inside a shared connection, any failure rolls the transaction back, which also
		        // disconnects and clears the shared flag.
		        if (bolIsExistIData) RollBackTransaction();
		        new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_Store", ex);
		        objErrorException = ex;
		        return false;
		    } finally {
		        if (!bolIsExistIData) objIData.Disconnect();
		    }
		}

		/// <summary>
		/// Loads into a new object rather than this one and passes on the shared connection when
		/// there is one. It returns that object, or null on failure.
		/// </summary>
		public SMS_Store Get(int? intStoreID) {
			SMS_Store objSMS_Store = new SMS_Store();
			if (bolIsExistIData) objSMS_Store.IDB = objIData;
			objSMS_Store.StoreID = intStoreID;
			if (objSMS_Store.Get())
				return objSMS_Store;
			objErrorException = objSMS_Store.ErrorException;
			// A failure inside the child rolled back the shared connection and cleared the child's
			// flag, so this object stops treating that connection as shared too.
			if (!objSMS_Store.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
		#endregion
		#region Public Function

		#region ExecNonQuery
		/// <summary>
		/// Runs the named procedure with the given arguments, handed unchanged to AddParameter, and
		/// reports only success or failure.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars) {
		    if (!bolIsExistIData) objIData = Data.CreateData();
		    try {
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
		    } catch (Exception ex) {
		        if (bolIsExistIData) RollBackTransaction();
		        new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Store", ex);
		        objErrorException = ex;
		        return false;
		    } finally {
		        if (!bolIsExistIData) objIData.Disconnect();
		    }
		}
		#endregion

		#region GetDataTable
		/// <summary>
		/// Handles the connection the same way as ExecNonQuery but returns the procedure's table.
		/// It returns null on failure, so callers must check for null.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars) {
		    if (!bolIsExistIData) objIData = Data.CreateData();
		    try {
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
		    } catch (Exception ex) {
		        if (bolIsExistIData) RollBackTransaction();
		        new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Store", ex);
		        objErrorException = ex;
		        return null;
		    } finally {
		        if (!bolIsExistIData) objIData.Disconnect();
		    }
		}
		#endregion
		#region Get All
		/// <summary>
		/// Passes no extra arguments, so pars arrives in GetDataTable as an empty array.
		/// </summary>
		public DataTable GetAll() {
			return GetDataTable("SMS_Store_GETALL");
		}
		#endregion

		#region Search
		public DataTable Search(params object[] pars) {
			return GetDataTable("SMS_Store_SEARCH", pars);
		}
		#endregion

		#region Insert
		/// <summary>
		/// Sends the fields to SMS_Store_ADD without StoreID and stores the procedure's string
		/// result, converted to int, in StoreID as the new ID. If that result cannot be converted,
		/// Convert throws and Add returns false.
		/// </summary>
		public bool Add () {
		    if (!bolIsExistIData) objIData = Data.CreateData();
		    try {
				objIData.CreateNewStoredProcedure("SMS_Store_ADD");
				objIData.AddParameter(P_StoreCode, strStoreCode);
				objIData.AddParameter(P_StoreName, strStoreName);
				objIData.AddParameter(P_StoreNameEn, strStoreNameEn);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				objIData.AddParameter(P_TypeID, intTypeID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
			    objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				intStoreID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
		    } catch (Exception ex) {
		        if (bolIsExistIData) RollBackTransaction();
		        new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_Store", ex);
		        objErrorException = ex;
		        return false;
		    } finally {
		        if (!bolIsExistIData) objIData.Disconnect();
		    }
		}

		#endregion

		#region Update
		/// <summary>
		/// Sends StoreID as the only key, together with the editable fields and UpdatedUser, to
		/// SMS_Store_EDIT. StoreID therefore has to be set first, through the property, Parse, Get
		/// or Add.
		/// </summary>
		public bool Update() {
		    if (!bolIsExistIData) objIData = Data.CreateData();
		    try {
				objIData.CreateNewStoredProcedure("SMS_Store_EDIT");
				objIData.AddParameter(P_StoreID, intStoreID);
				objIData.AddParameter(P_StoreCode, strStoreCode);
				objIData.AddParameter(P_StoreName, strStoreName);
				objIData.AddParameter(P_StoreNameEn, strStoreNameEn);
				objIData.AddParameter(P_OfficeID, intOfficeID);
				objIData.AddParameter(P_TypeID, intTypeID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
			    objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
		    } catch (Exception ex) {
		        if (bolIsExistIData) RollBackTransaction();
		        new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_Store", ex);
		        objErrorException = ex;
		        return false;
		    } finally {
		        if (!bolIsExistIData) objIData.Disconnect();
		    }
		}

		#endregion

		#region Delete ()
		/// <summary>
		/// Sends only the current StoreID; all other fields are ignored.
		/// </summary>
		public bool Delete() {
		    if (!bolIsExistIData) objIData = Data.CreateData();
		    try {
				objIData.CreateNewStoredProcedure("SMS_Store_DELETE");
				objIData.AddParameter(P_StoreID, intStoreID);
				objIData.ExecNonQuery();
				return true;
		    } catch (Exception ex) {
		        if (bolIsExistIData) RollBackTransaction();
		        new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_Store", ex);
		        objErrorException = ex;
		        return false;
		    } finally {
		        if (!bolIsExistIData) objIData.Disconnect();
		    }
		}

		#endregion

		#region Delete(int? intStoreID)
		/// <summary>
		/// Overwrites this object's StoreID before deleting, so the object keeps that ID
		/// afterwards.
		/// </summary>
		public bool Delete(int? intStoreID) {
		    this.intStoreID = intStoreID;
			return Delete();
		}
		#endregion

		#endregion

		#region Transaction
		/// <summary>
		/// Bắt đầu một transaction
		/// </summary>
		public bool BeginTransaction() {
		    // Always creates a new IData, replacing any earlier one, and sets the shared flag only
		    // after Connect and BeginTransaction both succeed. A failure is stored in
		    // ErrorException but not logged and leaves the flag as it was.
		    objIData = Data.CreateData();
		    try {
		        objIData.Connect();
		        objIData.BeginTransaction();
		        bolIsExistIData = true;
		        return true;
		    } catch (Exception ex) {
		        objErrorException = ex;
		        return false;
		    }
		}

		/// <summary>
		/// Commit thực hiện các lệnh CSDL trong một transaction
		/// </summary>
		public void CommitTransaction() {
		    // Needs an IData from BeginTransaction or IDB. If none was ever assigned, objIData is
		    // null and this call throws. Afterwards each call goes back to opening its own
		    // connection.
		    objIData.CommitTransaction();
		    objIData.Disconnect();
		    bolIsExistIData = false;
		}

		/// <summary>
		/// Roll back bỏ qua các lệnh CSDL trong một transaction
		/// </summary>
		public void RollBackTransaction() {
		    // Also called from every catch block while the shared flag is true. It disconnects and
		    // clears the flag, so later calls open their own connections.
		    objIData.RollBackTransaction();
		    objIData.Disconnect();
		    bolIsExistIData = false;
		}
		#endregion

		#region Constructor
		public SMS_Store() {}
		/// <summary>
		/// Loads the record at once but discards Get's result, so check ErrorException or the
		/// fields to learn whether it loaded. IDB cannot be set before this runs, so the load
		/// always uses its own connection.
		/// </summary>
		public SMS_Store(int? intStoreID) {
			this.intStoreID = intStoreID;
			this.Get();
		}

		#endregion
	}
}
