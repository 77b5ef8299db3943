/*
 * Maps one row of the GEN_ComponentFamily table to an object and runs that table's stored
 * procedures for it. Data comes in through Parse, which copies non-null columns into the private
 * fields, and goes out through Add and Update, which send those fields as parameters. Each
 * database method either creates its own IData and disconnects it in finally, or, when
 * bolIsExistIData is set through IDB or BeginTransaction, reuses the shared IData and leaves it
 * open. Transactional use runs BeginTransaction, then the data methods, then CommitTransaction or
 * RollBackTransaction. Every catch block stores the exception in ErrorException and returns false
 * or null instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalvoZo;
namespace GeneralObject
{
	public class GEN_ComponentFamily
	{
		/// <summary>
		/// Primary key; Get and Delete send only this value, so it must be set before calling them.
		/// </summary>
		private string strComponentFamilyID = null;
		public string ComponentFamilyID
		{
			set { strComponentFamilyID = value; }
			get { return strComponentFamilyID; }
		}
		
		private string strComponentFamilyName = null;
		public string ComponentFamilyName
		{
			set { strComponentFamilyName = value; }
			get { return strComponentFamilyName; }
		}
		
		private string strDescription = null;
		public string Description
		{
			set { strDescription = value; }
			get { return strDescription; }
		}
		
		private bool bolIsDefault = false;
		public bool IsDefault
		{
			set { bolIsDefault = value; }
			get { return bolIsDefault; }
		}
		
		private bool bolIsActived = false;
		public bool IsActived
		{
			set { bolIsActived = value; }
			get { return bolIsActived; }
		}
		
		/// <summary>
		/// Stays null unless Parse finds a non-null value; Add and Update pass it to the procedure
		/// as it is, null included.
		/// </summary>
		private long? lngOrderIndex = null;
		public long? OrderIndex
		{
			set { lngOrderIndex = value; }
			get { return lngOrderIndex; }
		}
		
		/// <summary>
		/// CreatedDate and UpdatedDate are filled only by Parse; neither Add nor Update sends them.
		/// </summary>
		private DateTime? dtmCreatedDate = null;
		public DateTime? CreatedDate
		{
			set { dtmCreatedDate = value; }
			get { return dtmCreatedDate; }
		}
		
		/// <summary>
		/// Sent only by Add; Update sends UpdatedUser instead.
		/// </summary>
		private string strCreatedUser = null;
		public string CreatedUser
		{
			set { strCreatedUser = value; }
			get { return strCreatedUser; }
		}
		
		private DateTime? dtmUpdatedDate = null;
		public DateTime? UpdatedDate
		{
			set { dtmUpdatedDate = value; }
			get { return dtmUpdatedDate; }
		}
		
		private string strUpdatedUser = null;
		public string UpdatedUser
		{
			set { strUpdatedUser = value; }
			get { return strUpdatedUser; }
		}
		
		/// <summary>
		/// Tham chiếu đến 1 đối tượng khác nếu đôi tương này là 1 phần của transaction
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// Assigning a non-null IData makes every later call reuse it and skip both connection
		/// creation and Disconnect; assigning null returns to per-call connections.
		/// </summary>
		public IData IDB
		{
			set { objIData = value; bolIsExistIData = (value != null); }
			get { return objIData; }
		}
		
		/// <summary>
		/// True while this object works on a shared IData, either one assigned through IDB or one
		/// opened by BeginTransaction.
		/// </summary>
		private bool bolIsExistIData = false;
		
		/// <summary>
		/// Lỗi phát sinh
		/// </summary>
		private Exception objErrorException = null;
		/// <summary>
		/// Holds the last caught exception and is never cleared on success, so it only means
		/// something after a call has returned false or null.
		/// </summary>
		public Exception ErrorException
		{
			set { objErrorException = value; }
			get { return objErrorException; }
		}

		/// <summary>
		/// Stored procedure parameter names used by Get, Add, Update and Delete.
		/// </summary>
		public const string P_ComponentFamilyID                      = "@ComponentFamilyID";
		public const string P_ComponentFamilyName                    = "@ComponentFamilyName";
		public const string P_Description                             = "@Description";
		public const string P_IsDefault                               = "@IsDefault";
		public const string P_IsActived                               = "@IsActived";
		public const string P_OrderIndex                              = "@OrderIndex";
		public const string P_CreatedDate                             = "@CreatedDate";
		public const string P_CreatedUser                             = "@CreatedUser";
		public const string P_UpdatedDate                             = "@UpdatedDate";
		public const string P_UpdatedUser                             = "@UpdatedUser";

		/// <summary>
		/// Result column names that Parse looks up in readers and rows.
		/// </summary>
		public const string C_ComponentFamilyID                      = "ComponentFamilyID";
		public const string C_ComponentFamilyName                    = "ComponentFamilyName";
		public const string C_Description                             = "Description";
		public const string C_IsDefault                               = "IsDefault";
		public const string C_IsActived                               = "IsActived";
		public const string C_OrderIndex                              = "OrderIndex";
		public const string C_CreatedDate                             = "CreatedDate";
		public const string C_CreatedUser                             = "CreatedUser";
		public const string C_UpdatedDate                             = "UpdatedDate";
		public const string C_UpdatedUser                             = "UpdatedUser";

		/// <summary>
		/// Constructor của object truyền vào khóa chính
		/// </summary>
		public GEN_ComponentFamily(string strComponentFamilyID)
		{
			this.strComponentFamilyID = strComponentFamilyID;
			// The result of Get is discarded, so a missing row or a load error shows only through
			// ErrorException and the fields staying null.
			Get();
		}

		/// <summary>
		/// Constructor của object không truyền vào tham số khóa chính
		/// </summary>
		public GEN_ComponentFamily()
		{
		}
		
		#region Parse Data
		/// <summary>
		/// Parse dữ liệu từ IDataReader
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
			// Walks the reader's actual columns, so columns the procedure does not return are
			// skipped and their fields keep their current values.
			for(int i = 0; i < reader.FieldCount; i++)
			{
			
				// Names are compared after ToUpper, so a column named "componentfamilyid" still
				// matches; the value is then read by name, not by index i.
				if (reader.GetName(i).ToUpper().Equals(C_ComponentFamilyID.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_ComponentFamilyID]))
				strComponentFamilyID = Convert.ToString(reader[C_ComponentFamilyID]);
			
				if (reader.GetName(i).ToUpper().Equals(C_ComponentFamilyName.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_ComponentFamilyName]))
				strComponentFamilyName = Convert.ToString(reader[C_ComponentFamilyName]);
			
				if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_Description]))
				strDescription = Convert.ToString(reader[C_Description]);
			
				if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_IsDefault]))
				bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);
			
				if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_IsActived]))
				bolIsActived = Convert.ToBoolean(reader[C_IsActived]);
			
				// A SQL int value of 5 becomes 5L here; a DBNull leaves the previous OrderIndex in
				// place instead of resetting it to null.
				if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_OrderIndex]))
				lngOrderIndex = Convert.ToInt64(reader[C_OrderIndex]);
			
				if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_CreatedDate]))
				dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
			
				if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_CreatedUser]))
				strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
			
				if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_UpdatedDate]))
				dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
			
				if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) 
				&& !Convert.IsDBNull(reader[C_UpdatedUser]))
				strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
			
		    }
			// Returns true even when no column name matched, leaving the object unchanged.
			return true;
			}
			catch (Exception ex)
			{
				// A conversion failure such as a non-boolean text in IsDefault is logged and stops
				// the loop, so fields already copied keep their new values.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_ComponentFamily", ex);
				objErrorException = ex;
				return false;
			}
		}
		
		/// <summary>
		/// Parse dữ liệu từ DataRow
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
			// Unlike the reader overload, each column is indexed directly by name, so a DataRow
			// lacking any of these ten columns throws and the method returns false.
			if (!Convert.IsDBNull(drw[C_ComponentFamilyID]))
				strComponentFamilyID = Convert.ToString(drw[C_ComponentFamilyID]);
			
			if (!Convert.IsDBNull(drw[C_ComponentFamilyName]))
				strComponentFamilyName = Convert.ToString(drw[C_ComponentFamilyName]);
			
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
			
			// True means all ten columns were present and converted; DBNull columns were simply
			// skipped.
			return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_ComponentFamily", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion Parse Data

		/// <summary>
		/// Nạp thông tin
		/// </summary>
		public bool Get()
		{
			// Without a shared IData a fresh one is created for this call only and released in the
			// finally block.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("GEN_ComponentFamily_GET");
				objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
				IDataReader objIDataReader = objIData.ExecStoreToDataReader();
				// Only the first row is read; if the procedure returns no row the method returns
				// false with ErrorException unchanged.
				if (objIDataReader.Read())
				{
					if (Parse(objIDataReader))
					{
						objIDataReader.Close();
						return true;
					}
				}
				objIDataReader.Close();
				return false;
			}
			catch (Exception ex)
			{
				// Inside a shared transaction a failure rolls back the whole transaction and
				// clears bolIsExistIData, so later calls on this object run on their own
				// connections.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_ComponentFamily", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
                // Skipped for a shared IData, which stays open for the caller's later calls and
                // for Commit or RollBack.
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Get thông tin đối tượng với tham số là Khóa chính
		/// </summary>
		public GEN_ComponentFamily Get(string strComponentFamilyID)
		{
			// Loads into a separate instance, so this object's own fields are untouched.
			GEN_ComponentFamily objGEN_ComponentFamily = new GEN_ComponentFamily();
			// Hands over the shared IData so the load runs inside the same transaction.
			if (bolIsExistIData) objGEN_ComponentFamily.IDB = objIData;
			objGEN_ComponentFamily.ComponentFamilyID = strComponentFamilyID;
			if (objGEN_ComponentFamily.Get()) return objGEN_ComponentFamily;
			objErrorException = objGEN_ComponentFamily.ErrorException;
			// If the child's Get failed inside the transaction, the child rolled it back and
			// cleared its flag; this object clears its own flag to match.
			if (!objGEN_ComponentFamily.bolIsExistIData) bolIsExistIData = false;
			return null;
		}
		
		/// <summary>
		/// Thực hiện 1 store không truy vấn
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Same connection handling as Get: own IData per call unless a shared one exists.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The whole params array goes to a single AddParameter call.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_ComponentFamily", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Thực hiện 1 store trả về DataTable
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The DataTable is returned before finally disconnects a per-call IData.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_ComponentFamily", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp tất cả thông tin bảng GEN_ComponentFamily
		/// </summary>
		public DataTable GetAll()
		{
			// Calls the procedure with no parameters.
			return GetDataTable("GEN_ComponentFamily_GETALL");
		}

		/// <summary>
		/// Nạp tất cả thông tin bảng GEN_ComponentFamily thao điều kiện tìm kiếm pars có thể phối hợp nhiều phát biểu @TableName, @Columns, @Compare, @Where, @Top, @StrOrderBy...
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			// Search arguments are passed through unchanged to the SEARCH procedure.
			return GetDataTable("GEN_ComponentFamily_SEARCH", pars);
		}

		/// <summary>
		/// Thêm mới thông tin
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// The insert sends the key, the editable fields and CreatedUser; it sends neither
				// date.
				objIData.CreateNewStoredProcedure("GEN_ComponentFamily_ADD");
				objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
				objIData.AddParameter(P_ComponentFamilyName, strComponentFamilyName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_OrderIndex, lngOrderIndex);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_ComponentFamily", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Cập nhật thông tin
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Sends the same fields as Add, except that UpdatedUser replaces CreatedUser.
				objIData.CreateNewStoredProcedure("GEN_ComponentFamily_EDIT");
				objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
				objIData.AddParameter(P_ComponentFamilyName, strComponentFamilyName);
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
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_ComponentFamily", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xóa thông tin
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// Deletes by the current key only; the other fields are ignored.
				objIData.CreateNewStoredProcedure("GEN_ComponentFamily_DELETE");
				objIData.AddParameter(P_ComponentFamilyID, strComponentFamilyID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_ComponentFamily", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
                if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Xóa thông tin với tham số là khóa chính
		/// </summary>
		public bool Delete(string strComponentFamilyID)
		{
			// Overwrites this object's key before deleting, so the object afterwards refers to the
			// deleted key.
			this.strComponentFamilyID = strComponentFamilyID;
			return Delete();
		}
		
		#region Execute Transaction
		/// <summary>
		/// Bắt đầu 1 transaction
		/// </summary>
		public bool BeginTransaction()
		{
			// Always creates a new IData, replacing any one assigned through IDB.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// Set only after Connect and BeginTransaction both succeed, so a failed start
				// leaves the object using per-call connections; this failure is not sent to
				// SystemError.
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
		/// Phê chuẩn tất cả dữ liệu vừa thao tác trong transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Needs the IData opened by BeginTransaction or set through IDB; afterwards the flag
			// is cleared and later calls open their own connections.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		/// <summary>
		/// Bỏ qua tất cả dữ liệu vừa thao tác trong transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from the catch blocks of the data methods when a shared transaction is
			// active.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion Execute Transaction
	}
}
