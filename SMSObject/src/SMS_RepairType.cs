/*
 * Maps one repair-type row to a plain object and runs its stored procedures. Get loads a row by
 * ID, Add inserts one and reads back the new ID, Update and Delete write by ID, and GetAll, Search
 * and GetDataTable return whole tables. Each database method follows one pattern. When no shared
 * IData is set, it creates its own connection and disconnects in finally. When one is shared
 * through IDB or BeginTransaction, it leaves the connection open and rolls the transaction back on
 * error. Failures are not rethrown; they are logged through SystemError, stored in ErrorException
 * and reported as false or null, so several calls can be grouped by calling BeginTransaction first
 * and CommitTransaction or RollBackTransaction last.
 */
using System;
using System.Data;
using JalvoZo;

namespace SMSObject
{
	/// <summary>
	/// Loại sửa chữa
	/// </summary>
	public class SMS_RepairType
	{
		#region Khai báo các tham số trong Database
		/// <summary>
		/// Parameter names handed to AddParameter; each carries the "@" prefix that the stored
		/// procedure parameters use.
		/// </summary>
		public const string P_RepairTypeID = "@RepairTypeID";
		public const string P_RepairTypeCode = "@RepairTypeCode";
		public const string P_RepairTypeName = "@RepairTypeName";
		public const string P_Description = "@Description";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion

		#region Khai báo các trường trong Database
		/// <summary>
		/// Column names read by both Parse overloads. The reader overload matches them ignoring
		/// case, while the DataRow overload indexes by them directly, so every one of them must
		/// exist in the row's table.
		/// </summary>
		public const string C_RepairTypeID = "RepairTypeID";
		public const string C_RepairTypeCode = "RepairTypeCode";
		public const string C_RepairTypeName = "RepairTypeName";
		public const string C_Description = "Description";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion

		#region Khai báo các trường trong SMS_RepairType
		/// <summary>
		/// Backing fields start as null or false. Parse leaves a field unchanged when its column is
		/// DBNull, or missing from a reader, so an object reused for a second load can keep values
		/// from the first.
		/// </summary>
		private Nullable<int> intRepairTypeID = null;
		private string strRepairTypeCode = null;
		private string strRepairTypeName = null;
		private string strDescription = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private Nullable<long> lngOrderIndex = null;
		private Nullable<DateTime> dtmCreatedDate = null;
		private string strCreatedUser = null;
		private Nullable<DateTime> dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		#endregion

		#region Property
		/// <summary>
		/// The key used by Get, Update and Delete; Add overwrites it with the ID returned by its
		/// store.
		/// </summary>
		public Nullable<int> RepairTypeID
		{
			get {return intRepairTypeID;}
			set {intRepairTypeID= value;}
		}

		public string RepairTypeCode
		{
			get {return strRepairTypeCode;}
			set {strRepairTypeCode= value;}
		}

		public string RepairTypeName
		{
			get {return strRepairTypeName;}
			set {strRepairTypeName= value;}
		}

		public string Description
		{
			get {return strDescription;}
			set {strDescription= value;}
		}

		public bool IsDefault
		{
			get {return bolIsDefault;}
			set {bolIsDefault= value;}
		}

		public bool IsActived
		{
			get {return bolIsActived;}
			set {bolIsActived= value;}
		}

		public Nullable<long> OrderIndex
		{
			get {return lngOrderIndex;}
			set {lngOrderIndex= value;}
		}

		public Nullable<DateTime> CreatedDate
		{
			get {return dtmCreatedDate;}
			set {dtmCreatedDate= value;}
		}

		public string CreatedUser
		{
			get {return strCreatedUser;}
			set {strCreatedUser= value;}
		}

		public Nullable<DateTime> UpdatedDate
		{
			get {return dtmUpdatedDate;}
			set {dtmUpdatedDate= value;}
		}

		public string UpdatedUser
		{
			get {return strUpdatedUser;}
			set {strUpdatedUser= value;}
		}

		/// <summary>
		/// Thiết lập IData
		/// </summary>
		public IData IDB
		{
			get {return objIData; }
			// Assigning a non-null IData marks it as shared, so later calls reuse it without
			// connecting or disconnecting themselves; assigning null returns the object to
			// per-call connections.
			set 
			{
				objIData = value;
				bolIsExistIData = !(value == null);
			}
		}

		/// <summary>
		/// Trả về lỗi khi thực hiện SMS_RepairType
		/// </summary>
		public Exception ErrorException
		{
			// Holds only the latest exception and is not cleared on success, so check a method's
			// return value before reading it.
			get {return objErrorException; }
			set {objErrorException = value; }
		}
		#endregion

		#region 	Hàm Parse dữ liệu
		/// <summary>
		/// Gan gia trị trả về từ DataReader cho các thuộc tính.
		/// </summary>
		/// <param name="reader">Đối tượng IDataReader.</param>
		/// <returns>Trả về đúng nếu không phát sinh lỗi.</returns>		
		public bool Parse(IDataReader reader)
		{
			try
			{
    			// For each reader column, its name is compared with every known column ignoring
    			// case; on a match the value is read by name and converted unless it is DBNull.
    			// Example: a result with only "repairtypeid" and "RepairTypeName" sets just those
    			// two fields and leaves the rest as they were.
    			for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_RepairTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_RepairTypeID])) intRepairTypeID = Convert.ToInt32(reader[C_RepairTypeID]);
					if (reader.GetName(i).ToUpper().Equals(C_RepairTypeCode.ToUpper()) && !Convert.IsDBNull(reader[C_RepairTypeCode])) strRepairTypeCode = Convert.ToString(reader[C_RepairTypeCode]);
					if (reader.GetName(i).ToUpper().Equals(C_RepairTypeName.ToUpper()) && !Convert.IsDBNull(reader[C_RepairTypeName])) strRepairTypeName = Convert.ToString(reader[C_RepairTypeName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					// Convert.ToBoolean accepts bit or numeric values, where any nonzero number
					// becomes true.
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault])) bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived])) bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					// OrderIndex is held as a long, so Convert.ToInt64 also widens int columns.
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex])) lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}				
				return true;
			}
			catch(Exception objEx)
			{
				// The SystemError object is created only for its logging side effect and then
				// discarded.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SMS_RepairType", objEx);
				
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Gan gia trị trả về từ DataRow cho các thuộc tính.
		/// </summary>
		/// <param name="drw">Đối tượng DataRow.</param>
		/// <returns>Trả về đúng nếu không phát sinh lỗi.</returns>	
		public bool Parse(DataRow drw)
		{
			try
			{
				// Indexing a column that is absent from the row's table throws, which lands in the
				// catch and returns false, with fields set by earlier lines already changed.
				if (!Convert.IsDBNull(drw[C_RepairTypeID])) intRepairTypeID = Convert.ToInt32(drw[C_RepairTypeID]);
				if (!Convert.IsDBNull(drw[C_RepairTypeCode])) strRepairTypeCode = Convert.ToString(drw[C_RepairTypeCode]);
				if (!Convert.IsDBNull(drw[C_RepairTypeName])) strRepairTypeName = Convert.ToString(drw[C_RepairTypeName]);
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
			catch(Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SMS_RepairType", objEx);
				
				objErrorException = objEx;
				return false;
			}
		}
		#endregion

		#region Hàm nạp dữ liệu vào đối tượng
		/// <summary>
		/// Nạp thông tin SMS_RepairType 
		/// </summary>
		public bool Get()
		{
			IDataReader reader;
			// Without a shared IData, Get opens its own connection, which the finally block
			// disconnects.
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{    
				objIData.CreateNewStoredProcedure("SMS_RepairType_GET");
				
				objIData.AddParameter(P_RepairTypeID, intRepairTypeID);
				
				reader = objIData.ExecStoreToDataReader();
				// Only the first row is read; an empty result returns false without touching
				// ErrorException.
				if (reader.Read())
				{
					// When Parse fails, control falls through to close the reader and return
					// false.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
                return false;
			}
			catch(Exception objEx)
			{
				// With a shared IData the whole transaction is rolled back; RollBackTransaction
				// also disconnects and clears the shared flag, so the finally block then sees the
				// flag false and calls Disconnect as well.
				if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SMS_RepairType", objEx);
				
				objErrorException = objEx;
				return false; 
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp thông tin 
		/// </summary>
		public SMS_RepairType Get(Nullable<int> intRepairTypeID)
		{
			// Loads into a new instance rather than this one, passing on this object's IData when
			// shared so the read joins the open transaction.
			SMS_RepairType objRepairType = new SMS_RepairType();
			if(bolIsExistIData)
				objRepairType.IDB = objIData;
			objRepairType.RepairTypeID = intRepairTypeID;
			// Returns the loaded instance, or null with the child's exception copied here.
			if (objRepairType.Get()) return objRepairType;
			else 
			{
				this.objErrorException = objRepairType.ErrorException;
				// When the child's failed Get rolled back a shared transaction, its flag was
				// cleared; copying that here stops this object from treating the ended transaction
				// as still shared.
				if(!objRepairType.bolIsExistIData) bolIsExistIData = false;
				return null;	
			}
		}
		#endregion

		#region Các hàm thực thi và lấy dữ liệu
		/// <summary>
		/// Thực thi một Insert,Update,Delete store bất kỳ
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Các trường tham số của store</param>
		/// <returns>Nếu thành công trả về true, ngược lại là false</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Generic runner: the store name and the pars array are passed through unchanged to
			// IData, and success means only that no exception was raised.
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{    
				objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_RepairType", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Trả về một DataTable từ store bất kỳ
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Các trường tham số của store</param>
		/// <returns>Nếu thành công trả về DataTable, ngược lại là null</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{    
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// Returning inside try still runs finally, so a private connection is disconnected
				// after the table has been filled.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SMS_RepairType", objEx);
				
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}


		/// <summary>
		/// Nạp danh sách 
		/// </summary>
		public DataTable GetAll()
		{
			// GetAll sends no parameters; Search forwards its arguments in the order given.
			return GetDataTable("SMS_RepairType_GETALL");
		}

		/// <summary>
		/// Nạp danh sách 
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SMS_RepairType_SEARCH", pars);
		}
		#endregion

		#region Hàm thêm, sửa, xoá dữ liệu
		/// <summary>
		/// Thêm thông tin SMS_RepairType 
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{    
				// Add sends no RepairTypeID, CreatedDate or UpdatedDate; the single value the
				// store returns is converted to int and becomes the new ID.
				objIData.CreateNewStoredProcedure("SMS_RepairType_ADD");
				
				objIData.AddParameter(P_RepairTypeCode, strRepairTypeCode);
				objIData.AddParameter(P_RepairTypeName, strRepairTypeName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				
				// Example: if the store returns "15", RepairTypeID becomes 15; a non-numeric
				// result throws into the catch and Add returns false.
				intRepairTypeID = Convert.ToInt32(objIData.ExecStoreToString());
				
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SMS_RepairType", objEx);
				
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Cập nhật thông tin SMS_RepairType 
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{    
				// The row is chosen by RepairTypeID; UpdatedUser is sent, but CreatedUser and both
				// dates are not.
				objIData.CreateNewStoredProcedure("SMS_RepairType_EDIT");
				
				objIData.AddParameter(P_RepairTypeID, intRepairTypeID);
				objIData.AddParameter(P_RepairTypeCode, strRepairTypeCode);
				objIData.AddParameter(P_RepairTypeName, strRepairTypeName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				
				// The affected-row count is not examined, so an ID that matches no row still
				// returns true.
				objIData.ExecNonQuery();
				
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SMS_RepairType", objEx);
				
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xoá thông tin 
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{    
				objIData.CreateNewStoredProcedure("SMS_RepairType_DELETE");
				
				// Only the current RepairTypeID is sent, so set it or call Delete(int) first.
				objIData.AddParameter(P_RepairTypeID, intRepairTypeID);
				
				objIData.ExecNonQuery();
				
				return true;
			}
			catch(Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SMS_RepairType", objEx);
				
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xoá thông tin 
		/// </summary>
		public bool Delete(Nullable<int> intRepairTypeID)
		{
		    // Overwrites this object's ID before deleting, and it stays set afterwards.
		    this.intRepairTypeID = intRepairTypeID;
			return Delete();
		}
		#endregion

		#region Định nghĩa Transaction các hàm trong class SMS_RepairType
		/// <summary>
		/// Thực hiện bắt đầu hàm Transaction
		/// </summary>        
		public bool BeginTransaction()
		{
			// Always creates a fresh IData, replacing any shared one; the shared flag is set only
			// after both Connect and BeginTransaction succeed, and on failure it is left as it
			// was.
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
		/// Thực hiện Commit 
		/// </summary>
		public void CommitTransaction()
		{
			// Needs objIData set by BeginTransaction or IDB; afterwards the shared mode ends, so
			// later calls open their own connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Thực hiện RollBack
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#region Định nghĩa các biến cục bộ của class SMS_RepairType
		/// <summary>
		/// Shared state for every database method: objIData is the connection in use, and
		/// bolIsExistIData says whether the methods borrow it (true) or create and dispose of their
		/// own (false).
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		#endregion

		#region Định nghĩa phương thức tạo khởi đầu
		/// <summary>
		/// Khởi tạo SMS_RepairType
		/// </summary>
		public SMS_RepairType()
		{
		}
		
		/// <summary>
		/// Khởi tạo, nạp thông tin SMS_RepairType với thông tin tham số
		/// </summary>
        /// <param name="intRepairTypeID">@RepairTypeID - Mã loại sửa chữa</param>
		public SMS_RepairType(Nullable<int> intRepairTypeID)
		{
		    // Loads at once, but the constructor cannot return Get's result; check ErrorException
		    // or the fields, which keep their defaults when no row is found.
		    this.intRepairTypeID = intRepairTypeID;
		    Get();
		}
		#endregion
	}
}
