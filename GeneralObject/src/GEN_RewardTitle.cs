/*
 * Loads, lists, adds, updates and deletes reward-title rows of the GEN_RewardTitle table through
 * stored procedures, holding one row in private fields exposed as properties. Every database
 * method follows one pattern: if no shared IData is attached it creates its own through
 * Data.CreateData and disconnects it in finally; if one is attached through IDB or
 * BeginTransaction it reuses it, leaves it open, and on failure calls RollBackTransaction, which
 * disconnects it and clears the shared flag. Failures never throw to the caller: they are logged
 * with SystemError, kept in ErrorException, and reported as false or null. Get and the Parse
 * overloads copy a result row into the fields, while Add and Update send the fields back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;

namespace GeneralObject
{
	/// <summary>
	/// Lớp GEN_RewardTitle thực hiện các thao tác tính toán, xử lý trên bảng GEN_RewardTitle
	/// </summary>
	public class GEN_RewardTitle
	{
		#region Hằng

		//Khai báo hằng cho các tham số
		public const string P_RewardTitleID = "@RewardTitleID";
		/// <summary>
		/// The P_ constants are the stored-procedure parameter names, each with the leading @ that
		/// the calls below pass to AddParameter.
		/// </summary>
		public const string P_RewardTitleCode = "@RewardTitleCode";
		public const string P_RewardTitleName = "@RewardTitleName";
		public const string P_Description = "@Description";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_IsSystem = "@IsSystem";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		//Khai báo hằng cho các cột của bảng
		public const string C_RewardTitleID = "RewardTitleID";
		/// <summary>
		/// The C_ constants are the result column names that both Parse overloads look up.
		/// </summary>
		public const string C_RewardTitleCode = "RewardTitleCode";
		public const string C_RewardTitleName = "RewardTitleName";
		public const string C_Description = "Description";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		#endregion

		#region Khai báo biến cục bộ
		/// <summary>
		/// Nullable fields start as null, so an unloaded ID or order index is sent as null rather
		/// than 0; the three flags start as false because they are plain bool.
		/// </summary>
		private int? intRewardTitleID = null;
		private string strRewardTitleCode = null;
		private string strRewardTitleName = null;
		private string strDescription = null;
		private int? intOrderIndex = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private bool bolIsSystem = false;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;

		/// <summary>
		/// Shared-connection state: bolIsExistIData is true only while objIData was supplied by the
		/// caller or opened by BeginTransaction, and it decides whether a method creates and
		/// disconnects its own IData or reuses this one.
		/// </summary>
		IData objIData = null;
		bool bolIsExistIData = false;

		/// <summary>
		/// Holds the last caught exception; it is not cleared on success, so it is only meaningful
		/// right after a call that returned false or null.
		/// </summary>
		Exception objErrorException = null;
		#endregion

		#region Thuộc tính
		public int? RewardTitleID
		{
			get { return intRewardTitleID; }
			set { intRewardTitleID = value; }
		}
	
		public string RewardTitleCode
		{
			get { return strRewardTitleCode; }
			set { strRewardTitleCode = value; }
		}
	
		public string RewardTitleName
		{
			get { return strRewardTitleName; }
			set { strRewardTitleName = value; }
		}
	
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}
	
		public int? OrderIndex
		{
			get { return intOrderIndex; }
			set { intOrderIndex = value; }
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
	
		public bool IsSystem
		{
			get { return bolIsSystem; }
			set { bolIsSystem = value; }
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
	
		public IData IDB
		{
			get { return objIData; }
			// Assigning an IData switches this object into shared mode; assigning null switches it
			// back so later calls open their own connection again.
			set { objIData = value; bolIsExistIData = (value != null); }
		}

		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion

		#region Hàm tạo
		/// <summary>
		/// Hàm tạo mặc định
		/// </summary>
		public GEN_RewardTitle()
		{
		}

		/// <summary>
		/// Hàm khởi tạo có tham số là RewardTitleID
		/// </summary>
		public GEN_RewardTitle(int? intRewardTitleID)
		{
			// Loads the row at once with a private connection, because IDB cannot be set before
			// the constructor runs; the result of Get is discarded, so callers must check
			// ErrorException or the fields.
			this.intRewardTitleID = intRewardTitleID;
			Get();
		}

		#endregion

		#region Các hàm tính toán

		#region Hàm đưa dữ liệu từ CSDL vào các thuộc tính
		/// <summary>
		/// Hàm đưa dữ liệu từ CSDL vào các thuộc tính
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				// Walks every column the reader returned and compares each name, upper-cased,
				// against all twelve known names, so column order and letter case do not matter
				// and unknown columns are ignored.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// A column that is missing or DBNull leaves the field as it was, so reusing an
					// object can keep values from an earlier row.
					if (reader.GetName(i).ToUpper().Equals(C_RewardTitleID.ToUpper()) && (!Convert.IsDBNull(reader[C_RewardTitleID])))
						intRewardTitleID = Convert.ToInt32(reader[C_RewardTitleID]);
					if (reader.GetName(i).ToUpper().Equals(C_RewardTitleCode.ToUpper()) && (!Convert.IsDBNull(reader[C_RewardTitleCode])))
						strRewardTitleCode = Convert.ToString(reader[C_RewardTitleCode]);
					if (reader.GetName(i).ToUpper().Equals(C_RewardTitleName.ToUpper()) && (!Convert.IsDBNull(reader[C_RewardTitleName])))
						strRewardTitleName = Convert.ToString(reader[C_RewardTitleName]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && (!Convert.IsDBNull(reader[C_Description])))
						strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && (!Convert.IsDBNull(reader[C_OrderIndex])))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && (!Convert.IsDBNull(reader[C_IsDefault])))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && (!Convert.IsDBNull(reader[C_IsActived])))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
					if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && (!Convert.IsDBNull(reader[C_IsSystem])))
						bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedDate])))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedUser])))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedDate])))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedUser])))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				// Reaching here means every present, non-null column converted without error.
				return true;
			}
			catch(Exception objex)
			{
				// A conversion failure partway through keeps the fields already assigned in this
				// loop.
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong GEN_RewardTitle", objex);
				objErrorException = objex;
				return false;
			}

		}

		/// <summary>
		/// Hàm đưa dữ liệu từ CSDL vào các thuộc tính
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Unlike the reader overload, every one of the twelve columns must exist in the
				// row's table, because indexing a DataRow by a missing column name throws; that is
				// caught below and returns false.
				if (!Convert.IsDBNull(drw[C_RewardTitleID]))
					intRewardTitleID = Convert.ToInt32(drw[C_RewardTitleID]);
				if (!Convert.IsDBNull(drw[C_RewardTitleCode]))
					strRewardTitleCode = Convert.ToString(drw[C_RewardTitleCode]);
				if (!Convert.IsDBNull(drw[C_RewardTitleName]))
					strRewardTitleName = Convert.ToString(drw[C_RewardTitleName]);
				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);
				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);
				if (!Convert.IsDBNull(drw[C_IsSystem]))
					bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				// DBNull values are skipped here too, so they keep the previous field value.
				return true;
			}
			catch(Exception objex)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong GEN_RewardTitle", objex);
				objErrorException = objex;
				return false;
			}

		}

		#endregion

		#region Hàm Get

		/// <summary>
		/// Hàm GEN_RewardTitle_Get
		/// </summary>
		public bool Get()
		{
			// Private mode: a fresh IData is created for this single call and disconnected in
			// finally.
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				IDataReader reader;
				objIData.CreateNewStoredProcedure("GEN_RewardTitle_GET");
				// Only the ID is sent; if intRewardTitleID is still null, the procedure receives a
				// null key.
				objIData.AddParameter(P_RewardTitleID, intRewardTitleID);
				reader = objIData.ExecStoreToDataReader();
				// Only the first returned row is parsed; no row gives false without setting
				// ErrorException, so a missing record cannot be told apart by that property alone.
				if (reader.Read() && Parse(reader))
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
			catch(Exception objex)
			{
				// In shared mode a failure rolls back the caller's transaction and disconnects it,
				// so later calls on this object fall back to private connections.
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin GEN_RewardTitle", objex);
				objErrorException = objex;
				return false;
			}
			finally
			{
				// The flag is read again at this point, so after a rollback in the catch block the
				// already closed shared connection is disconnected a second time.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm GEN_RewardTitle_Get với tham số intRewardTitleID
		/// </summary>
		public GEN_RewardTitle Get(int? intRewardTitleID)
		{
			// Loads into a new instance so this object's own fields stay unchanged, handing over
			// the shared IData when one is attached.
			GEN_RewardTitle objGEN_RewardTitle = new GEN_RewardTitle();
			if (bolIsExistIData)
				objGEN_RewardTitle.IDB = objIData;
			objGEN_RewardTitle.RewardTitleID = intRewardTitleID;
			if (objGEN_RewardTitle.Get())
				return objGEN_RewardTitle;
			else
			{
				// On failure the error is copied here and null is returned; if the inner Get
				// rolled back the shared transaction, its flag is cleared, and this object's flag
				// is cleared as well so it stops reusing that IData.
				objErrorException = objGEN_RewardTitle.ErrorException;
				if (!objGEN_RewardTitle.bolIsExistIData) bolIsExistIData = false;
				return null;
			}
		}
	
		#endregion

		#region Các hàm tính toán khác

		/// <summary>
		/// Hàm GEN_RewardTitle_ExcecNonQuery
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				// Runs any named procedure with no result set; the pars array goes to AddParameter
				// as given.
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong GEN_RewardTitle", objex);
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
		/// Same connection handling as ExecNonQuery, but returns the procedure's result as a
		/// DataTable, or null on failure.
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
			catch(Exception objex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong GEN_RewardTitle", objex);
				objErrorException = objex;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Hàm GEN_RewardTitle_GetAll
		/// </summary>
		public DataTable GetAll()
		{
			// Calls GetDataTable with an empty parameter array.
			return GetDataTable("GEN_RewardTitle_GETALL");
		}

		/// <summary>
		/// Hàm GEN_RewardTitle_Search
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// The search arguments are passed through unchanged to GetDataTable.
			return GetDataTable("GEN_RewardTitle_SEARCH", pars);
		}


		/// <summary>
		/// Hàm GEN_RewardTitle_Add
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_RewardTitle_ADD");
				// No ID and no dates are sent; only CreatedUser is sent for auditing, so any dates
				// come from the procedure itself.
				objIData.AddParameter(P_RewardTitleCode, strRewardTitleCode);
				objIData.AddParameter(P_RewardTitleName, strRewardTitleName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);

				objIData.AddParameter(P_CreatedUser, strCreatedUser);

				// The procedure's returned value, read as a string, becomes the new ID; a value
				// that cannot be converted to int throws and is handled as a failed add.
				intRewardTitleID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception objex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin GEN_RewardTitle", objex);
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
		/// Hàm GEN_RewardTitle_Update
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_RewardTitle_EDIT");
				// Sends the ID to select the row plus the editable fields and UpdatedUser;
				// CreatedUser and both dates are not sent.
				objIData.AddParameter(P_RewardTitleID, intRewardTitleID);
				objIData.AddParameter(P_RewardTitleCode, strRewardTitleCode);
				objIData.AddParameter(P_RewardTitleName, strRewardTitleName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);

				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);

				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin GEN_RewardTitle", objex);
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
		/// Hàm GEN_RewardTitle_Delete
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_RewardTitle_DELETE");
				// Deletes by the ID currently held in this object.
				objIData.AddParameter(P_RewardTitleID, intRewardTitleID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception objex)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin GEN_RewardTitle", objex);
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
		/// Hàm GEN_RewardTitle_Delete
		/// </summary>
		public bool Delete(int? intRewardTitleID)
		{
			// Overwrites this object's ID before deleting, so the object then refers to the
			// deleted key.
			this.intRewardTitleID = intRewardTitleID;
			return Delete();
		}

		#region Transaction
		/// <summary>
		/// Hàm bắt đầu Transaction
		/// </summary>
		public bool BeginTransaction()
		{
			// Always creates a new IData, replacing any one given through IDB, then connects and
			// begins a transaction; shared mode starts only after both steps succeed.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;

			}
			catch (Exception objex)
			{
				// A failure here is neither logged nor rolled back, and the flag stays unchanged.
				objErrorException = objex;
				return false;
			}

		}

		/// <summary>
		/// Hàm CommitTransaction() 
		/// </summary>
		public void CommitTransaction() 
		{
			// Must follow a successful BeginTransaction or an attached IDB; it commits,
			// disconnects and returns the object to private mode.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Hàm RollBackTransaction() 
		/// </summary>
		public void RollBackTransaction() 
		{
			// Also called from every catch block while in shared mode; it disconnects and clears
			// the flag, so later calls open their own connections.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
	
		#endregion

		#endregion
	}
}
