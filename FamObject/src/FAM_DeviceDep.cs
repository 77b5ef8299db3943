using System;
using JalvoZo;
using System.Data;
namespace FamObject
{
	public class FAM_DeviceDep
	{
		#region PARAMETERS
		public const string P_DeviceDepID = "@DeviceDepID";
		public const string P_YearID = "@YearID";
		public const string P_DeviceID = "@DeviceID";
		public const string P_CurrentPrice = "@CurrentPrice";
		public const string P_DepPercent = "@DepPercent";
		public const string P_DepValue = "@DepValue";
		public const string P_RemainPrice = "@RemainPrice";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion
		
		#region COLUMNS
		public const string C_DeviceDepID = "DeviceDepID";
		public const string C_YearID = "YearID";
		public const string C_DeviceID = "DeviceID";
		public const string C_CurrentPrice = "CurrentPrice";
		public const string C_DepPercent = "DepPercent";
		public const string C_DepValue = "DepValue";
		public const string C_RemainPrice = "RemainPrice";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		

		#region PROPERTY
		private Nullable<long> lngDeviceDepID = null;
		public Nullable<long> DeviceDepID
		{
			get { return lngDeviceDepID; }
			set { lngDeviceDepID = value; }
		}
		private Nullable<int> intYearID = null;
		public Nullable<int> YearID
		{
			get { return intYearID; }
			set { intYearID = value; }
		}
		private Nullable<long> lngDeviceID = null;
		public Nullable<long> DeviceID
		{
			get { return lngDeviceID; }
			set { lngDeviceID = value; }
		}
		private Nullable<long> lngCurrentPrice = null;
		public Nullable<long> CurrentPrice
		{
			get { return lngCurrentPrice; }
			set { lngCurrentPrice = value; }
		}
		private Nullable<Decimal> decDepPercent = null;
		public Nullable<Decimal> DepPercent
		{
			get { return decDepPercent; }
			set { decDepPercent = value; }
		}
		private Nullable<long> lngDepValue = null;
		public Nullable<long> DepValue
		{
			get { return lngDepValue; }
			set { lngDepValue = value; }
		}
		private Nullable<long> lngRemainPrice = null;
		public Nullable<long> RemainPrice
		{
			get { return lngRemainPrice; }
			set { lngRemainPrice = value; }
		}
		private Nullable<DateTime> dtmCreatedDate = null;
		public Nullable<DateTime> CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		private String strCreatedUser = null;
		public String CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		private Nullable<DateTime> dtmUpdatedDate = null;
		public Nullable<DateTime> UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		private String strUpdatedUser = null;
		public String UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		private IData objIData = null;
		public IData IDB 
		{
			get{ return objIData; }
			set
			{
				objIData = value;
				// Setting this marks the connection as caller-owned: methods stop creating and
				// disconnecting their own, and failures roll it back instead.
				bolIsExistIData = (value != null);
			}
		}
		private bool bolIsExistIData = false;
		private Exception objErrorException = null;
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion
		
		
		#region CONSTRUCTOR
		public FAM_DeviceDep ()
		{
		}
		/// <summary>
		/// Loads the record at once; on failure the object keeps only the key and ErrorException
		/// holds the cause.
		/// </summary>
		public FAM_DeviceDep(Nullable<long> lngDeviceDepID)
		{
			this.lngDeviceDepID = lngDeviceDepID;
			Get();
		}
		#endregion
		
		
		#region PARSE
		/// <summary>
		/// Nạp dữ liệu từ reader vào biến dữ liệu
		/// </summary>
		/// <param name="reader">Reader dữ liệu muốn nạp</param>
		/// <returns>
		/// Trả về kết quả
		/// - true  Thành công
		/// - false Thất bại
		/// </returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for(int i=0; i< reader.FieldCount; i++)
				{
					// Columns are matched by name without regard to case, so a reader with extra
					// or fewer columns still parses; absent or DBNull columns keep their current
					// values.
					if(reader.GetName(i).ToUpper().Equals(C_DeviceDepID.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceDepID]))
						lngDeviceDepID = Convert.ToInt64(reader[C_DeviceDepID]);
					if(reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID]))
						intYearID = Convert.ToInt32(reader[C_YearID]);
					if(reader.GetName(i).ToUpper().Equals(C_DeviceID.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceID]))
						lngDeviceID = Convert.ToInt64(reader[C_DeviceID]);
					if(reader.GetName(i).ToUpper().Equals(C_CurrentPrice.ToUpper()) && !Convert.IsDBNull(reader[C_CurrentPrice]))
						lngCurrentPrice = Convert.ToInt64(reader[C_CurrentPrice]);
					if(reader.GetName(i).ToUpper().Equals(C_DepPercent.ToUpper()) && !Convert.IsDBNull(reader[C_DepPercent]))
						decDepPercent = Convert.ToDecimal(reader[C_DepPercent]);
					if(reader.GetName(i).ToUpper().Equals(C_DepValue.ToUpper()) && !Convert.IsDBNull(reader[C_DepValue]))
						lngDepValue = Convert.ToInt64(reader[C_DepValue]);
					if(reader.GetName(i).ToUpper().Equals(C_RemainPrice.ToUpper()) && !Convert.IsDBNull(reader[C_RemainPrice]))
						lngRemainPrice = Convert.ToInt64(reader[C_RemainPrice]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong FAM_DeviceDep", ex);
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Unlike the reader overload, every column must exist in the row; a missing one throws and
		/// is logged, and fields set before it stay changed.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if(!Convert.IsDBNull(drw[C_DeviceDepID])) lngDeviceDepID = Convert.ToInt64(drw[C_DeviceDepID]);
				if(!Convert.IsDBNull(drw[C_YearID])) intYearID = Convert.ToInt32(drw[C_YearID]);
				if(!Convert.IsDBNull(drw[C_DeviceID])) lngDeviceID = Convert.ToInt64(drw[C_DeviceID]);
				if(!Convert.IsDBNull(drw[C_CurrentPrice])) lngCurrentPrice = Convert.ToInt64(drw[C_CurrentPrice]);
				if(!Convert.IsDBNull(drw[C_DepPercent])) decDepPercent = Convert.ToDecimal(drw[C_DepPercent]);
				if(!Convert.IsDBNull(drw[C_DepValue])) lngDepValue = Convert.ToInt64(drw[C_DepValue]);
				if(!Convert.IsDBNull(drw[C_RemainPrice])) lngRemainPrice = Convert.ToInt64(drw[C_RemainPrice]);
				if(!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if(!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if(!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if(!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
				
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong FAM_DeviceDep", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion
		

		#region UTILITIES METHODS
		/// <summary>
		/// Nạp mọi thông tin từ CSDL vào theo khóa chính
		/// </summary>
		/// <returns>
		/// Trả về kết quả
		/// - true  Thành công
		/// - false Thất bại
		/// </returns>
		public bool Get()
		{
			// Without a caller-owned connection each call opens a fresh one and the finally block
			// disconnects it, so every call stands alone.
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceDep_GET");
				objIData.AddParameter(P_DeviceDepID, lngDeviceDepID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// No row, or a row that fails to parse, returns false; a missing row leaves
				// ErrorException unchanged.
				if(reader.Read())
					if(Parse(reader))
					{
						reader.Close();
						return true;
					}
				reader.Close();
				return false;
			}
			catch(Exception ex)
			{
				// With a caller-supplied connection, any failure here rolls back the caller's
				// whole transaction and disconnects it; later calls on this object then open their
				// own connection until BeginTransaction is called again.
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin FAM_DeviceDep", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// Only a connection this method created is closed; a caller-owned one stays open
				// for the rest of the transaction.
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Returns a new instance sharing this object's connection when one is shared; on failure
		/// returns null and copies the inner error here.
		/// </summary>
		public FAM_DeviceDep Get(Nullable<long> lngDeviceDepID)
		{
			FAM_DeviceDep objFAM_DeviceDep = new FAM_DeviceDep();
			if(bolIsExistIData) objFAM_DeviceDep.IDB = objIData;
			objFAM_DeviceDep.DeviceDepID = lngDeviceDepID;
			if(objFAM_DeviceDep.Get()) 
				return objFAM_DeviceDep;
			else
			{
				objErrorException = objFAM_DeviceDep.ErrorException;
				bolIsExistIData = objFAM_DeviceDep.bolIsExistIData;
				return null;
			}
		}
		/// <summary>
		/// Thực hiện cập nhật dữ liệu
		/// </summary>
		/// <param name="storeName">Tên của Stored cần thực hiện</param>
		/// <param name="pars">mảng các Param dùng trong stored</param>
		/// <returns>
		/// Trả về kết quả
		/// - true  Thành công
		/// - false Thất bại
		/// </returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The values are passed straight to the data layer, so their order and form must
				// match what the stored procedure expects.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceDep", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Thực hiện lấy dữ liệu
		/// </summary>
		/// <param name="storeName">Tên của Stored cần thực hiện</param>
		/// <param name="pars">mảng các Param dùng trong stored</param>
		/// <returns>
		/// Trả về kết quả
		/// - DataTable  Thành công
		/// - null Thất bại
		/// </returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// On failure returns null rather than an empty table, so callers must check for
				// null.
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong FAM_DeviceDep", ex);
				objErrorException = ex;
				return null;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Lấy danh sách cac FAM_DeviceDep
		/// </summary>
		/// <returns>Kiểu DataTable chứa danh sách FAM_DeviceDep</returns>
		public DataTable GetAll()
		{
			return GetDataTable("FAM_DeviceDep_GETALL");
		}
		/// <summary>
		/// Tìm kiếm thông tin các FAM_DeviceDep theo từ khóa
		/// </summary>
		/// <param name="pars">Các điều kiện tìm kiếm FAM_DeviceDep</param>
		/// <returns>Kiểu DataTable chứa kết quả tìm kiếm</returns>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("FAM_DeviceDep_SEARCH", pars);
		}
		/// <summary>
		/// Thêm thông tin FAM_DeviceDep vào CSDL
		/// </summary>
		/// <returns>
		/// Trả về kết quả
		/// - true  Thành công
		/// - false Thất bại
		/// </returns>
		public bool Add()
		{
			// Only the fields below are sent; DeviceDepID comes back from the procedure and the
			// created date is not passed.
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceDep_ADD");
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_DeviceID, lngDeviceID);
				objIData.AddParameter(P_CurrentPrice, lngCurrentPrice);
				objIData.AddParameter(P_DepPercent, decDepPercent);
				objIData.AddParameter(P_DepValue, lngDepValue);
				objIData.AddParameter(P_RemainPrice, lngRemainPrice);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The procedure returns the new key as text; it is read through Convert.ToInt64,
				// so a result that is not numeric throws and the call returns false even though
				// the row may already be written.
				lngDeviceDepID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin FAM_DeviceDep", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Cập nhật thông tin FAM_DeviceDep vào CSDL
		/// </summary>
		/// <returns>
		/// Trả về kết quả
		/// - true  Thành công
		/// - false Thất bại
		/// </returns>
		public bool Update()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// CreatedUser and CreatedDate are not sent, so an edit leaves them as stored.
				objIData.CreateNewStoredProcedure("FAM_DeviceDep_EDIT");
				objIData.AddParameter(P_DeviceDepID, lngDeviceDepID);
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_DeviceID, lngDeviceID);
				objIData.AddParameter(P_CurrentPrice, lngCurrentPrice);
				objIData.AddParameter(P_DepPercent, decDepPercent);
				objIData.AddParameter(P_DepValue, lngDepValue);
				objIData.AddParameter(P_RemainPrice, lngRemainPrice);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin FAM_DeviceDep", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa FAM_DeviceDep khỏi CSDL
		/// </summary>
		/// <returns>
		/// Trả về kết quả
		/// - true  Thành công
		/// - false Thất bại
		/// </returns>
		public bool Delete()
		{
			if(!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("FAM_DeviceDep_DELETE");
				objIData.AddParameter(P_DeviceDepID, lngDeviceDepID);
				objIData.ExecNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				if(bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin FAM_DeviceDep", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if(!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa FAM_DeviceDep khỏi CSDL
		/// </summary>
		/// <returns>
		/// Trả về kết quả
		/// - true  Thành công
		/// - false Thất bại
		/// </returns>
		public bool Delete(Nullable<long> lngDeviceDepID)
		{
			this.lngDeviceDepID = lngDeviceDepID;
			return Delete();
		}
		/// <summary>
		/// Thực hiện kết nối và begin transaction
		/// </summary>
		/// <returns>
		/// Trả về kết quả
		/// - true  Thành công
		/// - false Thất bại
		/// </returns>
		public bool BeginTransaction()
		{
			// Always replaces any current connection; calling this while a transaction is open
			// leaves the earlier one without a handle here.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// Set only after connect and begin both succeed, so a failed start leaves the
				// object in per-call mode.
				bolIsExistIData = true;
				return true;
			}
			catch(Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Commit transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Throws if no transaction was begun, since the connection may be null; the flag is
			// cleared only after commit and disconnect succeed.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// RollBack transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// Clearing the flag returns the object to per-call connections for later operations.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion
		
	}
}
