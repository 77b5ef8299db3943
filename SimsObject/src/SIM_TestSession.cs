using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
	/// <summary>
	/// Đối tượng SIM_TestSession
	/// </summary>
	public class SIM_TestSession
	{
		#region " Khai báo hằng số tham số "
		/// <summary>Tham số cho cột TestSessionID</summary>
		public const string P_TestSessionID = "@" + SIM_TestSession.C_TestSessionID;
		/// <summary>Tham số cho cột TestSessionName</summary>
		public const string P_TestSessionName = "@" + SIM_TestSession.C_TestSessionName;
		/// <summary>Tham số cho cột StartTime</summary>
		public const string P_StartTime = "@" + SIM_TestSession.C_StartTime;
		/// <summary>Tham số cho cột FinishTime</summary>
		public const string P_FinishTime = "@" + SIM_TestSession.C_FinishTime;
		/// <summary>Tham số cho cột StartLession</summary>
		public const string P_StartLession = "@" + SIM_TestSession.C_StartLession;
		/// <summary>Tham số cho cột FinishLession</summary>
		public const string P_FinishLession = "@" + SIM_TestSession.C_FinishLession;
		/// <summary>Tham số cho cột Description</summary>
		public const string P_Description = "@" + SIM_TestSession.C_Description;
		/// <summary>Tham số cho cột CreatedDate</summary>
		public const string P_CreatedDate = "@" + SIM_TestSession.C_CreatedDate;
		/// <summary>Tham số cho cột CreatedUser</summary>
		public const string P_CreatedUser = "@" + SIM_TestSession.C_CreatedUser;
		/// <summary>Tham số cho cột UpdatedDate</summary>
		public const string P_UpdatedDate = "@" + SIM_TestSession.C_UpdatedDate;
		/// <summary>Tham số cho cột UpdatedUser</summary>
		public const string P_UpdatedUser = "@" + SIM_TestSession.C_UpdatedUser;
		#endregion
		#region " Khai báo hằng số cột "
		/// <summary>Cột TestSessionID</summary>
		public const string C_TestSessionID = "TestSessionID";
		/// <summary>Cột TestSessionName</summary>
		public const string C_TestSessionName = "TestSessionName";
		/// <summary>Cột StartTime</summary>
		public const string C_StartTime = "StartTime";
		/// <summary>Cột FinishTime</summary>
		public const string C_FinishTime = "FinishTime";
		/// <summary>Cột StartLession</summary>
		public const string C_StartLession = "StartLession";
		/// <summary>Cột FinishLession</summary>
		public const string C_FinishLession = "FinishLession";
		/// <summary>Cột Description</summary>
		public const string C_Description = "Description";
		/// <summary>Cột CreatedDate</summary>
		public const string C_CreatedDate = "CreatedDate";
		/// <summary>Cột CreatedUser</summary>
		public const string C_CreatedUser = "CreatedUser";
		/// <summary>Cột UpdatedDate</summary>
		public const string C_UpdatedDate = "UpdatedDate";
		/// <summary>Cột UpdatedUser</summary>
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		#region " Khai báo biến thành viên của đối tượng "
		/// <summary>Biến thành viên </summary>
		private int? intTestSessionID = null;
		/// <summary>Biến thành viên </summary>
		private string strTestSessionName = null;
		/// <summary>Biến thành viên </summary>
		private DateTime? dtmStartTime = null;
		/// <summary>Biến thành viên </summary>
		private DateTime? dtmFinishTime = null;
		/// <summary>Biến thành viên </summary>
		private int? intStartLession = null;
		/// <summary>Biến thành viên </summary>
		private int? intFinishLession = null;
		/// <summary>Biến thành viên </summary>
		private string strDescription = null;
		/// <summary>Biến thành viên </summary>
		private DateTime? dtmCreatedDate = null;
		/// <summary>Biến thành viên </summary>
		private string strCreatedUser = null;
		/// <summary>Biến thành viên </summary>
		private DateTime? dtmUpdatedDate = null;
		/// <summary>Biến thành viên </summary>
		private string strUpdatedUser = null;
		#endregion
		#region " Khai báo thuộc tính "
		/// <summary>Thuộc tính: Khóa chính</summary>
		public int? TestSessionID
		{
			get { return intTestSessionID; }
			set { intTestSessionID = value; }
		}
		/// <summary>Thuộc tính: Bắt buộc</summary>
		public string TestSessionName
		{
			get { return strTestSessionName; }
			set { strTestSessionName = value; }
		}
		/// <summary>Thuộc tính: Bắt buộc</summary>
		public DateTime? StartTime
		{
			get { return dtmStartTime; }
			set { dtmStartTime = value; }
		}
		/// <summary>Thuộc tính: Tùy chọn</summary>
		public DateTime? FinishTime
		{
			get { return dtmFinishTime; }
			set { dtmFinishTime = value; }
		}
		/// <summary>Thuộc tính: Tùy chọn</summary>
		public int? StartLession
		{
			get { return intStartLession; }
			set { intStartLession = value; }
		}
		/// <summary>Thuộc tính: Tùy chọn</summary>
		public int? FinishLession
		{
			get { return intFinishLession; }
			set { intFinishLession = value; }
		}
		/// <summary>Thuộc tính: Tùy chọn</summary>
		public string Description
		{
			get { return strDescription; }
			set { strDescription = value; }
		}
		/// <summary>Thuộc tính: Bắt buộc</summary>
		public DateTime? CreatedDate
		{
			get { return dtmCreatedDate; }
			set { dtmCreatedDate = value; }
		}
		/// <summary>Thuộc tính: Bắt buộc</summary>
		public string CreatedUser
		{
			get { return strCreatedUser; }
			set { strCreatedUser = value; }
		}
		/// <summary>Thuộc tính: Tùy chọn</summary>
		public DateTime? UpdatedDate
		{
			get { return dtmUpdatedDate; }
			set { dtmUpdatedDate = value; }
		}
		/// <summary>Thuộc tính: Tùy chọn</summary>
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
			set { strUpdatedUser = value; }
		}
		/// <summary>Thuộc tính: Đối tượng chung thực hiện giao tiếp với CSDL</summary>
		public IData IDB
		{
			get { return objIData; }
			set
			{
				objIData = value;
				// Setting IDB marks the connection as shared: from then on the data methods
				// neither create nor disconnect it, and any failure rolls back and disconnects it.
				// Setting null returns to one connection per call.
				bolIsExistIData = value != null;
			}
		}
		/// <summary>Thuộc tính: Nếu đối tượng bị lỗi, có thể kiểm tra lỗi ở đây</summary>
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion
		#region " Các hàm thao tác dữ liệu "
		/// <summary>
		/// Hàm chuyển đổi label sang biến (đối tượng), trường hợp parse trực tiếp từ IDataReader
		/// </summary>
		/// <param name="reader">IDataReader</param>
		/// <returns>Parse thành công hay thất bại</returns>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// The column name is compared without regard to case, so the reader may return
					// any casing. Columns it does not return and columns that are DBNull leave the
					// current field value unchanged.
					if (reader.GetName(i).ToUpper().Equals(C_TestSessionID.ToUpper()) && !Convert.IsDBNull(reader[C_TestSessionID])) intTestSessionID = Convert.ToInt32(reader[C_TestSessionID]);
					if (reader.GetName(i).ToUpper().Equals(C_TestSessionName.ToUpper()) && !Convert.IsDBNull(reader[C_TestSessionName])) strTestSessionName = Convert.ToString(reader[C_TestSessionName]);
					if (reader.GetName(i).ToUpper().Equals(C_StartTime.ToUpper()) && !Convert.IsDBNull(reader[C_StartTime])) dtmStartTime = Convert.ToDateTime(reader[C_StartTime]);
					if (reader.GetName(i).ToUpper().Equals(C_FinishTime.ToUpper()) && !Convert.IsDBNull(reader[C_FinishTime])) dtmFinishTime = Convert.ToDateTime(reader[C_FinishTime]);
					if (reader.GetName(i).ToUpper().Equals(C_StartLession.ToUpper()) && !Convert.IsDBNull(reader[C_StartLession])) intStartLession = Convert.ToInt32(reader[C_StartLession]);
					if (reader.GetName(i).ToUpper().Equals(C_FinishLession.ToUpper()) && !Convert.IsDBNull(reader[C_FinishLession])) intFinishLession = Convert.ToInt32(reader[C_FinishLession]);
					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description])) strDescription = Convert.ToString(reader[C_Description]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser])) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser])) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				// Only the first row is read. Parse does not reset fields first, so values from an
				// earlier load stay wherever this row has no value.
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_TestSession", ex);
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Hàm chuyển đổi label sang biến (đối tượng), trường hợp parse trực tiếp từ DataRow
		/// </summary>
		/// <param name="drw">DataRow</param>
		/// <returns>Parse thành công hay thất bại</returns>
		public bool Parse(DataRow drw)
		{
			try
			{
				// Every column must exist in the row's table, or the indexer throws and Parse
				// returns false. Fields set before the failing column keep their new values.
				if (!Convert.IsDBNull(drw[C_TestSessionID])) intTestSessionID = Convert.ToInt32(drw[C_TestSessionID]);
				if (!Convert.IsDBNull(drw[C_TestSessionName])) strTestSessionName = Convert.ToString(drw[C_TestSessionName]);
				if (!Convert.IsDBNull(drw[C_StartTime])) dtmStartTime = Convert.ToDateTime(drw[C_StartTime]);
				if (!Convert.IsDBNull(drw[C_FinishTime])) dtmFinishTime = Convert.ToDateTime(drw[C_FinishTime]);
				if (!Convert.IsDBNull(drw[C_StartLession])) intStartLession = Convert.ToInt32(drw[C_StartLession]);
				if (!Convert.IsDBNull(drw[C_FinishLession])) intFinishLession = Convert.ToInt32(drw[C_FinishLession]);
				if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
				if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_TestSession", ex);
				objErrorException = ex;
				return false;
			}
		}
		/// <summary>
		/// Hàm nạp thông tin
		/// </summary>
		/// <returns>Nạp thông tin thành công hay thất bại</returns>
		public bool Get()
		{
			// Without a shared IDB each call creates its own connection and closes it in finally,
			// so separate calls never share a transaction.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_TestSession_GET");
				objIData.AddParameter(P_TestSessionID, intTestSessionID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// If no row matches the ID, the method returns false while ErrorException is left
				// unchanged. A caller cannot tell "not found" from a failure except by checking
				// that property.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						// The reader is closed before returning so the connection can be reused or
						// disconnected in finally.
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception ex)
			{
				// On a shared connection a failure rolls back the whole transaction, so earlier
				// work by other objects on the same IDB is lost too. This also clears
				// bolIsExistIData, so later calls open their own connection.
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_TestSession", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				// Only a connection created by this call is closed here. A shared one is left open
				// for the caller to commit or roll back.
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Hàm tạo mới đối tượng SIM_TestSession và nạp thông tin
		/// </summary>
		/// <returns>Đối tượng SIM_TestSession</returns>
		public SIM_TestSession Get(int? intTestSessionID)
		{
			SIM_TestSession objSIM_TestSession = new SIM_TestSession();
			// The new object shares this object's connection, so the load runs inside any open
			// transaction. If that load fails, the transaction is rolled back.
			if (bolIsExistIData) objSIM_TestSession.IDB = objIData;
			objSIM_TestSession.TestSessionID = intTestSessionID;
			if (objSIM_TestSession.Get()) return objSIM_TestSession;
			else
			{
				// A failed load returns null and copies the inner object's error. That error is
				// null when the ID simply matched no row.
				objErrorException = objSIM_TestSession.ErrorException;
				bolIsExistIData = bolIsExistIData && objSIM_TestSession.bolIsExistIData;
				return null;
			}
		}
		/// <summary>
		/// Thực thi store không trả về giá trị
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Các tham số truyền vào Store (cặp Tên, Giá trị)</param>
		/// <returns>Thực thi thành công hay thất bại</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// pars is passed on as it is, read as alternating name and value pairs, for
				// example ("@TestSessionID", 5).
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TestSession", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Thực thi store trả về giá trị DataTable
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Các tham số truyền vào Store (cặp Tên, Giá trị)</param>
		/// <returns>Thực thi thành công hay thất bại</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is returned before finally runs, so a connection owned by this call is
				// closed only after the data has been filled.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TestSession", ex);
				objErrorException = ex;
				// Callers get null, not an empty table, on failure, and must check for it.
				return null;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Hàm lấy tất cả các bản ghi trong bảng SIM_TestSession
		/// </summary>
		/// <returns>Tập bản ghi</returns>
		public DataTable GetAll()
		{
			// Runs with no parameters.
			return GetDataTable("SIM_TestSession_GETALL");
		}
		/// <summary>
		/// Hàm tìm kiếm SIM_TestSession
		/// </summary>
		/// <param name="pars">Các tham số tìm kiếm</param>
		/// <returns>Tập bản ghi</returns>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("SIM_TestSession_SEARCH", pars);
		}
		/// <summary>
		/// Thêm thông tin
		/// </summary>
		/// <returns>Thêm thông tin thành công hay thất bại</returns>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_TestSession_ADD");
				// The ID, CreatedDate, UpdatedDate and UpdatedUser are not sent. CreatedDate is
				// left to the procedure, and this object's CreatedDate stays unset until it is
				// reloaded.
				objIData.AddParameter(P_TestSessionName, strTestSessionName);
				objIData.AddParameter(P_StartTime, dtmStartTime);
				objIData.AddParameter(P_FinishTime, dtmFinishTime);
				objIData.AddParameter(P_StartLession, intStartLession);
				objIData.AddParameter(P_FinishLession, intFinishLession);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The ADD procedure is expected to return the new key as its scalar result. If
				// that result cannot be converted to Int32, the catch path runs even though the
				// row may already be inserted.
				intTestSessionID = Convert.ToInt32(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_TestSession", ex);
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
		/// <returns>Cập nhật thông tin thành công hay thất bại</returns>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_TestSession_EDIT");
				// Edit sends UpdatedUser but not CreatedUser, CreatedDate or UpdatedDate. Those
				// are never changed through this path, and UpdatedDate here is not refreshed.
				objIData.AddParameter(P_TestSessionID, intTestSessionID);
				objIData.AddParameter(P_TestSessionName, strTestSessionName);
				objIData.AddParameter(P_StartTime, dtmStartTime);
				objIData.AddParameter(P_FinishTime, dtmFinishTime);
				objIData.AddParameter(P_StartLession, intStartLession);
				objIData.AddParameter(P_FinishLession, intFinishLession);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_TestSession", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa dữ liệu
		/// </summary>
		/// <returns>Xóa dữ liệu thành công hay thất bại</returns>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_TestSession_DELETE");
				objIData.AddParameter(P_TestSessionID, intTestSessionID);
				// Succeeds even when no row has the given ID, because no affected-row count is
				// checked.
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				if (bolIsExistIData) RollBackTransaction();
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_TestSession", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa dữ liệu 
		/// </summary>
		/// <returns>Xóa dữ liệu thành công hay thất bại</returns>
		public bool Delete(int? intTestSessionID)
		{
			// This overwrites this object's own ID, so a later Get or Update on the same object
			// targets the deleted ID.
			this.intTestSessionID = intTestSessionID;
			return Delete();
		}
		/// <summary>
		/// Begin Transaction
		/// </summary>
		/// <returns>Begin Transaction thành công hay thất bại</returns>
		public bool BeginTransaction()
		{
			// A new connection always replaces any current one without closing it. Call this only
			// when no other connection is open on the object.
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				// Shared mode is set only after the transaction has started. If starting fails,
				// the object stays in per-call mode and no error is logged.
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
		/// Commit Transaction
		/// </summary>
		public void CommitTransaction()
		{
			// This needs a transaction started on objIData, either through BeginTransaction or
			// through a shared IDB. Without one, objIData may be null or hold no transaction.
			objIData.CommitTransaction();
			objIData.Disconnect();
			// After commit the object goes back to per-call connections, even if the IDB came from
			// outside.
			bolIsExistIData = false;
		}
		/// <summary>
		/// RollBack Transaction
		/// </summary>
		public void RollBackTransaction()
		{
			// This is called from every failing data method while in shared mode, so a caller's
			// later rollback or commit may run on a connection that is already disconnected.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Biến thành viên
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// Biến kiểm tra có tham chiếu đến hay không
		/// IData từ bên ngoài truyền vào hoặc tự tạo ra nội bên trong
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Biến thành viên
		/// </summary>
		private Exception objErrorException = null;
		#endregion
		#region "Các hàm tạo"
		/// <summary>
		/// Hàm tạo mới đối tượng SIM_TestSession
		/// </summary>
		public SIM_TestSession()
		{
		}
		/// <summary>
		/// Hàm tạo mới đối tượng SIM_TestSession và nạp thông tin
		/// </summary>
		public SIM_TestSession(int? intTestSessionID)
		{
			// The constructor cannot report failure. After construction, check ErrorException or
			// the loaded fields, since a missing ID leaves them all null.
			this.intTestSessionID = intTestSessionID;
			Get();
		}
		#endregion
	}
}
