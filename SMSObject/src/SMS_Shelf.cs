/*
 * Maps one shelf record between its fields and the stored procedures SMS_Shelf_GET, _GETALL,
 * _SEARCH, _ADD, _EDIT and _DELETE. The two Parse overloads fill the fields from query results,
 * and Get, Add, Update and Delete send fields back as named parameters. Each database method
 * either creates its own connection and disconnects it in finally, or, when bolIsExistIData is
 * true, reuses the shared objIData without disconnecting. Shared mode starts with BeginTransaction
 * or by assigning IDB, and ends with CommitTransaction or RollBackTransaction. Any method that
 * catches an exception in shared mode rolls back and leaves that mode. Failures return false or
 * null and leave the exception in ErrorException.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{ 
	#region SMS_Shelf
	public class SMS_Shelf
	{ 
		#region Parameters
		/// <summary>
		/// Names of the stored-procedure parameters that Get, Add, Update and Delete bind field
		/// values to.
		/// </summary>
		public const string P_ShelfID = "@ShelfID";
		public const string P_ShelfCode = "@ShelfCode";
		public const string P_ShelfName = "@ShelfName";
		public const string P_ShelfNameEn = "@ShelfNameEn";
		public const string P_LineID = "@LineID";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		
		#endregion
		#region Constants
		/// <summary>
		/// Column names the Parse overloads read. The reader overload matches them without regard
		/// to case, while the DataRow overload indexes them directly.
		/// </summary>
		public const string C_ShelfID = "ShelfID";
		public const string C_ShelfCode = "ShelfCode";
		public const string C_ShelfName = "ShelfName";
		public const string C_ShelfNameEn = "ShelfNameEn";
		public const string C_LineID = "LineID";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		
		#endregion
		#region Member Variables
		/// <summary>
		/// Fields start null, or false for the two flags. Parse never writes a field from a DBNull
		/// column, so a field keeps its earlier value when its column is NULL.
		/// </summary>
		private int? intShelfID = null;
		private string strShelfCode = null;
		private string strShelfName = null;
		private string strShelfNameEn = null;
		private int? intLineID = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private long? lngOrderIndex = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		
		/// <summary>
		/// objIData is the data connection. bolIsExistIData says whether it is shared across calls,
		/// which decides whether each method creates and disconnects its own connection.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the exception of the most recent failed call; successful calls do not reset it.
		/// </summary>
		private Exception objErrorException = null;
		
		#endregion
		#region Constructor
		public SMS_Shelf(){}

		/// <summary>
		/// Loads the record at once through Get and discards the result. A caller learns of a
		/// missing row only from fields that stay null, and of an exception only from
		/// ErrorException.
		/// </summary>
		public SMS_Shelf(int? intShelfID)
		{ 
			this.intShelfID = intShelfID;
			Get();
		}
		
		#endregion
		#region Public Properties
		public int? ShelfID
		{ 
			get
			{ 
				return intShelfID;
			}
			set
			{ 
				intShelfID = value;
			}
		}
		
		public string ShelfCode
		{ 
			get
			{ 
				return strShelfCode;
			}
			set
			{ 
				strShelfCode = value;
			}
		}
		
		public string ShelfName
		{ 
			get
			{ 
				return strShelfName;
			}
			set
			{ 
				strShelfName = value;
			}
		}
		
		public string ShelfNameEn
		{ 
			get
			{ 
				return strShelfNameEn;
			}
			set
			{ 
				strShelfNameEn = value;
			}
		}
		
		public int? LineID
		{ 
			get
			{ 
				return intLineID;
			}
			set
			{ 
				intLineID = value;
			}
		}
		
		public string Description
		{ 
			get
			{ 
				return strDescription;
			}
			set
			{ 
				strDescription = value;
			}
		}
		
		public bool IsDefault
		{ 
			get
			{ 
				return bolIsDefault;
			}
			set
			{ 
				bolIsDefault = value;
			}
		}
		
		public bool IsActived
		{ 
			get
			{ 
				return bolIsActived;
			}
			set
			{ 
				bolIsActived = value;
			}
		}
		
		public long? OrderIndex
		{ 
			get
			{ 
				return lngOrderIndex;
			}
			set
			{ 
				lngOrderIndex = value;
			}
		}
		
		public DateTime? CreatedDate
		{ 
			get
			{ 
				return dtmCreatedDate;
			}
			set
			{ 
				dtmCreatedDate = value;
			}
		}
		
		public string CreatedUser
		{ 
			get
			{ 
				return strCreatedUser;
			}
			set
			{ 
				strCreatedUser = value;
			}
		}
		
		public DateTime? UpdatedDate
		{ 
			get
			{ 
				return dtmUpdatedDate;
			}
			set
			{ 
				dtmUpdatedDate = value;
			}
		}
		
		public string UpdatedUser
		{ 
			get
			{ 
				return strUpdatedUser;
			}
			set
			{ 
				strUpdatedUser = value;
			}
		}
		/// <summary>
		/// Assigning a non-null connection switches every later method to shared mode, where
		/// nothing is disconnected and a caught exception triggers RollBackTransaction on it.
		/// Assigning null returns to one connection per call.
		/// </summary>
		public IData IDB
		{ 
			get
			{ 
				return objIData;
			}
			set
			{ 
				objIData = value;
				bolIsExistIData = value != null;
			}
		}
		
		public Exception ErrorException
		{ 
			get
			{ 
				return objErrorException;
			}
			set
			{ 
				objErrorException = value;
			}
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Walks the reader's columns in order and tests each one against all thirteen column names
		/// after upper-casing both, so "shelfid" matches ShelfID. A field is set only when its
		/// column exists and is not DBNull, so a reader holding just ShelfID and ShelfName changes
		/// two fields and leaves the rest as they were. A conversion failure, such as text in
		/// ShelfID, returns false, and fields from earlier columns stay set.
		/// </summary>
		public bool Parse(IDataReader reader)
		{ 
			try
			{ 
				for(int _intIndex = 0; _intIndex < reader.FieldCount; _intIndex ++)
				{ 
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_ShelfID.ToUpper()) && !Convert.IsDBNull(reader[C_ShelfID])) intShelfID = Convert.ToInt32(reader[C_ShelfID]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_ShelfCode.ToUpper()) && !Convert.IsDBNull(reader[C_ShelfCode])) strShelfCode = Convert.ToString(reader[C_ShelfCode]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_ShelfName.ToUpper()) && !Convert.IsDBNull(reader[C_ShelfName])) strShelfName = Convert.ToString(reader[C_ShelfName]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_ShelfNameEn.ToUpper()) && !Convert.IsDBNull(reader[C_ShelfNameEn])) strShelfNameEn = Convert.ToString(reader[C_ShelfNameEn]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_LineID.ToUpper()) && !Convert.IsDBNull(reader[C_LineID])) intLineID = Convert.ToInt32(reader[C_LineID]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
				    if (reader.GetName(_intIndex).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch (Exception objException)
			{ 
				// The caller sees only the false result and ErrorException. The SystemError
				// instance is built from the connection string, a message and the exception, and
				// is not kept.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_Shelf", objException);
				objErrorException = objException;
				return false;
			}
		}
		
		/// <summary>
		/// Unlike the reader overload, this indexes all thirteen columns by name. A DataRow whose
		/// table lacks any of them throws inside the try and returns false, and fields assigned
		/// before that column keep their new values.
		/// </summary>
		public bool Parse(DataRow drw) 
		{
			 // Nạp dữ liệu vào các membervariable từ DataRow
			try
			{ 
				if(!Convert.IsDBNull(drw[C_ShelfID])) intShelfID = Convert.ToInt32(drw[C_ShelfID]);
				if(!Convert.IsDBNull(drw[C_ShelfCode])) strShelfCode = Convert.ToString(drw[C_ShelfCode]);
				if(!Convert.IsDBNull(drw[C_ShelfName])) strShelfName = Convert.ToString(drw[C_ShelfName]);
				if(!Convert.IsDBNull(drw[C_ShelfNameEn])) strShelfNameEn = Convert.ToString(drw[C_ShelfNameEn]);
				if(!Convert.IsDBNull(drw[C_LineID])) intLineID = Convert.ToInt32(drw[C_LineID]);
				if(!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if(!Convert.IsDBNull(drw[C_IsDefault])) bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if(!Convert.IsDBNull(drw[C_IsActived])) bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if(!Convert.IsDBNull(drw[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(drw[C_OrderIndex]);
				if(!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch(Exception objExce)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_Shelf", objExce);
				objErrorException = objExce;
				return false;
			}
		}
		
		/// <summary>
		/// Runs SMS_Shelf_GET with the current ShelfID and parses only the first row. When there is
		/// no row it returns false without setting ErrorException. A parse failure also returns
		/// false after the reader is closed.
		/// </summary>
		public bool Get()
		{ 
			// Lấy thông tin
			if(!bolIsExistIData)objIData = Data.CreateData();
			try
			{ 
				objIData.CreateNewStoredProcedure("SMS_Shelf_GET");
				objIData.AddParameter(P_ShelfID, intShelfID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				if(reader.Read() && Parse(reader))
				{
					reader.Close();
					return true;
				} 
				reader.Close();
				return false;
			}
			catch (Exception objException)
			{ 
				// In shared mode the whole transaction is rolled back and shared mode ends, so
				// later calls on this object use their own connections.
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_Shelf", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				// Only a connection this call created is closed; a shared one stays open for the
				// caller.
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Fills a new object rather than this one, passing on the shared connection when there is
		/// one. On failure it returns null and copies the other object's error here.
		/// </summary>
		public SMS_Shelf Get(int? intShelfID)
		{
			SMS_Shelf objSMS_Shelf = new SMS_Shelf();
			if(bolIsExistIData) objSMS_Shelf.IDB = objIData;
			objSMS_Shelf.ShelfID = intShelfID;
			if(objSMS_Shelf.Get()) return objSMS_Shelf;
			else 
			{
				objErrorException = objSMS_Shelf.ErrorException;
				// If the other object's exception rolled back the shared connection, that object
				// left shared mode, so this one does too, since both held the same connection. A
				// missing row throws nothing and leaves both in shared mode.
				if(!objSMS_Shelf.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}
		
		/// <summary>
		/// Runs any stored procedure that returns no rows, forwarding pars to AddParameter
		/// unchanged. It returns true unless an exception is thrown.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData)objIData = Data.CreateData();
			try
			{ 
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Shelf",objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}

		/// <summary>
		/// Handles the connection the same way as ExecNonQuery but returns the procedure's result
		/// as a DataTable. After an exception it returns null, so callers must check for null.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			 // Lấy DataTable
			if(!bolIsExistIData)objIData = Data.CreateData();
			try
			{  
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objException)
			{
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_Shelf",objException);
				objErrorException = objException;
				return null;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}

		public DataTable GetAll()
		{
			// SMS_Shelf_GETALL is called with an empty parameter array.
			return GetDataTable("SMS_Shelf_GETALL");
		}
		
		public DataTable Search(params object[] pars)
		{ 
			// The order and meaning of pars are whatever SMS_Shelf_SEARCH expects; they pass
			// through untouched.
			return GetDataTable("SMS_Shelf_SEARCH", pars);
		}
		
		/// <summary>
		/// Inserts the current fields except ShelfID, the two dates and UpdatedUser, and stores the
		/// value the procedure returns as the new ShelfID.
		/// </summary>
		public bool Add()
		{ 
			// Thêm mới
			if(!bolIsExistIData)objIData = Data.CreateData();
			try
			{ 
				objIData.CreateNewStoredProcedure("SMS_Shelf_ADD");
				objIData.AddParameter(P_ShelfCode, strShelfCode);
				objIData.AddParameter(P_ShelfName, strShelfName);
				objIData.AddParameter(P_ShelfNameEn, strShelfNameEn);
				objIData.AddParameter(P_LineID, intLineID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The returned value is converted to an int. A value that cannot be converted
				// throws and is handled like any other failure, leaving ShelfID unchanged.
				intShelfID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objException)
			{ 
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_Shelf", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends the key, the editable fields and UpdatedUser; CreatedUser and the dates are not
		/// passed. It returns true whenever no exception is thrown, regardless of how many rows the
		/// procedure changed.
		/// </summary>
		public bool Update()
		{ 
			// Cập nhật theo khóa chính
			if(!bolIsExistIData)objIData = Data.CreateData();
			try
			{ 
				objIData.CreateNewStoredProcedure("SMS_Shelf_EDIT");
				objIData.AddParameter(P_ShelfID, intShelfID);
				objIData.AddParameter(P_ShelfCode, strShelfCode);
				objIData.AddParameter(P_ShelfName, strShelfName);
				objIData.AddParameter(P_ShelfNameEn, strShelfNameEn);
				objIData.AddParameter(P_LineID, intLineID);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{ 
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_Shelf", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Deletes by the current ShelfID. Like Update, it reports success whenever the procedure
		/// runs without an exception.
		/// </summary>
		public bool Delete()
		{ 
			// Xóa bản ghi dựa vào khóa chính
			if(!bolIsExistIData)objIData = Data.CreateData();
			try
			{ 
				objIData.CreateNewStoredProcedure("SMS_Shelf_DELETE");
				objIData.AddParameter(P_ShelfID, intShelfID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objException)
			{ 
				if(bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_Shelf", objException);
				objErrorException = objException;
				return false;
			}
			finally
			{
				if(!bolIsExistIData)objIData.Disconnect();
			}
		}
		
		public bool Delete(int? intShelfID)
		{ 
			// Overwrites this object's ShelfID before deleting, so the new value stays even if the
			// delete fails.
			this.intShelfID = intShelfID;
			return Delete();
		}
		
		/// <summary>
		/// Replaces objIData with a new connection, opens it and starts a transaction. Shared mode
		/// is switched on only after both steps succeed.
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
			catch(Exception objException)
			{
				// Only the exception is recorded here, and the shared-mode flag keeps its earlier
				// value.
				objErrorException = objException;
				return false;
			}
		}
		
		/// <summary>
		/// Must follow a successful BeginTransaction or an IDB assignment, since it uses objIData
		/// directly. Afterwards each method opens its own connection again.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Every catch block calls this in shared mode. After a failed call the caller must
		/// therefore not expect the transaction to be still open.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	}
	#endregion
}
